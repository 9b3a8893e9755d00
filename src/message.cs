/*
 * Shows a borderless notice with a single OK button. The text passed to the constructor is put
 * into the label when the form is first shown, and the form closes on OK or when Enter is
 * released.
 */
using System;
using System.Windows.Forms;
using System.Media;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class message : Form
    {
        string msg = "";
        public message(string msg)
        {
            this.msg = msg;
            InitializeComponent();
        }

        private void message_Shown(object sender, EventArgs e)
        {
            l_message.Text = msg;
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handled on KeyUp rather than KeyDown. KeyPreview lets the form see the key even while
        /// the button has focus.
        /// </summary>
        private void message_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                Close();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
