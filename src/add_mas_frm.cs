/*
 * Adds or edits one tbl_sand row as a payment or a receipt. Load fills the currency list and, for
 * an existing id, every field from the stored row. The typed name is resolved against
 * tbl_mad_mak_type for the side chosen in cboType (index 0 payments, 1 receipts), and the amount
 * is echoed in Arabic words as it is typed. Saving runs check(), asks for confirmation, then
 * builds a Sanad that add() or update(id) writes. The one database object is handed to every
 * helper model through its db field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Adds or edits a payment or a receipt (voucher type 15): its name, one of tbl_mad_mak_type,
    /// is kept in f_iso, f_is_mad is true for a payment (amount in f_mad) and false for a receipt
    /// (amount in f_da).
    /// </summary>
    public partial class add_mas_frm : Form
    {
        /// <summary>
        /// Created once in the constructor and given to each Currency_Class, Branch_Class,
        /// Mad_Mak_type_class and Sanad this form builds, so they all query through the same
        /// object.
        /// </summary>
        database db;

        /// <summary>
        /// 0 opens the form for a new entry, above 0 edits that tbl_sand row.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Never changed here; it goes unchanged into the Sanad built on save.
        /// </summary>
        public int f_sanad_type { get; set; }

        /// <summary>
        /// The side a new entry starts on: true payments, false receipts.
        /// </summary>
        public bool is_mad { get; set; }

        /// <summary>
        /// Only stores the values; Load and save read id and is_mad later to choose between new and
        /// edit mode and to pick the starting side.
        /// </summary>
        public add_mas_frm(int id, int f_sanad_type, bool is_mad)
        {
            this.id = id;
            this.f_sanad_type = f_sanad_type;
            this.is_mad = is_mad;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Enter resolves the typed name among the names of the chosen side; an unknown name is
        /// offered for adding.
        /// </summary>
        private void txtMas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mad_Mak_type_class mad_mak = new Mad_Mak_type_class();
                mad_mak.db = db;
                // The side flag is true when cboType is on payments, so the same text can resolve
                // differently on each side; whatever get_mad_mak returns replaces the text box.
                txtMas.Text = mad_mak.get_mad_mak(txtMas.Text, cboType.SelectedIndex == 0, false);
                txtPayment.Focus();
                txtPayment.SelectAll();
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // The picker starts from the text typed so far, and its f_name is written back once
            // the dialog closes.
            select_mad_mak_frm f = new select_mad_mak_frm(txtMas.Text);
            f.ShowDialog();
            txtMas.Text = f.f_name;
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A currency name with no tbl_curr row leaves dt empty, so Rows[0] throws and the rate
            // falls back to "1".
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text);
            try
            {
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }
        }

        private void add_mas_frm_Load(object sender, EventArgs e)
        {
            // Setting DataSource and SelectedIndex can raise cboCurrency_SelectedIndexChanged,
            // which fills txtCurValue with the first currency's current rate.
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt;
            cboCurrency.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            // The starting side comes from the constructor; in edit mode the stored f_is_mad
            // overrides it below.
            cboType.SelectedIndex = is_mad ? 0 : 1;

            // Zero opens a blank entry dated now, a positive id loads that row, and a negative id
            // keeps only the defaults set above.
            if (id == 0)
            {
                shadi_Label3.Button_Text = "مدفوعات ومقبوضات جديدة";
                dateTimePicker1.Value = DateTime.Now;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
            else if (id > 0)
            {
                shadi_Label3.Button_Text = "تعديل مدفوعات ومقبوضات";
                Currency_Class currency_model = new Currency_Class();
                Branch_Class branch_model = new Branch_Class();
                currency_model.db = db;
                branch_model.db = db;

                // id must name an existing row, since every field below reads Rows[0].
                DataTable dtSanad = db.pSelect("select * from tbl_sand where id=@id", new object[] { "@id", id });
                bool f_is_mad = Convert.ToBoolean(dtSanad.Rows[0]["f_is_mad"]);
                cboType.SelectedIndex = f_is_mad ? 0 : 1;
                txtMas.Text = Convert.ToString(dtSanad.Rows[0]["f_iso"]);
                txtBranch.Text = branch_model.getbranchtName(Convert.ToInt32(dtSanad.Rows[0]["f_branch_id"]));
                // Setting the currency text can refill txtCurValue with today's rate, so the
                // stored f_curr_value has to be written after it, as the next line does; in the
                // other order the saved rate would be lost.
                cboCurrency.Text = currency_model.getCurrencyname(Convert.ToInt32(dtSanad.Rows[0]["f_curr_id"]));
                txtCurValue.Text = Convert.ToDouble(dtSanad.Rows[0]["f_curr_value"]).ToString();
                // The amount column follows the side, matching how save writes it: f_mad for a
                // payment, f_da for a receipt.
                txtPayment.Text = Convert.ToDouble(dtSanad.Rows[0][f_is_mad ? "f_mad" : "f_da"]).ToString();
                txtNotice.Text = Convert.ToString(dtSanad.Rows[0]["f_notice"]);
                dateTimePicker1.Value = Convert.ToDateTime(dtSanad.Rows[0]["f_sanad_date"]);
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Recomputes the Arabic wording on each change; empty text, text such as "1.2.3" that
        /// Convert.ToDecimal rejects, or a currency index outside the five entries all throw and
        /// blank the label.
        /// </summary>
        private void txtPayment_TextChanged(object sender, EventArgs e)
        {
            Currency_Class currency_model = new Currency_Class();
            currency_model.db = db;
            int index = currency_model.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            // The position in this fixed list is what getCurrencyindex must return for the wording
            // to use that currency; any other index throws below.
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtPayment.Text), currencies[index]);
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

        public bool check()
        {
            // Parsed with the same types save uses (float for the rate, double for the amount), so
            // values that pass here also convert there.
            float cur_value;
            double pay_value;
            if (string.IsNullOrEmpty(txtMas.Text))
            {
                toolTipmessage.Show("الرجاء ادخل الاسم", txtMas, 0);
                toolTipmessage.Show("الرجاء ادخل الاسم", txtMas, 5000);
                txtMas.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtCurValue.Text) || !float.TryParse(txtCurValue.Text, out cur_value))
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtPayment.Text) || !double.TryParse(txtPayment.Text, out pay_value))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 5000);
                txtPayment.Focus();
                return false;
            }
            // The name must be one of the names of the chosen side.
            DataTable dt = db.pSelect("select id from tbl_mad_mak_type where f_name=@a and f_is_mad=@mad", new object[] { "@a", txtMas.Text, "@mad", cboType.SelectedIndex == 0 });
            // No row means the name does not exist on the chosen side; a name stored as a receipt
            // is refused while cboType is on payments.
            if (dt.Rows.Count == 0)
            {
                toolTipmessage.Show("الاسم غير موجود", txtMas, 0);
                toolTipmessage.Show("الاسم غير موجود", txtMas, 5000);
                txtMas.Focus();
                return false;
            }
            return true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The conversions below rely on check() having accepted the rate and amount text;
            // without it they could throw.
            if (!check())
                return;

            Currency_Class currency_model = new Currency_Class();
            currency_model.db = db;
            int currencyid = currency_model.getCurrencyId(cboCurrency.Text);
            // An empty branch box falls back to the branch of the logged-in user; otherwise the
            // typed name is looked up.
            int bid = 0;
            if (string.IsNullOrEmpty(txtBranch.Text))
                bid = frm_login.branch_id;
            else
            {
                Branch_Class branch_model = new Branch_Class();
                branch_model.db = db;
                bid = branch_model.getbranchtId(txtBranch.Text);
            }

            bool f_is_mad = cboType.SelectedIndex == 0;
            double payment = Convert.ToDouble(txtPayment.Text);
            // The amount fills exactly one of the two amount arguments and the other gets 0: a
            // payment of 250 goes in as 250 and 0, a receipt of 250 as 0 and 250, and f_is_mad
            // records which side was used.
            Sanad sanad_model = new Sanad(dateTimePicker1.Value, currencyid, float.Parse(txtCurValue.Text), f_is_mad ? payment : 0,
                f_is_mad ? 0 : payment, 0, txtNotice.Text, f_sanad_type, bid, txtMas.Text, 0, f_is_mad, 0);
            sanad_model.db = db;

            string message = id == 0 ? "تقوم باضافة مدفوعات ومقبوضات جديدة. هل تريد المتابعة؟" : "تقوم بتعديل مدفوعات ومقبوضات. هل تريد المتابعة؟";
            MyDialogResult_frm f = new MyDialogResult_frm(message);
            // Declining returns early and leaves the form open with its entries; only Yes writes
            // the row.
            if (f.ShowDialog() == DialogResult.Yes)
            {
                if (id == 0)
                    sanad_model.add();
                else if (id > 0)
                    sanad_model.update(id);
            }
            else
                return;
            // Reached only after add or update, so the form closes just when something was saved.
            Close();
        }

        /// <summary>
        /// Lets through digits, '.' and control keys only; more than one '.' can still be typed,
        /// and check() then refuses the value.
        /// </summary>
        private void txtPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_model = new Branch_Class();
                branch_model.db = db;
                // get_branches resolves the typed text to a branch name, which save later turns
                // into an id through getbranchtId.
                txtBranch.Text = branch_model.get_branches(txtBranch.Text);
                txtNotice.Focus();
                txtNotice.SelectAll();
            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        /// <summary>
        /// txtDate only mirrors the picker for display; dateTimePicker1.Value is the date save
        /// hands to Sanad.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder strDate = new StringBuilder();
            strDate.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = strDate.ToString();
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            // Alt+Down opens the picker's calendar once it has focus, so the button behaves like
            // clicking the picker's arrow.
            SendKeys.Send("%{DOWN}");
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void add_mas_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving, and Ctrl+S goes through the same validation and
            // confirmation as the save button.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            // Each Enter handler passes setColorEnterLeve the control and the name of the group
            // around it, to highlight the field being edited.
            Users_class.setColorEnterLeve(this, txtDate.Name, shadi_Simple_Group12.Name);
        }

        private void txtMas_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtMas.Name, shadi_Simple_Group6.Name);
        }

        private void txtPayment_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtPayment.Name, shadi_Simple_Group2.Name);
        }

        private void txtNotice_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtNotice.Name, shadi_Simple_Group1.Name);
        }

        private void cboCurrency_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, cboCurrency.Name, shadi_Simple_Group4.Name);
        }

        private void txtCurValue_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtCurValue.Name, shadi_Simple_Group3.Name);
        }

        private void cboType_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, cboType.Name, shadi_Simple_Group5.Name);
        }

        private void txtBranch_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtBranch.Name, shadi_Simple_Group7.Name);
        }

        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
            // The Return handlers move focus in a fixed order: date, name, amount, currency, rate,
            // branch, notes.
            if (e.KeyCode == Keys.Return)
            {
                cboCurrency.Focus();
                cboCurrency.SelectAll();
            }
        }

        private void cboCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCurValue.Focus();
                txtCurValue.SelectAll();
            }
        }

        private void txtCurValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBranch.Focus();
                txtBranch.SelectAll();
            }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMas.Focus();
                txtMas.SelectAll();
            }
        }
    }
}
