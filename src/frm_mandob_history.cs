/*
 * Builds an agent's statement for a period: the commission he earns on sales and sales returns,
 * the payments made to him, and the balance still owed. The user picks an agent, branch, currency,
 * pay type and period; btn_preview_Click resolves these to ids and recomputes the date range. It
 * can first total everything before the period into an opening row, then call get_mandob_history
 * for the period itself. get_mandob_history reads bills and type 16 vouchers, converts each amount
 * through curr_rate, adds to the running due and paid, sorts by date and can append item lines.
 * The date fields set by cboPeriod_SelectedIndexChanged are read later by select, and listresult
 * is what pic_max hands to the expanded view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The agent (mandob) statement: the sales (types 1, 19) and sales returns (type 4) made by an
    /// agent in a period, each with his percent (the bill's f_mandob_discount) and the commission
    /// it earns (net times percent, taken back on returns), and the payments made to him (vouchers
    /// of type 16), with what is due, what was paid and the balance still owed to him.
    /// </summary>
    public partial class frm_mandob_history : Form
    {
        /// <summary>
        /// One connection object, handed to every helper class created here through its db field.
        /// </summary>
        database db;
        /// <summary>
        /// Replaced on every preview; pic_max_Click passes whatever the last preview left here.
        /// </summary>
        List<MandobHistory> listresult = new List<MandobHistory>();
        DateTime first_date, end_date;

        public frm_mandob_history()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_mandob_history_Load(object sender, EventArgs e)
        {
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            txtBranch.Text = frm_login.branch_name;
            setMandobTools();
        }

        /// <summary>
        /// Applies the saved options of tbl_mandob_tools (frm_mandob_tools).
        /// </summary>
        private void setMandobTools()
        {
            DataTable dt = db.pSelect("select * from tbl_mandob_tools");
            // Expects at least one saved options row and reads only the first.
            checkBox1.Checked = Convert.ToBoolean(dt.Rows[0]["is_show_detail"]);
            checkLastRas.Checked = Convert.ToBoolean(dt.Rows[0]["is_last_ras"]);
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            // The options keep a currency id, but the combo is bound to names, so the id is turned
            // into its name and set as the combo text to select that item.
            cboCurrency.Text = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=@id", new object[] { "@id", curr_id }).Rows[0][0]);
            cboCurrencyType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            cboPayType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_bill_type"]);
            // Changing the index raises cboPeriod_SelectedIndexChanged, which recomputes the dates
            // for the saved period.
            cboPeriod.SelectedIndex = Convert.ToInt32(dt.Rows[0]["period_index"]);
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_mandob_tools f = new frm_mandob_tools();
            // Only a Yes result from the options dialog reapplies the saved options; any other
            // close leaves the current choices.
            if (f.ShowDialog() != DialogResult.Yes) return;
            setMandobTools();
        }

        /// <summary>
        /// end_date is the first moment after the period, as on the client statement.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            switch (cboPeriod.SelectedIndex)
            {
                // Today: from today's midnight up to tomorrow's.
                case 0: first_date = today; end_date = today.AddDays(1); break;
                // Yesterday: end_date is today's midnight, so nothing from today is included.
                case 1: first_date = today.AddDays(-1); end_date = today; break;
                case 2: first_date = new DateTime(today.Year, today.Month, 1); end_date = first_date.AddMonths(1); break;
                // Current quarter: in May, (5 - 1) / 3 * 3 + 1 = 4, so April 1 up to July 1.
                case 3: first_date = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1); end_date = first_date.AddMonths(3); break;
                // Year to date, while case 5 covers the whole calendar year.
                case 4: first_date = new DateTime(today.Year, 1, 1); end_date = today.AddDays(1); break;
                case 5: first_date = new DateTime(today.Year, 1, 1); end_date = first_date.AddYears(1); break;
                // Custom range from the pickers; one day is added so the last picked day is
                // included.
                case 6: first_date = dateTimePicker1.Value.Date; end_date = dateTimePicker2.Value.Date.AddDays(1); break;
                // Any other index, including 7, covers everything from 1900 up to tomorrow.
                default: first_date = new DateTime(1900, 1, 1); end_date = today.AddDays(1); break;
            }
            // The pickers can be edited only for the custom range.
            dateTimePicker1.Enabled = dateTimePicker2.Enabled = cboPeriod.SelectedIndex == 6;
            // For the fixed periods the pickers show the computed range, with the last included
            // day rather than the exclusive end; custom and index 7 leave them as they are.
            if (cboPeriod.SelectedIndex != 6 && cboPeriod.SelectedIndex != 7)
            {
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            Mandob_class m = new Mandob_class();
            m.db = db;
            // A value of zero or less means the typed name matched no agent.
            int mandob_id = m.getmandobtId(txt_mandob.Text);
            if (mandob_id <= 0)
            {
                toolTipmessage.Show("الرجاء اختر المندوب", txt_mandob, 5000);
                txt_mandob.Focus();
                return;
            }
            // Recomputed at click time, because editing the pickers does not raise this handler
            // and "today" may have moved since the period was picked.
            cboPeriod_SelectedIndexChanged(null, null);
            Branch_Class b = new Branch_Class();
            b.db = db;
            // An empty branch box falls back to the logged-in branch.
            int f_branch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : b.getbranchtId(txtBranch.Text);
            // Expects the chosen currency name to exist in tbl_curr.
            DataTable dt_curr = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            int curr_id_to = Convert.ToInt32(dt_curr.Rows[0]["curr_id"]);
            double curr_value_to = Convert.ToDouble(dt_curr.Rows[0]["curr_value"]);
            // Index 1 keeps cash bills, 2 keeps credit bills, and 0 keeps all; the filter is
            // applied to bills only, not to payments.
            string pay_con = cboPayType.SelectedIndex == 1 ? " and f_is_cash='true'" : cboPayType.SelectedIndex == 2 ? " and f_is_cash='false'" : "";

            double due = 0, paid = 0;
            listresult = new List<MandobHistory>();
            if (checkLastRas.Checked)
            {
                double last_due = 0, last_paid = 0;
                // Opening balance: "<@a" with no end takes everything before first_date, without
                // item lines. The rows are thrown away and only the sums are kept.
                get_mandob_history(listresult, ref last_due, ref last_paid, mandob_id, f_branch_id, pay_con, curr_id_to, curr_value_to, false, "<@a", null);
                listresult.Clear();
                // The opening row is added only when something came before the period. Its paid
                // total goes in the payment column and its due total in the commission column.
                if (last_due != 0 || last_paid != 0)
                    listresult.Add(new MandobHistory("", "", "رصيد سابق", 100, "", DateTimePicker.MinimumDateTime, last_paid.ToString(), "",
                        last_due.ToString(), "", "", "", "", "", "", "", "", "", "", "", ""));
                // The opening sums also seed the period totals, so the final balance includes
                // them.
                due += last_due;
                paid += last_paid;
            }
            // The period itself: dates on or after @a and before @b.
            get_mandob_history(listresult, ref due, ref paid, mandob_id, f_branch_id, pay_con, curr_id_to, curr_value_to, checkBox1.Checked, ">=@a", "@b");

            dg_price.Rows.Clear();
            for (int i = 0; i < listresult.Count; i++)
            {
                MandobHistory h = listresult[i];
                // DateTimePicker.MinimumDateTime marks rows that have no date of their own, and
                // these show a blank date.
                dg_price.Rows.Add(i + 1, h.id, h.sanad_no, h.type, h.iso, h.date == DateTimePicker.MinimumDateTime ? "" : h.date.ToShortDateString(),
                    h.payment, h.mandob_discount_percent, h.mandob_discount, h.bian, h.value, h.unit, h.price, h.total, h.discount_percent, h.discount,
                    h.extra_percent, h.extra, h.safi);
                // The opening row is shown in maroon, and item lines, whose type is blank, in
                // green.
                if (h.type == "رصيد سابق") dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon;
                else if (h.type == "") dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.SeaGreen;
            }
            txtDue.Button_Text = Math.Round(due, 3).ToString();
            txtPaid.Button_Text = Math.Round(paid, 3).ToString();
            // Balance owed to the agent: with due 150 and paid 100 it shows 50; a negative value
            // means he has been paid more than he earned.
            txtRas.Button_Text = Math.Round(due - paid, 3).ToString();
        }

        /// <summary>
        /// Adds the agent's bills and payments dated within the condition date_con (on @a, and
        /// before @b when end is given) to list, in date order, and their commission and payments
        /// onto due and paid. With show_detail each bill is followed by its item lines.
        /// </summary>
        private void get_mandob_history(List<MandobHistory> list, ref double due, ref double paid, int mandob_id, int f_branch_id, string pay_con,
            int curr_id_to, double curr_value_to, bool show_detail, string date_con, string end)
        {
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            Units_class u = new Units_class();
            u.db = db;
            List<MandobHistory> rows = new List<MandobHistory>();
            // Only whether end is null matters; its text is never inserted, and the upper bound is
            // always @b. For example, ">=@a" with an end gives " and (f_bill_date>=@a and
            // f_bill_date<@b)", and "<@a" without one gives " and (f_bill_date<@a)".
            string bill_date_con = " and (f_bill_date" + date_con + (end == null ? ")" : " and f_bill_date<@b)");
            string sanad_date_con = " and (f_sanad_date" + date_con + (end == null ? ")" : " and f_sanad_date<@b)");
            DataTable dt_bill = select("select * from tbl_bills where f_mandob_id=@mandob and f_branch_id=@branch" + pay_con
                + " and (f_bill_type=1 or f_bill_type=4 or f_bill_type=19)" + bill_date_con, end, mandob_id, f_branch_id);
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {
                DataRow r = dt_bill.Rows[i];
                int type = Convert.ToInt32(r["f_bill_type"]);
                // The rate is taken per bill, because each bill keeps its own currency and stored
                // rate.
                double rate = curr_rate(cc, Convert.ToInt32(r["f_curr_id"]), Convert.ToDouble(r["f_curr_value"]), curr_id_to, curr_value_to);
                double safi = Math.Round(Convert.ToDouble(r["f_bill_safi"]) * rate, 3);
                double percent = r["f_mandob_discount"] == DBNull.Value ? 0 : Convert.ToDouble(r["f_mandob_discount"]);
                // Example: a net of 1000 at rate 0.5 becomes 500, and a 2 percent share gives 10.
                // A bill with no percent earns 0.
                double commission = Math.Round(safi * percent / 100, 3);
                // A sales return (type 4) takes the commission back, lowering what is due.
                if (type == 4) commission = -commission;
                due += commission;
                rows.Add(new MandobHistory(Convert.ToString(r["id"]), Convert.ToString(r["f_bill_number"]),
                    type == 1 ? "فاتورة مبيعات" : type == 19 ? "فاتورة مبيعات نقدية" : "فاتورة مرتجع مبيعات", type, Convert.ToString(r["f_bill_iso"]),
                    Convert.ToDateTime(r["f_bill_date"]), "", percent.ToString(), commission.ToString(), Convert.ToString(r["f_bill_bian"]), "", "", "",
                    Math.Round(Convert.ToDouble(r["f_bill_total"]) * rate, 3).ToString(), "", Math.Round(Convert.ToDouble(r["f_bill_discount"]) * rate, 3).ToString(),
                    "", Math.Round(Convert.ToDouble(r["f_bill_extra"]) * rate, 3).ToString(), safi.ToString(), "", ""));
            }
            // Payments to the agent are vouchers of type 16 whose f_client_id holds the agent id;
            // f_mad is the amount paid.
            DataTable dt_sand = select("select * from tbl_sand where f_sanad_type=16 and f_client_id=@mandob and f_branch_id=@branch" + sanad_date_con, end, mandob_id, f_branch_id);
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                DataRow r = dt_sand.Rows[i];
                double rate = curr_rate(cc, Convert.ToInt32(r["f_curr_id"]), Convert.ToDouble(r["f_curr_value"]), curr_id_to, curr_value_to);
                double payment = Math.Round(Convert.ToDouble(r["f_mad"]) * rate, 3);
                paid += payment;
                rows.Add(new MandobHistory(Convert.ToString(r["id"]), Convert.ToString(r["f_sanad_id"]), "دفعة للمندوب", 16, Convert.ToString(r["f_iso"]),
                    Convert.ToDateTime(r["f_sanad_date"]), payment.ToString(), "", "", Convert.ToString(r["f_notice"]), "", "", "", "", "", "", "", "", "", "", ""));
            }
            // Bills and payments are read separately, then merged into one list by date.
            rows.Sort((a, b) => a.date.CompareTo(b.date));
            foreach (MandobHistory h in rows)
            {
                list.Add(h);
                // Item lines follow only bills, and only when detail is on, so that each bill's
                // items sit directly under it.
                if (!show_detail || h.f_sanad_type == 16) continue;
                // The bill id was stored as text on the row and is parsed back for the lookup.
                DataTable dt = db.pSelect("select * from bills_view where f_bill_id=@id", new object[] { "@id", Convert.ToInt32(h.id) });
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    DataRow r = dt.Rows[j];
                    // Item amounts are converted through the currency fields of their own
                    // bills_view row.
                    double rate = curr_rate(cc, Convert.ToInt32(r["f_curr_id"]), Convert.ToDouble(r["f_curr_value"]), curr_id_to, curr_value_to);
                    // Item rows reuse the bill id, get type 100, no date and a blank type label,
                    // and add nothing to due or paid.
                    list.Add(new MandobHistory(h.id, "", "", 100, "", DateTimePicker.MinimumDateTime, "", "", "", Convert.ToString(r["f_item_name"]),
                        Convert.ToString(r["f_item_value"]), u.get_unit_name(Convert.ToInt32(r["f_item_unit_id"])),
                        Math.Round(Convert.ToDouble(r["f_item_price"]) * rate, 3).ToString(), Math.Round(Convert.ToDouble(r["f_total"]) * rate, 3).ToString(),
                        Convert.ToString(r["f_discount_percent"]), Math.Round(Convert.ToDouble(r["f_discount"]) * rate, 3).ToString(),
                        Convert.ToString(r["f_extra_percent"]), Math.Round(Convert.ToDouble(r["f_extra"]) * rate, 3).ToString(),
                        Math.Round(Convert.ToDouble(r["f_safi"]) * rate, 3).ToString(), Convert.ToString(r["f_expire"]), Convert.ToString(r["f_serial"])));
                }
            }
        }

        private DataTable select(string sql, string end, int mandob_id, int f_branch_id)
        {
            // The opening-balance call binds only @a, since its SQL has no @b.
            if (end == null) return db.pSelect(sql, new object[] { "@a", first_date, "@mandob", mandob_id, "@branch", f_branch_id });
            return db.pSelect(sql, new object[] { "@a", first_date, "@b", end_date, "@mandob", mandob_id, "@branch", f_branch_id });
        }

        /// <summary>
        /// The factor that turns an amount of currency f_curr_id into the target currency: 1 when
        /// they are the same, else today's rate (index 0) or the rate saved on the row.
        /// </summary>
        private double curr_rate(Currency_Class cc, int f_curr_id, double f_curr_value, int curr_id_to, double curr_value_to)
        {
            // The same currency needs no conversion and no query.
            if (f_curr_id == curr_id_to) return 1;
            // Index 0 uses today's rate from tbl_curr; any other index uses the rate saved on the
            // row when it was entered.
            double value = cboCurrencyType.SelectedIndex == 0
                ? Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@id", new object[] { "@id", f_curr_id }).Rows[0][0]) : f_curr_value;
            // Converting one unit gives a factor that callers multiply their amounts by.
            return cc.convertCurrency(1, value, curr_value_to);
        }

        /// <summary>
        /// Pays the agent what the statement shows he is still owed.
        /// </summary>
        private void btn_payment_Click(object sender, EventArgs e)
        {
            // The user needs the new-payment permission before the payment dialog opens.
            if (!new Users_class() { db = db }.is_active("frm_mandob_payment_btn_new", frm_login.user_id))
            {
                new message("ليس لديك صلاحية الوصول ").ShowDialog();
                return;
            }
            double ras = 0;
            // If the text fails to parse, or the balance is zero or negative, the payment dialog
            // opens with an amount of 0.
            double.TryParse(txtRas.Button_Text, out ras);
            // The dialog is filled in with the agent's name, a dated note and the amount still
            // owed.
            add_mandob_payment_frm f = new add_mandob_payment_frm(0, txt_mandob.Text, "دفعة للمندوب بتاريخ " + DateTime.Now.ToShortDateString(), ras > 0 ? ras : 0);
            f.ShowDialog();
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // There is nothing to expand until a preview has produced rows.
            if (listresult.Count == 0) return;
            frm_mandob_history_expand f = new frm_mandob_history_expand(listresult);
            f.ShowDialog();
        }

        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Mandob_class m = new Mandob_class();
            m.db = db;
            // Pressing Enter replaces the typed text with the result of the agent lookup.
            txt_mandob.Text = m.get_mandobs(txt_mandob.Text);
        }

        private void btn_mandob_Click(object sender, EventArgs e)
        {
            select_mandob_frm f = new select_mandob_frm(txt_mandob.Text);
            f.ShowDialog();
            // The box takes whatever name the selection dialog holds when it closes.
            txt_mandob.Text = f.mandob_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Branch_Class b = new Branch_Class();
            b.db = db;
            txtBranch.Text = b.get_branches(txtBranch.Text);
        }

        private void btn_branch_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            // The branch box likewise takes the name the selection dialog holds.
            txtBranch.Text = f.f_branch_name;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate between two background colours by their index.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_mandob_history_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way as the close button.
            if (e.KeyCode == Keys.Escape) btn_close_Click(null, null);
        }
    }
}
