/*
 * Shows a bill's lines in a full-screen grid, lets the user edit them, recomputes each line's
 * money fields, and hands the edited lines back through the public list property. The constructor
 * only stores the bill context. The Shown handler loads saved column visibility, fills the grid
 * from list, numbers the rows and applies the user's per-column edit permissions. Edits go through
 * CellEndEdit or the Enter key handler, which rewrite the edited row's total, discount, extra and
 * net, then call Fill_safi_price; that method refreshes the bill sums with calculate and spreads
 * the bill-level discount and extra into the row's net unit price. Closing with the corner button
 * or Escape rebuilds the list with fill_list and replaces list only when every named row parses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_expand : Form
    {
        /// <summary>
        /// Created once in the constructor and handed to each helper object (Items_class,
        /// Units_class, Bill_class, Users_class and the others) through its db field, so every
        /// lookup in this form goes through the same database object.
        /// </summary>
        database db;
        /// <summary>
        /// Grid row indexes whose item name starts with the search text. num_match rebuilds it on
        /// every select_match call, so matches follow rows added, removed or renamed since the last
        /// search.
        /// </summary>
        private System.Collections.Generic.List<int> index_match_list = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Position inside index_match_list, used only by select_match. It starts at -1 so the
        /// first forward search steps to 0, the first match. Local loop variables named i elsewhere
        /// in the class hide it and don't change it.
        /// </summary>
        int i = -1;

        /// <summary>
        /// The item name cell's text when editing began, saved by dg_items_CellBeginEdit.
        /// CellEndEdit compares the resolved name with it so that confirming the same item again
        /// leaves the row's quantities and prices as they are, and then resets it to empty.
        /// </summary>
        string current_item = "";
        #region Variables

        /// <summary>
        /// The caller's bill lines. fill_dg reads them into the grid when the form is shown, and
        /// pictureBox3_Click swaps in the list rebuilt from the grid just before the form closes,
        /// so the caller reads the edited lines from this property afterwards.
        /// </summary>
        public List<Bill_detail_class> list { get; set; }
        /// <summary>
        /// Bill-level discount amount. Fill_safi_price takes a share of it from each line's net
        /// unit price, in proportion to how much of the bill's net total that line carries.
        /// </summary>
        public double bill_discount { get; set; }
        /// <summary>
        /// Bill-level extra amount, added to each line's net unit price in the same proportion
        /// Fill_safi_price uses for bill_discount.
        /// </summary>
        public double bill_extra { get; set; }
        /// <summary>
        /// Sum of the cl_discount column over all rows, written by calculate and read by
        /// Fill_safi_price as part of the bill's net total.
        /// </summary>
        public double pen_discount { get; set; }
        /// <summary>
        /// Sum of the cl_extra column over all rows, written by calculate.
        /// </summary>
        public double pen_extra { get; set; }
        /// <summary>
        /// Sum of the cl_total column over all rows, written by calculate. With pen_discount and
        /// pen_extra it gives the bill net total sum_pen - pen_discount + pen_extra.
        /// </summary>
        public double sum_pen { get; set; }
        /// <summary>
        /// Editing gate: with id &gt;= 0 the grid is editable and Enter handling, row deletion,
        /// multi-item entry and the date picker are active; a negative id leaves the grid
        /// read-only.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Currency value passed to the customer range lookup (get_ras), the price and discount
        /// lookup (get_discount), the item price window and the price check window.
        /// </summary>
        public double curr_value_to { get; set; }
        public string res_con { get; set; }
        /// <summary>
        /// Bill type used as a key in several places: the tbl_col_tools rows read by col_visible,
        /// the permission names built in setprevRows and the delete handlers, the price-change
        /// setting read from tbl_bills_set, and the item lookups.
        /// </summary>
        public int f_bill_type { get; set; }
        /// <summary>
        /// Chooses which item price column get_discount reads when an item or unit is entered: 0 to
        /// 14 map to the column names in the switch blocks below, and any other value leaves the
        /// column name empty.
        /// </summary>
        public int index_price { get; set; }
        /// <summary>
        /// Customer id passed to get_ras and get_discount, so the price and discount percent filled
        /// into a new line can depend on the customer.
        /// </summary>
        public int client_id { get; set; }
        /// <summary>
        /// Branch id, passed with curr_id_to and curr_value_to to get_ras when the customer range
        /// setting is active.
        /// </summary>
        public int id_branch { get; set; }
        public int curr_id_to { get; set; }
        /// <summary>
        /// Prefix of every per-bill permission key checked here: parent_name, then f_bill_type,
        /// then a suffix such as "_price" or "_delete_row". With prefix P and bill type 3 the price
        /// key is "P3_price".
        /// </summary>
        public string parent_name { get; set; }
        /// <summary>
        /// Branch and store names, passed unchanged to the item movement window; store is also
        /// resolved to a store id in selectmulti.
        /// </summary>
        public string branch { get; set; }
        public string store { get; set; }
        #endregion
        /// <summary>
        /// One date picker, created with the form and reused: each qualifying cell click adds it to
        /// the grid's controls and moves it over the clicked cell, and closing it or leaving the
        /// cell hides it.
        /// </summary>
        DateTimePicker dateTimePickercell = new DateTimePicker();
        /// <summary>
        /// Only stores the bill context; the grid is filled later, in the Shown handler, once the
        /// form's controls exist and the column settings have been read.
        /// </summary>
        public frm_sell_expand(string parent_name,string branch, string store, List<Bill_detail_class> list, double bill_discount, double bill_extra, int id, double curr_value_to, string res_con, int f_bill_type, int index_price, int client_id, int id_branch, int curr_id_to)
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
            // db has to exist before the Shown handler runs, because col_visible, fill_dg and
            // setprevRows all query through it.
            db = new database();

            // The designer sets check_discount and check_discount_p to checked before wiring their
            // CheckedChanged handlers, so building the form doesn't write column settings to the
            // database.
            InitializeComponent();

        }


        #region functions

        /// <summary>
        /// Deletes every row that holds at least one selected cell. The row indexes are made
        /// distinct and sorted high to low so that removing one row doesn't shift the indexes still
        /// waiting: selected cells in rows 2, 5 and 5 remove row 5 first and then row 2.
        /// </summary>
        private void delfromunit()
        {
            // ToList copies the indexes before the loop, since each RemoveAt changes SelectedCells
            // while the removal goes on.
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
            {
                dg_items.Rows.RemoveAt(rowIndex);
            }
        }
        /// <summary>
        /// Applies the saved column visibility for this bill type: each tbl_col_tools row names a
        /// grid column and a flag. Setting a checkbox to a new state fires its CheckedChanged
        /// handler, which sets the same visibility again and writes the same value back through
        /// Col_tools_class.update; a checkbox already in that state fires nothing.
        /// </summary>
        private void col_visible()
        {
            DataTable d = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_bill_type);

            for (int i = 0; i < d.Rows.Count; i++)
            {
                string name = d.Rows[i]["col_name"].ToString();
                // is_visible must convert to a bool; a value Convert.ToBoolean can't read throws
                // out of col_visible.
                bool value = Convert.ToBoolean(d.Rows[i]["is_visible"]);
                dg_items.Columns[name].Visible = value;

                //set checkbox
                switch (name)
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

                }
            }
        }



        /// <summary>
        /// Runs on the corner button and on Escape through frm_sell_expand_KeyDown.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Closing stores the grid back into the public list property, which the caller reads
            // after the form closes. A line that can't be read was shown by fill_list, and the
            // screen stays open so that it can be put right.
            List<Bill_detail_class> lines = fill_list();
            // A null result means fill_list has already shown which row failed; list keeps its
            // earlier value and the form stays open.
            if (lines == null) return;
            // list is replaced before Close, so a caller that reads the property after the form
            // closes gets the rebuilt lines.
            list = lines;
            this.Close();
        }

        /// <summary>
        /// Rebuilds the bill detail list from the grid rows. A row with no item name, such as the
        /// trailing empty row, is skipped. A row with an item whose required cells fail to parse or
        /// resolve stops the list: its number is shown and null is returned.
        /// </summary>
        private List<Bill_detail_class> fill_list()
        {
            // Two lookup helpers share the form's db: i turns an item name into an id, and u turns
            // a unit name into a unit id and a unit rate for that item.
            Items_class i = new Items_class();
            i.db = db;

            Units_class u = new Units_class();
            u.db = db;
            List<Bill_detail_class> list = new List<Bill_detail_class>();

            // Walks every row, the trailing empty entry row included; that row throws on the first
            // required cell and is passed over in the catch because its name is empty.
            for (int n = 0; n < dg_items.Rows.Count; n++)
            {
                try
                {
                    // The id is looked up from the bare item name in the name cell; the symbol
                    // cell and the hidden cl_id cell are not read here.
                    int f_item_id = i.getItemtId(Convert.ToString(dg_items.Rows[n].Cells["cl_item_name"].Value));                  
                    int f_item_unit_id = u.get_unit_id(Convert.ToString(dg_items.Rows[n].Cells["cl_item_unit"].Value), f_item_id);

                    // ToString on the unit cell's value throws when the cell is empty; the outer
                    // catch then reports the row if it has an item name.
                    double f_item_unit_rate = u.get_unit_Rate(dg_items.Rows[n].Cells["cl_item_unit"].Value.ToString(), f_item_id);

                    // double.Parse of Convert.ToString needs an actual number: an empty cell
                    // becomes "", which throws. Net weight, gross weight, count, weight discount
                    // and price are therefore required.
                    double f_w_safi = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_w_safi"].Value));

                    double f_w_ka = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_w_ka"].Value));
                    double f_count = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_count"].Value));
                    double f_w_discount = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_w_discount"].Value));
                    double f_item_price = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_price"].Value));

                    double f_total = Convert.ToDouble(Convert.ToString(dg_items.Rows[n].Cells["cl_total"].Value));
                    // Discount percent and amount are optional and are read in one try block: a
                    // bad percent leaves both at 0, while a good percent with a bad amount keeps
                    // the percent and leaves the amount at 0.
                    double f_discount_percent = 0;
                    double f_discount = 0;
                    try
                    {
                        f_discount_percent = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_discount_percent"].Value));
                        f_discount = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_discount"].Value));
                    }
                    catch (Exception E) { }

                    // Extra percent and amount follow the same rule as the discount pair: the
                    // first failing parse stops the block and leaves what was read so far.
                    double f_extra_percent = 0;
                    double f_extra = 0;
                    try
                    {
                        f_extra_percent = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_extra_percent"].Value));
                        f_extra = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_extra"].Value));
                    }
                    catch (Exception E) { }

                    // Net and net unit price are required like the weight and price cells; an
                    // unreadable value in either fails the row.
                    double f_safi = Convert.ToDouble(Convert.ToString(dg_items.Rows[n].Cells["cl_safi"].Value));
                    double f_safi_price = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_safi_price"].Value));

                    // The gift quantity is optional and stays 0 when the cell is empty or not a
                    // number.
                    double f_prize = 0;
                    try
                    {
                        f_prize = double.Parse(Convert.ToString(dg_items.Rows[n].Cells["cl_prize"].Value));
                    }
                    catch (Exception E) { }
                    // Lines are added in grid order, so the rebuilt list follows the rows as
                    // shown, including any reordering caused by deletion or multi-item entry.
                    list.Add(new Bill_detail_class(f_item_id, f_item_unit_id, f_item_unit_rate, f_count,
                        f_w_ka, f_w_safi, f_item_price, f_total, f_w_discount, f_discount_percent, f_discount, f_extra_percent,
                        f_extra, f_safi, f_safi_price, f_prize, 0, 0, 0));
                }
                catch (Exception s)
                {
                    // The exception is ignored only for rows whose item name is empty; any named
                    // row that fails ends the rebuild.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[n].Cells["cl_item_name"].Value)))
                        continue;
                    // The row number shown is 1-based: a failure at grid index 4 is reported as
                    // row 5, which is the number numeric_rows shows in cl_n.
                    message m = new message(s.Message + " في السطر رقم : " + (n + 1).ToString());
                    m.ShowDialog();
                    // Lines already read from earlier rows are dropped along with the failing one;
                    // nothing partial is handed back.
                    return null;
                }
            }

            return list;
        }
        /// <summary>
        /// Empties a grid before it is refilled. CommitEdit first pushes any value still in an open
        /// editing control into its cell, and the new-row placeholder is skipped because it can't
        /// be removed.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            
            DataGridViewDataErrorContexts p = new DataGridViewDataErrorContexts();
            dg.CommitEdit(p);
            foreach (DataGridViewRow row in dg.Rows)
            {
                if (!row.IsNewRow) dg.Rows.Remove(row);

            }
        }
        /// <summary>
        /// Fills the grid from the given lines, one row each, in list order, and then adds one
        /// empty row for entering the next item.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            // The grid is emptied first so that row n is always the row just added for list[n].
            clearDataGridView(dg_items);
            Items_class i = new Items_class();
            i.db = db;

            Units_class u = new Units_class();
            u.db = db;
            for (int n = 0; n < list.Count; n++)
            {
                // Each row is added before its cells are written; the cell writes below index rows
                // by n.
                dg_items.Rows.Add();
                
                // get_item gives the stored display name for the id; when it holds a '-', the part
                // before it is the symbol and the part after it is the name, so "A12-Sugar"
                // becomes symbol "A12" and name "Sugar".
                string item_name = i.get_item(list[n].f_item_id);
                string item_symbol = "";
                if (item_name.Contains('-'))
                {
                    string[] both = item_name.Split('-');
                    item_name = both[1];
                    item_symbol = both[0];
                }
                // The hidden cl_id cell keeps the item id for this row.
                dg_items.Rows[n].Cells["cl_id"].Value = list[n].f_item_id;
                dg_items.Rows[n].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[n].Cells["cl_item_symbol"].Value = item_symbol;
                // The unit name comes from the stored unit id, so the grid shows the unit the line
                // was saved with, not the item's default unit.
                string unit_name = u.get_unit_name(list[n].f_item_unit_id);
                dg_items.Rows[n].Cells["cl_item_unit"].Value = unit_name;
                dg_items.Rows[n].Cells["cl_w_safi"].Value = list[n].f_w_safi;

                dg_items.Rows[n].Cells["cl_count"].Value = list[n].f_count;
                dg_items.Rows[n].Cells["cl_w_ka"].Value = list[n].f_w_ka;
                dg_items.Rows[n].Cells["cl_w_discount"].Value = list[n].f_w_discount;
                dg_items.Rows[n].Cells["cl_price"].Value = list[n].f_item_price;
                dg_items.Rows[n].Cells["cl_total"].Value = list[n].f_total;

                dg_items.Rows[n].Cells["cl_discount_percent"].Value = list[n].f_discount_percent;
                dg_items.Rows[n].Cells["cl_discount"].Value = list[n].f_discount;
                dg_items.Rows[n].Cells["cl_extra_percent"].Value = list[n].f_extra_percent;
                dg_items.Rows[n].Cells["cl_extra"].Value = list[n].f_extra;
                dg_items.Rows[n].Cells["cl_safi"].Value = list[n].f_safi;
                dg_items.Rows[n].Cells["cl_safi_price"].Value = list[n].f_safi_price;
                dg_items.Rows[n].Cells["cl_prize"].Value = list[n].f_prize;

            }
            //empty row
            dg_items.Rows.Add();
        }
        /// <summary>
        /// On entering the search box, the placeholder text is cleared so typing starts from an
        /// empty box; any other text the user left there is kept.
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
        /// On leaving an empty search box, the placeholder comes back and the clear, next and
        /// previous buttons are hidden again.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }
        /// <summary>
        /// Puts back the default selection colours on the item name cell (column 2) of every row,
        /// undoing the yellow and green that select_match sets on a matched cell's own style.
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
        /// Counts rows whose item name starts with the search text, ignoring case under the
        /// invariant culture, and records their indexes in a fresh index_match_list.
        /// </summary>
        private int num_match()
        {
            int matches = 0;
            index_match_list = new List<int>();
            // A row whose name cell is null makes ToString throw, which ends the scan there with
            // the matches found so far; the trailing empty row is last, so earlier rows are
            // already counted when it is reached.
            try
            {
                dg_items.ClearSelection();
                foreach (DataGridViewRow row in dg_items.Rows)
                {
                    if (row.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        matches++;
                    }
                }
            }
            catch (Exception E) { }
            return matches;
        }
        /// <summary>
        /// Moves to the next or previous matching row and highlights its item name cell. The match
        /// list is rebuilt on every call, so the shown count and the list always describe the grid
        /// as it is now.
        /// </summary>
        private void select_match(bool is_next)
        {
            // Nothing is searched for an empty box or for the placeholder text.
            if (String.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;

            // The label shows the match count followed by a fixed word, and its group is made
            // visible even when the count is 0.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_items.ClearSelection();

                // Steps the cursor and wraps around: with 3 matches, next from i = 2 gives 3,
                // which is past the end, so i becomes 0; previous from i = 0 gives -1, so i
                // becomes 2.
                if (is_next) i++; else i--;
                // With no matches the count is 0: next takes i from -1 to 0, which is above -1 and
                // so becomes 0, and index_match_list[0] then throws; the catch leaves the grid
                // with nothing selected.
                if (i > index_match_list.Count - 1) i = 0; else if (i < 0) i = index_match_list.Count - 1;


                int row = index_match_list[i];

                // Scrolls so that the matched row becomes the first visible one.
                dg_items.FirstDisplayedScrollingRowIndex = row;

                // The colours are set on the cell's own style, so they stay on that cell after it
                // loses selection until clear_selection resets them.
                dg_items.Rows[row].Cells[2].Selected = true;
                dg_items.Rows[row].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[row].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception E) { }
        }
        #endregion Functions
        #region Events
        /// <summary>
        /// Enter is searched in txt_search_KeyDown. Buttons are shown only while there is text.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (String.IsNullOrEmpty(txt_search.Text))
            {
                // An empty box undoes the highlighting, hides the match count and hides the three
                // search buttons; while text is present they stay visible.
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
        /// Checks every checkbox in panel3. Each one that changes state fires its own handler,
        /// which shows the column and saves the setting.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (CheckBox check in panel3.Controls.OfType<CheckBox>())
            {
                check.Checked = true;
            }
        }

        /// <summary>
        /// Unchecks every checkbox in panel3; each one that changes hides its column and saves the
        /// setting through its handler.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox check in panel3.Controls.OfType<CheckBox>())
            {
                check.Checked = false;
            }
        }
        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Shows or hides the discount percent column to match the checkbox and saves that state
        /// for this bill type, so the next col_visible call, on Shown or when the panel is toggled,
        /// restores it.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {          
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;
            // The update stores the flag under the column name and bill type, the same pair
            // col_visible reads back from tbl_col_tools.
            Col_tools_class c= new Col_tools_class();
            c.update(check_discount_p.Checked, "cl_discount_percent",f_bill_type);
        }

        /// <summary>
        /// Same pattern for the discount amount column: visibility follows the checkbox and the
        /// state is saved per bill type.
        /// </summary>
        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {         
            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;
            Col_tools_class c = new Col_tools_class();
            c.update(check_discount.Checked, "cl_discount", f_bill_type);
        }

        /// <summary>
        /// Same pattern for the extra percent column.
        /// </summary>
        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible = true;
            else
                dg_items.Columns["cl_extra_percent"].Visible = false;
            Col_tools_class c = new Col_tools_class();
            c.update(check_extra_p.Checked, "cl_extra_percent", f_bill_type);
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
            Col_tools_class c = new Col_tools_class();
            c.update(check_extra.Checked, "cl_extra", f_bill_type);
        }

        /// <summary>
        /// Same pattern for the net column.
        /// </summary>
        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;
            Col_tools_class c = new Col_tools_class();
            c.update(check_safi.Checked, "cl_safi", f_bill_type);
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
            Col_tools_class c = new Col_tools_class();
            c.update(check_safi_price.Checked, "cl_safi_price", f_bill_type);
        }

        /// <summary>
        /// Same pattern for the gift quantity column.
        /// </summary>
        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;
            Col_tools_class c = new Col_tools_class();
            c.update(check_prize.Checked, "cl_prize", f_bill_type);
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
        /// Hides the column panel. Nothing needs saving here, since each checkbox saved its state
        /// as it changed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// The order of steps matters: col_visible sets visibility before the rows exist, fill_dg
        /// then builds the rows, and only then can the current cell and row numbers be set.
        /// </summary>
        private void frm_buy_expand_Shown(object sender, EventArgs e)
        {

            // Focus goes to the grid first, so keys typed right after opening reach the grid
            // rather than the search box.
            dg_items.Focus();
            // Loads this bill type's saved column visibility and syncs the checkboxes before the
            // grid is filled.
            col_visible();
            fill_dg(list);
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_min, "ملئ الشاشة");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
            // fill_dg always leaves at least its trailing empty row, so row 0 exists; column 2 is
            // the item name column.
            dg_items.CurrentCell = dg_items[2, 0];
            // Writes the 1-based row numbers into cl_n, including the trailing empty row.
            numeric_rows();
            // A non-negative id opens the grid for editing; otherwise the whole grid is locked and
            // the row handlers that check id do nothing.
            if (id >= 0)
            {
                dg_items.ReadOnly = false;
            }
            else
            {

                dg_items.ReadOnly = true;
            }

            // Runs last, after the grid-level ReadOnly is set, so its column locks are applied on
            // top of it.
            setprevRows();
        }

        /// <summary>
        /// Locks grid columns the current user may not edit. Five columns are locked for everyone
        /// because they are computed or looked up: net, net unit price, unit, row number and
        /// symbol. The rest depend on permission keys built from parent_name and f_bill_type.
        /// </summary>
        private void setprevRows()
        {
            // The permission check uses the same db as the rest of the form and the user id kept
            // statically by frm_login.
            Users_class u = new Users_class();
            u.db = db;
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            // The "_value" permission controls only the net weight column; count, gross weight and
            // weight discount stay editable whatever it says.
            if(!u.is_active(parent_name + f_bill_type + "_value", frm_login.user_id))
            {
                dg_items.Columns["cl_w_safi"].ReadOnly = true;
            }
            // The "_price" permission locks both the unit price and the total column, since either
            // can change the line's price through CellEndEdit.
            if (!u.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_price"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }

            // One "_pen_discount" permission locks both the discount percent and the discount
            // amount column, since editing either rewrites the other.
            if (!u.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }
            // One "_pen_extra" permission covers both the extra percent and the extra amount
            // column.
            if (!u.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }
            // The "_prize" permission locks the gift quantity column.
            if (!u.is_active(parent_name + f_bill_type + "_prize", frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Writes 1-based row numbers into cl_n for every row. It is called after rows are added so
        /// the numbers stay in sequence; a row that can't take the value is passed over.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = i + 1;
                }
                catch (Exception E) { }
            }
        }
        /// <summary>
        /// Toggles the column panel and places it just left of the settings button: with the button
        /// at x = 1260 and the panel 274 wide, the panel's left edge lands at 986, and its top sits
        /// half the button's height (25) below the button's top.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (panel3.Visible)
                panel3.Visible = false;
            else
            {
                panel3.Visible = true;
                panel3.Left = pic_set.Left - panel3.Width;
                panel3.Top = pic_set.Top + (pic_set.Height / 2);
            }
            // Runs whether the panel opens or closes, so the checkboxes always show what
            // tbl_col_tools holds for this bill type.
            col_visible();
        }
        /// <summary>
        /// Clears the search text, puts focus back in the box, hides the match count and removes
        /// the match highlighting from every row.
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
        /// Fixed map from column name to its index in the grid, matching the order in which the
        /// designer adds the columns (cl_id is 0, cl_n is 1, cl_item_name is 2 and so on). Adding
        /// or reordering grid columns means updating this map, since CellEndEdit, Control_KeyPress
        /// and getnextcol compare indexes through it. Names not listed, such as cl_id and cl_n,
        /// give -1.
        /// </summary>
        private int getRealColIndex(string name)
        {
            switch (name)
            {
                case "cl_item_name":
                    return 2;
                case "cl_item_symbol":
                    return 3;
                case "cl_item_unit":
                    return 4;
                case "cl_count":
                    return 5;
                case "cl_w_ka":
                    return 6;
                case "cl_w_safi":
                    return 7;
                case "cl_price":
                    return 8;
                case "cl_total":
                    return 9;
                case "cl_w_discount":
                    return 10;
                case "cl_discount_percent":
                    return 11;
                case "cl_discount":
                    return 12;
                case "cl_extra_percent":
                    return 13;
                case "cl_extra":
                    return 14;
                case "cl_safi":
                    return 15;
                case "cl_safi_price":
                    return 16;
                case "cl_prize":
                    return 17;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Sums discount, extra and total over all rows into pen_discount, pen_extra and sum_pen.
        /// Each cell is read separately, so one unreadable cell leaves out only that value.
        /// </summary>
        private void calculate()
        {
            double f_bill_discount = 0;
            double f_bill_extra = 0;
            double f_bill_sum = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                 
                    try
                    {
                        f_bill_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception E) { }
                    try
                    {
                        f_bill_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception E) { }
                    try
                    {
                        f_bill_sum += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception E) { }

                }
                catch (Exception r) { }
            }
            // The sums are written after the loop, so Fill_safi_price sees a complete set even
            // when some cells failed to convert.
            pen_discount = f_bill_discount;
            pen_extra = f_bill_extra;
            sum_pen = f_bill_sum;
        }
        /// <summary>
        /// Finds the first visible column after the named one and returns its mapped index. From
        /// cl_price (8) with cl_total visible the result is 9; with cl_total hidden it is
        /// cl_w_discount, 10. After the last column, cl_prize, there is none and it returns -1,
        /// which the Enter handler turns into a move to the next row.
        /// </summary>
        private int getnextcol(string name)
        {
            int next = getRealColIndex(name);
            for (int i = next + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                    return getRealColIndex(dg_items.Columns[i].Name);
                }
            }
            return -1;
        }
        /// <summary>
        /// Adds a new empty row only when the last row already has a non-blank item name, so the
        /// grid keeps at most one trailing empty entry row; the rows are then renumbered.
        /// </summary>
        private void insertRow()
        {
            if (!(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null || dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value || String.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString())))
            {
                dg_items.Rows.Add();
                numeric_rows();
            }
        }
        /// <summary>
        /// Recomputes the edited row once a cell edit is committed, branching on the edited column.
        /// Most branches use the same formulas: total = price × net weight, discount = total ×
        /// discount% / 100, extra = total × extra% / 100, and net = total + extra − discount, each
        /// rounded to 3 places. Afterwards the current cell moves one column right, the rows are
        /// renumbered and Fill_safi_price refreshes the row's net unit price.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int col_index = e.ColumnIndex;
            int iRow = e.RowIndex;
            Items_class item = new Items_class();
            item.db = db;
            Units_class unit = new Units_class();
            unit.db = db;
            Currency_Class cu_class = new Currency_Class();
            cu_class.db = db;
            // Labels of default units; the first two are matched against f_default when choosing a
            // new item's unit.
            List<string> list = new List<string>();
            list.Add("مبيع_شراء"); list.Add("مبيع"); list.Add("شراء");
            Bill_class b = new Bill_class();
            b.db = db;
            try
            {
                // Item name branch: resolves the typed text to an item, chooses its unit, fetches
                // its price and discount, and fills a fresh line with quantity 1.
                if (col_index == getRealColIndex("cl_item_name"))
                {
                    //جلب المادة
                    string u = "";
                    // get_items turns the typed text into a "symbol-name" string, or an empty
                    // result when nothing matches; through u it can also hand back a unit name to
                    // use.
                    string item_name = item.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref u);
                    // No match empties the cell and returns at once, which skips the cell move,
                    // the renumbering and Fill_safi_price at the end of this handler.
                    if (String.IsNullOrEmpty(item_name))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    // Only a result with a '-' is filled in; the part before it is the symbol and
                    // the part after it is the name.
                    if (item_name.Contains('-')) 
                    {
                        string[] both = item_name.Split('-');
                        string item_symbol = both[0];
                        string item_name1 = both[1];
                        int item_id = 0;
                        try
                        {
                            // The id comes from the bare name; if the lookup throws, the id stays
                            // 0 and the queries below run for item 0.
                            item_id = item.getItemtId(item_name1);
                        }
                        catch (Exception E) { }
                        string first_unit = "";
                        // Unit choice: the unit returned by get_items when there is one; otherwise
                        // the item's default unit; and if that query has no row, Rows[0] throws
                        // and the unit with rate 1 is used. If that fallback also finds nothing,
                        // the exception ends the branch in the outer catch.
                        if (string.IsNullOrEmpty(u))
                        {
                            try
                            {
                                first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception E)
                            {
                                first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else
                            first_unit = u;

                        double rate = unit.get_unit_Rate(first_unit, item_id);
                        string column = "";
                        try
                        {
                            // Maps index_price to the price column get_discount reads; for example
                            // 1 selects f_sell_price and 4 selects f_gmla_price. Any value outside
                            // 0 to 14 leaves the column name empty.
                            switch (index_price)
                            {
                                case 0:
                                    column = "f_avg_price";
                                    break;
                                case 1:
                                    column = "f_sell_price";
                                    break;
                                case 2:
                                    column = "f_buy_price";
                                    break;
                                case 3:
                                    column = "f_ngmla_price";
                                    break;
                                case 4:
                                    column = "f_gmla_price";
                                    break;
                                case 5:
                                    column = "f_export_price";
                                    break;
                                case 6:
                                    column = "f_moaz_price";
                                    break;
                                case 7:
                                    column = "f_last_price_buy";
                                    break;
                                case 8:
                                    column = "f_last_price_buy_safi";
                                    break;
                                case 9:
                                    column = "f_max_price_buy";
                                    break;
                                case 10:
                                    column = "f_min_price_buy";
                                    break;
                                case 11:
                                    column = "f_last_price_sell";
                                    break;
                                case 12:
                                    column = "f_last_price_sell_safi";
                                    break;
                                case 13:
                                    column = "f_max_price_sell";
                                    break;
                                case 14:
                                    column = "f_min_price_sell";
                                    break;
                                default:
                                    break;
                            }
                        }
                        catch (Exception E) { }

                        double ras = 0;
                        bool is_active = false;
                        bool is_point = false;
                        try
                        {
                            // Both flags come from the first row of tbl_customize_range; a missing
                            // row or unreadable value leaves them false.
                            is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception E) { }
                        try
                        {
                            is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception E) { }

                        // The customer range value is fetched only while the setting is active;
                        // otherwise ras stays 0 for get_discount.
                        if (is_active)
                        {
                            ras = b.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                        }
                        // The unit id for the chosen unit name is what get_discount prices by, so
                        // the price fits the unit shown in the row.
                        int unit_id = unit.get_unit_id(first_unit, item_id);

                        double pri = 0;
                        double discount = 0;
                        // The cell is set to the bare name, without the symbol, before the
                        // comparison below.
                        dg_items.CurrentCell.Value = item_name1;
                        // A line is refilled only when the resolved name differs from the name the
                        // cell held when editing began; confirming the same item again keeps its
                        // quantities, price and discounts.
                        if (!item_name1.Equals(Convert.ToString(current_item)))
                        {
                            // get_discount returns the unit price and the discount percent through
                            // its two ref arguments.
                            b.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, is_active, column, ref pri, ref discount);

                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = first_unit;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = pri;
                            // A new line starts with net weight, count and gross weight of 1 and
                            // weight discount 0, so its total equals its price.
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = pri;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = pri;
                            dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount;
                            // Price 200 with a 5% discount gives a discount of 10 and a net of
                            // 190.
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(pri * discount / 100, 3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(pri - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                            double rate1 = unit.get_unit_Rate(first_unit, item_id);
                            // The gift quantity for one unit is computed from the chosen unit's
                            // rate.
                            double prize = b.calculate_prize(1, item_id, rate1);
                            dg_items.CurrentRow.Cells["cl_prize"].Value = prize;
                            dg_items.CurrentRow.Cells["cl_expire"].Value = "";
                            dg_items.CurrentRow.Cells["cl_serial"].Value = "";

                            double f_item_price = 0;
                            try
                            {
                                f_item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_discount_percent = 0;
                            try
                            {
                                f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_extra_percent = 0;
                            try
                            {
                                f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception E) { }

                            double f_w_safi = 0;
                            try
                            {
                                f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception E) { }

                            try
                            {
                                f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            try
                            {
                                f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception E) { }

                            // The line is then recomputed from the row's cells, this time with the
                            // extra percent included: price 200, net weight 1, discount 5% and
                            // extra 2% give total 200, discount 10, extra 4 and net 194.
                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi, 3);
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                            dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);

                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);


                        }
                        // current_item is reset after handling, so the next name edit compares
                        // against the value saved when that edit begins.
                        dg_items.CurrentCell.Value = item_name1;
                        current_item = "";

                    }
                    //add new row
                    insertRow();
                }
                else if (col_index == getRealColIndex("cl_count")) //العدد
                {
                    int f_item_id1 = 0;
                    try
                    {
                        // If the name can't be resolved, the id stays 0 and the unit rate and gift
                        // lookups run for item 0.
                        f_item_id1 = item.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception E)
                    { }

                    // ToString on an empty unit cell throws, which ends this branch in the outer
                    // catch with no cells changed after the rate.
                    double rate = unit.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id1);
                    // The gift quantity is computed from the cl_w_safi value as it stood before
                    // this edit, and again once cl_w_safi is rewritten further down.
                    double prize = b.calculate_prize(
                             double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), f_item_id1, rate);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = prize;

                    double f_item_price = 0;
                    try
                    {
                        f_item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_discount_percent = 0;
                    try
                    {
                        f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_extra_percent = 0;
                    try
                    {
                        f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }


                    // Gross weight and count fall back to 0 when their cells can't be read, so a
                    // blank count gives no packing deduction.
                    double f_w_ka_d = 0;
                    try
                    {
                        f_w_ka_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_count_d = 0;
                    try
                    {
                        f_count_d = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception E) { }


                    try
                    {
                        f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    try
                    {
                        f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }


                    // Packing is 2 weight units for each counted piece: gross weight 50 with count
                    // 5 leaves 50 − 10 = 40.
                    double packing = f_count_d * 2;
                    double f_w_safi_d = f_w_ka_d - packing;
                    // A count heavy enough to push the net weight below zero is floored at 0,
                    // which makes the total and net 0 as well.
                    if (f_w_safi_d < 0) f_w_safi_d = 0;
                    double f_w_discount_d = 0;
                    try
                    {
                        f_w_discount_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception E) { }
                    // The weight discount is a percentage of the net weight. The total on the next
                    // lines uses the stored cl_w_safi, after this discount.
                    double w_discount_value = f_w_safi_d * f_w_discount_d / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_safi_d - w_discount_value, 3);
                    // The gift is recomputed from the new net weight, replacing the value computed
                    // from the old one above.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = b.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), f_item_id1, rate);


                    // The total is price times the discounted value written to cl_w_safi above.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 3);
                    // Continuing the example at price 3: total 114, a 10% discount gives 11.4, and
                    // with no extra the net is 102.6.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                else if (col_index == getRealColIndex("cl_w_ka"))     //الوزن القائم
                {
                    int f_item_id1 = 0;
                    try
                    {
                        f_item_id1 = item.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception E)
                    { }
                    // The rate belongs to the row's current unit; if the unit cell is empty,
                    // ToString throws and the branch ends in the outer catch.
                    double rate = unit.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id1);
                    // The gift is taken from the net weight before this edit recomputes it, and
                    // again once it is recomputed below.
                    double prize = b.calculate_prize(
                             double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), f_item_id1, rate);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = prize;

                    double f_item_price = 0;
                    try
                    {
                        f_item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_discount_percent = 0;
                    try
                    {
                        f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_extra_percent = 0;
                    try
                    {
                        f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }


                    double f_w_ka_d = 0;
                    try
                    {
                        f_w_ka_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_count_d = 0;
                    try
                    {
                        f_count_d = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception E) { }


                    try
                    {
                        f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    try
                    {
                        f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }


                    // Gross weight 100 with count 10 gives packing 20 and net weight 80 before the
                    // weight discount.
                    double packing = f_count_d * 2;
                    double f_w_safi_d = f_w_ka_d - packing;
                    // A net weight that would go below zero is floored at 0.
                    if (f_w_safi_d < 0) f_w_safi_d = 0;
                    double f_w_discount_d = 0;
                    try
                    {
                        f_w_discount_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception E) { }
                    // A weight discount of 5% on a net of 80 takes off 4, leaving 76 in cl_w_safi.
                    double w_discount_value = f_w_safi_d * f_w_discount_d / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_safi_d - w_discount_value, 3);
                    // The gift follows the recomputed net weight.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = b.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), f_item_id1, rate);

                    // As in the count branch, the total uses the net weight after the weight
                    // discount.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);

                }

                else if (col_index == getRealColIndex("cl_price"))  //السعر الافرادي
                {
                    double f_w_safi_d = 0;
                    try
                    {
                        // A net weight that can't be read counts as 0, so the total becomes 0.
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_discount_percent = 0;
                    try
                    {
                        f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_extra_percent = 0;
                    try
                    {
                        f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }

                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception E) { }

                    // Price 4.5 on a net weight of 38 gives total 171.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi_d, 3);

                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                }
                else if (col_index == getRealColIndex("cl_total"))  //الاجمالي
                {
                    double f_discount_percent = 0;
                    try
                    {
                        f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_extra_percent = 0;
                    try
                    {
                        f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_safi_d = 0;
                    try
                    {
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_item_price = 0;
                    try
                    {
                        f_item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception E) { }

                    // Read outside any inner try: a missing tbl_bills_set row for this bill type
                    // throws, and the outer catch leaves every other cell of the row as it was.
                    bool up_price = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);

                    // With price changes allowed, price = total / net weight: total 200 on net
                    // weight 40 gives 5. Otherwise the price is kept and net weight = total /
                    // price, so 200 at price 5 gives 40. A divisor of 0 writes 0.
                    if (up_price)
                    {
                        if (f_w_safi_d != 0)
                            dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / f_w_safi_d, 3);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                    }
                    else
                    {
                        if (f_item_price != 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / f_item_price, 3);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;
                    }

                    // CurrentCell here is the total just typed, so discount, extra and net come
                    // straight from it.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * f_discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * f_extra_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                }
                else if (col_index == getRealColIndex("cl_discount_percent"))   //حسم %
                {
                    double f_extra_d = 0;
                    try
                    {
                        f_extra_d = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_safi_d = 0;
                    try
                    {
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_bill_total = 0;
                    try
                    {
                        f_bill_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception E) { }

                    // Total 114 at 10% gives discount 11.4; with extra 0 the net is 102.6.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((f_bill_total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_bill_total + f_extra_d - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                else if (col_index == getRealColIndex("cl_discount"))  //حسم
                {
                    double f_extra_d = 0;
                    try
                    {
                        f_extra_d = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_safi_d = 0;
                    try
                    {
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_bill_total = 0;
                    try
                    {
                        f_bill_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception E) { }

                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100) / f_bill_total, 3);

                    // The net uses the typed discount amount and the stored extra.
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_bill_total + f_extra_d - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                else if (col_index == getRealColIndex("cl_extra_percent"))  //اضافي  %
                {
                    double f_discount_d = 0;
                    try
                    {
                        f_discount_d = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_safi_d = 0;
                    try
                    {
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_bill_total = 0;
                    try
                    {
                        f_bill_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception E) { }

                    // Total 200 at 2% gives extra 4; with discount 10 the net is 194.
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((f_bill_total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_bill_total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - f_discount_d, 3);


                }
                else if (col_index == getRealColIndex("cl_extra"))  //اضافي
                {
                    double f_discount_d = 0;
                    try
                    {
                        f_discount_d = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_safi_d = 0;
                    try
                    {
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_bill_total = 0;
                    try
                    {
                        f_bill_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception E) { }

                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100) / f_bill_total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_bill_total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - f_discount_d, 3);

                }
                else if (col_index == getRealColIndex("cl_prize"))  //هدايا
                {
                    double f_w_safi_d = 0;
                    try
                    {
                        f_w_safi_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_prize_d = 0;
                    try
                    {
                        f_prize_d = double.Parse(dg_items.CurrentCell.Value.ToString());
                    }
                    catch (Exception E) { }

                    int f_item_id = 0;
                    try
                    {
                        f_item_id = item.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception E)
                    { }
                    double rate = unit.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);

                    double f_item_price_pr = 0;
                    try
                    {
                        f_item_price_pr = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception E) { }

                    double f_discount_percent_pr = 0;
                    try
                    {
                        f_discount_percent_pr = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_extra_percent_pr = 0;
                    try
                    {
                        f_extra_percent_pr = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                }
                else if (col_index == getRealColIndex("cl_w_discount"))  //حسم الوزن
                {
                    double f_discount_percent_pr = 0;
                    try
                    {
                        f_discount_percent_pr = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception E)
                    {
                    }
                    double f_extra_percent_pr = 0;
                    try
                    {
                        f_extra_percent_pr = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_ka_d = 0;
                    try
                    {
                        f_w_ka_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_count_d = 0;
                    try
                    {
                        f_count_d = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception E) { }
                    double f_w_discount_pr = 0;
                    try
                    {
                        f_w_discount_pr = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception E) { }

                    // Same packing rule as the count branch, 2 per piece: gross weight 50 with
                    // count 5 leaves 40.
                    double f_packing_pr = f_count_d * 2;
                    double f_w_safi_pr = f_w_ka_d - f_packing_pr;
                    double v_pr = f_w_safi_pr * f_w_discount_pr / 100;
                    if (f_w_safi_pr < 0) f_w_safi_pr = 0;
                    // A weight discount of 0 keeps the net weight as it is; otherwise the
                    // percentage is taken off, so 4% of 40 leaves 38.4.
                    if (f_w_discount_pr == 0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_safi_pr, 3);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_safi_pr - v_pr, 3);
                    // In this branch the total is rounded to 2 places rather than 3.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 2);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent_pr / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent_pr / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
            }
            catch (Exception E) { }
            try
            {
                // Moves to the next column on the same row. Changing CurrentCell from inside
                // CellEndEdit can raise InvalidOperationException, which is ignored below.
                dg_items.CurrentCell = dg_items[col_index + 1, iRow];
                // On any row but the last, after an edit outside the item name column, an Up key
                // press is queued. SendKeys.Send only queues it, so it reaches the grid after this
                // handler returns.
                if (dg_items.Rows.Count - 1 != iRow)
                {
                    if (col_index != getRealColIndex("cl_item_name"))
                        SendKeys.Send("{UP}");

                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception E)
            {
                SendKeys.Send("{UP}");
            }
            // The row numbers are rewritten because the item branch may have added a row.
            numeric_rows();
            // Fill_safi_price runs on the UI thread, since it reads and writes grid cells, so the
            // grid is updated before the handler returns.
            Fill_safi_price(iRow);

        }
        /// <summary>
        /// Sets the row's net unit price: the row's net divided over net weight plus gifts, then
        /// less its share of the bill discount and plus its share of the bill extra, both in
        /// proportion to the bill's net total. calculate runs first so the bill sums include this
        /// edit.
        /// </summary>
        private void Fill_safi_price(int i)
        {

            calculate();
            try
            {
                double w_safi = 0;
                try
                {
                    w_safi = double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception E) { }
                double prize = 0;
                try
                {
                    prize = double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception E) { }
                // Gifts count as quantity: net weight 1 with 1 gift gives 2 units, so a net of 194
                // gives 97 per unit.
                double qu = w_safi + prize;
                double total = double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());
                // The bill net total is the sum of totals less line discounts plus line extras,
                // e.g. 1000 − 50 + 10 = 960.
                double mul_total = sum_pen - pen_discount + pen_extra;
                double sale_safi_price;
                // With unit net 97, bill discount 48 and bill extra 0 over a bill net of 960: 97 −
                // 97 × 48 / 960 = 97 − 4.85 = 92.15. A bill net or quantity of 0 gives 0 rather
                // than a division by zero.
                if (mul_total != 0 && qu != 0)
                    sale_safi_price = ((total / qu) - ((total / qu) * bill_discount / mul_total) + ((total / qu) * bill_extra / mul_total));
                else
                    sale_safi_price = 0;

                // If the row's net cell can't be parsed, the catch leaves the old net unit price
                // in place.
                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(sale_safi_price, 3);
            }
            catch (Exception E) { }
        }
        /// <summary>
        /// Handles Enter in an editable grid: resolves an item or unit typed in the current cell,
        /// recomputes the row, then moves on to the next visible column, or to the next row's item
        /// name cell.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            Bill_class b = new Bill_class();
            b.db = db;
            Currency_Class cu_class = new Currency_Class();
            cu_class.db = db;
            List<string> list = new List<string>();
            list.Add("مبيع_شراء"); list.Add("مبيع"); list.Add("شراء");
            if (id >= 0)
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's own Enter move down a row; this handler
                    // chooses the next cell itself.
                    e.SuppressKeyPress = true;
                    int iRow = dg_items.CurrentCell.RowIndex;
                    //new row
                    Items_class item = new Items_class();
                    item.db = db;

                    Units_class unit = new Units_class();
                    unit.db = db;

                    // Item name column: the same lookup and pricing as in CellEndEdit, except that
                    // the unit comes from the default-unit query every time, and the price is
                    // fetched before the comparison.
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                    {
                        //جلب المادة
                        string u = "";
                        // A typed text with no match empties the cell and returns, skipping the
                        // move and the price refresh below.
                        string item_name = item.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref u);
                        if (String.IsNullOrEmpty(item_name))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }
                        if (item_name.Contains('-'))
                        {
                            string[] both = item_name.Split('-');
                            string item_symbol = both[0];
                            string item_name1 = both[1];

                            int item_id = 0;
                            try
                            {
                                item_id = item.getItemtId(item_name1);
                            }
                            catch (Exception E) { }
                            string first_unit = "";

                            try
                            {
                                // The default-unit query comes first, and the unit with rate 1 is
                                // the fallback when it returns no row.
                                first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception E)
                            {
                                first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                            double rate = unit.get_unit_Rate(first_unit, item_id);
                            string column = "";
                            try
                            {
                                // Maps index_price to the price column in the same way as
                                // CellEndEdit.
                                switch (index_price)
                                {
                                    case 0:
                                        column = "f_avg_price";
                                        break;
                                    case 1:
                                        column = "f_sell_price";
                                        break;
                                    case 2:
                                        column = "f_buy_price";
                                        break;
                                    case 3:
                                        column = "f_ngmla_price";
                                        break;
                                    case 4:
                                        column = "f_gmla_price";
                                        break;
                                    case 5:
                                        column = "f_export_price";
                                        break;
                                    case 6:
                                        column = "f_moaz_price";
                                        break;
                                    case 7:
                                        column = "f_last_price_buy";
                                        break;
                                    case 8:
                                        column = "f_last_price_buy_safi";
                                        break;
                                    case 9:
                                        column = "f_max_price_buy";
                                        break;
                                    case 10:
                                        column = "f_min_price_buy";
                                        break;
                                    case 11:
                                        column = "f_last_price_sell";
                                        break;
                                    case 12:
                                        column = "f_last_price_sell_safi";
                                        break;
                                    case 13:
                                        column = "f_max_price_sell";
                                        break;
                                    case 14:
                                        column = "f_min_price_sell";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            catch (Exception E) { }

                            double ras = 0;
                            bool is_active = false;
                            bool is_point = false;
                            try
                            {
                                // The same customer range flags as in CellEndEdit, false when the
                                // first row of tbl_customize_range is missing.
                                is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception E) { }
                            try
                            {
                                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception E) { }

                            if (is_active)
                            {
                                ras = b.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                            }

                            int unit_id = unit.get_unit_id(first_unit, item_id);
                            double pri1 = 0;
                            double discount1 = 0;
                            // Price and discount percent for the item in the chosen unit are
                            // fetched before deciding whether the line needs resetting.
                            b.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, is_active, column, ref pri1, ref discount1);

                            // The line is reset only when the cell text differs from the matched
                            // name, e.g. "sug" resolved to "Sugar"; pressing Enter on a cell that
                            // already shows "Sugar" leaves the row's quantities and prices alone.
                            if (!item_name1.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                            {
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = first_unit;
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = pri1;
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = pri1;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value = pri1;
                                dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount1;
                                // Price 200 at a 5% discount fills discount 10 and net 190.
                                dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(pri1 * discount1 / 100, 3);
                                dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(pri1 - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                                dg_items.CurrentRow.Cells["cl_expire"].Value = "";
                                dg_items.CurrentRow.Cells["cl_serial"].Value = "";
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                                DataTable item_details = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                                string raf = item_details.Rows[0]["f_item_raf"].ToString();
                                string w = item_details.Rows[0]["f_item_weight"].ToString();
                                string degree = item_details.Rows[0]["f_item_degree"].ToString();
                                string tarkeeb = item_details.Rows[0]["f_item_tarkeeb"].ToString();
                                string style = item_details.Rows[0]["f_item_style"].ToString();
                                dg_items.CurrentRow.Cells["cl_raf"].Value = raf;
                                dg_items.CurrentRow.Cells["cl_item_weight"].Value = w;
                                dg_items.CurrentRow.Cells["cl_item_degree"].Value = degree;
                                dg_items.CurrentRow.Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_items.CurrentRow.Cells["cl_item_style"].Value = style;

                                double rate1 = unit.get_unit_Rate(first_unit, item_id);
                                // The gift for quantity 1 is computed from the unit's rate.
                                double prize = b.calculate_prize(1, item_id, rate1);
                                dg_items.CurrentRow.Cells["cl_prize"].Value = prize;
                                dg_items.CurrentRow.Cells["cl_expire"].Value = "";
                                dg_items.CurrentRow.Cells["cl_serial"].Value = "";

                                double f_item_price = 0;
                                try
                                {
                                    f_item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                                }
                                catch (Exception E) { }
                                double f_discount_percent = 0;
                                try
                                {
                                    f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                }
                                catch (Exception E) { }
                                double f_extra_percent = 0;
                                try
                                {
                                    f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                }
                                catch (Exception E) { }

                                double f_w_safi = 0;
                                try
                                {
                                    f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                                }
                                catch (Exception E) { }

                                try
                                {
                                    f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                }
                                catch (Exception E) { }
                                try
                                {
                                    f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                }
                                catch (Exception E) { }

                                // The row is then recomputed with its extra percent: price 200,
                                // net weight 1, 5% discount and 2% extra give total 200, discount
                                // 10, extra 4 and net 194.
                                dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi, 3);
                                dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                                dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);

                                dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                    + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                            }
                            // The cell ends with the bare name, without the symbol, as CellEndEdit
                            // leaves it.
                            dg_items.CurrentCell.Value = item_name1;
                        }
                        //add new row
                        insertRow();
                    }
                    //كلفه الوحدة
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                    {
                        int item_id1 = 0;
                        try
                        {
                            // The item id comes from the bare name; if the lookup throws, 0 is
                            // used.
                            item_id1 = item.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                        }
                        catch (Exception E) { }

                        DataTable unit_name = db.pSelect("select * from tbl_units where f_item_id=" + item_id1);
                        string u = "";
                        // With more than one unit for the item, get_units gets an empty first
                        // argument and the typed text; with one unit or none, the typed text is
                        // passed as both arguments.
                        if (unit_name.Rows.Count > 1)
                        {
                            u = unit.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id1);
                        }
                        else
                            u = unit.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id1);

                        // When the resolved unit equals the cell text, no price or quantity
                        // changes; only the cell value is written back below.
                        if (!u.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {
                            double rate = unit.get_unit_Rate(u, item_id1);
                            // The gift is recomputed for the current net weight at the new unit's
                            // rate.
                            dg_items.CurrentRow.Cells["cl_prize"].Value = b.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id1, rate);

                            double rate1 = unit.get_unit_Rate(u, item_id1);
                            string column = "";
                            try
                            {
                                switch (index_price)
                                {
                                    case 0:
                                        column = "f_avg_price";
                                        break;
                                    case 1:
                                        column = "f_sell_price";
                                        break;
                                    case 2:
                                        column = "f_buy_price";
                                        break;
                                    case 3:
                                        column = "f_ngmla_price";
                                        break;
                                    case 4:
                                        column = "f_gmla_price";
                                        break;
                                    case 5:
                                        column = "f_export_price";
                                        break;
                                    case 6:
                                        column = "f_moaz_price";
                                        break;
                                    case 7:
                                        column = "f_last_price_buy";
                                        break;
                                    case 8:
                                        column = "f_last_price_buy_safi";
                                        break;
                                    case 9:
                                        column = "f_max_price_buy";
                                        break;
                                    case 10:
                                        column = "f_min_price_buy";
                                        break;
                                    case 11:
                                        column = "f_last_price_sell";
                                        break;
                                    case 12:
                                        column = "f_last_price_sell_safi";
                                        break;
                                    case 13:
                                        column = "f_max_price_sell";
                                        break;
                                    case 14:
                                        column = "f_min_price_sell";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            catch (Exception E) { }

                            double ras = 0;
                            bool is_active = false;
                            bool is_point = false;
                            try
                            {
                                is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception E) { }
                            try
                            {
                                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception E) { }

                            if (is_active)
                            {
                                ras = b.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                            }

                            int unit_id = unit.get_unit_id(u, item_id1);
                            double pri1 = 0;
                            double discount1 = 0;
                            // The new unit's price replaces cl_price; the returned discount
                            // percent isn't written, so the row keeps its own discount percent.
                            b.get_discount(ras, item_id1, client_id, frm_login.user_id, unit_id, curr_value_to, is_active, column, ref pri1, ref discount1);

                            dg_items.CurrentRow.Cells["cl_price"].Value = pri1;
                            double f_item_price = 0;
                            try
                            {
                                f_item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_discount_percent = 0;
                            try
                            {
                                f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_extra_percent = 0;
                            try
                            {
                                f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_w_ka = 0;
                            try
                            {
                                f_w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception E) { }


                            double f_w_safi = 0;
                            try
                            {
                                f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception E) { }

                            try
                            {
                                f_discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            try
                            {
                                f_extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception E) { }



                            // The money fields are rebuilt from the new price at the stored net
                            // weight and the row's percentages.
                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi, 3);

                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                            dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);

                        }
                        // The resolved unit name is written back in every case, so a partial typed
                        // name becomes the full unit name.
                        dg_items.CurrentCell.Value = u;
                        numeric_rows();
                    }

                    try
                    {
                        // Moves to the next visible column on the same row. After the last visible
                        // column getnextcol gives -1, the indexer throws, and the catch moves to
                        // the next row instead.
                        dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                    }
                    catch (Exception E)
                    {
                        // On the last row a row is added first: Enter in row 4's last column adds
                        // row 5 and moves to its item name cell.
                        if (dg_items.Rows.Count - 1 == iRow)
                        {
                            dg_items.Rows.Add(1);
                            dg_items.CurrentCell = dg_items[getRealColIndex("cl_item_name"), iRow + 1];
                        }
                        else
                            dg_items.CurrentCell = dg_items[getRealColIndex("cl_item_name"), iRow + 1];
                    }
                    numeric_rows();
                    // Refreshes the net unit price of the row just handled, not of the row the
                    // cursor moved to.
                    Fill_safi_price(iRow);

                }
        }

        /// <summary>
        /// Colours rows by index parity, alternating two fixed backgrounds: even rows one colour,
        /// odd rows the other.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);

        }

        /// <summary>
        /// Attaches the numeric key filter to the editing control whenever an editing control is
        /// shown.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception E) { }
        }
        /// <summary>
        /// Filters keys by column: decimal columns accept digits, '.' and control keys such as
        /// Backspace; count and gift accept digits and control keys only; name, unit and symbol
        /// accept anything. The minus sign is not in either allowed set.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_w_ka") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_w_safi") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_price") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_total") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_w_discount") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_discount_percent") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_discount") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_extra_percent") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_extra") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_safi") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_safi_price"))
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

            if (dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_prize") || dg_items.CurrentCell.ColumnIndex == getRealColIndex(
                "cl_count"))
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Enter in the search box resolves the typed text to a stored item and, when the result
        /// has a '-', replaces the box text with the bare name so it can prefix-match the grid's
        /// name cells; the search then runs forward.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class item = new Items_class();
                item.db = db;
                string u = "";
                string item_name = item.get_items(txt_search.Text, f_bill_type, false, ref u);

                if (item_name.Contains('-'))
                {
                    string[] both = item_name.Split('-');
                    txt_search.Text = both[1];
                }
                pic_find_Click(null, null);
            }
        }
        #endregion

        /// <summary>
        /// The find button and the next button both move forward through the matches; only the
        /// previous button moves back.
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
        /// Saves the item name cell's text as editing starts, for the comparison in CellEndEdit. An
        /// empty cell makes ToString throw, and current_item keeps its earlier value.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int col_index = dg_items.CurrentCell.ColumnIndex;
            if (col_index == getRealColIndex("cl_item_name"))  //اسم الماده
            {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception E) { }
            }
        }

        /// <summary>
        /// Opens the item card for the current row's item, modeless, once the user passes the
        /// "Frm_Items" permission. A row with no name does nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(name)) return;
            Items_class i = new Items_class();
            i.db = db;
            int item_id = i.getItemtId(name);
            Frm_Items f = new Frm_Items(item_id, "", "");
            f.Show();
        }

        /// <summary>
        /// Opens the item movement window for the current row, rebuilding the "symbol-name" form
        /// from the two cells and passing the form's branch and store.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            if (string.IsNullOrEmpty(name)) return;
            string item_name = symbol + "-" + name;
            frm_move_items f = new frm_move_items(item_name, branch, store);
            f.Show();
        }

        /// <summary>
        /// Opens the item price window, modal, for the current row's item id and unit, using the
        /// form's currency value.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_item_info f = new frm_item_info(item_id, unit, curr_value_to);
            f.ShowDialog();
        }

        /// <summary>
        /// Deletes the selected rows after the "_delete_row" permission check, then refreshes the
        /// bill sums that Fill_safi_price uses on the next edit.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // On a read-only bill (negative id) a permitted user still deletes nothing.
            if (id >= 0)
            {
                delfromunit();
                calculate();
            }
        }

        /// <summary>
        /// Right-click shows the row menu at the pointer. Delete is offered only on an editable
        /// bill, and multi-item entry only on the last row, the empty entry row, of an editable
        /// bill.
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
        /// Right mouse down makes the clicked cell current and selects its row before the menu
        /// opens, so the menu handlers' CurrentRow is the row clicked. Header clicks have a
        /// negative row index, which throws and is ignored.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_items.Rows[e.RowIndex].Selected = true;
                    dg_items.Focus();
                }
                catch (Exception E) { }
            }
        }

        /// <summary>
        /// The Delete key follows the same rules as the menu's delete item: the permission check,
        /// then removal only on an editable bill, then the sum refresh.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (!new Users_class() { db = db }.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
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
        /// On an editable bill, clicking a cell at column index 15 lays the shared date picker over
        /// it, sized and placed from the cell's display rectangle.
        /// </summary>
        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
            if(id >= 0)
            if (e.ColumnIndex == 15) // calendar
            { 
                dateTimePickercell.Visible = true;
                dg_items.Controls.Add(dateTimePickercell);
                dateTimePickercell.Format = DateTimePickerFormat.Short;
                dateTimePickercell.RightToLeftLayout = true;
                // Now Set the size and Location for Date Time Picker
                Rectangle oRectangle = dg_items.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                dateTimePickercell.Size = new Size(oRectangle.Width, oRectangle.Height);
                dateTimePickercell.Location = new Point(oRectangle.X, oRectangle.Y);
                dateTimePickercell.TextChanged += new EventHandler(DateTimePickerChange);
                dateTimePickercell.CloseUp += new EventHandler(DateTimePickerClose);
            
            }
        }
        private void DateTimePickerChange(object sender, EventArgs e)
        {
            dg_items.CurrentRow.Cells["cl_expire"].Value = dateTimePickercell.Text.ToString();
        }
        /// <summary>
        /// Hides the picker once its drop-down closes.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
           
        }    
        /// <summary>
        /// The form has KeyPreview set, so Escape reaches this handler from any control and closes
        /// the form the same way as the corner button, with the same check of the grid.
        /// </summary>
        private void frm_sell_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pictureBox3_Click(null, null);
            }
        }

        /// <summary>
        /// Leaving any cell hides the date picker, so it never stays over a cell that isn't
        /// current.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;

        }

        /// <summary>
        /// Opens the price check window, modal, for the current row's item, passed as
        /// "symbol-name", after the "frm_price_list" permission check. This and the fourteen
        /// handlers after it differ only in the price column name passed; here it is f_sell_price,
        /// the column index_price 1 selects.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            // The column name given here decides which of the item's prices the price check window
            // shows.
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_sell_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_avg_price, the column index_price 0 selects when a line is priced.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_avg_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_ngmla_price, the column for index_price 3.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_ngmla_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_gmla_price, the column for index_price 4.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_gmla_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_export_price, the column for index_price 5.
        /// </summary>
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_export_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_moaz_price, the column for index_price 6.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_moaz_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_buy_price, the column for index_price 2.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_buy_price", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_last_price_buy, the column for index_price 7.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_buy", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_last_price_buy_safi, the column for index_price 8.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_buy_safi", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_last_price_sell, the column for index_price 11.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_sell", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_last_price_sell_safi, the column for index_price 12.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_sell_safi", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_max_price_buy, the column for index_price 9.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_max_price_buy", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_min_price_buy, the column for index_price 10.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_min_price_buy", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_max_price_sell, the column for index_price 13.
        /// </summary>
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_max_price_sell", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Price check for f_min_price_sell, the column for index_price 14.
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class i = new Items_class();
            i.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_name = symbol + "-" + name;
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = i.getItemtId(name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_min_price_sell", f_bill_type, item_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Moves the cursor to the item name cell of the last row, the empty entry row, so that
        /// selectmulti starts its lookup from that row's text and fills chosen items from there.
        /// </summary>
        private void multiselect_Click(object sender, EventArgs e)
        {
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        /// <summary>
        /// Lets the user pick several items at once and appends each as a priced line. The filling
        /// is deferred to a one-shot timer so the loading window can appear first; each item goes
        /// into the current last row, and insertRow then adds a fresh empty row for the next one.
        /// </summary>
        void selectmulti()
        {
            var bills = new Bill_class();
            bills.db = db;
            var list = new List<string>();
            list.Add("مبيع_شراء"); list.Add("مبيع"); list.Add("شراء");
            Store_Class s = new Store_Class();
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            Client_class c = new Client_class();
            c.db = db;
            Currency_Class cu_class = new Currency_Class();
            cu_class.db = db;
            s.db = db;

            if (id >= 0)
            {
                int store_id = s.getStoretId(store);
                var items_c = new Items_class();
                items_c.db = db;
                var listitems = new List<SelectItems>();
                string unit_name = "";
                // get_items_multi returns the chosen items as symbol and name pairs, and through
                // unit_name may return one unit name, which is then used for every chosen item.
                listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                // A WinForms Timer ticks on the UI thread, so the tick handler can write grid
                // cells directly. The 100 ms delay lets the loading window show before the work
                // starts.
                Timer t = new Timer();
                t.Interval = 100;
                frm_load_items frm = new frm_load_items();
                frm.BringToFront();
                frm.Show();  
                t.Tick += (sender, ee) =>
                {
                    // Stopping at the first tick makes the handler run once.
                    t.Stop();
                    for (int i = 0; i < listitems.Count; i++)
                    {
                        // Always the last row: after each item insertRow appends a new empty row,
                        // which becomes the target for the next item.
                        var row = dg_items.Rows.Count - 1;
                        string item_name = listitems[i].item_symbol + "-" + listitems[i].item_name;
                        if (string.IsNullOrEmpty(item_name))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }
                        if (item_name.Contains('-'))
                        {
                            string[] both = item_name.Split('-');
                            string item_symbol = listitems[i].item_symbol;
                            string item_name1 = listitems[i].item_name;
                            int item_id = 0;
                            try
                            {
                                item_id = items_c.getItemtId(item_name1);
                            }
                            catch (Exception E) { }
                            string first_unit = "";
                            // When get_items_multi gave no unit, each item falls back to its
                            // default unit and then to its rate-1 unit, as in single entry.
                            if (string.IsNullOrEmpty(unit_name))
                            {
                                try
                                {
                                    first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception E)
                                {
                                    first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else
                                first_unit = unit_name;

                            double rate = unit_c.get_unit_Rate(first_unit, item_id);
                            string column = "";
                            try
                            {
                                // Maps index_price to the price column as in single entry.
                                switch (index_price)
                                {
                                    case 0:
                                        column = "f_avg_price";
                                        break;
                                    case 1:
                                        column = "f_sell_price";
                                        break;
                                    case 2:
                                        column = "f_buy_price";
                                        break;
                                    case 3:
                                        column = "f_ngmla_price";
                                        break;
                                    case 4:
                                        column = "f_gmla_price";
                                        break;
                                    case 5:
                                        column = "f_export_price";
                                        break;
                                    case 6:
                                        column = "f_moaz_price";
                                        break;
                                    case 7:
                                        column = "f_last_price_buy";
                                        break;
                                    case 8:
                                        column = "f_last_price_buy_safi";
                                        break;
                                    case 9:
                                        column = "f_max_price_buy";
                                        break;
                                    case 10:
                                        column = "f_min_price_buy";
                                        break;
                                    case 11:
                                        column = "f_last_price_sell";
                                        break;
                                    case 12:
                                        column = "f_last_price_sell_safi";
                                        break;
                                    case 13:
                                        column = "f_max_price_sell";
                                        break;
                                    case 14:
                                        column = "f_min_price_sell";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            catch (Exception E) { }

                            double ras = 0;
                            bool is_active = false;
                            bool is_point = false;
                            try
                            {
                                is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception E) { }
                            try
                            {
                                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception E) { }

                            // The customer range value is fetched only while the setting is
                            // active.
                            if (is_active)
                            {
                                ras = bills.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                            }

                            int unit_id = unit_c.get_unit_id(first_unit, item_id);
                            double pri1 = 0;
                            double discount1 = 0;
                            // Price and discount percent for each item in its chosen unit come
                            // back through the two ref arguments.
                            bills.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, is_active, column, ref pri1, ref discount1);


                            dg_items.Rows[row].Cells["cl_item_unit"].Value = first_unit;
                            dg_items.Rows[row].Cells["cl_item_symbol"].Value = item_symbol;
                            dg_items.Rows[row].Cells["cl_price"].Value = pri1;
                            // As in single entry, net weight, gross weight and count are 1 and the
                            // weight discount 0, so fill_list can read the line.
                            dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                            dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                            dg_items.Rows[row].Cells["cl_count"].Value = 1;
                            dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                            dg_items.Rows[row].Cells["cl_total"].Value = pri1;
                            dg_items.Rows[row].Cells["cl_safi_price"].Value = pri1;
                            dg_items.Rows[row].Cells["cl_discount_percent"].Value = discount1;
                            // Price 200 with a 5% discount fills discount 10 and net 190, as in
                            // single entry.
                            dg_items.Rows[row].Cells["cl_discount"].Value = Math.Round(pri1 * discount1 / 100, 3);
                            dg_items.Rows[row].Cells["cl_safi"].Value = Math.Round(pri1 - double.Parse(dg_items.Rows[row].Cells["cl_discount"].Value.ToString()), 3);

                            dg_items.Rows[row].Cells["cl_expire"].Value = "";
                            dg_items.Rows[row].Cells["cl_serial"].Value = "";

                            DataTable item_details = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                            string raf = item_details.Rows[0]["f_item_raf"].ToString();
                            string w = item_details.Rows[0]["f_item_weight"].ToString();
                            string degree = item_details.Rows[0]["f_item_degree"].ToString();
                            string tarkeeb = item_details.Rows[0]["f_item_tarkeeb"].ToString();
                            string style = item_details.Rows[0]["f_item_style"].ToString();
                            dg_items.Rows[row].Cells["cl_raf"].Value = raf;
                            dg_items.Rows[row].Cells["cl_item_weight"].Value = w;
                            dg_items.Rows[row].Cells["cl_item_degree"].Value = degree;
                            dg_items.Rows[row].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_items.Rows[row].Cells["cl_item_style"].Value = style;

                            double rate1 = unit_c.get_unit_Rate(first_unit, item_id);
                            double prize = bills.calculate_prize(1, item_id, rate1);
                            dg_items.Rows[row].Cells["cl_prize"].Value = prize;
                            dg_items.Rows[row].Cells["cl_expire"].Value = "";
                            dg_items.Rows[row].Cells["cl_serial"].Value = "";

                            try
                            {
                                pri1 = double.Parse(dg_items.Rows[row].Cells["cl_price"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_discount_percent = 0;
                            try
                            {
                                f_discount_percent = double.Parse(dg_items.Rows[row].Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_extra_percent = 0;
                            try
                            {
                                f_extra_percent = double.Parse(dg_items.Rows[row].Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            double f_w_safi = 0;
                            try
                            {
                                f_w_safi = double.Parse(dg_items.Rows[row].Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception E) { }
                            try
                            {
                                f_discount_percent = double.Parse(dg_items.Rows[row].Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception E) { }
                            try
                            {
                                f_extra_percent = double.Parse(dg_items.Rows[row].Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception E) { }

                            // The row is recomputed with its discount and extra percents, using
                            // the same formulas as CellEndEdit.
                            dg_items.Rows[row].Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.Rows[row].Cells["cl_price"].Value.ToString()) * f_w_safi, 3);
                            dg_items.Rows[row].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.Rows[row].Cells["cl_total"].Value.ToString()) * f_discount_percent / 100, 3);
                            dg_items.Rows[row].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.Rows[row].Cells["cl_total"].Value.ToString()) * f_extra_percent / 100, 3);
                            dg_items.Rows[row].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.Rows[row].Cells["cl_total"].Value.ToString())
                                + double.Parse(dg_items.Rows[row].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.Rows[row].Cells["cl_discount"].Value.ToString()), 3);
                            // The name is written last; insertRow below checks this cell to decide
                            // whether a new empty row is needed.
                            dg_items.Rows[row].Cells["cl_item_name"].Value = item_name1;
                        }

                        // calc
                        Fill_safi_price(row);
                        insertRow();
                    }
                    // The loading window closes after the last item is filled.
                    frm.Close();
                };
                // Starting the timer returns control at once; the rows appear when the tick runs.
                t.Start();
            }
        }

        /// <summary>
        /// Shows running totals from the first row down to the current row, inclusive: total,
        /// discount, extra and net. Totals of 100, 200 and 50 in rows 0 to 2 give 350 when row 2 is
        /// current.
        /// </summary>
        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first cell's row index is the current row's own index.
            int rowindex = dg_items.CurrentRow.Cells[0].RowIndex;
            double f_bill_total = 0;
            double f_bill_discount1 = 0;
            double f_bill_extra1 = 0;
            double totalSafi = 0;

            for (int i = 0; i <= rowindex; i++)
            {
                f_bill_total += Convert.ToDouble((dg_items.Rows[i].Cells["cl_total"].Value));
                f_bill_discount1 += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                f_bill_extra1 += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                totalSafi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }

            // The four sums are shown in a modal window; no grid or bill value changes.
            frm_total_info f = new frm_total_info(f_bill_total, f_bill_discount1, f_bill_extra1, totalSafi);
            f.ShowDialog();
        }

        private void dg_items_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
