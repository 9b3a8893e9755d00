/*
 * Lets the user pick a client, then lists that client's prices per item and unit and its discount
 * percentages per item or group. Choosing a client sets client_id and reloads both grids. Choosing
 * an item, or clicking a price row, sets item_id and reloads the unit list. The save, delete and
 * discount handlers all read these two fields, so a client must be chosen first. Prices are saved
 * and deleted here through Customize_client_price_class. Discount rows are created and edited in
 * separate dialogs and only listed and deleted here, and every change is followed by a grid
 * reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// A client's own prices (tbl_customize_client_price: item, unit, price) and own discounts
    /// (tbl_customize_client_discount, on an item or a group). A sales bill for the client takes
    /// them instead of the list price and the client's default discount.
    /// </summary>
    public partial class customize_client_price_frm : Form
    {
        /// <summary>
        /// Handed to every helper class the form creates, so all reads and writes here go through
        /// this one instance.
        /// </summary>
        database db;
        /// <summary>
        /// Id of the chosen client, 0 until one is picked; saving a price and opening a discount
        /// dialog both need it to be positive.
        /// </summary>
        int client_id = 0;
        /// <summary>
        /// Id of the item in txtItem, set by select_item or a price-row click and reset to 0 after
        /// a save; a price is saved only while it is positive.
        /// </summary>
        int item_id = 0;

        public customize_client_price_frm()
        {
            db = new database();
            InitializeComponent();
        }

        private void select_client()
        {
            Client_class c = new Client_class();
            c.db = db;
            // The lookup replaces the box text with the chosen client's text, and the id is then
            // read back from that text, so client_id always matches what the box shows.
            txtClient.Text = c.get_clients(txtClient.Text, really_clients.client);
            client_id = c.getClienttId(txtClient.Text);
            // Both grids are reloaded even when no client was found, using whatever id
            // getClienttId returned.
            fill_prices();
            fill_discounts();
        }

        private void btn_client_Click(object sender, EventArgs e)
        {
            select_client();
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                select_client();
        }

        private void select_item()
        {
            Items_class it = new Items_class();
            it.db = db;
            string unit = "";
            // The lookup can also hand back the item's unit through the ref argument; it stays
            // empty if none is returned.
            txtItem.Text = it.get_items(txtItem.Text, 1, false, ref unit);
            item_id = 0;
            // The id is looked up from the text after the first '-', the name part of the
            // symbol-name form; for example "S01-Tea" passes "Tea". Text without a '-' leaves
            // item_id at 0, which blocks saving.
            if (txtItem.Text.Contains('-'))
                item_id = it.getItemtId(txtItem.Text.Split('-')[1]);
            // The unit list is rebound to the chosen item's units; its value member is the unit id
            // that a save reads.
            cboUnit.DataSource = db.pSelect("select f_unit_id, f_unit_name from tbl_units where f_item_id=@a", new object[] { "@a", item_id });
            cboUnit.DisplayMember = "f_unit_name";
            cboUnit.ValueMember = "f_unit_id";
            // The unit given by the lookup is preselected by its display text.
            if (!string.IsNullOrEmpty(unit))
                cboUnit.Text = unit;
            txtPrice.Focus();
        }

        private void btn_item_Click(object sender, EventArgs e)
        {
            select_item();
        }

        private void txtItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                select_item();
        }

        void fill_prices()
        {
            dg_price.Rows.Clear();
            // The left joins keep a price row even when its item or unit row is missing; the name
            // and unit cells are then empty.
            DataTable dt = db.pSelect("select p.id, p.item_id, p.item_unit_id, p.item_price, i.f_item_symbol, i.f_item_name, u.f_unit_name from tbl_customize_client_price p"
                + " left join tbl_items i on i.f_item_id=p.item_id left join tbl_units u on u.f_unit_id=p.item_unit_id where p.client_id=@a order by p.id", new object[] { "@a", client_id });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The grid was cleared above and each Add appends, so row i of the grid always
                // matches row i of the table.
                dg_price.Rows.Add();
                // The row id kept here is what the delete button passes to del.
                dg_price.Rows[i].Cells["cl_id"].Value = dt.Rows[i]["id"];
                dg_price.Rows[i].Cells["cl_item_id"].Value = dt.Rows[i]["item_id"];
                // Shown in the same symbol-name form that the item box holds after a lookup.
                dg_price.Rows[i].Cells["cl_item"].Value = dt.Rows[i]["f_item_symbol"] + "-" + dt.Rows[i]["f_item_name"];
                dg_price.Rows[i].Cells["cl_unit"].Value = dt.Rows[i]["f_unit_name"];
                dg_price.Rows[i].Cells["cl_price"].Value = dt.Rows[i]["item_price"];
            }
        }

        void fill_discounts()
        {
            dg_discount.Rows.Clear();
            DataTable dt = db.pSelect("select * from tbl_customize_client_discount where client_id=@a order by id", new object[] { "@a", client_id });
            Items_class it = new Items_class { db = db };
            Groups_class g = new Groups_class { db = db };
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // is_item decides whether item_group_id is read as an item id or a group id for
                // the name lookup below.
                bool is_item = Convert.ToBoolean(dt.Rows[i]["is_item"]);
                int item_group_id = Convert.ToInt32(dt.Rows[i]["item_group_id"]);
                dg_discount.Rows.Add();
                dg_discount.Rows[i].Cells["cl_did"].Value = dt.Rows[i]["id"];
                // Kept so the edit button can open the item dialog or the group dialog that
                // matches the row.
                dg_discount.Rows[i].Cells["cl_is_item"].Value = is_item;
                dg_discount.Rows[i].Cells["cl_kind"].Value = is_item ? "مادة" : "مجموعة";
                dg_discount.Rows[i].Cells["cl_name"].Value = is_item ? it.get_item(item_group_id) : g.getGrouptName(item_group_id);
                dg_discount.Rows[i].Cells["cl_percent"].Value = dt.Rows[i]["discount_percent"];
            }
        }

        /// <summary>
        /// Saves the price of the chosen item and unit for the client: a new row, or the one the
        /// client already has for that item and unit.
        /// </summary>
        private void btn_save_price_Click(object sender, EventArgs e)
        {
            float price;
            // Any one failure stops the save with a message. The KeyPress filter lets only digits
            // and '.' be typed, but pasted text gets past it, so the parse here is still needed.
            if (client_id <= 0 || item_id <= 0 || cboUnit.SelectedValue == null || !float.TryParse(txtPrice.Text, out price))
            {
                message m = new message("الرجاء اختيار العميل والمادة والوحدة وادخال السعر");
                m.ShowDialog();
                return;
            }
            int unit_id = Convert.ToInt32(cboUnit.SelectedValue);
            MyDialogResult_frm r = new MyDialogResult_frm("تقوم بحفظ سعر مخصص.هل تريد المتابعة؟");
            if (r.ShowDialog() != DialogResult.Yes)
                return;
            Customize_client_price_class p = new Customize_client_price_class(client_id, item_id, unit_id, price);
            p.db = db;
            // Looks for an existing row with the same client, item and unit. For example, saving
            // 12.5 and then 13 for item 7, unit 3 leaves one row priced 13, because the second
            // save updates that row instead of adding another.
            DataTable dt = db.pSelect("select id from tbl_customize_client_price where client_id=@a and item_id=@b and item_unit_id=@c",
                new object[] { "@a", client_id, "@b", item_id, "@c", unit_id });
            if (dt.Rows.Count > 0)
                p.update(Convert.ToInt32(dt.Rows[0]["id"]));
            else
                p.add();
            // Clearing item_id makes the next save need a fresh item pick; the unit list keeps the
            // old item's units until then.
            txtItem.Clear();
            txtPrice.Clear();
            item_id = 0;
            fill_prices();
        }

        private void btn_del_price_Click(object sender, EventArgs e)
        {
            if (dg_price.SelectedRows.Count == 0)
                return;
            MyDialogResult_frm r = new MyDialogResult_frm("تقوم بحذف سعر مخصص.هل تريد المتابعة؟");
            if (r.ShowDialog() != DialogResult.Yes)
                return;
            Customize_client_price_class p = new Customize_client_price_class();
            p.db = db;
            p.client_id = client_id;
            // The row id comes from the selected row's cl_id cell, filled by fill_prices.
            p.del(Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value));
            fill_prices();
        }

        /// <summary>
        /// Puts the clicked price row back in the boxes, so that it can be changed and saved again.
        /// </summary>
        private void dg_price_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dg_price.Rows[e.RowIndex];
            txtItem.Text = Convert.ToString(row.Cells["cl_item"].Value);
            // The id is taken from the stored cell rather than parsed from the text, so it does
            // not depend on the '-' split.
            item_id = Convert.ToInt32(row.Cells["cl_item_id"].Value);
            cboUnit.DataSource = db.pSelect("select f_unit_id, f_unit_name from tbl_units where f_item_id=@a", new object[] { "@a", item_id });
            cboUnit.DisplayMember = "f_unit_name";
            cboUnit.ValueMember = "f_unit_id";
            // The unit is matched by display name. Saving unchanged item and unit then hits the
            // update branch of the save.
            cboUnit.Text = Convert.ToString(row.Cells["cl_unit"].Value);
            txtPrice.Text = Convert.ToString(row.Cells["cl_price"].Value);
        }

        private void btn_item_discount_Click(object sender, EventArgs e)
        {
            if (client_id <= 0)
                return;
            // Passes 0 as the first argument, where the edit button passes an existing row id; the
            // grid reloads once the dialog closes, whatever was done in it.
            add_item_customize f = new add_item_customize(0, client_id);
            f.ShowDialog();
            fill_discounts();
        }

        private void btn_group_discount_Click(object sender, EventArgs e)
        {
            if (client_id <= 0)
                return;
            add_group_customize f = new add_group_customize(0, client_id);
            f.ShowDialog();
            fill_discounts();
        }

        private void btn_edit_discount_Click(object sender, EventArgs e)
        {
            if (dg_discount.SelectedRows.Count == 0)
                return;
            int id = Convert.ToInt32(dg_discount.SelectedRows[0].Cells["cl_did"].Value);
            // The stored is_item flag picks the dialog for the row's kind.
            if (Convert.ToBoolean(dg_discount.SelectedRows[0].Cells["cl_is_item"].Value))
                new add_item_customize(id, client_id).ShowDialog();
            else
                new add_group_customize(id, client_id).ShowDialog();
            fill_discounts();
        }

        private void btn_del_discount_Click(object sender, EventArgs e)
        {
            if (dg_discount.SelectedRows.Count == 0)
                return;
            MyDialogResult_frm r = new MyDialogResult_frm("تقوم بحذف حسم مخصص.هل تريد المتابعة؟");
            if (r.ShowDialog() != DialogResult.Yes)
                return;
            Customize_client_discount_class d = new Customize_client_discount_class();
            d.client_id = client_id;
            d.del(Convert.ToInt32(dg_discount.SelectedRows[0].Cells["cl_did"].Value));
            fill_discounts();
        }

        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace still pass; every other non-digit except '.' is
            // dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate between two background colours by the parity of their index.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void customize_client_price_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form through the same handler as the close button.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
