/*
 * Asks for an invoice discount or extra amount and a currency, and returns the amount converted to
 * the caller's currency through value. The caller passes the mode, a starting value and the target
 * rate. Load sets the title and prefills the box, Shown fills the currency list from tbl_curr, and
 * OK parses, looks up the chosen rate and converts. The caller should read value only when
 * DialogResult is Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero {
    public partial class addDiscountExtra : Form {
        database db;
        bool _is_discount;
        double _value;
        double _curr_value_to;
        public bool is_discount { get { return _is_discount; } set { _is_discount = value; } }
        public double value { get { return _value; } set { _value = value; } }
        public double curr_value_to { get { return _curr_value_to; } set { _curr_value_to = value; } }

        /// <summary>
        /// DialogResult starts as No, so Escape and the close button leave it No; only a successful
        /// OK sets Yes.
        /// </summary>
        public addDiscountExtra(bool is_discount, double value, double curr_value_to) {
            DialogResult = DialogResult.No;
            this.is_discount = is_discount;
            this.curr_value_to = curr_value_to;
            this.value = value;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Letters and other symbols are dropped, but several dots still get through; such text
        /// then fails TryParse in btn_ok_Click.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != '.')) {
                e.Handled = true;
            }
        }

        private void addDiscountExtra_Load(object sender, EventArgs e) {
            if (is_discount) {
                shadi_Label3.Button_Text = "إضافة حسم فاتورة";
            } else {
                shadi_Label3.Button_Text = "إضافة إضافي فاتورة";
            }
            txtValue.Text = value.ToString();
            txtValue.Focus();
            txtValue.SelectAll();
        }

        private void btn_ok_Click(object sender, EventArgs e) {
            double entered;
            if (string.IsNullOrEmpty(txtValue.Text) || !double.TryParse(txtValue.Text, out entered)) {
                new message("الرجاء ادخال القيمة.").Show();
            } else {
                this.DialogResult = DialogResult.Yes;
                Currency_Class debt_class = new Currency_Class();
                debt_class.db = db;
                // The rate stays 1 if the query finds no row or its value won't convert, because
                // the catch swallows the error.
                double curr_value = 1;
                try {
                    curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a","@a",cboCurrency.Text,false).Rows[0][0].ToString());
                } catch(Exception) {

                }
                // Value is replaced only on this path; a failed parse leaves the caller's starting
                // value.
                this.value = debt_class.convertCurrency(entered, curr_value, curr_value_to);

            }
        }

        private void btn_close_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.No;
        }

        private void addDiscountExtra_FormClosing(object sender, FormClosingEventArgs e) {
        }

        private void addDiscountExtra_Shown(object sender, EventArgs e) {
            DataTable dtcurr = db.pSelect("select * from tbl_curr");
            cboCurrency.DataSource = dtcurr;
            // This overrides the designer's DisplayMember, so cboCurrency.Text is a curr_name,
            // which is what btn_ok_Click's query matches.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;

            // Focus is set again once the list is filled, so typing starts in the value box.
            txtValue.Focus();
            txtValue.SelectAll();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; Ctrl+S acts like OK.
        /// </summary>
        private void addDiscountExtra_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                btn_close_Click(null, null);
            } else if (e.Control) {
                if (e.KeyCode.ToString() == "S") {
                    btn_ok_Click(null, null);
                }
            }
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e) {
            // Enter moves on to the currency box instead of confirming.
            if (e.KeyCode == Keys.Enter) {
                cboCurrency.Focus();
                cboCurrency.SelectAll();
            }
        }

        private void txtValue_Enter(object sender, EventArgs e) {
            Users_class.setColorEnterLeve(this, txtValue.Name, this.shadi_Simple_Group4.Name);
        }
        private void cboCurrency_Enter(object sender, EventArgs e) {
            Users_class.setColorEnterLeve(this, cboCurrency.Name, this.shadi_Simple_Group1.Name);
        }
    }
}
