/*
 * Checks the start path of a test company: the first start, logging out and back in, switching to
 * another company, a second start with a wrong password, and the rollback of a user insert whose
 * transaction fails part way. Each test begins with TestCompany.Ensure and reads the company, user
 * and main window it leaves in TestCompany and in frm_login's static fields. Dialog answers are
 * registered with Ui.OnDialog before the click that opens them, since that click does not return
 * while a modal dialog is open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrero;
using Xunit;

namespace Melrero.Tests
{
    public class StartPathTests
    {
        public StartPathTests()
        {
            // Runs before every test, because xUnit builds a new instance of the class for each
            // test.
            TestCompany.Ensure();
        }

        [Fact]
        public void FirstStartCreatesTheCompanyAndLogsIn()
        {
            // The first start is expected to have begun on the company-creation screen and then
            // logged the test user in as user id 1.
            Assert.Equal("frm_create_company", TestCompany.FirstForm);
            Assert.Equal(TestCompany.Name, select_company_file.company_name);
            Assert.Equal(TestCompany.User, frm_login.user_name);
            Assert.Equal(1, frm_login.user_id);
            Assert.Equal("الفرع الرئيسي", frm_login.branch_name);
            Assert.NotNull(TestCompany.Main);
            // That start must also have written at least one tbl_register_move row of move type 3.
            DataTable moves = new database().pSelect("select * from tbl_register_move where f_move_type=3");
            Assert.True(moves.Rows.Count > 0);
        }

        /// <summary>
        /// Clicks an item of the main window's exit options; a refusal (a message) is closed and
        /// its text returned, any other dialog is answered.
        /// </summary>
        static string ExitOption(string item, Action<Form> answer)
        {
            string refusal = null;
            // The handler is registered before the click, because PerformClick returns only after
            // any modal dialog it opens is closed. A message form is treated as a refusal; every
            // other form goes to answer.
            Ui.OnDialog<Form>(f =>
            {
                if (f is message) { refusal = Ui.Find<Label>(f, "l_message").Text; f.Close(); }
                else answer(f);
            });
            ((ToolStripMenuItem)typeof(frm_main).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(TestCompany.Main)).PerformClick();
            // Null when the click showed no message.
            return refusal;
        }

        [Fact]
        public void LogoutOpensTheLoginAndTheUserLogsInAgain()
        {
            Ui.Run(() =>
            {
                // Kept so the test can check that logging in again puts a new frm_main in
                // TestCompany.Main instead of reusing this one.
                frm_main main = TestCompany.Main;
                Assert.Null(ExitOption("تسجيلالخروجToolStripMenuItem", login =>
                {
                    Ui.Set(login, "txt_user_name", TestCompany.User);
                    Ui.Set(login, "txt_pass", TestCompany.Password);
                    Ui.Click(login, "btn_ok");
                }));
                Assert.NotSame(main, TestCompany.Main);
                Assert.True(TestCompany.Main.Visible);
                Assert.Equal(TestCompany.User, frm_login.user_name);
            });
        }

        [Fact]
        public void AnotherCompanyListsTheCompanies()
        {
            Ui.Run(() =>
            {
                object listed = null;
                // The confirmation is answered Yes, and only then does the company list open, so
                // the list's handler is registered inside this answer before btn_yes is clicked.
                Assert.Null(ExitOption("شركةأخرىToolStripMenuItem", confirm =>
                {
                    Ui.OnDialog<select_company_file>(files =>
                    {
                        DataGridView grid = Ui.Find<DataGridView>(files, "dg_company");
                        Ui.Pump(() => grid.Rows.Count > 0);
                        listed = grid.Rows[0].Cells[0].Value;
                        Ui.Click(files, "btn_close");
                    });
                    Ui.Click(confirm, "btn_yes");
                }));
                Assert.Equal(TestCompany.Name, listed);
            });
        }

        [Fact]
        public void SecondStartListsTheCompanyAndRefusesAWrongPassword()
        {
            Ui.Run(() =>
            {
                var welcome = new frm_welcom();
                welcome.Show();
                // Showing the welcome window leads to the company list, which is read only once it
                // is open and visible.
                Ui.Pump(() => Ui.Open<select_company_file>() != null && Ui.Open<select_company_file>().Visible);
                select_company_file files = Ui.Open<select_company_file>();
                DataGridView grid = Ui.Find<DataGridView>(files, "dg_company");
                Ui.Pump(() => grid.Rows.Count > 0);
                Assert.Equal(TestCompany.Name, grid.Rows[0].Cells[0].Value);

                string refusal = null;
                // Both handlers are registered before btn_ok opens the login. The wrong password
                // must bring up a message, whose text is kept. The login is then closed with
                // btn_close so that control returns here.
                Ui.OnDialog<message>(m => { refusal = Ui.Find<Label>(m, "l_message").Text; m.Close(); });
                Ui.OnDialog<frm_login>(login =>
                {
                    Ui.Set(login, "txt_user_name", TestCompany.User);
                    Ui.Set(login, "txt_pass", "wrong");
                    Ui.Click(login, "btn_ok");
                    Ui.Pump(() => refusal != null);
                    Ui.Click(login, "btn_close");
                });
                Ui.Click(files, "btn_ok");
                Assert.Equal("اسم المستخدم أو كلمة المرور غير صحيحة", refusal);
                // The test showed both forms itself, so it disposes of them here.
                files.Dispose();
                welcome.Dispose();
            });
        }

        [Fact]
        public void AnUncommittedTransactionLeavesNothingBehind()
        {
            database db = new database();
            // The count is taken with the same database object that is handed to Users_class.
            int before = db.pSelect("select * from tbl_users").Rows.Count;
            // add() without a permission list fails inside its transaction, after the user row.
            Users_class user = new Users_class("مستخدم", "1", "1", false, false, false, "", "", "", "", "", 0, null) { db = db };
            Assert.ThrowsAny<Exception>(() => user.add());
            Assert.Equal(before, db.pSelect("select * from tbl_users").Rows.Count);

            // With a permission list of two ids the same add succeeds. User id 1 belongs to the
            // test company's user, so the new id must be larger, and one tbl_prev_user row per
            // listed id is expected.
            new Users_class("مستخدم", "1", "1", false, false, false, "", "", "", "", "", 0, new System.Collections.Generic.List<int> { 1, 2 }) { db = db }.add();
            int id = new Users_class { db = db }.getUserId("مستخدم");
            Assert.True(id > 1);
            Assert.Equal(2, db.pSelect("select * from tbl_prev_user where id_user=" + id).Rows.Count);
        }
    }
}
