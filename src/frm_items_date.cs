/*
 * Shows every purchase, opening-stock, return and sale line of one item within a chosen period,
 * with prices restated in a chosen currency. The period combo and the two date pickers keep
 * first_date and end_date current, and the currency combo keeps txtCurValue current.
 * btn_preview_Click reads those fields and that box when it runs. The item box holds "symbol-name"
 * text, either from the search dialog or from the Enter-key lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The price history of an item (تاريخ أسعار المواد): every purchase and sale line of the
    /// period with its date, bill, unit and price in the chosen currency, oldest first.
    /// </summary>
    public partial class frm_items_date : Form
    {
        /// <summary>
        /// Shared by every query of the form; it is created before InitializeComponent because load
        /// uses it straight away.
        /// </summary>
        database db;
        /// <summary>
        /// Written only by cboPeriod_SelectedIndexChanged and read by btn_preview_Click, so the
        /// preview always uses the period last computed.
        /// </summary>
        DateTime first_date;
        DateTime end_date;

        /// <summary>
        /// load runs after InitializeComponent because it fills the combos and text boxes that
        /// InitializeComponent creates.
        /// </summary>
        public frm_items_date()
        {
            db = new database();
            InitializeComponent();
            load();
        }

        void load()
        {
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            // Called directly so that txtCurValue is filled even when SelectedIndex = 0 raises no
            // change event.
            cboCurrency_SelectedIndexChanged(null, null);
            // Raises cboPeriod_SelectedIndexChanged, so the form opens with first_date at 1
            // January and end_date at tomorrow.
            cboPeriod.SelectedIndex = 4;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // The search dialog writes "symbol-name", so the part after the first dash is the
            // name; text without a dash is taken whole.
            string item_name = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            if (string.IsNullOrEmpty(item_name))
            {
                toolTipmessage.Show("الرجاء اختيار المادة", txtItemName, 0);
                toolTipmessage.Show("الرجاء اختيار المادة", txtItemName, 5000);
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            Client_class clients = new Client_class();
            clients.db = db;
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            // The target rate comes from whatever is typed in txtCurValue, which may differ from
            // the stored rate of the currency.
            double curr_value_to = Convert.ToDouble(txtCurValue.Text);
            // types and names are parallel: bill type 5 is found at index 2 and shows "مرتجع
            // مشتريات".
            int[] types = { 2, 3, 5, 1, 4, 19 };
            string[] names = { "مشتريات", "بضاعة أول المدة", "مرتجع مشتريات", "مبيعات", "مرتجع مبيعات", "مبيعات نقدية" };
            // Rows are ordered by date and then bill id, so lines of the same day keep their entry
            // order.
            DataTable dt = db.pSelect("select * from bills_view where f_item_id=@item"
                + " and f_bill_type in (1,2,3,4,5,19) and f_bill_date between @first_date and @end_date order by f_bill_date, bill_id",
                new object[] { "@item", items.getItemtId(item_name), "@first_date", first_date, "@end_date", end_date });
            dg_price.Rows.Clear();
            if (dt.Rows.Count == 0)
                return;
            // Adds all rows in one call; each row is then filled by its index.
            dg_price.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                DataGridViewRow row = dg_price.Rows[i];
                row.Cells["cl_n"].Value = i + 1;
                row.Cells["cl_bill_date"].Value = Convert.ToDateTime(r["f_bill_date"]).ToShortDateString();
                row.Cells["cl_bill_type"].Value = names[Array.IndexOf(types, Convert.ToInt32(r["f_bill_type"]))];
                row.Cells["cl_bill_number"].Value = r["f_bill_number"];
                row.Cells["cl_item_unit"].Value = r["f_unit_name"];
                row.Cells["cl_count"].Value = r["f_w_safi"];
                // Each line's price is passed with the rate stored on that bill and the target
                // rate, and the result is rounded to 3 decimals.
                row.Cells["cl_price"].Value = Math.Round(currency.convertCurrency(Convert.ToDouble(r["f_item_price"]), Convert.ToDouble(r["f_curr_value"]), curr_value_to), 3);
                row.Cells["cl_client"].Value = clients.getClientName(Convert.ToInt32(r["f_client_id"]));
            }
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd rows get two alternating background colours.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // If no currency matches the combo text, the rate falls back to "1".
            txtCurValue.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "1";
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, '.' and control keys such as Backspace through, and drops every other
            // key.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// The periods of the other reports; end_date is the day after the last day shown.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            switch (cboPeriod.SelectedIndex)
            {
                case 0: first_date = today; end_date = today.AddDays(1); break;
                case 1: first_date = today.AddDays(-1); end_date = today; break;
                case 2: first_date = new DateTime(today.Year, today.Month, 1); end_date = first_date.AddMonths(1); break;
                // For August: (8 - 1) / 3 * 3 + 1 = 7, so the quarter runs from 1 July until
                // end_date 1 October.
                case 3: first_date = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1); end_date = first_date.AddMonths(3); break;
                case 4: first_date = new DateTime(today.Year, 1, 1); end_date = today.AddDays(1); break;
                case 5: first_date = new DateTime(today.Year, 1, 1); end_date = new DateTime(today.Year + 1, 1, 1); break;
                // Only this case reads the pickers; every other case overwrites them below with
                // its own dates.
                case 6: first_date = dateTimePicker1.Value.Date; end_date = dateTimePicker2.Value.Date.AddDays(1); break;
                case 7:
                    DataTable dt = db.pSelect("select min(f_bill_date) from bills_view");
                    // An empty bill table leaves min() as DBNull, and then the period starts
                    // today.
                    first_date = dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? Convert.ToDateTime(dt.Rows[0][0]).Date : today;
                    end_date = today.AddDays(1);
                    break;
            }
            dateTimePicker1.Value = first_date;
            // The picker shows the last included day, one day before end_date.
            dateTimePicker2.Value = end_date.AddDays(-1);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // The calendar opens only in the custom period (index 6); Alt+Down then drops it down.
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Re-runs the period handler so a picked date updates first_date, end_date and the
            // labels.
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class items = new Items_class();
                items.db = db;
                string unit = "";
                txtItemName.Text = items.get_items(txtItemName.Text, 1, true, ref unit);
            }
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string s = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", s, true);
            select_item_frm frm = new select_item_frm(dt, s);
            if (frm.ShowDialog() != DialogResult.Yes) return;
            // The dialog reports its choice through static fields, which are cleared next so a
            // later search starts empty.
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
            select_item_frm.f_item_id = 0;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_items_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form and Ctrl+S runs the preview.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.S)
                btn_preview_Click(null, null);
        }
    }
}
