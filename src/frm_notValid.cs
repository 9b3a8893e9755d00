using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Tells the user that the online check found the serial of this copy not valid.
    /// </summary>
    public partial class frm_notValid : Form
    {
        string serial;
        public frm_notValid(string serial)
        {
            this.serial = serial;
            InitializeComponent();
        }

        private void frm_notValid_Load(object sender, EventArgs e)
        {
            l_serial.Text = serial;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
