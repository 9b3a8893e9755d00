using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The user change of the sale screens (counter sale 19, point of sale 1 and 4, tables -1):
    /// the caller has marked the current user logged out; a new user logs in here and the session
    /// statics of frm_login take him, the screen's own window staying open.
    /// </summary>
    public partial class frm_login_point : Form
    {
        database db;
        int f_bill_type;

        public frm_login_point(int f_bill_type)
        {
            this.f_bill_type = f_bill_type;
            db = new database();
            InitializeComponent();
        }

        private void frm_login_point_Load(object sender, EventArgs e)
        {
            frm_login.fill_branches(db, cbo_branch);
            cbo_branch.SelectedValue = frm_login.branch_id;
            txt_user_name.Focus();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cbo_branch.SelectedValue == null)
                return;
            string name = txt_user_name.Text.Trim();
            // A bill screen takes only a user who may open it (the key its menu item checks).
            if (f_bill_type > 0)
            {
                DataTable user = db.pSelect("select id from tbl_users where user_name=@a", "@a", name, false);
                if (user.Rows.Count > 0 && !new Users_class { db = db }.is_active("frm_sell_bills" + f_bill_type, Convert.ToInt32(user.Rows[0][0])))
                {
                    new message("ليس لديك صلاحية الوصول ").ShowDialog();
                    return;
                }
            }
            string error = frm_login.login(db, name, txt_pass.Text, Convert.ToInt32(cbo_branch.SelectedValue), cbo_branch.Text);
            if (error != string.Empty)
            {
                new message(error).ShowDialog();
                txt_pass.Clear();
                txt_pass.Focus();
                return;
            }
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Leaving without a new login keeps the user who was working, marked logged in again.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            new Users_class { db = db }.setLogin(true, Environment.MachineName, frm_login.user_name);
            DialogResult = DialogResult.No;
        }

        private void frm_login_point_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
