using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Who is signed in now: the users whose tbl_users.is_login is set (Users_class.setLogin sets
    /// it at sign-in and clears it at sign-out) and the computer each one signed in from.
    /// </summary>
    public partial class user_active_frm : Form
    {
        database db;

        public user_active_frm()
        {
            db = new database();
            InitializeComponent();
        }

        private void user_active_frm_Load(object sender, EventArgs e)
        {
            fill_dg();
        }

        void fill_dg()
        {
            dg_users.AutoGenerateColumns = false;
            dg_users.DataSource = db.pSelect("select user_name,computer_name from tbl_users where is_login='true' order by user_name");
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            fill_dg();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void user_active_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
