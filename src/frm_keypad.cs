/*
 * Numeric entry dialog driven by on-screen buttons and the keyboard. The constructor stores the
 * starting text, title and decimal mode before InitializeComponent, Load copies them into the
 * controls, and Shown selects the text so that typing overwrites it. The buttons and the key
 * handler share the fresh flag. OK parses the text and publishes it through value with
 * DialogResult.Yes, and Escape and Return route through the same close and OK handlers.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Touch keypad for the counter screens: digits, the decimal point (when is_decimal), back
    /// space and OK. It opens on the caller's current value, which the first key replaces. The
    /// caller reads value, the typed number as text, after ShowDialog when it returns Yes.
    /// </summary>
    public partial class frm_keypad : Form
    {
        string _value;
        string title;
        bool is_decimal;
        /// <summary>
        /// Any button, back space or typed key clears this, so the box is emptied at most once per
        /// opening.
        /// </summary>
        bool fresh = true;
        public string value { get { return _value; } set { _value = value; } }

        public frm_keypad(string value, string title, bool is_decimal)
        {
            // Null becomes empty, so Load and the text checks never see null.
            this.value = value ?? "";
            this.title = title;
            this.is_decimal = is_decimal;
            InitializeComponent();
        }

        private void frm_keypad_Load(object sender, EventArgs e)
        {
            shadi_Label3.Button_Text = title;
            btn_point.Visible = is_decimal;
            txtValue.Text = value;
        }

        private void frm_keypad_Shown(object sender, EventArgs e)
        {
            txtValue.Focus();
            txtValue.SelectAll();
        }

        private void btn_key_Click(object sender, EventArgs e)
        {
            string key = ((ShadiControlLibrary.Shadi_Round_Button)sender).Caption;
            // Example: opened on 12.5, pressing 7 gives 7. Pressing back space first gives 12.,
            // and then 7 gives 12.7.
            if (fresh)
                txtValue.Text = "";
            fresh = false;
            if (key == "." && (!is_decimal || txtValue.Text.Contains(".")))
                return;
            txtValue.Text += key;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            fresh = false;
            if (txtValue.Text.Length > 0)
                txtValue.Text = txtValue.Text.Substring(0, txtValue.Text.Length - 1);
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            fresh = false;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(is_decimal && e.KeyChar == '.'))
                e.Handled = true;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            double number;
            // An empty box fails to parse, so DialogResult stays unset and the dialog remains
            // open.
            if (!double.TryParse(txtValue.Text, out number))
            {
                new message("الرجاء ادخال رقم صحيح").ShowDialog();
                txtValue.Focus();
                return;
            }
            value = txtValue.Text;
            DialogResult = DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void frm_keypad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
