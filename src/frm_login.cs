using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The login of the chosen company. The statics hold the session that every screen reads.
    /// Opened again after a logout from frm_main, which is then reopened for the new user.
    /// </summary>
    public partial class frm_login : Form
    {
        public static int user_id;
        public static int branch_id;
        public static string branch_name = string.Empty;
        public static string user_name = string.Empty;

        database db;
        public frm_login()
        {
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Checks the user of tbl_users as the passwords are stored (StringCipher.Encrypt). On
        /// success the session statics are set and the login is recorded; otherwise the reason is
        /// returned.
        /// </summary>
        public static string login(database db, string name, string pass, int f_branch_id, string f_branch_name)
        {
            DataTable dt = db.pSelect("select * from tbl_users where user_name=@a", "@a", name, false);
            if (dt.Rows.Count == 0 || Convert.ToString(dt.Rows[0]["user_pass"]) != StringCipher.Encrypt(pass))
                return "اسم المستخدم أو كلمة المرور غير صحيحة";
            if (Convert.ToBoolean(dt.Rows[0]["is_non_active_acount"]))
                return "حساب المستخدم غير فعال";
            user_id = Convert.ToInt32(dt.Rows[0]["id"]);
            user_name = Convert.ToString(dt.Rows[0]["user_name"]);
            branch_id = f_branch_id;
            branch_name = f_branch_name;
            new Users_class { db = db }.setLogin(true, Environment.MachineName, user_name);
            return string.Empty;
        }

        public static void fill_branches(database db, ComboBox cbo)
        {
            cbo.DisplayMember = "f_branch_name";
            cbo.ValueMember = "id";
            cbo.DataSource = db.pSelect("select id,f_branch_name from tbl_branch order by id");
        }

        private void frm_login_Load(object sender, EventArgs e)
        {
            fill_branches(db, cbo_branch);
            txt_user_name.Focus();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cbo_branch.SelectedValue == null)
                return;
            string error = login(db, txt_user_name.Text.Trim(), txt_pass.Text, Convert.ToInt32(cbo_branch.SelectedValue), cbo_branch.Text);
            if (error != string.Empty)
            {
                new message(error).ShowDialog();
                txt_pass.Clear();
                txt_pass.Focus();
                return;
            }
            DialogResult = DialogResult.Yes;
            // From the company file the caller goes on; after a logout the hidden main window is
            // replaced by one for the new user.
            if (Owner is select_company_file)
                return;
            Form old = Application.OpenForms["frm_main"];
            if (old != null)
                old.Dispose();
            new frm_main().Show();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            if (Owner is select_company_file)
                DialogResult = DialogResult.No;
            else
                Application.Exit();
        }

        private void frm_login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
