/*
 * Lists the items passed in, each with an editable count and price that both start at 0, all under
 * one unit name. Load fills the grid from the constructor's list, and btn_ok checks every row
 * before it builds ItemForMulti entries for rows with a positive count. Escape and Ctrl+S go to
 * the close and confirm handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Takes a count (and optionally a price) for each of several items found for a bill, all in
    /// one unit. After ShowDialog the caller reads is_save (1 when confirmed, 0 when closed) and
    /// listitems, the items given a count above 0. A price left at 0 is looked up by the caller.
    /// </summary>
    public partial class frm_multi_select_items : Form
    {
        List<SelectItems> items;
        string unit_name;
        int _is_save;
        List<ItemForMulti> _listitems = new List<ItemForMulti>();
        public int is_save { get { return _is_save; } set { _is_save = value; } }
        public List<ItemForMulti> listitems { get { return _listitems; } set { _listitems = value; } }

        public frm_multi_select_items(List<SelectItems> items, string unit_name)
        {
            // A null list becomes an empty one, so Load adds no rows instead of failing.
            this.items = items ?? new List<SelectItems>();
            this.unit_name = unit_name;
            InitializeComponent();
        }

        private void frm_multi_select_items_Load(object sender, EventArgs e)
        {
            shadi_Label3.Button_Text = "المواد - " + unit_name;
            // Every row starts with count 0 and price 0, so a row the user leaves alone is dropped
            // on confirm.
            foreach (SelectItems item in items)
                dg_groups.Rows.Add(item.item_symbol, item.item_name, 0, 0);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited, so the loop reads the value typed
            // last.
            dg_groups.EndEdit();
            List<ItemForMulti> result = new List<ItemForMulti>();
            foreach (DataGridViewRow row in dg_groups.Rows)
            {
                double count, price;
                // If a cell in any row fails to parse, the whole confirm stops, a message is shown
                // and focus moves to that row's count cell. If the count fails, the price is not
                // parsed.
                if (!double.TryParse(Convert.ToString(row.Cells["cl_count"].Value), out count)
                    || !double.TryParse(Convert.ToString(row.Cells["cl_price"].Value), out price))
                {
                    new message("الرجاء ادخال رقم صحيح").ShowDialog();
                    dg_groups.CurrentCell = row.Cells["cl_count"];
                    return;
                }
                // A count of 0 or less drops the row. For example, counts 2, 0 and -1 give one
                // item.
                if (count > 0)
                    result.Add(new ItemForMulti(Convert.ToString(row.Cells["cl_item_symbol"].Value), Convert.ToString(row.Cells["cl_item_name"].Value), unit_name, count, price));
            }
            // listitems is replaced only after every row passes, so a failed check leaves the
            // earlier list as it was.
            listitems = result;
            is_save = 1;
            DialogResult = DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            is_save = 0;
            DialogResult = DialogResult.No;
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index parity picks one of two background colours, so neighbouring rows
            // alternate.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void frm_multi_select_items_KeyDown(object sender, KeyEventArgs e)
        {
            // Both handlers are called with null arguments because neither one reads them.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }

    /// <summary>
    /// One item line chosen in frm_multi_select_items.
    /// </summary>
    public class ItemForMulti
    {
        private string _barcode;
        private string _item_name;
        private string _unit;
        private double _count;
        private double _price;

        public string barcode { get { return _barcode; } set { _barcode = value; } }
        public string item_name { get { return _item_name; } set { _item_name = value; } }
        public string unit { get { return _unit; } set { _unit = value; } }
        public double count { get { return _count; } set { _count = value; } }
        public double price { get { return _price; } set { _price = value; } }

        public ItemForMulti(string barcode, string item_name, string unit, double count, double price)
        {
            this.barcode = barcode;
            this.item_name = item_name;
            this.unit = unit;
            this.count = count;
            this.price = price;
        }
    }
}
