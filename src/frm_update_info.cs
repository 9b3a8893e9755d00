/*
 * Shows a caller-supplied version and text: the constructor stores both, Load copies them into the
 * header label and text box, and Escape closes the form.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_update_info : Form
    {
        StringBuilder info;
        string ver;
        public frm_update_info(StringBuilder info, string ver)
        {
            this.info = info;
            this.ver = ver;
            InitializeComponent();
        }

        private void frm_update_info_Load(object sender, EventArgs e)
        {
            shadi_Label3.Button_Text = ver;
            richTextBox1.Text = info.ToString();
        }

        private void frm_update_info_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach here even while the text box has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
