/*
 * Creates or edits a sanad for one employee, of type cash or cashDa, against the tbl_curr and
 * tbl_sand tables. The constructors only store their arguments. Load then fills the currency list
 * and prefills the fields from one of three sources: the first calculated salary row, the passed
 * name and notice, or the stored row when id is above 0. Save runs check(), turns the employee,
 * currency and branch names into ids, builds a Sanad and asks for confirmation before add or
 * update. Pressing Return moves focus along a fixed chain of fields, and the Enter handlers
 * recolour the focused field's group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace Melrero
{

    public partial class add_sanad_salary_frm : Form
    {
        /// <summary>
        /// Created once in each constructor and assigned to every Emp_class, Currency_Class and
        /// Branch_Class the form makes, so all lookups share this one instance.
        /// </summary>
        database db;

        /// <summary>
        /// Only element 0 is ever read, and both Load and check call Count on it, so callers must
        /// pass a list; an empty list is the normal case for a sanad with no calculated salary row.
        /// </summary>
        public List<SalaryMos> listresult { get; set; }
        /// <summary>
        /// 0 opens a new sanad; a value above 0 names the tbl_sand row to edit; a negative value
        /// matches neither branch in Load or btn_save_Click.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Compared with enum_sanad_type.cash and cashDa; it picks the titles, the stored column
        /// read back in Load, and which amount argument of Sanad receives the payment.
        /// </summary>
        public int f_sanad_type { get; set; }
        public string client_name { get; set; }
        public string notice { get; set; }
        /// <summary>
        /// Passed to the Sanad on save; Load replaces it with listresult[0].id whenever the list
        /// has a row.
        /// </summary>
        public int f_calculate_id { get; set; }

        /// <summary>
        /// Every field is set before InitializeComponent, and Load reads them only once the form is
        /// shown, so the caller's values are all in place by then.
        /// </summary>
        public add_sanad_salary_frm(int id, int f_sanad_type, string client_name,string notice, int f_calculate_id, List<SalaryMos> listresult)
        {
            this.client_name = client_name;
            this.notice = notice;
            this.id = id;
            this.f_sanad_type = f_sanad_type;
            this.f_calculate_id = f_calculate_id;
            this.listresult = listresult;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Leaves client_name, notice and f_calculate_id at their defaults, which the id == 0,
        /// empty-list branch of Load then copies into the employee and notice boxes.
        /// </summary>
        public add_sanad_salary_frm(int id, int f_sanad_type, List<SalaryMos> listresult)
        {
            this.id = id;
            this.f_sanad_type = f_sanad_type;
            this.listresult = listresult;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// On Return, Emp_class.get_emps turns the typed text into the name that replaces it, then
        /// focus moves to payment with its text selected so new typing overwrites it.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Emp_class f = new Emp_class();
                f.db = db;
                string s = f.get_emps(txtEmp.Text);
                txtEmp.Text = s;
                txtPayment.Focus();
                txtPayment.SelectAll();

            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // Modal dialog seeded with the current text; once it closes, txtEmp takes whatever
            // emp_name holds, however the dialog was closed.
            select_emp_frm f = new select_emp_frm(txtEmp.Text);
            f.ShowDialog();
            txtEmp.Text = f.emp_name;
        }

        /// <summary>
        /// Reads the rate for the shown currency name through a parameterized query; when no row
        /// matches, Rows[0] throws and the rate falls back to "1".
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable t = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurValue.Text = t.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }

        }

        private void add_sanad_frm_Load(object sender, EventArgs e)
        {
            // The combo is bound before any field is filled, so later cboCurrency.Text assignments
            // can match an item; SelectedIndex = 0 needs tbl_curr to hold at least one row.
            DataTable t = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // Replaces the designer's display member with the query's only column, so
            // cboCurrency.Text is a curr_name that the rate lookup, getCurrencyindex and
            // getCurrencyId all search by.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = t;
            cboCurrency.SelectedIndex = 0;
            // Login branch as a default; both prefill branches below may overwrite it.
            txtBranch.Text = frm_login.branch_name;
            if (id == 0)
            {
                dateTimePicker1.Value = DateTime.Now;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
                if (f_sanad_type == (int)enum_sanad_type.cash)
                {
                    shadi_Label3.Button_Text = "استرداد مبلغ";
                    lbl_p.Button_Text = ":دائن";

                }
                else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                {
                    shadi_Label3.Button_Text = "تسديد راتب";
                    lbl_p.Button_Text = ":مدين";

                }


                // A calculated salary row prefills employee, currency, rate, payment, date and
                // branch, and the notice is composed from the row's date.
                if (listresult.Count > 0)
                {
                    // Keeps the saved Sanad tied to the calculated row it settles.
                    this.f_calculate_id = listresult[0].id;
                    txtEmp.Text = listresult[0].emp;
                    // The currency goes first: its change handler fills the table's rate, which
                    // the calculated row's own rate then replaces.
                    cboCurrency.Text = listresult[0].curr_name;
                    txtCurValue.Text = Convert.ToString(listresult[0].curr_value);
                    DateTime dt = listresult[0].date;
                    double va = listresult[0].payment;
                    // Setting the text raises txtPayment_TextChanged, which spells the amount out
                    // in the currency already set on the line above.
                    txtPayment.Text = va.ToString();
                    txtNotice.Text = "تسديد راتب بتاريخ " + dt.ToShortDateString();
                    dateTimePicker1.Value = dt;
                    txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
                    txtBranch.Text = listresult[0].branch;
                }
                else
                {
                    txtEmp.Text = this.client_name;
                    txtNotice.Text = this.notice;
                    dateTimePicker1.Value = DateTime.Now;
                    txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
                }
            }
            else if (id > 0)
            {
                Emp_class ms = new Emp_class();
                Currency_Class cu = new Currency_Class();
                Branch_Class br = new Branch_Class();
                br.db = db;
                ms.db = db;
                cu.db = db;
                if (f_sanad_type == (int)enum_sanad_type.cash)
                {
                    shadi_Label3.Button_Text = "تعديل مبلغ مسترد";
                    lbl_p.Button_Text = ":دائن";

                }
                else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                {
                    shadi_Label3.Button_Text = "تعديل راتب مسدد";
                    lbl_p.Button_Text = ":مدين";

                }
                // Rows[0] below throws when no tbl_sand row has this id.
                DataTable tbl = db.pSelect("select * from tbl_sand where id=" + id + "");
                int f_sanad_id = Convert.ToInt32(tbl.Rows[0]["f_sanad_id"]);
                int f_curr_id = Convert.ToInt32(tbl.Rows[0]["f_curr_id"]);

                int f_emp_id = Convert.ToInt32(tbl.Rows[0]["f_client_id"]);
                // Parsed from the cell's string with float.Parse under the current culture.
                float f_curr_value = float.Parse(tbl.Rows[0]["f_curr_value"].ToString());
                Double f_payment = 0;
                // The amount comes from f_da for cash and from f_mad for cashDa, the same split
                // btn_save_Click uses when it places the payment in one of Sanad's two amount
                // arguments.
                if (f_sanad_type == (int)enum_sanad_type.cash)
                f_payment = Convert.ToDouble(tbl.Rows[0]["f_da"]);
                else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                f_payment = Convert.ToDouble(tbl.Rows[0]["f_mad"]);
                string t_emp = ms.getEmpName(f_emp_id);
                string t_curr = cu.getCurrencyname(f_curr_id);
                DateTime f_sanad_date = Convert.ToDateTime(tbl.Rows[0]["f_sanad_date"]);
                int f_branch_id = Convert.ToInt32(tbl.Rows[0]["f_branch_id"]);
                string f_notice = Convert.ToString(tbl.Rows[0]["f_notice"]);
                string f_iso_sand = Convert.ToString(tbl.Rows[0]["f_iso"]);
                string t_branch = br.getbranchtName(f_branch_id);
                txtNotice.Text = f_notice;
                txtBranch.Text = t_branch;
                txtEmp.Text = t_emp;
                // Same order as the new-row branch: the combo change fills the table rate, and the
                // stored rate on the next line replaces it.
                cboCurrency.Text = t_curr;
                txtCurValue.Text = f_curr_value.ToString();
                txtPayment.Text = f_payment.ToString();
                txtIso.Text = f_iso_sand;
                dateTimePicker1.Value = f_sanad_date;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

            }
        }

        /// <summary>
        /// The amount in words depends on the currency: getCurrencyindex picks an entry of the
        /// five-element list in its fixed order Syria, USA, Europe, UAE, SaudiArabia. For example
        /// "1500" with index 1 is spelled with the USA entry. Empty or unparsable text, or an index
        /// outside 0..4, throws and clears the label.
        /// </summary>
        private void txtPayment_TextChanged(object sender, EventArgs e)
        {
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            int index = curr.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> listi = new List<CurrencyInfo>();
            listi.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            listi.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            listi.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            listi.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            listi.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            try
            {
                ToWord to = new ToWord(Convert.ToDecimal(txtPayment.Text), listi[index]);
                lblarabicCurrency.Button_Text = to.ConvertToArabic();
            }
            catch (Exception)
            {

                lblarabicCurrency.Button_Text = String.Empty;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // The caller sees No, which is distinct from the Yes set after a successful save.
            DialogResult = DialogResult.No;
            Close();
        }
        /// <summary>
        /// Checks run in order: employee text, rate, payment, then that the employee exists. The
        /// first failure shows a balloon on its field, focuses it where the code says so, and
        /// returns false.
        /// </summary>
        public bool check()
        {
            Emp_class a = new Emp_class();
            a.db = db;
            float cur_value;
            double pay_value;
            if (string.IsNullOrEmpty(txtEmp.Text))
            {
                toolTipmessage.Show("الرجاء اختر الموظف", this.txtEmp, 0);
                toolTipmessage.Show("الرجاء اختر الموظف", this.txtEmp, 5000);
                txtEmp.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCurValue.Text) || !float.TryParse(txtCurValue.Text, out cur_value))
            {
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", this.txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخل تعادل العملة", this.txtCurValue, 5000);
                txtCurValue.Focus();
                return false;

            }
            else if (string.IsNullOrEmpty(txtPayment.Text) || !double.TryParse(txtPayment.Text, out pay_value))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", this.txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", this.txtPayment, 5000);
                txtPayment.Focus();
                return false;

            }
            else
            {
                // Any result not above 0 means no employee matched the text.
                int t_emp = a.getEmptId(txtEmp.Text);
                if (!(t_emp > 0))
                {
                    toolTipmessage.Show("الموظف غير موجود", this.txtEmp, 0);
                    toolTipmessage.Show("الموظف غير موجود", this.txtEmp, 5000);
                    txtEmp.Focus();
                    return false;
                }
                else
                {
                    // With a calculated row, the typed payment must equal the row's payment
                    // exactly as doubles: a row of 1500 accepts "1500" or "1500.0" but rejects
                    // "1499.99".
                    if (listresult.Count > 0)
                    {
                        if (Convert.ToDouble(txtPayment.Text) != listresult[0].payment)
                        {
                            toolTipmessage.Show("دفعة غير صحيحة", this.txtPayment, 0);
                            toolTipmessage.Show("دفعة غير صحيحة", this.txtPayment, 0);
                            return false;
                        }
                    }

                    return true;

                }
            }

        }

        /// <summary>
        /// The Control+S shortcut also arrives here, so check() guards every path into the save.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check())
                return;
            Currency_Class c = new Currency_Class();
            c.db = db;
            Emp_class cl = new Emp_class();
            cl.db = db;

            int f_curr = c.getCurrencyId(cboCurrency.Text);
            int f_empId = cl.getEmptId(txtEmp.Text);
            int f_branch_id = 0;
            // An empty branch box falls back to the login branch id; otherwise the typed name is
            // looked up.
            if (string.IsNullOrEmpty(txtBranch.Text))
                f_branch_id = frm_login.branch_id;
            else
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                f_branch_id = b.getbranchtId(txtBranch.Text);


            }
            // The default instance is replaced only for cash or cashDa; for any other type, add or
            // update is called on it unchanged.
            Sanad sa = new Sanad();
            // Cash puts the payment in the fifth argument, and cashDa puts it in the fourth, with
            // 0 on the other side; the rate is parsed again here after check() has validated it.
            if (f_sanad_type == (int)enum_sanad_type.cash)
                sa = new Sanad(dateTimePicker1.Value, f_curr,
              float.Parse(txtCurValue.Text), 0, Convert.ToDouble(txtPayment.Text), f_empId, txtNotice.Text, f_sanad_type, f_branch_id, txtIso.Text, f_calculate_id, false, 0);
            else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                sa = new Sanad(dateTimePicker1.Value, f_curr,
              float.Parse(txtCurValue.Text), Convert.ToDouble(txtPayment.Text), 0, f_empId, txtNotice.Text, f_sanad_type, f_branch_id, txtIso.Text, f_calculate_id, false, 0);

            if (id == 0)
            {
                string iso = "";
                if (f_sanad_type == (int)enum_sanad_type.cash)
                {
                    iso = "تقوم باسترداد مبلغ . هل تريد المتابعة؟";
                }
                else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                {
                    iso = "تقوم بتسديد راتب . هل تريد المتابعة؟";
                }
                MyDialogResult_frm my = new MyDialogResult_frm(iso);
                // Only No and Yes are handled; any other dialog result skips both cases and the
                // form still closes with Yes.
                switch (my.ShowDialog())
                {
                    case DialogResult.No:
                        return;
                    case DialogResult.Yes:
                        sa.add();
                        break;
                }
            }
            else if (id > 0)
            {
                string iso = "";
                if (f_sanad_type == (int)enum_sanad_type.cash)
                {
                    iso = "تقوم بتعديل مبلغ مسترد . هل تريد المتابعة؟";
                }
                else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                {
                    iso = "تقوم بتعديل راتب مسدد . هل تريد المتابعة؟";
                }
                MyDialogResult_frm my = new MyDialogResult_frm(iso);
                switch (my.ShowDialog())
                {
                    case DialogResult.No:
                        return;
                    case DialogResult.Yes:
                        sa.update(id);
                        break;
                }

            }
            // Answering No returns above and keeps the form open with its entry.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void txtPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and '.'; several dots can still
            // be typed, and the conversion in TextChanged then fails and clears the words label.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as for payment; check() rejects text that still does not parse as a
            // float.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // On Return, the branch text is resolved through get_branches and replaced with its
            // result, then focus moves to txtIso.
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class f = new Branch_Class();
                f.db = db;
                string s = f.get_branches(txtBranch.Text);
                txtBranch.Text = s;
                txtIso.Focus();
                txtIso.SelectAll();

            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Modal branch picker seeded with the current text; f_branch_name replaces the box
            // once it closes.
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        private void add_sanad_frm_Shown(object sender, EventArgs e)
        {

        }

        private void btn_close_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The label shows the picker's value only after its calendar closes, and so does the Load
        /// code that writes it directly.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sbr = new StringBuilder();
            sbr.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = sbr.ToString();
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            // Focuses the hidden-behind picker and sends Alt+Down to drop its calendar; btn_date
            // does the same, but the designer sets it disabled.
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// The designer turns on KeyPreview, so these keys reach the form before the focused field;
        /// passing nulls works because both handlers ignore their arguments.
        /// </summary>
        private void add_sanad_salary_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && ((Keys)e.KeyValue).ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            // Each Enter handler passes a field name and the name of its surrounding group to
            // setColorEnterLeve; this one passes txtDate's name, not the picker's.
            Users_class.setColorEnterLeve(this, txtDate.Name, shadi_Simple_Group12.Name);
        }

        private void txtEmp_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtEmp.Name, shadi_Simple_Group6.Name);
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

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return chain: date to employee; employee to payment; payment to currency; currency
            // to rate; rate to branch; branch to receipt; receipt to notice.
            if (e.KeyCode == Keys.Return)
            {
                txtEmp.Focus();
                txtEmp.SelectAll();

            }
        }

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
    }
}
