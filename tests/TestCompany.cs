using System.Windows.Forms;
using Melrero;

namespace Melrero.Tests
{
    /// <summary>
    /// The company that the tests work in, made once per run the way a first start makes it:
    /// frm_welcom finds no company, frm_create_company creates one from generate_db.sql, the
    /// company file list opens and the default user logs in.
    /// </summary>
    static class TestCompany
    {
        public const string Name = "شركة الاختبار";
        public const string User = "المدير";
        public const string Password = "123";
        public static string FirstForm;
        /// <summary>
        /// The main window open now: logging in again (a change of user) replaces it.
        /// </summary>
        public static frm_main Main => Ui.Open<frm_main>();

        public static void Ensure()
        {
            TestServer.Start();
            if (FirstForm != null)
                return;
            Ui.Run(() =>
            {
                new frm_welcom().Show();
                Ui.Pump(() => Ui.Open<frm_create_company>() != null || Ui.Open<select_company_file>() != null);
                FirstForm = Ui.Open<frm_create_company>() != null ? "frm_create_company" : "select_company_file";
                frm_create_company create = Ui.Open<frm_create_company>();
                Ui.Set(create, "txt_company_name", Name);
                Ui.Click(create, "btn_save");
                LogIn(Ui.Open<select_company_file>(), User, Password);
            });
        }

        /// <summary>
        /// Chooses the first company of the list and logs in with the login dialog.
        /// </summary>
        public static void LogIn(select_company_file files, string user, string password)
        {
            DataGridView grid = Ui.Find<DataGridView>(files, "dg_company");
            Ui.Pump(() => grid.Rows.Count > 0);
            grid.Rows[0].Selected = true;
            Ui.OnDialog<frm_login>(login =>
            {
                Ui.Set(login, "txt_user_name", user);
                Ui.Set(login, "txt_pass", password);
                Ui.Click(login, "btn_ok");
            });
            Ui.Click(files, "btn_ok");
        }
    }
}
