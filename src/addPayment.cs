using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Takes the amount paid on a bill. payment is the amount shown so far and curr_value_to the
    /// rate of the bill's currency; the amount may be typed in any currency and is converted to
    /// the bill's. The caller reads value after ShowDialog when it returns Yes.
    /// </summary>
    public partial class addPayment : Form
    {
        database db;
        double _value;
        double _curr_value_to;
        public double value { get { return _value; } set { _value = value; } }
        public double curr_value_to { get { return _curr_value_to; } set { _curr_value_to = value; } }

        public addPayment(double payment, double curr_value_to)
        {
            this.value = payment;
            this.curr_value_to = curr_value_to;
            db = new database();
            InitializeComponent();
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                e.Handled = true;
        }

        private void addPayment_Load(object sender, EventArgs e)
        {
            txtValue.Text = value.ToString();
        }

        private void addPayment_Shown(object sender, EventArgs e)
        {
            DataTable dtcurr = db.pSelect("select * from tbl_curr");
            cboCurrency.DataSource = dtcurr;
            cboCurrency.DisplayMember = "curr_name";
            // The bill's own currency is offered first, found by its rate; else the first one.
            int index = 0;
            for (int i = 0; i < dtcurr.Rows.Count; i++)
            {
                if (dtcurr.Rows[i]["curr_value"] != DBNull.Value && Convert.ToDouble(dtcurr.Rows[i]["curr_value"]) == curr_value_to)
                {
                    index = i;
                    break;
                }
            }
            if (dtcurr.Rows.Count > 0)
                cboCurrency.SelectedIndex = index;
            txtValue.Focus();
            txtValue.SelectAll();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            double amount;
            if (!double.TryParse(txtValue.Text, out amount))
            {
                new message("الرجاء ادخال القيمة.").ShowDialog();
                txtValue.Focus();
                return;
            }
            Currency_Class currency_c = new Currency_Class();
            currency_c.db = db;
            // A currency without a readable rate counts as rate 1, as in addDiscountExtra.
            double curr_value = 1;
            try
            {
                curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            this.value = currency_c.convertCurrency(amount, curr_value, curr_value_to);
            this.DialogResult = DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void addPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_ok_Click(null, null);
        }

        private void txtValue_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtValue.Name, this.shadi_Simple_Group4.Name);
        }

        private void cboCurrency_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, cboCurrency.Name, this.shadi_Simple_Group1.Name);
        }
    }
}
