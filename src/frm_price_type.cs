using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Asks which prices to take for the items added to a bill. The caller reads price_type, the
    /// chosen entry of list ("" when closed), and type, its position in list counted from 1.
    /// </summary>
    public partial class frm_price_type : Form
    {
        string unit_name;
        List<string> list;
        string _price_type = "";
        int _type;
        public string price_type { get { return _price_type; } set { _price_type = value; } }
        public int type { get { return _type; } set { _type = value; } }

        public frm_price_type(string unit_name, List<string> list)
        {
            this.unit_name = unit_name;
            this.list = list ?? new List<string>();
            InitializeComponent();
        }

        private void frm_price_type_Load(object sender, EventArgs e)
        {
            lblUnit.Button_Text = unit_name;
            cboPriceType.DataSource = list;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cboPriceType.SelectedIndex < 0)
                return;
            price_type = cboPriceType.Text;
            type = cboPriceType.SelectedIndex + 1;
            DialogResult = DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            price_type = "";
            DialogResult = DialogResult.No;
        }

        private void frm_price_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
