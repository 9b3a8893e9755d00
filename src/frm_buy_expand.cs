/*
 * Shows a bill's lines in a wide grid for viewing and editing, and hands the edited lines back
 * when the screen closes. The constructor only stores the caller's list and bill values. Shown
 * loads saved column visibility, writes the list into the grid with a trailing blank row, numbers
 * the rows and applies edit locks. Edits in CellEndEdit, or Enter in dg_items_KeyDown, look up
 * items, units and prices through the helper classes and recompute the line. Fill_safi_price then
 * refreshes the line's net price from bill sums that calculate keeps in the pen_ properties, and
 * closing reads the grid back through fill_list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_buy_expand : Form
    {
        /// <summary>
        /// Created once in the constructor and handed to each Items_class, Units_class, Bill_class
        /// and Users_class helper through its db initializer. It is also used directly for the unit
        /// and bill setting queries. Col_tools_class instances are built without it.
        /// </summary>
        private database db;

        /// <summary>
        /// Row indexes whose item name starts with the search text, in grid order. num_match
        /// replaces the list on every search, so it reflects the grid as it was at the last search.
        /// select_match indexes into it through the field i.
        /// </summary>
        private List<int> index_match_list = new List<int>();
        /// <summary>
        /// Cursor into index_match_list. Starting at -1 lets the first forward search land on 0. It
        /// is not reset when the list is rebuilt; select_match wraps any out-of-range value
        /// instead. Several methods declare a local i that hides this field inside them.
        /// </summary>
        private int i = -1;
        /// <summary>
        /// Item name text captured by dg_items_CellBeginEdit when an item cell starts editing.
        /// CellEndEdit compares the resolved name with it: the same item keeps the line's numbers,
        /// and a different one resets them. It is set back to empty only after a name resolves to a
        /// symbol-name pair.
        /// </summary>
        private string current_item = "";
        /// <summary>
        /// Lines handed in by the caller. The form keeps this same list object until closing
        /// replaces the property with the list that fill_list builds from the grid. Inside several
        /// methods a local or parameter named list hides it.
        /// </summary>
        public List<Bill_detail_class> list { get; set; }
        /// <summary>
        /// Bill level discount amount. Only Fill_safi_price reads it, spreading it over each line
        /// in proportion to that line's share of the bill.
        /// </summary>
        public double bill_discount { get; set; }
        /// <summary>
        /// Bill level extra amount. Fill_safi_price spreads it the same way as bill_discount, but
        /// adds it instead of subtracting it.
        /// </summary>
        public double bill_extra { get; set; }
        /// <summary>
        /// Sum of cl_discount over all rows. calculate writes it and Fill_safi_price reads it.
        /// </summary>
        public double pen_discount { get; set; }
        /// <summary>
        /// Sum of cl_extra over all rows, written by calculate.
        /// </summary>
        public double pen_extra { get; set; }
        /// <summary>
        /// Sum of cl_total over all rows, written by calculate. Together with the two sums above it
        /// gives the bill net x in Fill_safi_price.
        /// </summary>
        public double sum_pen { get; set; }
        /// <summary>
        /// Edit gate. A value of 0 or more makes the grid editable and enables Enter handling, row
        /// deletion, multi-select and the cell date picker. A negative value leaves the screen
        /// read-only.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Passed unchanged to every Units_class.get_one_prices lookup and to each price form
        /// opened from the menu.
        /// </summary>
        public double curr_value_to { get; set; }
        public string res_con { get; set; }
        /// <summary>
        /// Bill type key. It selects the saved column settings in tbl_col_tools, the
        /// is_price_change setting and the item lookups, and it is part of every row-level
        /// permission name.
        /// </summary>
        public int f_bill_type { get; set; }
        /// <summary>
        /// Chooses which stored price a newly picked item or unit gets, numbered 0 to 14 in the
        /// switch blocks. Any other value leaves the price at 0.
        /// </summary>
        public int index_price { get; set; }

        /// <summary>
        /// Prefix of the permission names checked by setprevRows and the delete handlers. For
        /// example, parent_name "p" with f_bill_type 2 gives "p2_price".
        /// </summary>
        public string parent_name { get; set; }
        /// <summary>
        /// Branch and store are only passed on to frm_move_items from the item movement menu.
        /// </summary>
        public string branch { get; set; }
        public string store { get; set; }


        /// <summary>
        /// One picker is reused for every click on column 15. dg_items_CellClick adds it to the
        /// grid's controls and moves it over the clicked cell; CellLeave or CloseUp hide it again.
        /// </summary>
        DateTimePicker dateTimePickercell = new DateTimePicker();
        /// <summary>
        /// Only stores the arguments; nothing is read from the grid or database here. The grid is
        /// filled in frm_buy_expand_Shown, after the controls exist. The list argument is kept by
        /// reference, not copied.
        /// </summary>
        public frm_buy_expand(string parent_name, string branch, string store, List<Bill_detail_class> list, double bill_discount, double bill_extra, int id, double curr_value_to, string res_con, int f_bill_type, int index_price)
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
            // db must exist before the form is shown, because col_visible and fill_dg, both called
            // from Shown, query through it.
            db = new database();
            InitializeComponent();

        }


        /// <summary>
        /// Applies the saved column visibility for this bill type. Each tbl_col_tools row names a
        /// grid column and an is_visible flag. The column is shown or hidden, and for the seven
        /// optional columns the matching checkbox in panel3 is set. A checkbox whose state changes
        /// raises its CheckedChanged handler, which sets the column again and writes the same value
        /// back through Col_tools_class.update.
        /// </summary>
        private void col_visible()
        {
            DataTable col = db.pSelect($"select * from tbl_col_tools where f_bill_type={f_bill_type}");
            for (int i = 0; i < col.Rows.Count; i++)
            {
                string colname = col.Rows[i]["col_name"].ToString();
                // Convert.ToBoolean accepts a bool or bit value as well as the strings True and
                // False. A DBNull value throws InvalidCastException.
                bool is_visible = Convert.ToBoolean(col.Rows[i]["is_visible"]);
                // col_name must match a designer column Name such as cl_discount, because the grid
                // is indexed by name here.
                dg_items.Columns[colname].Visible = is_visible;
                switch (colname)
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
        /// Wired to the Click of pic_min, the close button at the top right. Esc reaches it through
        /// frm_buy_expand_KeyDown.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The grid is read back into list before closing so the caller gets the edited lines.
            // Esc takes the same path through the form's KeyDown handler. A line that can't be read
            // was shown by fill_list, and the screen stays open so that it can be put right.
            List<Bill_detail_class> lines = fill_list();
            if (lines == null) return;
            list = lines;
            Close();
        }
        /// <summary>
        /// Rebuilds the bill lines from the grid rows, in order. The grid holds only names, so item
        /// and unit names are turned back into ids and a unit rate through Items_class and
        /// Units_class; the hidden cl_id column is not read. Returns the new list, or null after
        /// showing a message for the first row that fails.
        /// </summary>
        private List<Bill_detail_class> fill_list()
        {
            // This local i is an Items_class. It hides the search cursor field of the same name
            // within this method.
            Items_class i = new Items_class
            {
                db = db
            };
            Units_class y = new Units_class
            {
                db = db
            };
            List<Bill_detail_class> list = new List<Bill_detail_class>();

            for (int row = 0; row < dg_items.Rows.Count; row++)
            {
                try
                {
                    // Resolves the id from the bare name in cl_item_name, which is the part after
                    // '-' that fill_dg and the lookups put there.
                    int item_id = i.getItemtId(Convert.ToString(dg_items.Rows[row].Cells["cl_item_name"].Value));
                    int unit_id = y.get_unit_id(Convert.ToString(dg_items.Rows[row].Cells["cl_item_unit"].Value), item_id);
                    // Unlike the lines around it, this uses Value.ToString(). A null unit cell
                    // therefore throws NullReferenceException here, and the row goes to the outer
                    // catch.
                    double unit_rate = y.get_unit_Rate(dg_items.Rows[row].Cells["cl_item_unit"].Value.ToString(), item_id);
                    // double.Parse uses the current culture and throws on an empty string.
                    // Convert.ToString turns a null cell into an empty string first, so a blank
                    // cell in any of these required columns sends the row to the outer catch.
                    double w_safi = double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_w_safi"].Value));
                    double w_ka = double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_w_ka"].Value));
                    double count = double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_count"].Value));
                    double W_discount = double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_w_discount"].Value));
                    double price = double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_price"].Value));
                    double total = Convert.ToDouble(Convert.ToString(dg_items.Rows[row].Cells["cl_total"].Value));
                    double discount_percent = 0;
                    double discount = 0;
                    // Percent and amount share one try. If the percent fails to parse, the amount
                    // is never read and both stay 0. If only the amount fails, the parsed percent
                    // is kept and the amount stays 0.
                    try
                    {
                        discount_percent =
                           double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_discount_percent"].Value));
                        discount =
                            double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_discount"].Value));
                    }
                    catch (Exception e) { }

                    double extra_percent = 0;
                    double extra = 0;
                    // Same pairing as the discount block: a bad extra percent leaves both extra
                    // values at 0, while a bad extra amount keeps the percent.
                    try
                    {
                        extra_percent =
                         double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_extra_percent"].Value));
                        extra =
                            double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_extra"].Value));
                    }
                    catch (Exception e) { }

                    // The net amount and net price are required, so a blank in either stops the
                    // list at this row.
                    double safi =
                        Convert.ToDouble(Convert.ToString(dg_items.Rows[row].Cells["cl_safi"].Value));

                    double safi_price = double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_safi_price"].Value));

                    double prize = 0;
                    // Prize is optional and falls back to 0 when its cell is blank or not a
                    // number.
                    try
                    {
                        prize =
                   double.Parse(Convert.ToString(dg_items.Rows[row].Cells["cl_prize"].Value));
                    }
                    catch (Exception e) { }

                    // A row with no item name, such as the blank trailing row, is skipped by the
                    // outer catch. A row with an item that fails to parse a required field stops
                    // the list there: its number is shown and null is returned. Prize, discount
                    // and extra fall back to 0 inside their own catches.
                    list.Add(new Bill_detail_class(item_id, unit_id, unit_rate, count, w_ka, w_safi
                     , price, total, W_discount,
                     discount_percent, discount, extra_percent, extra, safi, safi_price, prize, 0, 0, 0));
                }
                catch (Exception e)
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[row].Cells["cl_item_name"].Value)))
                        continue;
                    message m = new message(e.Message + " في السطر رقم : " + (row + 1).ToString());
                    m.ShowDialog();
                    return null;
                }
            }

            return list;

        }
        /// <summary>
        /// Ends any edit in progress with CommitEdit, so the editing control does not hold a value
        /// for a row that is about to be removed. It then removes every row that is not the new-row
        /// placeholder. With AllowUserToAddRows turned off in the designer, no row is that
        /// placeholder.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            DataGridViewDataErrorContexts context =
               new DataGridViewDataErrorContexts();
            dg.CommitEdit(context);

            foreach (DataGridViewRow row in dg.Rows)
            {

                if (!row.IsNewRow)
                    dg.Rows.Remove(row);

            }
        }

        /// <summary>
        /// Replaces the grid contents with one row per bill line. Each stored field is copied into
        /// its column, and the item and unit ids are turned into display names. One blank row is
        /// appended at the end, where a new item can be typed.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            // Clearing first means a second call replaces the rows rather than appending to them.
            clearDataGridView(dg_items);
            Items_class i = new Items_class
            {
                db = db
            };
            Units_class y = new Units_class
            {
                db = db
            };
            for (int j = 0; j < list.Count; j++)
            {
                // Rows.Add appends at the end and the grid was just cleared, so the new row's
                // index equals j.
                dg_items.Rows.Add();
                string item_name = i.get_item(list[j].f_item_id);
                string item_symbel = "";
                // Stored names have the form symbol-name. Split('-') turns "A-Bolt" into symbol
                // "A" and name "Bolt". With more dashes only the first two parts are used, so
                // "A-B-C" gives symbol "A" and name "B". A name without a dash keeps the whole
                // text and an empty symbol.
                if (item_name.Contains('-'))
                {
                    var rm = item_name.Split('-');
                    item_name = rm[1];
                    item_symbel = rm[0];
                }

                // The id goes into the hidden cl_id column; the rest of the form works from names.
                dg_items.Rows[j].Cells["cl_id"].Value = list[j].f_item_id;
                dg_items.Rows[j].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[j].Cells["cl_item_symbol"].Value = item_symbel;
                string item_unit = y.get_unit_name(list[j].f_item_unit_id);
                dg_items.Rows[j].Cells["cl_item_unit"].Value = item_unit;
                dg_items.Rows[j].Cells["cl_w_safi"].Value = list[j].f_w_safi;
                dg_items.Rows[j].Cells["cl_w_ka"].Value = list[j].f_w_ka;
                dg_items.Rows[j].Cells["cl_w_discount"].Value = list[j].f_w_discount;
                dg_items.Rows[j].Cells["cl_count"].Value = list[j].f_count;
                dg_items.Rows[j].Cells["cl_price"].Value = list[j].f_item_price;
                dg_items.Rows[j].Cells["cl_total"].Value = list[j].f_total;
                dg_items.Rows[j].Cells["cl_discount_percent"].Value = list[j].f_discount_percent;
                dg_items.Rows[j].Cells["cl_discount"].Value = list[j].f_discount;
                dg_items.Rows[j].Cells["cl_extra_percent"].Value = list[j].f_extra_percent;
                dg_items.Rows[j].Cells["cl_extra"].Value = list[j].f_extra;
                dg_items.Rows[j].Cells["cl_safi"].Value = list[j].f_safi;
                dg_items.Rows[j].Cells["cl_safi_price"].Value = list[j].f_safi_price;
                dg_items.Rows[j].Cells["cl_prize"].Value = list[j].f_prize;


            }

            // The trailing blank row is the entry row. insertRow adds another only once it is
            // filled, the multi-select fills from it, and Shown can put the cursor on row 0
            // because at least this row exists.
            dg_items.Rows.Add();
        }
        /// <summary>
        /// The box is cleared on focus only when it holds exactly the default prompt, so a real
        /// search term stays.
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
        /// Leaving an empty box restores the prompt and hides the erase, next and previous buttons.
        /// txt_search_KeyUp shows them again once text is typed.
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
        /// Resets the selection colours that select_match paints yellow and green on the item name
        /// cells back to the grid default. It changes styles only and does not clear the selection.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                // Column index 2 is cl_item_name in the designer order.
                row.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }
        /// <summary>
        /// Rebuilds index_match_list from scratch and returns how many rows matched. A row whose
        /// name cell is null throws on ToString, and the single catch ends the scan there, so rows
        /// below it are not counted. The trailing blank row is last, so it only ends the scan at
        /// the end.
        /// </summary>
        private int num_match()
        {
            int result = 0;
            index_match_list = new List<int>();
            try
            {
                dg_items.ClearSelection();
                foreach (DataGridViewRow row in dg_items.Rows)
                {
                    // The match is a case-insensitive prefix test: "bo" matches "Bolt" and "BOX"
                    // but not "Elbow".
                    if (row.Cells[2].Value.ToString()
                        .StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        result++;
                    }
                }
            }
            catch (Exception e) { }
            return result;
        }
        /// <summary>
        /// Recounts the matches on every call and shows the count. It then steps the cursor forward
        /// or back and selects that row's name cell. Empty or prompt text does nothing.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_items.ClearSelection();
                if (is_next)
                    i++;
                else
                    i--;
                // The cursor wraps both ways: with 3 matches, next from 2 goes to 0 and previous
                // from 0 goes to 2. With no matches the cursor becomes 0 or -1, the list lookup
                // throws, and the catch leaves nothing selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                int index = index_match_list[i];
                // Scrolling puts the match at the top of the visible rows before its cell is
                // selected and recoloured.
                dg_items.FirstDisplayedScrollingRowIndex = index;
                dg_items.Rows[index].Cells[2].Selected = true;
                dg_items.Rows[index].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[index].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception e)
            {
            }

        }


        /// <summary>
        /// Keeps the search buttons in step with the text after every key. Empty text hides them
        /// and clears the highlight and the count; any text shows them.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter has already searched in KeyDown, so it is only marked handled here.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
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
        /// Checks every checkbox in panel3. Each box that actually changes raises its
        /// CheckedChanged handler, which shows the column and saves the setting. This both shows
        /// all optional columns and stores that choice.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (Control control in panel3.Controls.OfType<CheckBox>())
            {
                ((CheckBox)control).Checked = true;
            }
        }

        /// <summary>
        /// Clears every checkbox in panel3, which hides and saves each optional column whose box
        /// was checked.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (Control control in panel3.Controls.OfType<CheckBox>())
            {
                ((CheckBox)control).Checked = false;
            }
        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides cl_discount_percent and saves the choice for this bill type. The six
        /// check handlers below follow the same pattern for their own column. The column name
        /// string saved here is the one col_visible reads back from tbl_col_tools.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;
            // A fresh Col_tools_class is made for each change, without a db. It receives the new
            // state, the column name and the bill type.
            Col_tools_class c = new Col_tools_class();
            c.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);
        }

        /// <summary>
        /// Same pattern for the discount amount column cl_discount.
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
        /// Same pattern for the extra percent column cl_extra_percent.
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
        /// Same pattern for the extra amount column cl_extra.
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
        /// Same pattern for the line net amount column cl_safi.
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
        /// Same pattern for cl_safi_price, which Fill_safi_price keeps filled whether the column is
        /// shown or not.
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
        /// Same pattern for cl_prize, whose value also feeds the divisor in Fill_safi_price.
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
        /// Only hides the column panel; each checkbox already saved its own state when it changed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Order matters here. Column visibility is applied before rows are written. fill_dg always
        /// leaves at least the blank row, so row 0 exists for the CurrentCell assignment.
        /// setprevRows runs after the grid-wide ReadOnly flag, so its per-column locks apply on an
        /// editable grid.
        /// </summary>
        private void frm_buy_expand_Shown(object sender, EventArgs e)
        {
            dg_items.Focus();

            col_visible();

            fill_dg(list);
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_min, "اغلاق الشاشة");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
            // Column 2 is the item name, so the cursor starts on the first line's name.
            dg_items.CurrentCell = dg_items[2, 0];
            numeric_rows();
            // When id is negative, the grid-wide flag makes every cell read-only, whatever
            // setprevRows sets per column.
            if (id >= 0)
                dg_items.ReadOnly = false;
            else
                dg_items.ReadOnly = true;
            setprevRows();

        }
        /// <summary>
        /// Writes 1-based line numbers into cl_n for every row, the blank row included: three rows
        /// get 1, 2 and 3. It is rerun after edits and inserts, so the numbers follow the current
        /// order.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = i + 1;
                }
                catch (Exception) { }
        }

        /// <summary>
        /// Wired to pic_set. Toggles the column panel and places it to the left of pic_set, halfway
        /// down it. With pic_set at Left 1260, Top 4 and Height 50, and a panel 274 wide, the panel
        /// goes to Left 986, Top 29. col_visible then reloads the saved settings into the boxes, on
        /// hide as well as on show.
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
            col_visible();
        }

        /// <summary>
        /// Clears the search text, its highlight and its count, and puts focus back in the box. The
        /// match list and cursor stay as they were until the next search rebuilds them.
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
        /// Sets per-column edit locks. Unit, line number, symbol, net amount and net price are
        /// always locked, since the form's own code fills them. Price and total, the two discount
        /// columns, the two extra columns, and prize are locked when the user lacks the permission
        /// named parent_name + f_bill_type + a suffix. The unit cell can still change through Enter
        /// in dg_items_KeyDown, which writes its Value directly.
        /// </summary>
        private void setprevRows()
        {
            Users_class u = new Users_class
            {
                db = db
            };

            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;

            // One permission, the _price suffix, governs both price and total; the pair of checks
            // repeats it for each column.
            if (!u.is_active(parent_name + f_bill_type + "_price",
              frm_login.user_id))
            {
                dg_items.Columns["cl_price"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_price",
              frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }
            // The _pen_discount suffix governs both discount columns.
            if (!u.is_active(parent_name + f_bill_type + "_pen_discount",
              frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_pen_discount",
              frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }
            // The _pen_extra suffix governs both extra columns.
            if (!u.is_active(parent_name + f_bill_type + "_pen_extra",
              frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_pen_extra",
              frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }

            if (!u.is_active(parent_name + f_bill_type + "_prize",
              frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }

        }
        /// <summary>
        /// Positions follow the designer column order, with cl_id at 0 and cl_n at 1.
        /// </summary>
        private int getRealColIndex(string name)
        {
            // An unknown name, including cl_id and cl_n, returns -1, which makes getnextcol start
            // its scan from column 0.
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

        private void calculate()
        {
            double ss_discount = 0;
            double ss_extra = 0;
            double ss_total = 0;


            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    try
                    {
                        ss_discount = ss_discount + Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception e) { }
                    try
                    {
                        ss_extra = ss_extra + Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception e) { }
                    try
                    {
                        ss_total = ss_total + Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception e) { }
                }
                catch (Exception e) { }
            }
            pen_discount = ss_discount;
            pen_extra = ss_extra;
            sum_pen = ss_total;

        }
        /// <summary>
        /// Recomputes the net unit price of row i. calculate runs first, so the bill sums include
        /// the latest edit. Weight and prize default to 0 when unreadable. A row whose cl_safi does
        /// not parse leaves the cell unchanged through the outer catch.
        /// </summary>
        private void Fill_safi_price(int i)
        {
            calculate();
            try
            {
                double w = 0;
                try
                {
                    w = double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception e) { }

                double p = 0;
                try
                {
                    p = double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception e) { }

                // The divisor is net weight plus prize. For example, w 8 and prize 2 give divisor 10,
                // so a prize spreads the line net over more units.
                double divisor = w + p;

                // cl_safi is the line net (total plus extra minus discount), as written by the
                // edit branches.
                double total = double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());

                // x is the bill net before bill level adjustments: totals 400, line discounts 20
                // and extras 0 give 380.
                var x = sum_pen - pen_discount + pen_extra;

                // A zero bill net or a zero divisor gives a net price of 0 instead of dividing,
                // for example a line with net weight 0 and no prize.
                double safi_price;
                if (x != 0 && divisor != 0)
                {
                    // This is the line's net weight price with the bill level discount and extra
                    // spread in proportion to the line's share of the bill. For example, cl_safi
                    // 100, divisor 10, bill_discount 20, bill_extra 0 and x 400 give 10 - 10*20/400 =
                    // 9.5.
                    safi_price = total / divisor - total / divisor * bill_discount / x + total / divisor * bill_extra / x;
                }
                else
                    safi_price = 0;
                // Rounded to 3 decimal places, like the other computed cells.
                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(safi_price, 3);
            }
            catch (Exception e) { }
        }



        /// <summary>
        /// Returns the index of the first visible column after the named one, or -1 when none is
        /// left. From cl_price (8), with cl_total hidden and cl_w_discount shown, it returns 10;
        /// from cl_prize (17) it returns -1. A found column is translated back through
        /// getRealColIndex, so a visible column without a mapping also gives -1.
        /// </summary>
        private int getnextcol(string name)
        {
            int index = getRealColIndex(name);
            // Scanning by position relies on the grid's column order matching the numbers in
            // getRealColIndex.
            for (int i = index + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                    return getRealColIndex(dg_items.Columns[i].Name);

                }
            }
            return -1;
        }
        /// <summary>
        /// Keeps one blank entry row at the bottom. A row is added and the lines renumbered only
        /// when the last row's item name holds text. Editing an earlier line therefore never adds a
        /// row, and filling the blank row adds exactly one.
        /// </summary>
        private void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].
                Cells["cl_item_name"].Value == null
                     || dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value
                     || string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString())
                     )
            { }
            else
            {
                dg_items.Rows.Add();
                numeric_rows();
            }
        }
        /// <summary>
        /// Recalculates the edited line according to the index of the column that was edited, then
        /// moves the cursor right and refreshes the line's net price. Column 2 resolves the item.
        /// Count, gross weight and weight discount recompute the net weight and everything after
        /// it. Price and total recompute the amounts, and the discount and extra columns update
        /// their pair and the net. Each branch writes cells in order, so a later step reads the
        /// value an earlier step just wrote.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int h_col = e.ColumnIndex;
            int iRow = e.RowIndex;

            Items_class item_c = new Items_class { db = db };
            Units_class unit_c = new Units_class { db = db };
            Bill_class l = new Bill_class { db = db };
            Currency_Class cu = new Currency_Class { db = db };
            // The first and third labels are the f_default values accepted for a default unit in
            // the lookup below. This local list hides the list property.
            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");

            try
            {
                // get_items turns the typed text into a symbol-name string and can also return a
                // unit name. An empty result clears the cell and returns before the cursor move
                // and Fill_safi_price.
                if (h_col == 2)
                {
                    string unit_name = "";
                    string name = item_c.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                    if (string.IsNullOrEmpty(name))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    // Text that resolves to a name without a dash is left in the cell as typed,
                    // and no defaults are written; insertRow still runs.
                    if (name.Contains('-'))
                    {
                        var rm = name.Split('-');
                        string item_symbel = rm[0];
                        string item_name = rm[1];
                        int item_id = 0;
                        try
                        {
                            item_id = item_c.getItemtId(item_name);
                        }
                        catch (Exception r) { }
                        string name2 = "";
                        // Without a unit from the lookup, the unit flagged with the first or third
                        // default label is used. If that query throws, for example when Rows[0] is
                        // missing, the unit with rate 1 is taken instead. A missing rate-1 unit
                        // throws out to the method's outer catch.
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id
                                + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[2] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception r)
                            {
                                name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id
                                 + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else
                            name2 = unit_name;



                        // Each index_price value reads a different stored price for the chosen
                        // unit. A failed lookup, or an index outside 0 to 14, leaves the price at
                        // 0.
                        double price = 0;
                        var unit_rate = unit_c.get_unit_Rate(name2, item_id);
                        try
                        {
                            switch (index_price)
                            {
                                case 0:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_avg_price", unit_rate);
                                    break;
                                case 1:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_sell_price", unit_rate);
                                    break;
                                case 2:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_buy_price", unit_rate);
                                    break;
                                case 3:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_ngmla_price", unit_rate);
                                    break;
                                case 4:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_gmla_price", unit_rate);
                                    break;
                                case 5:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_export_price", unit_rate);
                                    break;
                                case 6:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_moaz_price", unit_rate);
                                    break;
                                case 7:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_buy", unit_rate);
                                    break;
                                case 8:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate);
                                    break;
                                case 9:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_max_price_buy", unit_rate);
                                    break;
                                case 10:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_min_price_buy", unit_rate);
                                    break;
                                case 11:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_sell", unit_rate);
                                    break;
                                case 12:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate);
                                    break;
                                case 13:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_max_price_sell", unit_rate);
                                    break;
                                case 14:
                                    price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_min_price_sell", unit_rate);
                                    break;
                            }
                        }
                        catch (Exception r) { }

                        // Defaults are written only when the resolved item differs from the one
                        // present when editing began, so retyping the same item keeps the line's
                        // count, weights and amounts. A new item gets count and both weights 1,
                        // weight discount 0, and a total, net and net price equal to its price;
                        // price 12.5 gives 12.5 in all three.
                        if (!item_name.Equals(Convert.ToString(current_item)))
                        {
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = name2;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbel;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }
                        // The cell ends up with the bare name; the symbol is kept in its own
                        // column.
                        dg_items.CurrentCell.Value = item_name;
                        current_item = "";
                    }
                    // Once a name has been placed, insertRow adds the next blank row if this was
                    // the last one.
                    insertRow();
                }

                else if (h_col == 5)
                {
                    // Count branch: re-reads the line and recomputes net weight, prize, total,
                    // discount, extra and net. Unreadable cells count as 0.
                    int item_id = 0;
                    try
                    {
                        item_id = item_c.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception) { }
                    double unit_rate = unit_c.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);


                    double price = 0;

                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());

                    }
                    catch (Exception) { }
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double bag = 0;
                    try
                    {
                        bag = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception) { }

                    double count = 0;

                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception) { }
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    // Net weight is the gross weight minus 2 for each counted unit, floored at 0.
                    // Gross 50 with count 3 gives 44; gross 5 with count 3 gives 0.
                    double net_w = bag - 2 * count;
                    if (net_w < 0)
                        net_w = 0;

                    double w_discount = 0;
                    try
                    {
                        w_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception) { }


                    // The weight discount is a percent of the net weight: 44 at 10 gives 4.4, so
                    // cl_w_safi becomes 39.6.
                    double discount_w = net_w * w_discount / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(net_w - discount_w, 3);
                    // calculate_prize receives the new net weight, the item id and the unit rate.
                    // Its result replaces whatever prize the line held.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = l.
                        calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString())
                    , item_id, unit_rate);


                    // Here total is price times the cl_w_safi just written, as in the price
                    // (col 8) and weight discount (col 10) branches.
                    dg_items.CurrentRow.Cells["cl_total"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 3);

                    // Discount and extra are percents of the new total, and the net adds the extra
                    // and subtracts the discount. A total of 396 with a 5 percent discount and no
                    // extra gives discount 19.8 and net 376.2.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100
                   , 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                    * extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                    , 3);
                }
                else if (h_col == 6)
                {
                    // Gross weight branch: the same recalculation as the count branch, driven by
                    // the new cl_w_ka value.
                    int item_id = 0;
                    try
                    {
                        item_id = item_c.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception) { }
                    double unit_rate = unit_c.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);


                    double price = 0;

                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());

                    }
                    catch (Exception) { }
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double bag = 0;
                    try
                    {
                        bag = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception) { }

                    double count = 0;

                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception) { }
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double net_w = bag - 2 * count;
                    if (net_w < 0)
                        net_w = 0;

                    double w_discount = 0;
                    try
                    {
                        w_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception) { }


                    double discount_w = net_w * w_discount / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(net_w - discount_w, 3);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = l.
                        calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString())
                    , item_id, unit_rate);


                    dg_items.CurrentRow.Cells["cl_total"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 3);

                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100
                   , 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                    * extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                    , 3);
                }
                else if (h_col == 8)
                {
                    // Price branch: the total is the new price times the current net weight, and
                    // discount, extra and net follow from the stored percents.
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }

                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception) { }

                    // Price 8 with net weight 25 gives total 200. A 10 percent discount and 5
                    // percent extra give 20 and 10, for a net of 190. An unreadable net weight
                    // counts as 0 and zeroes the total.
                    dg_items.CurrentRow.Cells["cl_total"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_safi, 3);

                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100
                   , 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                    * extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                    , 3);
                }
                else if (h_col == 9)
                {
                    // Total branch: the typed total is kept, and either the price or the net
                    // weight is derived from it, depending on the bill type's is_price_change
                    // setting.
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }

                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception) { }

                    double price = 0;
                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception) { }


                    // Read from tbl_bills_set for this bill type on each edit. A missing row
                    // throws on Rows[0], and the outer catch skips the rest of the branch.
                    var isprice = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type="
                          + f_bill_type).Rows[0][0]);
                    // With the setting on, the price becomes total over net weight: total 300 and
                    // weight 20 give price 15. With it off, the net weight becomes total over
                    // price: total 300 and price 12 give 25. A zero divisor writes 0.
                    if (isprice)
                        if (w_safi != 0)
                            dg_items.CurrentRow.Cells["cl_price"].Value =
                           Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) / w_safi), 3);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                    else
                    {
                        if (price != 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value =
                      Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) / price), 3);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;
                    }

                    // Discount, extra and net use the typed total from the current cell, not a
                    // recomputed one.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(
                      double.Parse(dg_items.CurrentCell.Value.ToString()) * discount_percent / 100
                   , 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                        Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString())
                    * extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(
                        double.Parse(dg_items.CurrentCell.Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                    , 3);
                }
                else if (h_col == 10)
                {
                    // Weight discount branch: recomputes the net weight from gross weight and
                    // count, then total, discount, extra and net.
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception) { }

                    double w_discount = 0;
                    try
                    {
                        w_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception) { }


                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }

                    double count = 0;
                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception) { }

                    double bag = 0;
                    try
                    {
                        bag = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception) { }


                    double net_w = bag - 2 * count;
                    double discount_w = net_w * w_discount / 100;
                    if (net_w < 0)
                        net_w = 0;

                    // A zero weight discount takes the net weight as it is. Gross 100 with count 5
                    // gives 90, and with 20 percent the line gets 90 - 18 = 72.
                    if (w_discount == 0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(net_w, 3);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(net_w - discount_w, 3);


                    dg_items.CurrentRow.Cells["cl_total"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) *
                        double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 2);

                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100
                   , 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                    * extra_percent / 100, 3);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(
                        double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                    , 3);

                }

                // Discount percent edit: the amount becomes that percent of the total, and the net
                // is rebuilt with the stored extra. Total 200 at 15 percent gives 30, and with
                // extra 10 the net is 180. An unreadable percent throws out to the outer catch,
                // leaving the cells as they were.
                if (h_col == 11)
                {
                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception) { }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception) { }

                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception) { }
                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                        Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }

                // Discount amount edit: the percent is derived back from the amount, so 30 on a
                // total of 200 gives 15. A total of 0 does not throw: the double division gives
                // infinity, or NaN for a 0 amount, and that value is stored.
                if (h_col == 12)
                {
                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception) { }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception) { }

                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception) { }
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }

                // Extra percent edit: mirrors the discount percent branch, adding the new extra to
                // the total and subtracting the stored discount.
                if (h_col == 13)
                {
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception) { }

                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }

                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception) { }
                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception) { }

                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                        Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 3);
                }

                // Extra amount edit: derives the extra percent from the amount (10 on 200 gives 5)
                // and rebuilds the net. A total of 0 behaves as in the discount amount branch.
                if (h_col == 14)
                {
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception) { }

                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }

                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception) { }

                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception) { }

                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value =
                        Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 3);
                }
                // Prize edit: nothing is written here. The new prize takes effect through
                // Fill_safi_price at the end, where it enlarges the divisor.
                if (h_col == 17)
                {
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception) { }

                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentCell.Value.ToString());
                    }
                    catch (Exception) { }
                }

            }
            catch (Exception ex)
            {
            }
            // Moves the cursor one column right on the edited row. Changing CurrentCell from
            // inside CellEndEdit can raise InvalidOperationException, which is ignored. Column 17
            // has no right neighbour, so the indexer throws and the general catch sends an Up key
            // instead.
            try
            {

                dg_items.CurrentCell = dg_items[h_col + 1, iRow];
                // When an edit ends with Enter, the grid also moves down a row. The queued Up key
                // brings the cursor back; it is sent for every column except the item name, and
                // never on the last row.
                if (!(dg_items.Rows.Count - 1 == iRow))


                    if (h_col != 2)
                        SendKeys.Send("{UP}");
            }
            catch (InvalidOperationException)
            {


            }
            catch (Exception)
            {


                SendKeys.Send("{UP}");
            }

            // Renumbers the rows in case insertRow added one.
            numeric_rows();
            // Fill_safi_price runs on the UI thread, since it reads and writes grid cells. Any
            // exception inside it is swallowed by its own catch.
            Fill_safi_price(iRow);
        }
        /// <summary>
        /// Handles Enter outside edit mode on editable bills. The key is suppressed so the grid
        /// does not move down on its own. The item name and unit columns are resolved, then the
        /// cursor moves to the next visible column, or to the next line's item name at the end of a
        /// row, and the line's net price is refreshed.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            // Same default-unit labels as in CellEndEdit; only the first and third are queried.
            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");

            Bill_class l = new Bill_class
            {
                db = db
            };
            if (id >= 0)
                if (e.KeyCode == Keys.Return)
                {


                    e.SuppressKeyPress = true;
                    // The row is captured before any move, so the cursor and Fill_safi_price use
                    // the line being edited.
                    int iRow = dg_items.CurrentCell.RowIndex;

                    Items_class item_c = new Items_class { db = db };
                    Units_class unit_c = new Units_class { db = db };
                    Currency_Class cu = new Currency_Class { db = db };
                    // Item name resolution follows the column 2 branch of CellEndEdit, including
                    // the unit fallback and the price switch.
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                    {
                        string unit_name = "";
                        string name = item_c.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                        if (string.IsNullOrEmpty(name))
                        {
                            dg_items.CurrentCell.Value = "";
                            // Returning here skips the cursor move and the net price refresh, and
                            // leaves the cleared cell current.
                            return;
                        }
                        if (name.Contains('-'))
                        {
                            var rm = name.Split('-');
                            string item_symbel = rm[0];
                            string item_name = rm[1];
                            int item_id = 0;
                            try
                            {
                                item_id = item_c.getItemtId(item_name);
                            }
                            catch (Exception r) { }
                            string name2 = "";
                            if (string.IsNullOrEmpty(unit_name))
                            {
                                try
                                {
                                    name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id
                                    + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[2] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception r)
                                {
                                    name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id
                                     + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else
                                name2 = unit_name;



                            double price = 0;
                            var unit_rate = unit_c.get_unit_Rate(name2, item_id);
                            try
                            {
                                switch (index_price)
                                {
                                    case 0:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_avg_price", unit_rate);
                                        break;
                                    case 1:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_sell_price", unit_rate);
                                        break;
                                    case 2:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_buy_price", unit_rate);
                                        break;
                                    case 3:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_ngmla_price", unit_rate);
                                        break;
                                    case 4:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_gmla_price", unit_rate);
                                        break;
                                    case 5:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_export_price", unit_rate);
                                        break;
                                    case 6:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_moaz_price", unit_rate);
                                        break;
                                    case 7:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_buy", unit_rate);
                                        break;
                                    case 8:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate);
                                        break;
                                    case 9:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_max_price_buy", unit_rate);
                                        break;
                                    case 10:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_min_price_buy", unit_rate);
                                        break;
                                    case 11:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_sell", unit_rate);
                                        break;
                                    case 12:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate);
                                        break;
                                    case 13:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_max_price_sell", unit_rate);
                                        break;
                                    case 14:
                                        price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_min_price_sell", unit_rate);
                                        break;
                                }
                            }
                            catch (Exception r) { }

                            // Unlike CellEndEdit, this compares with the text still in the cell,
                            // so the defaults apply whenever the resolved name differs from what
                            // was typed, or the row's symbol differs from the resolved symbol.
                            if (!item_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)) || !item_symbel.Equals(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value)))
                            {
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbel;
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = name2;
                                dg_items.CurrentRow.Cells["cl_price"].Value = price;
                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = price;
                                dg_items.CurrentRow.Cells["cl_safi"].Value = price;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                            }
                            dg_items.CurrentCell.Value = item_name;

                        }
                        // Adds the next blank row when this line was the last one.
                        insertRow();

                    }
                    // This test runs after the item branch, but that branch leaves the current
                    // cell on the item column, so only one of the two branches runs per Enter.
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                    {
                        int item_id = 0;
                        try
                        {
                            item_id = item_c.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                        }
                        catch (Exception) { }
                        // The item's unit rows decide how get_units is called. With more than one
                        // unit the first argument is empty; otherwise the cell text is passed
                        // twice.
                        DataTable u = db.pSelect("select * from tbl_units where f_item_id=" + item_id);

                        string unit_name = "";
                        if (u.Rows.Count > 1)
                        {
                            unit_name = unit_c.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id);
                        }
                        else
                            unit_name = unit_c.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id);

                        // The line is repriced only when the resolved unit differs from the text
                        // in the cell. The new unit's price times the net weight gives the total
                        // (30 and 2 give 60), and discount, extra and net follow from the stored
                        // percents.
                        if (!unit_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {
                            double price = 0;
                            var unit_rate = unit_c.get_unit_Rate(unit_name, item_id);
                            try
                            {
                                switch (index_price)
                                {
                                    case 0:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_avg_price", unit_rate);
                                        break;
                                    case 1:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_sell_price", unit_rate);
                                        break;
                                    case 2:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_buy_price", unit_rate);
                                        break;
                                    case 3:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_ngmla_price", unit_rate);
                                        break;
                                    case 4:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_gmla_price", unit_rate);
                                        break;
                                    case 5:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_export_price", unit_rate);
                                        break;
                                    case 6:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_moaz_price", unit_rate);
                                        break;
                                    case 7:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy", unit_rate);
                                        break;
                                    case 8:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate);
                                        break;
                                    case 9:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_buy", unit_rate);
                                        break;
                                    case 10:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_buy", unit_rate);
                                        break;
                                    case 11:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell", unit_rate);
                                        break;
                                    case 12:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate);
                                        break;
                                    case 13:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_sell", unit_rate);
                                        break;
                                    case 14:
                                        price = unit_c.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_sell", unit_rate);
                                        break;
                                }
                            }
                            catch (Exception r) { }
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            double w_safi = 0;
                            try
                            {
                                w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception) { }

                            double discount_percent = 0;
                            try
                            {
                                discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception) { }

                            double extra_percent = 0;
                            try
                            {
                                extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception) { }

                            double prize = 0;
                            try
                            {
                                prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception) { }

                            dg_items.CurrentRow.Cells["cl_total"].Value =
                                Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_safi, 3);

                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(
                                double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100
                           , 3);
                            dg_items.CurrentRow.Cells["cl_extra"].Value =
                                Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                            * extra_percent / 100, 3);

                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(
                                double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                            , 3);
                        }
                        // The resolved unit name is written back either way.
                        dg_items.CurrentCell.Value = unit_name;
                    }


                    try
                    {
                        // getnextcol returns -1 at the end of a row, or when the current column
                        // has no mapping. The indexer then throws, which sends the cursor to the
                        // next line's item name.
                        dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                    }
                    catch (Exception ee)
                    {
                        // On the last row, one row is added first so there is a line to move to.
                        if (dg_items.Rows.Count - 1 == iRow)
                        {
                            dg_items.Rows.Add(1);

                            dg_items.CurrentCell = dg_items[2, iRow + 1];
                        }
                        else
                            dg_items.CurrentCell = dg_items[2, iRow + 1];
                    }
                    // Refreshing the net price here makes the value visible before the next key
                    // is handled.
                    Fill_safi_price(iRow);

                }
        }

        /// <summary>
        /// Alternates the background of even and odd rows. Only BackColor is set, so the selection
        /// colours that select_match paints are not affected.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }
        /// <summary>
        /// Hooks Control_KeyPress onto the editing control each time one is shown, so typed
        /// characters are filtered by column.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += Control_KeyPress;
            }
            catch (Exception r) { }
        }
        /// <summary>
        /// Filters typed characters by the current column's position. Weights, price, total, weight
        /// discount and the discount, extra and net columns (6 to 16) take digits, a dot and
        /// control keys. Count (5) and prize (17) take digits and control keys only, and the name,
        /// symbol and unit columns take anything. So "12.5" can be typed as a price but not as a
        /// count, and a minus sign is refused in every numeric column.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == 6 || dg_items.CurrentCell.ColumnIndex == 7
                 || dg_items.CurrentCell.ColumnIndex == 8 || dg_items.CurrentCell.ColumnIndex == 9 || dg_items.CurrentCell.ColumnIndex == 10
                  || dg_items.CurrentCell.ColumnIndex == 11 || dg_items.CurrentCell.ColumnIndex == 12 || dg_items.CurrentCell.ColumnIndex == 13 ||
                  dg_items.CurrentCell.ColumnIndex == 14 || dg_items.CurrentCell.ColumnIndex == 15 || dg_items.CurrentCell.ColumnIndex == 16)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true; //Don't allow Key
                }


            if (dg_items.CurrentCell.ColumnIndex == 17 || dg_items.CurrentCell.ColumnIndex == 5)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    //Here we Check if KeyChar is neither controlKeys neither Number then don't allow the KeyPress
                    e.Handled = true; //Don't allow Key
                }
        }

        /// <summary>
        /// Enter resolves the typed text to an item through get_items and keeps only the name part,
        /// so "A-Bolt" becomes "Bolt". It then searches forward.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class c = new Items_class
                {
                    db = db
                };
                string unit_name = "";
                string name = c.get_items(txt_search.Text, f_bill_type, false, ref unit_name);
                if (name.Contains('-'))
                {
                    var rm = name.Split('-');
                    string item_name = rm[1];
                    txt_search.Text = item_name;
                }
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Find and next both step forward through the matches; pic_prev steps back.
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
        /// Remembers the item name before an item cell is edited, so CellEndEdit can tell whether
        /// the item changed. It tests the current cell's column rather than e.ColumnIndex. A blank
        /// cell throws on ToString and leaves current_item as it was.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int h_col = dg_items.CurrentCell.ColumnIndex;
            if (h_col == 2)
            {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception r) { }
            }

        }

        private void dg_items_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Deletes the rows of the selected cells, each once and from the bottom up. A right click
        /// selects the whole row, so one row has several selected cells.
        /// </summary>
        private void delfromunit()
        {
            // Cells selected in rows 2, 5 and 2 give the list 5, 2. Removing row 5 first leaves
            // index 2 pointing at the intended row.
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
            {
                dg_items.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Delete checks the _delete_row permission before it looks at id, so a user without it
        /// gets the message even on a read-only bill. With the permission and an id of 0 or more,
        /// the selected rows are removed and the bill sums are recomputed.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class users = new Users_class
                {
                    db = db
                };
                if (!users.is_active(parent_name + f_bill_type + "_delete_row",
               frm_login.user_id))
                {
                    message s = new message("ليس لديك صلاحية الوصول ");
                    s.ShowDialog();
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
        /// Opens the Frm_Items window for the current line's item, after the Frm_Items permission
        /// check. A line without a name does nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("Frm_Items",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            Items_class item_c = new Items_class
            {
                db = db
            };
            int item_id = item_c.getItemtId(item_name);
            Frm_Items i = new Frm_Items(item_id, "", "");
            i.Show();
        }

        /// <summary>
        /// Opens frm_move_items for the current line, with the name rebuilt in symbol-name form
        /// (symbol "A" and name "Bolt" give "A-Bolt"), plus the branch and store given to this
        /// form.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_move_items",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            if (string.IsNullOrEmpty(item_name)) return;
            string name = item_symbel + "-" + item_name;
            frm_move_items i = new frm_move_items(name, branch, store);
            i.Show();
        }

        /// <summary>
        /// Opens frm_item_info modally for the current line's item and unit, passing curr_value_to
        /// along.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_item_info inf = new frm_item_info(item_id, unit_name, curr_value_to);
            inf.ShowDialog();
        }

        /// <summary>
        /// Menu counterpart of the Delete key in dg_items_KeyUp, with the same permission check and
        /// id gate.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active(parent_name + f_bill_type + "_delete_row",
           frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            if (id >= 0)
            {
                delfromunit();
                calculate();

            }
        }

        /// <summary>
        /// A right click shows the line menu at the cursor. On editable bills the delete item is
        /// shown, and the multi-select item appears only on the last row, the blank entry row; with
        /// 5 rows that is row index 4. Read-only bills hide both.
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
        /// A right mouse-down makes the clicked cell current and selects its whole row before the
        /// click handler shows the menu, so the menu commands act on that row. Header clicks have
        /// index -1, and the resulting exception is ignored.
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
                catch (Exception r) { }
            }
        }

        /// <summary>
        /// On editable bills, a click on column 15 (cl_safi in designer order) lays the shared date
        /// picker over the clicked cell, at its size and position. The TextChanged and CloseUp
        /// handlers are added on each such click.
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
                    System.Drawing.Rectangle oRectangle = dg_items.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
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
        /// Closing the drop-down hides the picker.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees Esc before the grid does and closes
        /// through the same path as pic_min.
        /// </summary>
        private void frm_buy_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pictureBox3_Click(null, null);
            }
        }

        /// <summary>
        /// Leaving any cell hides the date picker so it does not stay over another cell.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        private void newline_Click(object sender, EventArgs e)
        {
            dg_items.Rows.Add();
        }

        /// <summary>
        /// Each price menu item checks the frm_price_list permission and rebuilds the current
        /// line's name as symbol-name. It then opens frm_price_exam modally with curr_value_to, the
        /// bill type and one stored price field name; this one uses f_sell_price. The handlers
        /// below differ only in that field name.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_sell_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_avg_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_ngmla_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_gmla_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_export_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_moaz_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_buy_price", f_bill_type, name);
            inf.ShowDialog();
        }

        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_last_price_buy", f_bill_type, name);
            inf.ShowDialog();
        }

        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_last_price_buy_safi", f_bill_type, name);
            inf.ShowDialog();
        }

        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_last_price_sell", f_bill_type, name);
            inf.ShowDialog();
        }

        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_last_price_sell_safi", f_bill_type, name);
            inf.ShowDialog();
        }

        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_max_price_buy", f_bill_type, name);
            inf.ShowDialog();
        }

        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_min_price_buy", f_bill_type, name);
            inf.ShowDialog();
        }

        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_max_price_sell", f_bill_type, name);
            inf.ShowDialog();
        }

        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class
            {
                db = db
            };
            if (!users.is_active("frm_price_list",
               frm_login.user_id))
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class
            {
                db = db
            };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbel = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            string name = item_symbel + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = item_c.getItemtId(item_name);
            frm_price_exam inf = new frm_price_exam(curr_value_to, "f_min_price_sell", f_bill_type, name);
            inf.ShowDialog();
        }

        /// <summary>
        /// Wired to the multiselcet menu item. The cursor is put on the item name of the last row,
        /// the blank entry row, and whatever was typed there becomes the search text for
        /// selectmulti.
        /// </summary>
        private void اختيارالعديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        /// <summary>
        /// On editable bills, fills one new line per item that get_items_multi returns for the
        /// current cell's text. A loading form is shown, and the work runs in a Timer tick on the
        /// UI thread. The tick stops the timer first, so the loop runs only once.
        /// </summary>
        private void selectmulti()
        {
            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");

            Bill_class l = new Bill_class
            {
                db = db
            };
            if (id >= 0)
            {
                {
                    int iRow = dg_items.CurrentCell.RowIndex;
                    Items_class item_c = new Items_class { db = db };
                    Units_class unit_c = new Units_class { db = db };
                    List<SelectItems> listitems = new List<SelectItems>();
                    string unit_name = "";
                    // One call returns the whole selection and at most one unit name. A non-empty
                    // unit_name is then used as the unit of every item in the batch.
                    listitems = item_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                    var t = new Timer();
                    t.Interval = 100;
                    var frm = new frm_load_items();
                    frm.BringToFront();
                    frm.Show();
                    t.Tick += (s, ee) =>
                    {
                        t.Stop();
                        for (int i = 0; i < listitems.Count; i++)
                        {
                            // Each item goes into the current last row, and after it is filled
                            // insertRow adds a new blank row for the next item. Two items fill the
                            // old blank row and one new row, and leave a fresh blank row below
                            // them.
                            int row = dg_items.Rows.Count - 1;
                            string name = listitems[i].item_symbol + "-" + listitems[i].item_name;
                            if (string.IsNullOrEmpty(name))
                            {
                                dg_items.Rows[row].Cells["cl_item_name"].Value = "";
                                return;
                            }
                            if (name.Contains('-'))
                            {
                                var rm = name.Split('-');
                                string item_symbel = listitems[i].item_symbol;
                                string item_name = listitems[i].item_name;
                                int item_id = 0;
                                try
                                {
                                    item_id = item_c.getItemtId(item_name);
                                }
                                catch (Exception r) { }
                                string name2 = "";
                                if (string.IsNullOrEmpty(unit_name))
                                {
                                    try
                                    {
                                        name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id
                                        + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[2] + "')").Rows[0][0].ToString();
                                    }
                                    catch (Exception r)
                                    {
                                        name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id
                                         + " and f_unit_rate=1").Rows[0][0].ToString();
                                    }
                                }
                                else
                                    name2 = unit_name;


                                double price = 0;
                                var unit_rate = unit_c.get_unit_Rate(name2, item_id);
                                try
                                {
                                    switch (index_price)
                                    {
                                        case 0:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_avg_price", unit_rate);
                                            break;
                                        case 1:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_sell_price", unit_rate);
                                            break;
                                        case 2:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_buy_price", unit_rate);
                                            break;
                                        case 3:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_ngmla_price", unit_rate);
                                            break;
                                        case 4:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_gmla_price", unit_rate);
                                            break;
                                        case 5:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_export_price", unit_rate);
                                            break;
                                        case 6:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_moaz_price", unit_rate);
                                            break;
                                        case 7:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_buy", unit_rate);
                                            break;
                                        case 8:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate);
                                            break;
                                        case 9:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_max_price_buy", unit_rate);
                                            break;
                                        case 10:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_min_price_buy", unit_rate);
                                            break;
                                        case 11:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_sell", unit_rate);
                                            break;
                                        case 12:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate);
                                            break;
                                        case 13:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_max_price_sell", unit_rate);
                                            break;
                                        case 14:
                                            price = unit_c.get_one_prices(name2, item_id, curr_value_to, "f_min_price_sell", unit_rate);
                                            break;
                                    }
                                }
                                catch (Exception r) { }

                                // Defaults match a single item pick: count and both weights 1,
                                // weight discount 0, and a total, net and net price equal to the
                                // price.
                                dg_items.Rows[row].Cells["cl_item_name"].Value = item_name;
                                dg_items.Rows[row].Cells["cl_item_unit"].Value = name2;
                                dg_items.Rows[row].Cells["cl_item_symbol"].Value = item_symbel;
                                dg_items.Rows[row].Cells["cl_price"].Value = price;
                                dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                                dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                                dg_items.Rows[row].Cells["cl_count"].Value = 1;
                                dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                                dg_items.Rows[row].Cells["cl_total"].Value = price;
                                dg_items.Rows[row].Cells["cl_safi"].Value = price;
                                dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                            }
                            // The net price is refreshed for each row, so calculate includes every
                            // earlier item of the batch.
                            Fill_safi_price(row);
                            insertRow();
                        }

                        // The loading form closes once every item has been placed.
                        frm.Close();

                    };
                    t.Start();

                }

            }
        }

        private void المجاميعحتىسطرمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The row index of a cell in the current row is the current row's own index.
            int index = dg_items.CurrentRow.Cells[0].RowIndex;
            double total = 0;

            double discount = 0;
            double extra = 0;
            double safi = 0;

            for (int i = 0; i <= index; i++)
            {
                total = total + Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);

                discount = discount + Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);

                extra = extra + Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);

                safi = safi + Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }
            frm_total_info t = new frm_total_info(total, discount, extra, safi);
            t.ShowDialog();
        }
    }
}
