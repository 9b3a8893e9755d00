using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// The main window as the start path opens it (select_company_file.btn_ok_Click): a company of
    /// tbl_company made current, a user logged in through frm_login.login, then frm_main shown.
    /// Needs the SQL Server stand-in with the company list holding at least one company.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensAfterLoginAndShowsTheCompanyName()
        {
            TestCompany.Ensure();
            DataTable companies = new database2().pSelect("select * from tbl_company order by company_number");
            Assert.True(companies.Rows.Count > 0, "no company in tbl_company");
            select_company_file.set_company(companies.Rows[0]);

            // A user of the test's own, its password stored the way the program stores it.
            database db = new database();
            string name = "main_window_test";
            db.noneResult("delete from tbl_users where user_name=@a", "@a", name);
            db.pSelect("insert into tbl_users(user_name,user_pass,confirm_user_pass,is_admin,is_non_active_acount,is_login) values(@a,@p,@p,'true','false','false')",
                new object[] { "@a", name, "@p", StringCipher.Encrypt("1") });
            try
            {
                Assert.Equal(string.Empty, frm_login.login(db, name, "1", 1, "الفرع الرئيسي"));

                Ui.Run(() =>
                {
                    frm_main f = new frm_main();
                    f.Show();
                    Application.DoEvents();
                    Shadi_Label lbl_company = (Shadi_Label)f.Controls.Find("lbl_company", true)[0];
                    Assert.True(f.Visible);
                    Assert.Contains(select_company_file.company_name, lbl_company.Button_Text);
                    // Dispose, not Close: closing asks whether to end the program.
                    f.Dispose();
                });
            }
            finally
            {
                db.noneResult("delete from tbl_users where user_name=@a", "@a", name);
                // The test classes that follow work as the company's own user again.
                frm_login.login(db, TestCompany.User, TestCompany.Password, 1, "الفرع الرئيسي");
            }
        }

        [Fact]
        public void TheLockScreenClosesOnTheUsersPasswordAlone()
        {
            TestCompany.Ensure();
            string refusal = null;
            stopscreen locked = null;
            Ui.Run(() =>
            {
                Ui.OnDialog<stopscreen>(s =>
                {
                    locked = s;
                    Ui.OnDialog<frmenterpass>(p =>
                    {
                        Ui.OnDialog<message>(m => { refusal = Ui.Find<Label>(m, "l_message").Text; m.Close(); });
                        Ui.Set(p, "txt_pass", TestCompany.Password + "0");
                        Ui.Click(p, "btn_ok");
                        Ui.Set(p, "txt_pass", TestCompany.Password);
                        Ui.Click(p, "btn_ok");
                    });
                    Ui.Handler(s, "stopscreen_KeyUp", s, new KeyEventArgs(Keys.Return));
                });
                ((ToolStripMenuItem)typeof(frm_main).GetField("شاشةتوفغToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(TestCompany.Main)).PerformClick();
            });
            Assert.False(locked.Visible);
            Assert.Equal("كلمة المرور غير صحيحة", refusal);
        }
    }
}
