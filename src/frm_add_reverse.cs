/*
 * Builds the form from its designer layout; the Load and new-button Paint handlers that the layout
 * attaches have empty bodies.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace Melrero
{
    public partial class frm_add_reverse : Form
    {
        public frm_add_reverse()
        {
            // Creates every control and attaches both handlers below.
            InitializeComponent();
        }

        private void frm_add_reverse_Load(object sender, EventArgs e)
        {
        }

        private void btn_new_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
