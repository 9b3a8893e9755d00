using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Asks for the password of the logged-in user and answers Yes when it matches. The lock
    /// screen opens it without a close button.
    /// </summary>
    public partial class frmenterpass : Form
    {
        public frmenterpass(bool can_cancel)
        {
            InitializeComponent();
            btn_close.Visible = can_cancel;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            database db = new database();
            string pass = Convert.ToString(db.pSelect("select user_pass from tbl_users where id=@id", new object[] { "@id", frm_login.user_id }).Rows[0][0]);
            if (pass == StringCipher.Encrypt(txt_pass.Text))
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            new message("كلمة المرور غير صحيحة").ShowDialog();
            txt_pass.Clear();
            txt_pass.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void frmenterpass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
