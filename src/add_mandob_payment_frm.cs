/*
 * A dialog that records a payment for a mandob, either as a new entry or as an edit of an existing
 * row in tbl_sand. The id passed to the constructor chooses the mode: Load fills the fields from
 * the constructor arguments when id is 0 and from the database when id is positive, Shown resets
 * the date only for new entries, and save calls add or update on a Sanad built from the fields.
 * The single database instance is handed to every helper class before use. Pressing Enter moves
 * focus through the fields in a fixed order: date, mandob, payment, currency, rate, branch,
 * receipt, notes. Typing in the payment box keeps the amount in words up to date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class add_mandob_payment_frm : Form
    {
        /// <summary>
        /// Created in the constructor before InitializeComponent, so it already exists when
        /// designer-wired events such as the currency list's SelectedIndexChanged first fire.
        /// </summary>
        database db;
        /// <summary>
        /// 0 opens the form for a new payment and a positive value edits that tbl_sand row;
        /// negative values take neither branch in Load or in save.
        /// </summary>
        public int id { get; set; }
        public string mandob_name { get; set; }
        public string notice { get; set; }
        public double payment { get; set; }
        /// <summary>
        /// mandob_name, notice and payment are only read back in Load, and only when id is 0; in
        /// edit mode the stored row supplies those fields instead.
        /// </summary>
        public add_mandob_payment_frm(int id, string mandob_name, string notice, double payment)
        {
            this.mandob_name = mandob_name;
            this.notice = notice;
            this.payment = payment;
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Wired to txt_mandob despite its name. On Return the typed text is replaced by whatever
        /// get_mandobs returns for it, and focus moves on to the amount.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class _Mandob_Class = new Mandob_class();
                _Mandob_Class.db = db;
                string address = _Mandob_Class.get_mandobs(txt_mandob.Text);
                txt_mandob.Text = address;

                txtPayment.Focus();
                txtPayment.SelectAll();
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // The box is overwritten with the dialog's mandob_name however the dialog was closed.
            select_mandob_frm frm = new select_mandob_frm(txt_mandob.Text);
            frm.ShowDialog();
            txt_mandob.Text = frm.mandob_name;
        }

        /// <summary>
        /// Fires when Load selects the first currency and whenever the selection changes. When the
        /// query finds no matching row, Rows[0] throws, and the rate falls back to "1".
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable p = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurValue.Text = p.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }
        }

        private void add_sanad_frm_Load(object sender, EventArgs e)
        {
            // Currencies are listed in curr_id order, so index 0 is the lowest id. If the table is
            // empty, setting SelectedIndex to 0 throws.
            DataTable d_cur = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // Overrides the designer's DisplayMember so the list shows the curr_name column of
            // this query.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = d_cur;
            // Selecting the first currency raises SelectedIndexChanged, which fills txtCurValue
            // with that currency's rate.
            cboCurrency.SelectedIndex = 0;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

            // The login branch is only a default; in edit mode it is replaced by the stored row's
            // branch.
            txtBranch.Text = frm_login.branch_name;

            if (id == 0)
            {
                txt_mandob.Text = mandob_name;
                // A payment of 0 shows as "0". Setting the text raises TextChanged, so the amount
                // in words is drawn right away.
                txtPayment.Text = payment.ToString();
                txtNotice.Text = notice;
                shadi_Label3.Button_Text = "دفعة جديدة للمندوب";

            }
            else if (id > 0)
            {
                Mandob_class _Mandob_Class = new Mandob_class();
                Currency_Class _Currency_Class = new Currency_Class();
                Branch_Class _Branch_Class = new Branch_Class();

                _Branch_Class.db = db;
                _Mandob_Class.db = db;
                _Currency_Class.db = db;

                shadi_Label3.Button_Text = "تعديل دفعة مندوب";
                
                // The displayed mandob name is looked up from the f_client_id column of this row.
                DataTable dt = db.pSelect("select * from tbl_sand where id=" + id);
                int mandob_id = Convert.ToInt32(dt.Rows[0]["f_sanad_id"]);
                int currency_id = Convert.ToInt32(dt.Rows[0]["f_curr_id"]);
                int client_id = Convert.ToInt32(dt.Rows[0]["f_client_id"]);
                float curr_val = float.Parse(dt.Rows[0]["f_curr_value"].ToString());
                double mads = 0;
                mads = Convert.ToDouble(dt.Rows[0]["f_mad"]);
                string mandob_name = _Mandob_Class.getmandobName(client_id);
                string currency_name = _Currency_Class.getCurrencyname(currency_id);
                DateTime date = Convert.ToDateTime(dt.Rows[0]["f_sanad_date"]);
                int id_branch = Convert.ToInt32(dt.Rows[0]["f_branch_id"]);
                string notice = Convert.ToString(dt.Rows[0]["f_notice"]);
                string iso = Convert.ToString(dt.Rows[0]["f_iso"]);
                string sanad_branch_name = _Branch_Class.getbranchtName(id_branch);

                txtNotice.Text = notice;
                txtBranch.Text = sanad_branch_name;
                txt_mandob.Text = mandob_name;
                // Matching the text selects that currency, which raises SelectedIndexChanged and
                // overwrites txtCurValue with the current rate from tbl_curr.
                cboCurrency.Text = currency_name;
                // Runs after the currency is set, so the rate stored with the entry replaces the
                // one just looked up; swapping these two lines would show today's rate instead.
                txtCurValue.Text = curr_val.ToString();
                txtPayment.Text = mads.ToString();
                txtIso.Text = iso;
                // Shown does not reset this for id > 0, so the stored date stays.
                dateTimePicker1.Value = date;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Turns the typed amount into Arabic words for the selected currency. The index from
        /// getCurrencyindex picks from the fixed five-entry list below, so the list order must
        /// match the index it returns. For example, text "1500" with index 1 uses the USA entry.
        /// </summary>
        private void txtPayment_TextChanged(object sender, EventArgs e)
        {
            Currency_Class _Currency_Class = new Currency_Class();

            _Currency_Class.db = db;

            int index_1 = _Currency_Class.getCurrencyindex(cboCurrency.Text); ;
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            //Add currency information
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            // Empty or malformed text such as "1.2.3" makes Convert.ToDecimal throw, and an index
            // outside 0 to 4 makes the list indexer throw. Either way the label is cleared instead
            // of shown.
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtPayment.Text), currencies[index_1]);
                lblarabicCurrency.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception)
            {
                lblarabicCurrency.Button_Text = string.Empty;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stops at the first failure, shows its message beside the field and focuses that field.
        /// The mandob must be non-empty and must resolve to an id above 0. The rate and amount are
        /// only checked for being non-empty here; save parses them.
        /// </summary>
        public bool check()
        {
            Mandob_class _Mandob_Class = new Mandob_class();
            _Mandob_Class.db = db;

            if (string.IsNullOrEmpty(txt_mandob.Text))
            {
                toolTipmessage.Show("الرجاء اختر المندوب", txt_mandob, 0);
                toolTipmessage.Show("الرجاء اختر المندوب", txt_mandob, 5000);
                txt_mandob.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtPayment.Text))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 5000);
                txtPayment.Focus();
                return false;
            }
            else
            {
                int mandob_id = _Mandob_Class.getmandobtId(txt_mandob.Text);
                if (!(mandob_id > 0))
                {
                    toolTipmessage.Show("المندوب غير موجود", txt_mandob, 0);
                    toolTipmessage.Show("المندوب غير موجود", txt_mandob, 5000);
                    txt_mandob.Focus();
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Runs from the Save button and from Ctrl+S. It validates, resolves the ids, parses the
        /// numbers, builds a Sanad and, after confirmation, adds or updates it.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check()) return;

            Currency_Class _Currency_Class = new Currency_Class();
            _Currency_Class.db = db;

            Mandob_class _Mandob_Class = new Mandob_class();
            _Mandob_Class.db = db;

            int cur_id = _Currency_Class.getCurrencyId(cboCurrency.Text);

            int mandob_id = _Mandob_Class.getmandobtId(txt_mandob.Text);
            int id_branch = 0;
            // An empty branch box falls back to the logged-in branch id; otherwise the id comes
            // from looking up the typed name.
            if (string.IsNullOrEmpty(txtBranch.Text))
                id_branch = frm_login.branch_id;
            else
            {
            Branch_Class _Branch_Class = new Branch_Class();
            _Branch_Class.db = db;
            id_branch = _Branch_Class.getbranchtId(txtBranch.Text);
            }

            float cur_value;
            double payment_value;
            // Parsing uses the current culture. The key filters let text such as "1.2" or "1..2"
            // through, and text that fails to parse stops the save here with a message.
            if (!float.TryParse(txtCurValue.Text, out cur_value))
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 5000);
                txtCurValue.Focus();
                return;
            }
            if (!double.TryParse(txtPayment.Text, out payment_value))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 5000);
                txtPayment.Focus();
                return;
            }
            Sanad sanad = new Sanad();
                 // The picker's Value also carries the time of day from Shown, Load or the picker.
                 sanad = new Sanad(dateTimePicker1.Value,
                cur_id, cur_value, payment_value, 0, mandob_id, txtNotice.Text, 16 , id_branch , txtIso.Text,0, false , 0);
                
            if (id == 0)
            {
                string message = "";
                message = "تقوم باضافة دفعة جديدة. هل تريد المتابعة؟";
                MyDialogResult_frm _MyDialogResult_frm = new MyDialogResult_frm(message);

                // Yes saves, and No returns without closing. Any other result closes the form
                // without saving.
                switch (_MyDialogResult_frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        sanad.add();
                        break;
                    case DialogResult.No:
                        return;
                    default:
                        break;
                }
            }
            else if (id > 0)
            {
                string message = "";
                message = "تقوم بتعديل دفعة مندوب . هل تريد المتابعة؟";
                MyDialogResult_frm _MyDialogResult_frm = new MyDialogResult_frm(message);

                switch (_MyDialogResult_frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        sanad.update(id);
                        break;
                    case DialogResult.No:
                        return;
                    default:
                        break;
                }
            }
            // Answering No returns above and keeps the form open with what was entered.
            Close();
        }

        /// <summary>
        /// Lets through control characters (Backspace, Ctrl+V), digits and '.', and drops anything
        /// else typed. Char.IsDigit accepts decimal digits of any script, and text pasted with
        /// Ctrl+V is not filtered.
        /// </summary>
        private void txtPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                     && !Char.IsDigit(e.KeyChar)
                     && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same filter as the payment box, so the rate can also receive several dots or
        /// non-ASCII digits.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                 && !Char.IsDigit(e.KeyChar)
                 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Return the typed branch text is replaced by the result of get_branches, and focus
        /// moves on to the receipt box.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class _Branch_Class = new Branch_Class();
                _Branch_Class.db = db;
                string branch_name = _Branch_Class.get_branches(txtBranch.Text);
                txtBranch.Text = branch_name;

                txtIso.Focus();
                txtIso.SelectAll();
            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            // The box is overwritten with the dialog's f_branch_name however the dialog was
            // closed.
            txtBranch.Text = frm.f_branch_name;
        }

        /// <summary>
        /// Runs after Load. Unless an existing voucher is being edited, the picker is set to today.
        /// </summary>
        private void add_sanad_frm_Shown(object sender, EventArgs e)
        {
            if (id <= 0)
            {
                dateTimePicker1.Value = DateTime.Now;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }

            // Focus is set here rather than in Load because a control can only take focus once the
            // form is visible.
            txt_mandob.Focus();
            txt_mandob.SelectAll();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused box.
        /// Escape closes the form and Ctrl+S saves, calling the click handlers directly with null
        /// arguments.
        /// </summary>
        private void add_mandob_payment_frm_KeyDown(object sender, KeyEventArgs e)

        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void btn_save_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // The picker sits behind the txtDate label in the same group. Selecting it and sending
            // Alt+Down opens its calendar, whose CloseUp then refreshes the label.
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Copies the chosen date, in the current culture's short date format, into the label
            // that stands in for the picker.
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = sb.ToString();
        }

        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter from the amount moves to the currency list.
            if (e.KeyCode == Keys.Enter)
            {
                cboCurrency.Focus();
                cboCurrency.SelectAll();
            }
        }

        private void cboCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter from the currency list moves to the rate.
                txtCurValue.Focus();
                txtCurValue.SelectAll();
            }
        }

        private void txtIso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter from the receipt box moves to the notes, which end the chain.
                txtNotice.Focus();
                txtNotice.SelectAll();
            }
        }

        private void txt_mandob_Enter(object sender, EventArgs e)
        {
            // Each Enter handler passes this form plus the names of the focused field and its
            // surrounding group to setColorEnterLeve.
            Users_class.setColorEnterLeve(this, txt_mandob.Name, shadi_Simple_Group6.Name);
        }

        private void txtPayment_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtPayment.Name, shadi_Simple_Group2.Name);
        }

        private void cboCurrency_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, cboCurrency.Name, shadi_Simple_Group4.Name);
        }

        private void txtCurValue_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtCurValue.Name, shadi_Simple_Group3.Name);
        }

        private void txtBranch_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtBranch.Name, shadi_Simple_Group7.Name);
        }

        private void txtIso_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtIso.Name, shadi_Simple_Group8.Name);
        }

        private void txtNotice_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtNotice.Name, shadi_Simple_Group1.Name);
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            // Passes the label's name, not the picker's, together with the group that holds both.
            Users_class.setColorEnterLeve(this, txtDate.Name, shadi_Simple_Group12.Name);
        }

        private void txtCurValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter from the rate moves to the branch box.
                txtBranch.Focus();
                txtBranch.SelectAll();
            }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter from the date picker moves to the mandob box.
                txt_mandob.Focus();
                txt_mandob.SelectAll();
            }
        }
    }
}
