/*
 * Drives a dialog that creates or edits one voucher row in tbl_sand for a partner: currency, rate,
 * amount, branch, the txtIso text and notes. The constructor fixes the record id and the voucher
 * type. On load the currency list is bound; for an existing id, the stored row is copied into the
 * fields, and type 13 or 14 picks the heading and the amount label. Pressing Return moves focus
 * from date to partner, amount, currency, rate, branch, txtIso and notes, and partner and branch
 * names are resolved by lookups along the way. Saving runs check(), builds a Sanad from the
 * fields, asks for confirmation, then adds or updates and closes.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class add_sanad_dept_frm : Form
    {
        /// <summary>
        /// One database object, assigned to the db field of every Partner_class, Currency_Class and
        /// Branch_Class created here, so every lookup goes through it.
        /// </summary>
        database db;

        /// <summary>
        /// Record key. 0 opens the form for a new voucher, and a positive value loads that tbl_sand
        /// row and later updates it. A negative value matches neither branch in load or save, so
        /// the fields stay at their defaults and save closes without writing.
        /// </summary>
        int sanad_id;
        public int id
        {
            get { return sanad_id; }
            set { sanad_id = value; }
        }

        /// <summary>
        /// Voucher type. 13 and 14 are the only values the code reacts to: they choose the heading,
        /// the ':دائن' or ':مدين' label, which amount column is read on load and which Sanad amount
        /// argument gets the payment on save.
        /// </summary>
        int sanad_type;
        public int f_sanad_type
        {
            get { return sanad_type; }
            set { sanad_type = value; }
        }

        public add_sanad_dept_frm(int id, int f_sanad_type)
        {
            this.id = id;
            this.f_sanad_type = f_sanad_type;
            // db must exist before the form is shown, because the Load handler queries it straight
            // away.
            db = new database();
            InitializeComponent();
        }

        #region Events


        /// <summary>
        /// Return replaces the typed text with whatever get_partners returns for it. It then moves
        /// to the amount box with its text selected, so new typing overwrites the old value.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                Partner_class pc=new Partner_class();
                pc.db = db;
                string pname = pc.get_partners(txtTajer.Text);

                txtTajer.Text = pname;
                txtPayment.Focus();
                txtPayment.SelectAll();

            }
        }
        
        /// <summary>
        /// Opens the partner picker modally, seeded with the current text. Its partner_name is
        /// copied back after the picker closes, whatever the dialog result.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_partner_frm f = new select_partner_frm(txtTajer.Text);
            f.ShowDialog();
            txtTajer.Text = f.partner_name;
        }

        /// <summary>
        /// Looks up the rate in tbl_curr by the displayed currency name. When no row matches,
        /// Rows[0] throws and the rate falls back to "1". This runs during load and whenever the
        /// selection changes, including when an edited record's currency is applied.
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

        private void add_sanad_frm_Load(object sender, EventArgs e)
        {

            // Binding by curr_name replaces the designer's DisplayMember. The combo's Text is then
            // the plain currency name, which the rate query, getCurrencyId and getCurrencyindex
            // all receive.
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt;
            // Setting SelectedIndex raises SelectedIndexChanged, so the rate box is filled from
            // the first currency (lowest curr_id) before anything else.
            cboCurrency.SelectedIndex = 0;


            // Starts as the logged-in branch name; an edited record overwrites it further down.
            txtBranch.Text = frm_login.branch_name;
            // New voucher: today's date goes to the picker and to the label drawn over it. A type
            // other than 13 or 14 keeps the designer's heading.
            if (id == 0)
            {
                dateTimePicker1.Value = DateTime.Now;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

                if(f_sanad_type == 13) // مقبوض ( سند قبض )
                {
                    shadi_Label3.Button_Text = "سند ايداع جديد";
                    lbl_p.Button_Text = ":دائن";

                }else if (f_sanad_type == 14) // مدفوع ( سند دفع )
                {
                    shadi_Label3.Button_Text = "سند سحب جديد";
                    lbl_p.Button_Text = ":مدين";
                }
                
            }
            else if (id > 0)
            {
                
                Partner_class partner_model = new Partner_class();
                Currency_Class currency_model = new Currency_Class();
                Branch_Class branch_model = new Branch_Class();
                branch_model.db = db;
                partner_model.db = db;
                currency_model.db = db;



                if (f_sanad_type == 13) // مقبوض ( سند قبض )
                {
                    shadi_Label3.Button_Text = "تعديل سند ايداع";
                    lbl_p.Button_Text = ":دائن";

                }
                else if (f_sanad_type == 14) // مدفوع ( سند دفع )
                {
                    shadi_Label3.Button_Text = "تعديل سند سحب";
                    lbl_p.Button_Text = ":مدين";
                }




                // Reads the single row for this id; an id with no row makes Rows[0] throw here.
                DataTable dtSanad = db.pSelect("select * from tbl_sand where id=" + id + "");
                int partner_id = Convert.ToInt32(dtSanad.Rows[0]["f_sanad_id"]);
                int currncy_id = Convert.ToInt32(dtSanad.Rows[0]["f_curr_id"]);
                int client_id = Convert.ToInt32(dtSanad.Rows[0]["f_client_id"]);
                float currncy_value = float.Parse(dtSanad.Rows[0]["f_curr_value"].ToString());

                double pay = 0;
                // Type 13 shows the f_da column and type 14 the f_mad column. btn_save_Click
                // applies the same split by type to the two Sanad amount arguments.
                if (f_sanad_type == 13) // مقبوض
                    pay = Convert.ToDouble(dtSanad.Rows[0]["f_da"]);

                else if (f_sanad_type == 14) // مدفوع
                    pay = Convert.ToDouble(dtSanad.Rows[0]["f_mad"]);


                // The partner name shown comes from f_client_id.
                string partner_name = partner_model.getpartnerName(client_id);
                string currency_name = currency_model.getCurrencyname(currncy_id);
                DateTime date = Convert.ToDateTime(dtSanad.Rows[0]["f_sanad_date"]);
                int branch_id = Convert.ToInt32(dtSanad.Rows[0]["f_branch_id"]);
                string bname = branch_model.getbranchtName(branch_id);
                string notice = Convert.ToString(dtSanad.Rows[0]["f_notice"]);
                string iso = Convert.ToString(dtSanad.Rows[0]["f_iso"]);

                txtNotice.Text = notice;
                txtBranch.Text = bname;

                txtTajer.Text = partner_name;
                // Order matters here. Setting the text of this drop-down list selects the matching
                // item, and when that changes the selection, SelectedIndexChanged overwrites the
                // rate from tbl_curr. The stored rate is therefore written on the next line so
                // that it wins. The amount is set after the currency, so TextChanged spells it out
                // with the record's currency.
                cboCurrency.Text = currency_name;
                txtCurValue.Text = currncy_value.ToString();
                txtPayment.Text = pay.ToString();
                txtIso.Text = iso;
                dateTimePicker1.Value = date;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
                
            }
        }

        /// <summary>
        /// Refreshes the label under the amount with ConvertToArabic's text for the typed amount
        /// and the selected currency. The local id shadows the form's id property.
        /// </summary>
        private void txtPayment_TextChanged(object sender, EventArgs e)
        {
            Currency_Class currency_model = new Currency_Class();
            currency_model.db = db;
            int id = currency_model.getCurrencyindex(cboCurrency.Text);


            // getCurrencyindex's result selects from this list by position: 0 Syria, 1 USA, 2
            // Europe, 3 UAE, 4 SaudiArabia.
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            // Text such as "", "." or "1.2.3" makes Convert.ToDecimal throw, and an index outside
            // 0 to 4 throws as well. In either case the label is cleared rather than left stale.
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtPayment.Text), currencies[id]);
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

        //================================================
        // تحقق قبل الحفظ
        //================================================
        public bool check()
        {
            // The checks run in order and stop at the first failure, which shows a balloon on the
            // field for five seconds and focuses it. The order is: partner text present, rate
            // parses as float, amount parses as double, then the partner name maps to an id. The
            // key filters still let "1.2.3" through, so that value is rejected here.
            Partner_class partner_model = new Partner_class();
            partner_model.db = db;


            float cur_value;
            double pay_value;

            if (string.IsNullOrEmpty(txtTajer.Text))
            {
                toolTipmessage.Show("الرجاء اختر الشريك", txtTajer, 0);
                toolTipmessage.Show("الرجاء اختر الشريك", txtTajer, 5000);
                txtTajer.Focus();
                return false;

            }
            else if (string.IsNullOrEmpty(txtCurValue.Text) || !float.TryParse(txtCurValue.Text, out cur_value))
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;

            }
            else if (string.IsNullOrEmpty(txtPayment.Text) || !double.TryParse(txtPayment.Text, out pay_value))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", txtPayment, 5000);
                txtPayment.Focus();
                return false;

            }
            else
            {
                // A partner name that getpartnertId maps to 0 or below is rejected, even though
                // the box is not empty.
                int partner_id = partner_model.getpartnertId(txtTajer.Text);
                if (partner_id <= 0)
                {
                    toolTipmessage.Show("الشريك غير موجود", txtTajer, 0);
                    toolTipmessage.Show("الشريك غير موجود", txtTajer, 5000);
                    txtTajer.Focus();
                    return false;
                }

                

                else
                    return true;

            }


        }


        //================================================
        // حفظ السند
        //================================================
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check()) // تحقق قبل الحفظ
                return;

            Currency_Class currency_model = new Currency_Class();
            currency_model.db = db;

            Partner_class partner_model = new Partner_class();
            partner_model.db = db;

            int currencyid = currency_model.getCurrencyId(cboCurrency.Text);
            int pid = partner_model.getpartnertId(txtTajer.Text);

            //===========================
            int bid = 0;
            // An empty branch box falls back to the logged-in branch id; otherwise the typed name
            // is resolved to an id.
            if (string.IsNullOrEmpty(txtBranch.Text))
                bid = frm_login.branch_id;
            else
            {
                Branch_Class branch_model = new Branch_Class();
                branch_model.db = db;
                bid = branch_model.getbranchtId(txtBranch.Text);
            }


            // The parameterless Sanad is kept only when the type is neither 13 nor 14. For 13 the
            // payment is the second of the two amount arguments, with the first set to 0; for 14
            // it is the first. For example, 500 with type 14 passes 500, 0.
            Sanad sanad_model = new Sanad();
            if (f_sanad_type == 13) // مقبوض
                sanad_model = new Sanad(dateTimePicker1.Value, currencyid, float.Parse(txtCurValue.Text), 0, Convert.ToDouble(txtPayment.Text), pid,
                        txtNotice.Text, f_sanad_type, bid, txtIso.Text);


            else if(f_sanad_type == 14) // مدفوع
                sanad_model = new Sanad(dateTimePicker1.Value, currencyid, float.Parse(txtCurValue.Text), Convert.ToDouble(txtPayment.Text), 0, pid,
                        txtNotice.Text, f_sanad_type, bid, txtIso.Text);
            



            // Answering Yes writes the record and falls through to Close. Any result other than
            // Yes or No also reaches Close, but without writing.
            if (id == 0) // اضافة سند جديد
            {

                string message="";
                if (f_sanad_type == 13) // مقبوض
                {
                    message = "تقوم باضافة سند ايداع جديد. هل تريد المتابعة؟";
                }
                else if (f_sanad_type == 14) // مدفوع
                {
                    message = "تقوم باضافة سند سحب جديد. هل تريد المتابعة؟";
                }

                MyDialogResult_frm f = new MyDialogResult_frm(message);
                switch (f.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            sanad_model.add();
                            break;
                        }
                    case DialogResult.No:
                        {
                            return;
                        }
                }
            }

            else if(id>0) // تعديل سند
            {
                
                string message = "";
                if (f_sanad_type == 13) // مقبوض
                {
                    message = "تقوم بتعديل سند ايداع . هل تريد المتابعة؟";
                }
                else if (f_sanad_type == 14) // مدفوع
                {
                    message = "تقوم بتعديل سند سحب . هل تريد المتابعة؟";
                }

                MyDialogResult_frm f = new MyDialogResult_frm(message);
                switch (f.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            sanad_model.update(id);
                            break;
                        }
                    case DialogResult.No:
                        {
                            return;
                        }
                }

            }




            // Answering No returns above and keeps the form open with its entry.
            Close();
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and '.', and drops every other key.
        /// Repeated dots still pass and are caught by check().
        /// </summary>
        private void txtPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the amount box, applied to the rate.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same lookup-and-advance as the partner box, using get_branches, then moves on to the
        /// txtIso box.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class pc = new Branch_Class();
                pc.db = db;
                string pname = pc.get_branches(txtBranch.Text);

                txtBranch.Text = pname;
                txtIso.Focus();
                txtIso.SelectAll();

            }
        }

        /// <summary>
        /// Branch picker. Its f_branch_name replaces the box text after it closes, whatever the
        /// dialog result.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }
        #endregion

        private void shadi_Simple_Group8_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Apart from load, this is the only place the date label is refreshed, and it runs once
        /// the calendar closes.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder strDate = new StringBuilder();
            strDate.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = strDate.ToString();
        }

        /// <summary>
        /// Select gives the picker focus first, because SendKeys types into the active control;
        /// Alt+Down then opens the calendar.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// The label covers the picker inside its group, so clicking the label opens the calendar
        /// the same way.
        /// </summary>
        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire whichever field has focus. Passing null for
        /// sender and args works because neither handler reads them. Ctrl+S takes the full save
        /// path, including check() and the confirmation.
        /// </summary>
        private void add_sanad_dept_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            // Each Enter handler passes the name of a control and of the group around it to the
            // shared colour helper. For the picker, the label's name is passed instead, since the
            // label is what is visible.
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
        /// The Return chain continues from amount to currency, currency to rate, rate to branch,
        /// and txtIso to notes. The notes box has no KeyDown handler, so the chain ends there.
        /// </summary>
        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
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

        private void txtIso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNotice.Focus();
                txtNotice.SelectAll();

            }
        }

        /// <summary>
        /// The chain starts at the date picker, which moves on to the partner box.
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
