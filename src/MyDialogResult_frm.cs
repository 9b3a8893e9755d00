/*
 * Shows a modal yes/no question whose text comes from the constructor, and reports the answer
 * through the form's DialogResult, which ShowDialog returns to the caller.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
    public partial class MyDialogResult_frm : Form
    {
        /// <summary>
        /// Kept until Load, which replaces the designer's placeholder label text with it.
        /// </summary>
        string message;
        public MyDialogResult_frm(string message)
        {
            this.message = message;
            InitializeComponent();
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes the form and makes
            // ShowDialog return this value.
            DialogResult = DialogResult.Yes;
        }

        private void btn_no_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void MyDialogResult_frm_Load(object sender, EventArgs e)
        {
            l_message.Text = this.message;
        }

        private void MyDialogResult_frm_Shown(object sender, EventArgs e)
        {
        }

        private void MyDialogResult_frm_Activated(object sender, EventArgs e)
        {
        }

        private void MyDialogResult_frm_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void MyDialogResult_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape gives the same answer as the No button. Closing the window with its own
                // close box yields DialogResult.Cancel instead.
                btn_no_Click(null,null);
            }
        }
    }
}
