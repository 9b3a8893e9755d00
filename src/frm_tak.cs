/*
 * Edits one instalment plan in a form. On load it fills the currency list, then either shows a
 * stored plan or clears the form for a new one. current_tak copies a plan's header row into the
 * fields and its detail rows into dg_tak, and btn_generate can replace those rows with computed
 * ones. Saving runs check, builds a Tak_class with make_tak, then adds the plan or updates it; the
 * is_generated flag chooses which update is used. The navigation buttons pick a neighbouring id
 * from tbl_tak and reload through current_tak. Everything shares the one db and the id field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Instalment plans (tbl_tak, tbl_tak_detail): a client's amount, less a first payment,
    /// spread over dated instalments. f_is_type_paid false: the client pays us (receipts), true:
    /// we pay a supplier (payments).
    /// </summary>
    public partial class frm_tak : Form
    {
        /// <summary>
        /// The single database object; every helper created in this form gets this same instance
        /// through its db field.
        /// </summary>
        database db;

        /// <summary>
        /// The plan shown (tbl_tak id); 0 or less for a new plan.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Set when the instalments were spread again: saving then replaces all the rows.
        /// </summary>
        bool is_generated;

        /// <summary>
        /// Only stores the id. Load later reads it to decide between loading a plan and clearing
        /// the form.
        /// </summary>
        public frm_tak(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        private void frm_tak_Load(object sender, EventArgs e)
        {
            // The currency list must be bound before current_tak runs, because current_tak picks
            // the currency by its name in cboCurrency.Text. Setting SelectedIndex to 0 requires
            // tbl_curr to have at least one row.
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt;
            cboCurrency.SelectedIndex = 0;
            if (id > 0)
                current_tak(id);
            else
                clear();
        }

        /// <summary>
        /// Returns the form to a new, unsaved plan: id 0 makes the next save call add. Period type
        /// index 2 falls to the monthly branch of next_date.
        /// </summary>
        private void clear()
        {
            id = 0;
            is_generated = false;
            lbl_number.Button_Text = "0";
            txtClient.Text = "";
            txtTotal.Text = "";
            txtFirstPayment.Text = "0";
            txtPeriod.Text = "";
            txtNotice.Text = "";
            cboType.SelectedIndex = 0;
            cboPeriodType.SelectedIndex = 2;
            cboCurrency.SelectedIndex = 0;
            dateTimePicker1.Value = DateTime.Today;
            dg_tak.Rows.Clear();
        }

        /// <summary>
        /// Shows a stored plan and its instalments. 0 is no plan and changes nothing.
        /// </summary>
        public void current_tak(int tak_id)
        {
            // An id that is 0 or less, or one with no stored row, leaves the form as it was. This
            // is why navigation past either end keeps the current plan on screen.
            if (tak_id <= 0) return;
            DataTable dt = db.pSelect("select * from tbl_tak where id=@id", new object[] { "@id", tak_id });
            if (dt.Rows.Count == 0) return;
            Client_class client = new Client_class();
            client.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            // These are set only once the row is found. With is_generated false, a later save
            // keeps the stored detail ids unless the instalments are spread again.
            id = tak_id;
            is_generated = false;
            lbl_number.Button_Text = Convert.ToString(dt.Rows[0]["f_tak_number"]);
            txtClient.Text = client.getClientName(Convert.ToInt32(dt.Rows[0]["f_client_id"]));
            // True maps to index 1 and false to index 0; make_tak maps back with SelectedIndex ==
            // 1.
            cboType.SelectedIndex = Convert.ToBoolean(dt.Rows[0]["f_is_type_paid"]) ? 1 : 0;
            txtTotal.Text = Convert.ToDouble(dt.Rows[0]["f_total"]).ToString();
            txtFirstPayment.Text = Convert.ToDouble(dt.Rows[0]["f_first_payment"]).ToString();
            txtPeriod.Text = Convert.ToString(dt.Rows[0]["f_period"]);
            cboPeriodType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["f_period_index"]);
            dateTimePicker1.Value = Convert.ToDateTime(dt.Rows[0]["f_first_date"]);
            cboCurrency.Text = curr.getCurrencyname(Convert.ToInt32(dt.Rows[0]["f_curr_id"]));
            txtCurValue.Text = Convert.ToDouble(dt.Rows[0]["f_curr_value"]).ToString();
            txtNotice.Text = Convert.ToString(dt.Rows[0]["notice"]);
            dg_tak.Rows.Clear();
            // Sorting by date and then id numbers the rows in instalment order. The cells follow
            // the same order btn_generate uses: sequence number, detail id, short date text,
            // payment, note.
            DataTable d = db.pSelect("select * from tbl_tak_detail where f_tak_id=@id order by f_date,id", new object[] { "@id", tak_id });
            for (int i = 0; i < d.Rows.Count; i++)
                dg_tak.Rows.Add(i + 1, d.Rows[i]["id"], Convert.ToDateTime(d.Rows[i]["f_date"]).ToShortDateString(),
                    Convert.ToDouble(d.Rows[i]["f_payment"]), Convert.ToString(d.Rows[i]["f_bian"]));
        }

        /// <summary>
        /// Spreads the total less the first payment over the instalments, one per period from the
        /// first date on; the last instalment takes what rounding leaves.
        /// </summary>
        private void btn_generate_Click(object sender, EventArgs e)
        {
            double total, first;
            int count;
            if (!double.TryParse(txtTotal.Text, out total) || total <= 0)
            {
                toolTipmessage.Show("الرجاء ادخل المبلغ الكلي", txtTotal, 0);
                toolTipmessage.Show("الرجاء ادخل المبلغ الكلي", txtTotal, 5000);
                txtTotal.Focus();
                return;
            }
            // A blank or unreadable first payment counts as 0. It is not compared with the total
            // here, so a first payment above the total gives negative instalments, which check
            // then rejects.
            if (!double.TryParse(txtFirstPayment.Text, out first))
                first = 0;
            if (!int.TryParse(txtPeriod.Text, out count) || count <= 0)
            {
                toolTipmessage.Show("الرجاء ادخل عدد الأقساط", txtPeriod, 0);
                toolTipmessage.Show("الرجاء ادخل عدد الأقساط", txtPeriod, 5000);
                txtPeriod.Focus();
                return;
            }
            // Example: total 1000, first payment 100, 7 instalments. rest is 900 and payment is
            // 128.57. The last instalment is 900 − 6 × 128.57 = 128.58, so the rows add up to 900
            // exactly.
            double rest = total - first;
            double payment = Math.Round(rest / count, 2);
            // Generated rows carry detail id 0. is_generated makes the next save of a stored plan
            // replace every detail row.
            dg_tak.Rows.Clear();
            for (int i = 0; i < count; i++)
            {
                double p = i == count - 1 ? Math.Round(rest - payment * (count - 1), 2) : payment;
                // The time of day is dropped, and each date is counted from the first date with n
                // = i rather than from the previous instalment.
                dg_tak.Rows.Add(i + 1, 0, next_date(dateTimePicker1.Value.Date, cboPeriodType.SelectedIndex, i).ToShortDateString(), p,
                    "القسط رقم " + (i + 1));
            }
            is_generated = true;
        }

        /// <summary>
        /// The date of instalment n (from 0) after the first date, by day, week, month or year.
        /// </summary>
        public static DateTime next_date(DateTime first, int period_index, int n)
        {
            // Example for months: a first date of Jan 31 gives Feb 28 (or 29) for n = 1 and Mar 31
            // for n = 2. Each date is computed from the first date, so one short month does not
            // pull the later dates back.
            switch (period_index)
            {
                case 0: return first.AddDays(n);
                case 1: return first.AddDays(7 * n);
                case 3: return first.AddYears(n);
                default: return first.AddMonths(n);
            }
        }

        /// <summary>
        /// Tests the client, total, currency value, that rows exist, each row, and the sum, in that
        /// order. It stops at the first failure, shows a tooltip there and returns false. The
        /// client name must resolve through getClienttId to an id above 0.
        /// </summary>
        public bool check()
        {
            Client_class client = new Client_class();
            client.db = db;
            if (string.IsNullOrEmpty(txtClient.Text) || client.getClienttId(txtClient.Text) <= 0)
            {
                toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                txtClient.Focus();
                return false;
            }
            double total, first, cur;
            if (!double.TryParse(txtTotal.Text, out total) || total <= 0)
            {
                toolTipmessage.Show("الرجاء ادخل المبلغ الكلي", txtTotal, 0);
                toolTipmessage.Show("الرجاء ادخل المبلغ الكلي", txtTotal, 5000);
                txtTotal.Focus();
                return false;
            }
            if (!double.TryParse(txtCurValue.Text, out cur) || cur <= 0)
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            if (dg_tak.Rows.Count == 0)
            {
                toolTipmessage.Show("الرجاء توزيع الأقساط", btn_generate, 0);
                toolTipmessage.Show("الرجاء توزيع الأقساط", btn_generate, 5000);
                return false;
            }
            // If parsing fails, first stays 0, so a blank first payment adds nothing to the sum.
            double.TryParse(txtFirstPayment.Text, out first);
            double sum = first;
            foreach (DataGridViewRow row in dg_tak.Rows)
            {
                double p;
                DateTime d;
                // Each row needs a payment above 0 and a date text that parses again. Dates are
                // held as short date strings, so they are read back with the current culture.
                if (!double.TryParse(Convert.ToString(row.Cells["cl_payment"].Value), out p) || p <= 0
                    || !DateTime.TryParse(Convert.ToString(row.Cells["cl_date"].Value), out d))
                {
                    toolTipmessage.Show("قسط غير صحيح", dg_tak, 0);
                    toolTipmessage.Show("قسط غير صحيح", dg_tak, 5000);
                    return false;
                }
                sum += p;
            }
            // The instalments and the first payment must make up the total.
            if (Math.Abs(sum - total) > 0.001)
            {
                toolTipmessage.Show("مجموع الأقساط لا يساوي المبلغ الكلي", dg_tak, 0);
                toolTipmessage.Show("مجموع الأقساط لا يساوي المبلغ الكلي", dg_tak, 5000);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the plan to save from the fields and the grid, assuming check has passed. Each
        /// detail keeps the id from cl_id, which is 0 for generated rows. The client and currency
        /// are looked up by their displayed names.
        /// </summary>
        private Tak_class make_tak()
        {
            Client_class client = new Client_class();
            client.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            List<Tak_detail_class> list = new List<Tak_detail_class>();
            foreach (DataGridViewRow row in dg_tak.Rows)
                list.Add(new Tak_detail_class(Convert.ToInt32(row.Cells["cl_id"].Value), Convert.ToDouble(row.Cells["cl_payment"].Value),
                    Convert.ToDateTime(row.Cells["cl_date"].Value), Convert.ToString(row.Cells["cl_bian"].Value)));
            int period;
            // A blank period gives 0 here rather than stopping the save.
            int.TryParse(txtPeriod.Text, out period);
            Tak_class tak = new Tak_class(cboType.SelectedIndex == 1, Convert.ToDouble(txtTotal.Text), dateTimePicker1.Value.Date, period,
                cboPeriodType.SelectedIndex, Convert.ToDouble(txtFirstPayment.Text), curr.getCurrencyId(cboCurrency.Text),
                Convert.ToDouble(txtCurValue.Text), txtNotice.Text, client.getClienttId(txtClient.Text), list, new List<int>());
            tak.db = db;
            tak.client_c.db = db;
            return tak;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The order is: validate, confirm, build, write, then reload.
            if (!check()) return;
            string text = id > 0 ? "تقوم بتعديل الأقساط. هل تريد المتابعة؟" : "تقوم باضافة أقساط جديدة. هل تريد المتابعة؟";
            if (new MyDialogResult_frm(text).ShowDialog() != DialogResult.Yes) return;
            Tak_class tak = make_tak();
            if (id > 0)
            {
                // Instalments kept as they were keep their ids, so vouchers that paid them stay
                // linked; spread again, they are all replaced.
                if (is_generated)
                    tak.update_with_del(id);
                else
                    tak.update_no_del(id);
            }
            else
                id = tak.add();
            // Reloading shows the stored detail ids and resets is_generated. For a new plan, id is
            // whatever add returned.
            current_tak(id);
            new message("تم الحفظ بنجاح").ShowDialog();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // An unsaved plan has nothing to delete.
            if (id <= 0) return;
            if (new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟").ShowDialog() != DialogResult.Yes) return;
            Client_class client = new Client_class();
            client.db = db;
            // del receives the plan id and the client id looked up from the name in txtClient.
            Tak_class tak = new Tak_class(id, 0, false, 0, DateTime.Now, 0, 0, 0, 0, 0, "", 0);
            tak.db = db;
            tak.client_c.db = db;
            tak.del(id, client.getClienttId(txtClient.Text));
            // After a delete the form shows the highest remaining id. If none remain,
            // current_tak(0) leaves the form cleared.
            clear();
            current_tak(last_id());
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            clear();
            txtClient.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Finds the ids just before and after the current one in id order using lag and lead.
        /// Example: with ids 3, 7 and 9, plan 7 gives prev 3 and next 9, while plan 9 gives a null
        /// next. Null, or a current id not in the table, gives 0, which current_tak ignores.
        /// </summary>
        private int neighbour(string column)
        {
            DataTable dt = db.pSelect("select prev_id,next_id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_tak) as t where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0 || dt.Rows[0][column] == DBNull.Value) return 0;
            return Convert.ToInt32(dt.Rows[0][column]);
        }

        private int last_id()
        {
            // max over an empty table returns one row holding DBNull, which maps to 0.
            object o = db.pSelect("select max(id) from tbl_tak").Rows[0][0];
            return o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            object o = db.pSelect("select min(id) from tbl_tak").Rows[0][0];
            current_tak(o == DBNull.Value ? 0 : Convert.ToInt32(o));
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            current_tak(last_id());
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            // On an unsaved form, Next does nothing and Previous jumps to the last plan.
            current_tak(id > 0 ? neighbour("next_id") : 0);
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            current_tak(id > 0 ? neighbour("prev_id") : last_id());
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text);
            // If the currency name is not in tbl_curr, the value falls back to 1.
            txtCurValue.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "1";
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class client = new Client_class();
                client.db = db;
                // Enter replaces the typed text with what get_clients returns for it.
                txtClient.Text = client.get_clients(txtClient.Text, 2);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm f = new select_client_frm(txtClient.Text, 2);
            f.ShowDialog();
            // Whatever client_name holds when the dialog closes overwrites the typed client.
            txtClient.Text = f.client_name;
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and '.' get through. Several dots can still be typed, and
            // such text then fails the TryParse checks.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void dg_tak_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate background colour by whether their index is even or odd.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void frm_tak_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys go through the same handlers as the buttons, so Ctrl+S still runs check and
            // the confirmation.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }
    }
}
