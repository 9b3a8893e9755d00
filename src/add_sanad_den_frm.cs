/*
 * Edits one tbl_sand row of type 11 or 12 through a form whose two amount boxes map straight to
 * f_mad and f_da. On load the currency list is bound, and for an existing id the row is read back
 * into the controls. A currency change pulls that currency's rate from tbl_curr, and each change
 * of the first amount redraws the words label from the absolute difference of both amounts. Saving
 * runs check, resolves the client, currency and branch names to ids, asks for confirmation, then
 * calls add or update on a Sanad built from the fields and closes. Every helper object the form
 * creates is handed the same database instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Adds or edits an opening debt (type 11: what the client owes in f_mad, what he is owed in
    /// f_da) or a bad debt (type 12: the gain in f_mad, the loss in f_da) of a client.
    /// </summary>
    public partial class add_sanad_den_frm : Form
    {
        /// <summary>
        /// Created once in the constructor and assigned to every Client_class, Currency_Class,
        /// Branch_Class and Sanad the form creates, so all lookups and the save go through this one
        /// instance.
        /// </summary>
        database db;

        /// <summary>
        /// 0 opens the form for a new entry, above 0 edits that tbl_sand row.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Chooses the title and labels in Load and the confirmation wording in btn_save_Click, and
        /// is passed to Sanad as the stored type; values other than 11 and 12 keep the designer's
        /// labels.
        /// </summary>
        public int f_sanad_type { get; set; }

        /// <summary>
        /// db is set before the form can load, because Load and the currency handler query it
        /// straight away.
        /// </summary>
        public add_sanad_den_frm(int id, int f_sanad_type)
        {
            this.id = id;
            this.f_sanad_type = f_sanad_type;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Enter replaces the typed text with the name get_clients returns for it and moves focus
        /// to the first amount; check later rejects the text if getClienttId cannot resolve it.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class client_model = new Client_class();
                client_model.db = db;
                txtTajer.Text = client_model.get_clients(txtTajer.Text, 2);
                txtPayment.Focus();
                txtPayment.SelectAll();
            }
        }

        /// <summary>
        /// Opens the client picker modally with the current text, and whatever client_name it holds
        /// once it closes overwrites the box.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm f = new select_client_frm(txtTajer.Text, 2);
            f.ShowDialog();
            txtTajer.Text = f.client_name;
        }

        /// <summary>
        /// Runs on any change of selection, including changes made by code when Load binds the list
        /// or assigns the stored currency name. If tbl_curr has no row for the name, Rows[0] throws
        /// and the rate falls back to 1.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Needs at least one tbl_curr row, since setting SelectedIndex to 0 on an empty list
        /// throws.
        /// </summary>
        private void add_sanad_den_frm_Load(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt;
            cboCurrency.SelectedIndex = 0;
            // The login branch is only a default; the edit path below replaces it with the row's
            // own branch.
            txtBranch.Text = frm_login.branch_name;

            if (f_sanad_type == 11)
            {
                shadi_Label3.Button_Text = id == 0 ? "ديون افتتاحية جديدة" : "تعديل ديون افتتاحية";
                lbl_p.Button_Text = ":عليه";
                lbl_p2.Button_Text = ":له";
            }
            else if (f_sanad_type == 12)
            {
                shadi_Label3.Button_Text = id == 0 ? "ديون معدومة جديدة" : "تعديل ديون معدومة";
                lbl_p.Button_Text = ":ربح";
                lbl_p2.Button_Text = ":خسارة";
            }

            // An id below 0 matches neither branch and leaves the designer's values in place.
            if (id == 0)
            {
                txtPayment.Text = "0";
                txtPayment2.Text = "0";
                dateTimePicker1.Value = DateTime.Now;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
            else if (id > 0)
            {
                Client_class client_model = new Client_class();
                Currency_Class currency_model = new Currency_Class();
                Branch_Class branch_model = new Branch_Class();
                client_model.db = db;
                currency_model.db = db;
                branch_model.db = db;

                // Expects the id to exist: an unknown id returns an empty table and Rows[0]
                // throws.
                DataTable dtSanad = db.pSelect("select * from tbl_sand where id=@id", new object[] { "@id", id });
                txtTajer.Text = client_model.getClientName(Convert.ToInt32(dtSanad.Rows[0]["f_client_id"]));
                txtBranch.Text = branch_model.getbranchtName(Convert.ToInt32(dtSanad.Rows[0]["f_branch_id"]));
                // The currency is set first because it fires cboCurrency_SelectedIndexChanged,
                // which loads the current rate from tbl_curr; the next line then puts the stored
                // rate back. Swapping the two lines would show today's rate instead of the saved
                // one.
                cboCurrency.Text = currency_model.getCurrencyname(Convert.ToInt32(dtSanad.Rows[0]["f_curr_id"]));
                txtCurValue.Text = Convert.ToDouble(dtSanad.Rows[0]["f_curr_value"]).ToString();
                // Both columns are loaded as stored, so a row with 300 in f_mad and 0 in f_da
                // reopens as 300 and 0, not as a net figure.
                txtPayment.Text = Convert.ToDouble(dtSanad.Rows[0]["f_mad"]).ToString();
                txtPayment2.Text = Convert.ToDouble(dtSanad.Rows[0]["f_da"]).ToString();
                txtNotice.Text = Convert.ToString(dtSanad.Rows[0]["f_notice"]);
                txtIso.Text = Convert.ToString(dtSanad.Rows[0]["f_iso"]);
                dateTimePicker1.Value = Convert.ToDateTime(dtSanad.Rows[0]["f_sanad_date"]);
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// getCurrencyindex turns the selected name into a position in the five-entry list built
        /// below, so the indexes it returns must line up with this order. The amount spelled out is
        /// the absolute difference, so 500 and 200, or 200 and 500, both read as 300.
        /// </summary>
        private void txtPayment_TextChanged(object sender, EventArgs e)
        {
            Currency_Class currency_model = new Currency_Class();
            currency_model.db = db;
            int index = currency_model.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                // An empty or non-numeric amount in either box, or an index outside 0 to 4, throws
                // here and clears the label instead.
                ToWord toWord = new ToWord(Convert.ToDecimal(Math.Abs(Convert.ToDouble(txtPayment.Text) - Convert.ToDouble(txtPayment2.Text))), currencies[index]);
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
        /// Checks run in a fixed order and stop at the first failure, which shows a tooltip on that
        /// control and focuses it; the client lookup comes last, so the database is queried only
        /// once every field check has passed.
        /// </summary>
        public bool check()
        {
            Client_class client_model = new Client_class();
            client_model.db = db;
            float cur_value;
            double pay_value, pay_value2;
            if (string.IsNullOrEmpty(txtTajer.Text))
            {
                toolTipmessage.Show("الرجاء اختر العميل", txtTajer, 0);
                toolTipmessage.Show("الرجاء اختر العميل", txtTajer, 5000);
                txtTajer.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtCurValue.Text) || !float.TryParse(txtCurValue.Text, out cur_value))
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            // Blank amounts are written back as 0, so one side may be left empty: blank and 250
            // becomes 0 and 250 and passes, while 0 and 0 is rejected below.
            if (string.IsNullOrEmpty(txtPayment.Text))
                txtPayment.Text = "0";
            if (string.IsNullOrEmpty(txtPayment2.Text))
                txtPayment2.Text = "0";
            // TryParse also catches text that reached the box without passing the key filter, such
            // as pasted text.
            if (!double.TryParse(txtPayment.Text, out pay_value) || !double.TryParse(txtPayment2.Text, out pay_value2) || (pay_value == 0 && pay_value2 == 0))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 5000);
                txtPayment.Focus();
                return false;
            }
            if (client_model.getClienttId(txtTajer.Text) <= 0)
            {
                toolTipmessage.Show("العميل غير موجود", txtTajer, 0);
                toolTipmessage.Show("العميل غير موجود", txtTajer, 5000);
                txtTajer.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ids are resolved from the names shown after check has confirmed the client exists; an
        /// empty branch box falls back to the login branch id, while any other text is looked up by
        /// name.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check())
                return;

            Currency_Class currency_model = new Currency_Class();
            currency_model.db = db;
            Client_class client_model = new Client_class();
            client_model.db = db;
            int currencyid = currency_model.getCurrencyId(cboCurrency.Text);
            int client_id = client_model.getClienttId(txtTajer.Text);
            int bid = 0;
            if (string.IsNullOrEmpty(txtBranch.Text))
                bid = frm_login.branch_id;
            else
            {
                Branch_Class branch_model = new Branch_Class();
                branch_model.db = db;
                bid = branch_model.getbranchtId(txtBranch.Text);
            }

            // The amounts and the rate are parsed again here without TryParse, relying on check
            // having returned true for the same text.
            Sanad sanad_model = new Sanad(dateTimePicker1.Value, currencyid, float.Parse(txtCurValue.Text), Convert.ToDouble(txtPayment.Text),
                Convert.ToDouble(txtPayment2.Text), client_id, txtNotice.Text, f_sanad_type, bid, txtIso.Text);
            sanad_model.db = db;

            string message = "";
            // Any type other than 11 gets the bad-debt wording.
            if (f_sanad_type == 11)
                message = id == 0 ? "تقوم باضافة ديون افتتاحية. هل تريد المتابعة؟" : "تقوم بتعديل ديون افتتاحية. هل تريد المتابعة؟";
            else
                message = id == 0 ? "تقوم باضافة ديون معدومة. هل تريد المتابعة؟" : "تقوم بتعديل ديون معدومة. هل تريد المتابعة؟";

            MyDialogResult_frm f = new MyDialogResult_frm(message);
            // Only Yes saves; any other answer returns with the form still open and its entries
            // kept, so Close is reached only after add or update has been called.
            if (f.ShowDialog() == DialogResult.Yes)
            {
                if (id == 0)
                    sanad_model.add();
                else if (id > 0)
                    sanad_model.update(id);
            }
            else
                return;
            Close();
        }

        /// <summary>
        /// Lets through control keys, digits and the dot, so a minus sign cannot be typed; text
        /// that arrives without a key press is not filtered here, which is why check parses again.
        /// </summary>
        private void txtPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// The same filter for the rate, so it cannot be typed negative either.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Enter swaps the text for the branch name get_branches returns and moves on to txtIso.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_model = new Branch_Class();
                branch_model.db = db;
                txtBranch.Text = branch_model.get_branches(txtBranch.Text);
                txtIso.Focus();
                txtIso.SelectAll();
            }
        }

        /// <summary>
        /// Modal branch picker; its f_branch_name replaces the box's text once it closes.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        /// <summary>
        /// txtDate only mirrors the picker; the saved date is read from dateTimePicker1.Value, not
        /// from this text.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder strDate = new StringBuilder();
            strDate.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = strDate.ToString();
        }

        /// <summary>
        /// Focuses the picker and sends Alt+Down, which opens its drop-down calendar.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Clicking the date label behaves like the date button.
        /// </summary>
        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Escape closes and Ctrl+S saves through the button handlers, which do not read their
        /// arguments, so passing null to them works.
        /// </summary>
        private void add_sanad_den_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }

        /// <summary>
        /// Each Enter handler hands Users_class.setColorEnterLeve this form plus a control's name
        /// and the name of the group paired with it; the date picker passes txtDate's name rather
        /// than its own.
        /// </summary>
        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtDate.Name, shadi_Simple_Group12.Name);
        }

        private void txtTajer_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtTajer.Name, shadi_Simple_Group6.Name);
        }

        private void txtPayment_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtPayment.Name, shadi_Simple_Group2.Name);
        }

        private void txtIso_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtIso.Name, shadi_Simple_Group8.Name);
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

        private void txtBranch_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtBranch.Name, shadi_Simple_Group7.Name);
        }

        /// <summary>
        /// Enter steps through the fields in the order date, client, first amount, second amount,
        /// currency, rate, branch, txtIso, notice, and each step selects the next box's text so
        /// typing replaces it.
        /// </summary>
        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPayment2.Focus();
                txtPayment2.SelectAll();
            }
        }

        private void txtPayment2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboCurrency.Focus();
                cboCurrency.SelectAll();
            }
        }

        /// <summary>
        /// The same digit-and-dot filter as the first amount.
        /// </summary>
        private void txtPayment2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txtPayment2_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtPayment2.Name, shadi_Simple_Group5.Name);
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

        private void txtIso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNotice.Focus();
                txtNotice.SelectAll();
            }
        }

        /// <summary>
        /// The date is the start of the Enter chain and leads to the client box.
        /// </summary>
        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTajer.Focus();
                txtTajer.SelectAll();
            }
        }
    }
}
