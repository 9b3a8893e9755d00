/*
 * Records payments against one bill and shows, in the currency picked in cboCurrency, the bill's
 * net amount, what has been paid and what is left. Load fills the currency list, takes the bill
 * type and currency from tbl_bill_payment_tools when no bill was passed in, then calls show_bill.
 * btn_bill_Click swaps in another bill chosen in select_bills, and a currency change redraws the
 * totals. btn_save_Click writes a voucher linked to the bill, then calls show_bill and uses the
 * remain field it refreshes to set the bill's paid state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Payments against one credit bill. Each payment is a voucher (tbl_sand) carrying the bill's
    /// id in f_bill_id; the bill's f_tasdeed_type follows what is left to pay.
    /// </summary>
    public partial class frm_bill_payment : Form
    {
        /// <summary>
        /// One connection object, handed to every Currency_Class, Sanad and Bill_class this form
        /// creates.
        /// </summary>
        database db;
        // The bill type of each entry of cboBillType, in the order of frm_bill_payment_tools.
        static readonly int[] bill_types = { 1, 2, 3, 4, 5, 6, 7, 8, 19 };
        public int bill_type_index { get; set; }
        public int curr_index { get; set; }
        public string title { get; set; }
        public int f_bill_id { get; set; }
        public double f_bill_safi { get; set; }
        public int f_bill_type { get; set; }
        public string client { get; set; }
        /// <summary>
        /// Written only by show_bill, as safi minus paid rounded to 3 places, and reset to 0
        /// whenever no bill or currency is selected.
        /// </summary>
        double remain = 0;

        public frm_bill_payment(int bill_type_index, int curr_index, string title, int f_bill_id, double f_bill_safi, int f_bill_type, string client)
        {
            this.bill_type_index = bill_type_index;
            this.curr_index = curr_index;
            this.title = title;
            this.f_bill_id = f_bill_id;
            this.f_bill_safi = f_bill_safi;
            this.f_bill_type = f_bill_type;
            this.client = client;
            // The database is created before InitializeComponent, so handlers raised while the
            // controls are built can already query.
            db = new database();
            InitializeComponent();
        }

        private void frm_bill_payment_Load(object sender, EventArgs e)
        {
            cboCurrency.DataSource = db.pSelect("select * from tbl_curr");
            cboCurrency.DisplayMember = "curr_name";
            // Opened without a bill (from the menu), the screen takes the bill type and currency
            // saved in its settings.
            if (f_bill_id == 0)
            {
                DataTable dt_tools = db.pSelect("select * from tbl_bill_payment_tools");
                if (dt_tools.Rows.Count > 0)
                {
                    // A row in the settings table overrides the bill type index given to the
                    // constructor; with no row, the constructor's value stays.
                    bill_type_index = Convert.ToInt32(dt_tools.Rows[0]["bill_type_index"]);
                    cboCurrency.Text = new Currency_Class { db = db }.getCurrencyname(Convert.ToInt32(dt_tools.Rows[0]["curr_id"]));
                }
            }
            else
                cboCurrency.SelectedIndex = curr_index;
            // This index also selects from bill_types in btn_bill_Click, so it has to fall within
            // that array's nine entries.
            cboBillType.SelectedIndex = bill_type_index;
            txtBill.Text = title;
            dateTimePicker1.Value = DateTime.Now;
            show_bill();
        }

        /// <summary>
        /// Shows the bill's net amount, its payments and what is left, in the chosen currency:
        /// the payment made on the bill itself plus every voucher linked to it.
        /// </summary>
        void show_bill()
        {
            dg_payment.Rows.Clear();
            lblSafi.Button_Text = "0";
            lblPaid.Button_Text = "0";
            lblRemain.Button_Text = "0";
            remain = 0;
            // With no bill or no currency selected, the screen keeps the zeros set above.
            if (f_bill_id <= 0 || cboCurrency.SelectedIndex < 0)
                return;
            DataTable dt_bill = db.pSelect("select * from tbl_bills where id=@a", new object[] { "@a", f_bill_id });
            if (dt_bill.Rows.Count == 0)
                return;
            Currency_Class cur = new Currency_Class { db = db };
            // Every stored amount keeps the currency rate it was entered with, and is converted
            // from that rate to the rate of the currency selected on screen.
            double curr_value_to = Convert.ToDouble(((DataRowView)cboCurrency.SelectedItem)["curr_value"]);
            double bill_curr_value = Convert.ToDouble(dt_bill.Rows[0]["f_curr_value"]);
            double safi = cur.convertCurrency(Convert.ToDouble(dt_bill.Rows[0]["f_bill_safi"]), bill_curr_value, curr_value_to);
            // paid starts from the payment recorded on the bill row itself, before any voucher is
            // added.
            double paid = cur.convertCurrency(Convert.ToDouble(dt_bill.Rows[0]["f_payment"]), bill_curr_value, curr_value_to);
            DataTable dt_sand = db.pSelect("select * from tbl_sand where f_bill_id=@a order by f_sanad_date", new object[] { "@a", f_bill_id });
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                // A voucher carries its amount on only one side (btn_save_Click fills f_mad or
                // f_da), so adding both sides gives its value whichever side was used.
                double value = cur.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]) + Convert.ToDouble(dt_sand.Rows[i]["f_da"]),
                    Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]), curr_value_to);
                paid += value;
                dg_payment.Rows.Add();
                // Grid row i lines up with voucher row i only because the grid is cleared at the
                // top.
                dg_payment.Rows[i].Cells["cl_sanad_no"].Value = dt_sand.Rows[i]["f_sanad_id"];
                dg_payment.Rows[i].Cells["cl_date"].Value = Convert.ToDateTime(dt_sand.Rows[i]["f_sanad_date"]).ToShortDateString();
                dg_payment.Rows[i].Cells["cl_value"].Value = Math.Round(value, 3);
                dg_payment.Rows[i].Cells["cl_notice"].Value = Convert.ToString(dt_sand.Rows[i]["f_notice"]);
            }
            // For example, a net of 100, a payment of 30 on the bill and vouchers of 20 and 50
            // give paid 100 and remain 0; overpaying leaves remain negative.
            remain = Math.Round(safi - paid, 3);
            lblSafi.Button_Text = Math.Round(safi, 3).ToString();
            lblPaid.Button_Text = Math.Round(paid, 3).ToString();
            lblRemain.Button_Text = remain.ToString();
        }

        private void btn_bill_Click(object sender, EventArgs e)
        {
            // The combo's index is mapped to a bill type through bill_types, so index 8 passes
            // type 19.
            select_bills s = new select_bills(f_bill_safi, f_bill_id, title, DateTime.Now, bill_types[cboBillType.SelectedIndex]);
            if (s.ShowDialog() != DialogResult.Yes)
                return;
            f_bill_id = s.bill_id;
            f_bill_safi = s.bill_safi;
            // The type comes from the combo, not from the selected bill.
            f_bill_type = bill_types[cboBillType.SelectedIndex];
            title = s.name;
            client = s.client_name;
            txtBill.Text = title;
            show_bill();
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            show_bill();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (f_bill_id <= 0)
            {
                message m = new message("الرجاء اختيار فاتورة");
                m.ShowDialog();
                return;
            }
            double payment = 0;
            // A value that fails to parse, or one of zero or less, stops the save before anything
            // is written.
            if (!double.TryParse(txtPayment.Text, out payment) || payment <= 0)
            {
                message m = new message("الرجاء ادخال قيمة الدفعة");
                m.ShowDialog();
                return;
            }
            MyDialogResult_frm r = new MyDialogResult_frm("تقوم باضافة دفعة للفاتورة .هل تريد المتابعة؟");
            if (r.ShowDialog() != DialogResult.Yes)
                return;

            DataTable dt_bill = db.pSelect("select * from tbl_bills where id=@a", new object[] { "@a", f_bill_id });
            int client_id = Convert.ToInt32(dt_bill.Rows[0]["f_client_id"]);
            int branch_id = Convert.ToInt32(dt_bill.Rows[0]["f_branch_id"]);
            // The type is read from the stored bill rather than from f_bill_type, so it matches
            // the bill actually being paid.
            int type = Convert.ToInt32(dt_bill.Rows[0]["f_bill_type"]);
            DataRowView curr = (DataRowView)cboCurrency.SelectedItem;
            // Bills that put their amount on the client's debit side (as the client statement
            // reads them) are paid by a receipt (9, credit f_da); the others by a payment
            // voucher (10, debit f_mad).
            bool is_receipt = type == 1 || type == 5 || type == 6 || type == 8 || type == 19;
            // The payment amount goes on exactly one side, and the other side gets 0. f_bill_id is
            // passed last, and show_bill looks up vouchers by that id.
            Sanad s = new Sanad(dateTimePicker1.Value, Convert.ToInt32(curr["curr_id"]), Convert.ToSingle(curr["curr_value"]),
                is_receipt ? 0 : payment, is_receipt ? payment : 0, client_id, txtNotice.Text, is_receipt ? 9 : 10, branch_id, "", 0, !is_receipt, f_bill_id);
            s.db = db;
            s.add();

            // This must run before the state update so that remain includes the new voucher. For
            // example, a remain of 40 followed by a payment of 40 gives 0, which marks the bill
            // paid.
            show_bill();
            // Nothing left to pay marks the bill paid (0), otherwise partly paid (2).
            new Bill_class { db = db }.update_tasdeed_state(remain <= 0 ? 0 : 2, f_bill_id);
            txtPayment.Clear();
            txtNotice.Clear();
            message ms = new message("تم حفظ الدفعة");
            ms.ShowDialog();
        }

        private void btn_tools_Click(object sender, EventArgs e)
        {
            frm_bill_payment_tools f = new frm_bill_payment_tools();
            f.ShowDialog();
        }

        private void txtPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and control keys get through, so input such as "1.2.3" can still be
            // typed; btn_save_Click's TryParse then rejects it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void dg_payment_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows get one colour and odd rows the other, giving alternating bands.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_bill_payment_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts call the button handlers with null arguments, which those handlers
            // never read.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
