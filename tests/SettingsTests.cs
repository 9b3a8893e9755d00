/*
 * Drives the settings, bill definition, backup and restore, rollover, user, permission, server and
 * shortcut screens through their own forms, then checks the database and static state they leave
 * behind. Form work runs inside Ui.Run, usually with an Answers instance alive. It clicks Yes on
 * confirmations and records and closes notices, so a test can assert which message a step
 * produced. The constructor makes sure the test company exists and opens db, and tag gives each
 * test its own suffix for the names it creates. Tests that make another company current save the
 * home company row first and put it back in a finally block. Reflection reaches non-public
 * members: Call runs main window methods, OpenFile answers a file dialog, and Start swaps out the
 * rollover's last completion handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrero;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Settings, bill definitions, backup and restore, the year-end rollover, users and
    /// permissions, the server and the shortcuts, through the forms as the main
    /// window opens them.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Opened by the parameterless constructor after TestCompany.Ensure. NewCompany opens one
        /// the same way right after switching companies and then writes to it, so this constructor
        /// follows the company that is current at that moment.
        /// </summary>
        readonly database db;
        /// <summary>
        /// Takes the first six hex digits of a new Guid; the "N" format has no dashes. xUnit builds
        /// a new class instance for each test, so each test gets its own suffix for the stores,
        /// users, companies, folders and files it names.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Ensure comes before the database object is made, so the test company is in place when db
        /// is created.
        /// </summary>
        public SettingsTests()
        {
            TestCompany.Ensure();
            db = new database();
        }

        int scalar(string sql, params object[] pairs)
        {
            DataTable t = db.pSelect(sql, pairs);
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>
        /// While in use, answers Yes to the confirmations and closes the notices, keeping their
        /// text.
        /// </summary>
        sealed class Answers : IDisposable
        {
            /// <summary>
            /// Holds the text of each notice closed, in order. A message form adds its l_message
            /// label text, and any other matching form adds the fixed word "MessageBox".
            /// Confirmations are answered but never recorded.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// This is the Windows Forms timer, so it ticks on the UI thread every 50 ms only while
            /// a message loop runs. The loop of a modal dialog counts, which lets it reach dialogs
            /// that block the form under test.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Answers()
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened visible form that is a confirmation, a
                    // notice, or a form whose type name contains "MessageBox". When there is none,
                    // the tick does nothing and the next tick looks again.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && (x is MyDialogResult_frm || x is message || x.GetType().Name.Contains("MessageBox")));
                    if (f == null) return;
                    // A confirmation is answered through its btn_yes button and not added to Seen.
                    // Tests that expect a refusal therefore only see notices.
                    if (f is MyDialogResult_frm) { Ui.Click(f, "btn_yes"); return; }
                    Seen.Add(f is message ? Ui.Find<Label>(f, "l_message").Text : "MessageBox");
                    f.Close();
                };
                timer.Start();
            }

            /// <summary>
            /// Stops the timer, so dialogs shown after the using block are left for the test itself
            /// to handle.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Looks up an instance method by name, public or not, and runs it with no arguments. A
        /// missing method fails the test with its name. GetMethod throws on overloaded names, and
        /// Invoke wraps any exception the method throws in a TargetInvocationException.
        /// </summary>
        static void Call(object target, string method)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(m != null, method + " not found on " + target.GetType().Name);
            m.Invoke(target, null);
        }

        /// <summary>
        /// Reads the company list through database2 and returns the row whose company_database
        /// matches. Rows[0] throws when no row matches. Tests pass this row to
        /// select_company_file.set_company to switch back.
        /// </summary>
        static DataRow Company(string database)
        {
            return new database2().pSelect("select * from tbl_company where company_database=@a", "@a", database, false).Rows[0];
        }

        [Fact]
        public void ASettingSavedIsInForceAfterReopening()
        {
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_setting f = new frm_setting();
                    f.Show();
                    // Cancel reloads the settings before they are changed.
                    Ui.Click(f, "btn_cancel");
                    // The marker values are 9 for order day and a ticked checkBox7. Both must
                    // survive a save and a fresh form.
                    Ui.Set(f, "txtorderday", "9");
                    Ui.Find<CheckBox>(f, "checkBox7").Checked = true;
                    // Rows.Add fills the columns in order. Here that is an id of 0, the unit name
                    // and its rate of 12, appended after the existing main unit.
                    Ui.Find<DataGridView>(f, "dg_units").Rows.Add(0, "كرتونة", 12);
                    Ui.Click(f, "btn_save");
                    // A successful save closes the form. Any notices seen are joined into the
                    // failure text, so a refused save reports its reason.
                    Assert.True(f.IsDisposed, string.Join(" | ", answers.Seen));

                    // A new instance shows what was stored, not what the first form kept in
                    // memory.
                    f = new frm_setting();
                    f.Show();
                    Assert.Equal("9", Ui.Find<TextBox>(f, "txtorderday").Text);
                    Assert.True(Ui.Find<CheckBox>(f, "checkBox7").Checked);
                    DataGridView units = Ui.Find<DataGridView>(f, "dg_units");
                    // The grid must list exactly the main unit and then the added one, in that
                    // order.
                    Assert.Equal(new[] { "قطعة", "كرتونة" }, units.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cl_unit_name"].Value)));
                    f.Dispose();
                }
            });
            // Checked straight in the table: order_day is 9 and the settings table still has one
            // row, so saving updated the row rather than adding one.
            Assert.Equal(9, scalar("select order_day from tbl_general_setting"));
            Assert.Equal(1, scalar("select count(*) from tbl_general_setting"));
        }

        [Fact]
        public void SettingsWithoutAMainUnitAreNotSaved()
        {
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_setting f = new frm_setting();
                    f.Show();
                    // 77 is a value the stored order day must never take if the save is refused.
                    Ui.Set(f, "txtorderday", "77");
                    // Blanking row 0's unit name leaves the settings without a main unit.
                    Ui.Find<DataGridView>(f, "dg_units").Rows[0].Cells["cl_unit_name"].Value = "";
                    Ui.Click(f, "btn_save");
                    // The notice comes from a dialog, so the test pumps messages until Answers has
                    // recorded one.
                    Ui.Pump(() => answers.Seen.Count > 0);
                    Assert.Equal("الرجاء ادخل الواحدة الرئيسية", answers.Seen[0]);
                    // The refused form stays open.
                    Assert.False(f.IsDisposed);
                    f.Dispose();
                }
            });
            // The refused save wrote nothing, so order_day is not the marker 77.
            Assert.NotEqual(77, scalar("select order_day from tbl_general_setting"));
        }

        [Fact]
        public void ABillTypesDefinitionChangesItsDefaultStore()
        {
            string store = "مستودع " + tag;
            // A new store is added through Store_Class on db, and its id is then read back by
            // name.
            new Store_Class(store, "", "", "", "", 0, "") { db = db }.add();
            int store_id = new Store_Class { db = db }.getStoretId(store);
            // The sales bill's current store is kept so it can be written back at the end.
            int before = scalar("select f_store_id from tbl_bills_set where f_bill_type=1");
            // The sales bill's own currency, not the first of the list, is shown and saved again.
            string currency = "عملة " + tag;
            // Adds a currency with the tagged name and reads its id back by name. The sales bill
            // definition is then pointed at it directly in the table, with the old currency kept
            // in curr_before.
            db.pSelect("insert into tbl_curr(curr_name,curr_symbol,curr_value,curr_index) values(@a,'C',2,1)", new object[] { "@a", currency });
            int curr_id = scalar("select curr_id from tbl_curr where curr_name=@a", "@a", currency);
            int curr_before = scalar("select f_curr_id from tbl_bills_set where f_bill_type=1");
            db.noneResult("update tbl_bills_set set f_curr_id=" + curr_id + " where f_bill_type=1");
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_Bill_setting f = new frm_Bill_setting(1);
                    f.Show();
                    // The first entry of the list is the sales bill, type 1.
                    Ui.Find<ListBox>(f, "listBox1").SelectedIndex = 0;
                    // The combo shows the bill's stored currency once the sales entry is selected.
                    Assert.Equal(currency, Ui.Find<ComboBox>(f, "cboCurrency").Text);
                    Ui.Set(f, "txtStore", store);
                    Ui.Click(f, "btn_save");
                    f.Dispose();

                    // After saving, both the store typed in and the unchanged currency are stored
                    // for bill type 1.
                    Assert.Equal(store_id, scalar("select f_store_id from tbl_bills_set where f_bill_type=1"));
                    Assert.Equal(curr_id, scalar("select f_curr_id from tbl_bills_set where f_bill_type=1"));
                    // The sales bill's currency goes back before a sales bill is opened; only the
                    // store is checked on the new bill.
                    db.noneResult("update tbl_bills_set set f_curr_id=" + curr_before + " where f_bill_type=1");
                    frm_sell_bills bill = new frm_sell_bills(-1, 1);
                    bill.Show();
                    // The store box is filled after Show, so messages are pumped until it has
                    // text.
                    Ui.Pump(() => Ui.Find<TextBox>(bill, "txtStore").Text != "");
                    // A new sales bill starts with the store saved in its definition.
                    Assert.Equal(store, Ui.Find<TextBox>(bill, "txtStore").Text);
                    bill.Dispose();
                }
            });
            // Writes back the sales bill's previous default store.
            db.noneResult("update tbl_bills_set set f_store_id=" + before + " where f_bill_type=1");
        }

        /// <summary>
        /// A backup taken to the folders of the settings, a bill added after it, then the restore
        /// of that backup: the company comes back without the bill.
        /// </summary>
        [Fact]
        public void RestoreBringsBackTheCompanyAsItWasBackedUp()
        {
            // Both folders sit under the server's data folder and carry the tag, so the file
            // counts below see only this test's backups.
            string folder1 = Path.Combine(TestServer.DataFolder, "backup-" + tag);
            string folder2 = Path.Combine(TestServer.DataFolder, "companies-" + tag);
            int bills = scalar("select count(*) from tbl_bills");
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_setting f = new frm_setting();
                    f.Show();
                    // The two backup paths are saved through the settings form, as a user would
                    // set them, before the backup runs.
                    Ui.Set(f, "txtPath1", folder1);
                    Ui.Set(f, "txtPath2", folder2);
                    Ui.Click(f, "btn_save");

                    // Runs the main window's backup method. The last notice recorded must be its
                    // success message.
                    Call(TestCompany.Main, "backup");
                    Assert.Equal("تمت انشاء نسخة احتياطية  بنجاح", answers.Seen.Last());
                    // Single throws unless exactly one .bak file is in the first folder. That file
                    // is used for the restore.
                    string file = Directory.GetFiles(folder1, "*.bak").Single();
                    // The second folder must hold exactly one backup whose name starts with the
                    // company's database name.
                    Assert.Single(Directory.GetFiles(folder2, "sample_company*.bak"));

                    // Adds a purchase bill after the backup, raising the count by one. The restore
                    // must remove it.
                    db.pSelect("insert into tbl_bills (f_bill_number, f_bill_type, f_store_id, f_branch_id, f_bill_date) values (99, 2, 1, 1, @d)", new object[] { "@d", DateTime.Today });
                    Assert.Equal(bills + 1, scalar("select count(*) from tbl_bills"));

                    // The timer is armed before restoredatabase, because the restore shows a modal
                    // file dialog and does not return until it is answered.
                    OpenFile(file);
                    Call(TestCompany.Main, "restoredatabase");
                    Assert.Equal("تمت استعادة قاعدة بيانات البرنامج بنجاح", answers.Seen.Last());
                }
            });
            // The bill count is back to its value at the time of the backup.
            Assert.Equal(bills, scalar("select count(*) from tbl_bills"));
        }

        /// <summary>
        /// Answers the next file dialog with the given file.
        /// </summary>
        static void OpenFile(string path)
        {
            // Polls every 50 ms on the UI thread for a visible form whose type name is DialogForm.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (dialog == null) return;
                // Stopping and disposing on the first find makes the timer answer one dialog only.
                timer.Stop();
                timer.Dispose();
                // Reads non-public fields, each by name: the dialog form's owner gives the
                // FileDialog, whose name combo takes the path and whose open button confirms it.
                // If a field of that name is absent, GetField returns null and the call on it
                // throws.
                FileDialog owner = (FileDialog)dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                name.Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void RestoreRefusesTheBackupOfAnotherCompany()
        {
            // Makes an empty database with another name on the server and backs it up to the data
            // folder. Its backup belongs to no listed company.
            string other = "other_" + tag;
            string file = Path.Combine(TestServer.DataFolder, other + ".bak");
            new database2().noneResult("CREATE DATABASE [" + other + "]");
            new database2().noneResult("BACKUP DATABASE [" + other + "] TO DISK = N'" + file + "'");
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    OpenFile(file);
                    Call(TestCompany.Main, "restoredatabase");
                    // The restore refuses the file, and its refusal is the last notice.
                    Assert.Equal("تحاول استعادة قاعدة بيانات لشركة آخرى..الرجاء التحقق ثم حاول مجددا", answers.Seen.Last());
                }
            });
        }

        /// <summary>
        /// A company of the test's own, made current as the company card makes it, with an item
        /// (10 bought at 8, 4 sold at 12 on credit) and the client who owes for it.
        /// </summary>
        static database NewCompany(string name, out int item, out int client)
        {
            // The company card saves the new company and makes it current, as the assertion after
            // it checks.
            Ui.Run(() =>
            {
                frm_create_company create = new frm_create_company(0, false);
                create.Show();
                Ui.Set(create, "txt_company_name", name);
                Ui.Click(create, "btn_save");
                create.Dispose();
            });
            Assert.Equal(name, select_company_file.company_name);
            // Opened after the switch, this handle writes every row below into the new company and
            // is returned to the caller.
            database db = new database();
            new Groups_class("مواد غذائية", "G1", 0, false) { db = db }.add();
            int group = new Groups_class { db = db }.getGrouptId("مواد غذائية");
            // OUTPUT Inserted returns the new id as a one-row table, so each insert also yields
            // its key.
            item = Convert.ToInt32(db.pSelect("insert into tbl_items (f_item_no, f_group_symbol, f_item_name, f_item_symbol, f_item_weight, f_item_raf, f_item_degree, f_item_tarkeeb, f_item_style, f_group_id, f_currency_id, f_company_id, f_bouns1, f_bouns2, f_points, f_points_value, f_has_serial, f_has_expire, f_is_service, f_is_frozen, f_is_tas) OUTPUT Inserted.f_item_id values (1, '', @n, 'R1', '', '', '', '', '', @g, 1, 0, 0, 0, 0, 0, 'False', 'False', 'False', 'False', 'False')",
                new object[] { "@n", "سكر", "@g", group }).Rows[0][0]);
            // A single unit with a rate of 1 that sells at 12 and is bought at 8.
            int unit = Convert.ToInt32(db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate, f_sell_price, f_ngmla_price, f_gmla_price, f_export_price, f_moaz_price, f_buy_price, f_default, f_barcode) OUTPUT Inserted.f_unit_id values (@i, N'كيس', 1, 12, 11, 10, 10, 10, 8, N'مبيع_شراء', '')",
                new object[] { "@i", item }).Rows[0][0]);
            // A limits row for store 1, which the bills below use.
            db.pSelect("insert into tbl_items_max_min (f_item_id, f_store_id, f_max, f_min) values (@i, 1, 0, 0)", new object[] { "@i", item });
            // The client's id is handed back through the out parameter.
            client = Convert.ToInt32(db.pSelect("insert into tbl_client (client_name, client_company, client_mohavaza, client_city, client_address, client_phone, client_mobile, client_fax, client_email, client_web, client_notice, client_discount, client_max_deen, is_tajer, index_price, price_type_name, emp_name, is_stop) OUTPUT Inserted.id values (@n, '', '', '', '', '', '', '', '', '', '', 0, 0, 'False', 0, '', '', 'False')",
                new object[] { "@n", "عميل التدوير" }).Rows[0][0]);
            // A cash purchase (type 2) of 10 at 8 and a credit sale (type 1) of 4 at 12 to the
            // client. That leaves 6 in stock and a debt of 48.
            Bill(db, 2, 0, item, unit, 10, 8);
            Bill(db, 1, client, item, unit, 4, 12);
            return db;
        }

        static void Bill(database db, int type, int client, int item, int unit, double count, double price)
        {
            // With a client id of 0 the bill is cash, and the total goes into the first of the two
            // amounts after the branch ids. Otherwise it goes into the second. For example, 4 × 12
            // = 48 on credit gives 0 and 48.
            double total = count * price;
            bool cash = client == 0;
            var line = new Bill_detail_class(item, unit, 1, count, price, total, 0, 0, 0, 0, total, price, 0, DateTime.Today, "", "", "", "", "", "", price, 0, 0);
            new Bill_class(1, type, total, 0, 0, total, cash, DateTime.Today, "", "", client, 1, 1, 1, 1, cash ? total : 0, cash ? 0 : total, 0, 1, 0, 0, 0, 0, 0, 0, 0, DateTime.Today,
                new List<Bill_detail_class> { line }, new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }) { db = db }.add();
        }

        /// <summary>
        /// Runs the last page of the rollover (frm_start_round). Its last stage ends the program
        /// once done; that one handler is taken off and the stage waited for instead.
        /// </summary>
        static void Start()
        {
            // Ui.Open returns the start page that the previous page's next button opened.
            frm_start_round start = Ui.Open<frm_start_round>();
            bool done = false;
            Exception error = null;
            // backgroundWorker3 is the private worker of the last stage.
            BackgroundWorker last = (BackgroundWorker)typeof(frm_start_round).GetField("backgroundWorker3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
            // CreateDelegate builds a delegate for the same target and method the form subscribed.
            // Delegates with equal target and method compare equal, so -= removes the form's own
            // handler. If no such handler is subscribed, the removal does nothing.
            last.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), start, "backgroundWorker3_RunWorkerCompleted");
            // The replacement handler only records completion and any error thrown in the worker.
            last.RunWorkerCompleted += (s, e) => { done = true; error = e.Error; };
            Ui.Click(start, "btn_next");
            // The stages can take long, so this wait gets a limit of 120000 rather than Pump's
            // default.
            Ui.Pump(() => done, 120000);
            Assert.Null(error);
            start.Dispose();
        }

        /// <summary>
        /// Finds the single company listed under the given name. It copies the old connection
        /// string with Initial Catalog replaced by that company's database, so server and
        /// credentials carry over.
        /// </summary>
        static database Made(database old, string name)
        {
            DataTable made = new database2().pSelect("select * from tbl_company where company_name=@a", "@a", name, false);
            Assert.Equal(1, made.Rows.Count);
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(old.builder.ConnectionString) { InitialCatalog = Convert.ToString(made.Rows[0]["company_database"]) };
            return new database(b.ConnectionString);
        }

        /// <summary>
        /// The full rollover: frm_round_step1 with every file, frm_round, then frm_start_round.
        /// </summary>
        [Fact]
        public void RolloverCreatesNextYearsCompanyWithTheCardsAndBalances()
        {
            // The current company's row is kept so the finally block can make it current again.
            DataRow home = Company(select_company_file.company_database);
            string name = "شركة التدوير " + tag;
            try
            {
                int item, client;
                database old = NewCompany(name, out item, out client);
                // Settings rows go over as they are: selling expired items is prevented without the
                // alarm, and the profit report's tools take every branch while the capital's don't.
                old.noneResult("update tbl_general_setting set is_alarm_when_sell_expire='False', is_prevent_when_sell_expire='True'");
                old.noneResult("update tbl_safi_win_tools set is_all_branch='True'");
                Ui.Run(() =>
                {
                    using (Answers answers = new Answers())
                    {
                        frm_round_step1 step1 = new frm_round_step1();
                        step1.Show();
                        // radioButton2 chooses the full rollover, and checkden on the next page is
                        // ticked.
                        Ui.Find<RadioButton>(step1, "radioButton2").Checked = true;
                        Ui.Click(step1, "btn_next");
                        Form round = Ui.Open<frm_round>();
                        Ui.Find<CheckBox>(round, "checkden").Checked = true;
                        Ui.Click(round, "btn_next");
                        Start();
                        round.Dispose();
                        step1.Dispose();
                    }
                });

                // The new company is named after the old one plus the next year. For year Y the
                // name ends in " " and Y + 1.
                database next = Made(old, name + " " + (DateTime.Today.Year + 1));
                // Item and client keep their ids in the new database.
                Assert.Equal("سكر", Convert.ToString(next.pSelect("select f_item_name from tbl_items where f_item_id=" + item).Rows[0][0]));
                Assert.Equal("عميل التدوير", Convert.ToString(next.pSelect("select client_name from tbl_client where id=" + client).Rows[0][0]));
                // The stock left (10 bought, 4 sold) opens the year; the bills themselves stay behind.
                DataTable opening = next.pSelect("select f_bill_type, sum(f_count) from bills_view where f_item_id=" + item + " group by f_bill_type");
                // Only one bill type is left for the item: type 3, with a count of 6 (10 bought −
                // 4 sold).
                Assert.Equal(1, opening.Rows.Count);
                Assert.Equal(3, Convert.ToInt32(opening.Rows[0][0]));
                Assert.Equal(6, Convert.ToDouble(opening.Rows[0][1]));
                // The client's debt of 48 is carried as an opening debt.
                DataTable debt = next.pSelect("select f_mad, f_da from tbl_sand where f_client_id=" + client);
                Assert.Equal(1, debt.Rows.Count);
                // The absolute difference of debit and credit is 48 (4 × 12), whichever side holds
                // it.
                Assert.Equal(48, Math.Abs(Convert.ToDouble(debt.Rows[0]["f_mad"]) - Convert.ToDouble(debt.Rows[0]["f_da"])));
                DataRow general = next.pSelect("select is_alarm_when_sell_expire, is_prevent_when_sell_expire from tbl_general_setting").Rows[0];
                Assert.False(Convert.ToBoolean(general["is_alarm_when_sell_expire"]));
                Assert.True(Convert.ToBoolean(general["is_prevent_when_sell_expire"]));
                Assert.True(Convert.ToBoolean(next.pSelect("select is_all_branch from tbl_safi_win_tools").Rows[0][0]));
                Assert.False(Convert.ToBoolean(next.pSelect("select is_all_branch from tbl_money_tools").Rows[0][0]));
            }
            finally
            {
                // Switches back to the home company even when an assertion failed.
                select_company_file.set_company(home);
            }
        }

        /// <summary>
        /// The cards-only rollover (frm_round_step1, first option, then frm_round_card_only): the
        /// chosen cards go over, the others and every bill and balance stay behind.
        /// </summary>
        [Fact]
        public void TheCardsOnlyRolloverCarriesTheChosenCardsAlone()
        {
            DataRow home = Company(select_company_file.company_database);
            string name = "بطاقات " + tag;
            try
            {
                int item, client;
                database old = NewCompany("شركة البطاقات " + tag, out item, out client);
                // Adds a bundle row whose item and component are both the new item, with unit 0
                // and a value of 2.
                old.noneResult("insert into tbl_merge(f_item_id,f_item_in_id,f_unit_in_id,f_value_in) values(" + item + "," + item + ",0,2)");
                Ui.Run(() =>
                {
                    using (Answers answers = new Answers())
                    {
                        frm_round_step1 step1 = new frm_round_step1();
                        step1.Show();
                        // radioButton1 chooses the cards-only rollover. shadi_Round_Button3 shows
                        // the card list.
                        Ui.Find<RadioButton>(step1, "radioButton1").Checked = true;
                        Ui.Click(step1, "shadi_Round_Button3");
                        // The items card; the list ticks the manufacturers and currencies with it.
                        CheckedListBox cards = Ui.Find<CheckedListBox>(step1, "checkedListBox1");
                        cards.SetItemChecked(0, true);
                        // Pumps until the list has ticked entry 5 along with the items card.
                        Ui.Pump(() => cards.GetItemChecked(5));
                        Ui.Click(step1, "btn_next");
                        frm_round_card_only page = Ui.Open<frm_round_card_only>();
                        Ui.Set(page, "txtCompanyName", name);
                        Ui.Click(page, "btn_next");
                        Start();
                        page.Dispose();
                        step1.Dispose();
                    }
                });

                // The cards-only rollover names the new company exactly as typed.
                database next = Made(old, name);
                Assert.Equal("سكر", Convert.ToString(next.pSelect("select f_item_name from tbl_items where f_item_id=" + item).Rows[0][0]));
                Assert.Equal("كيس", Convert.ToString(next.pSelect("select f_unit_name from tbl_units where f_item_id=@i", new object[] { "@i", item }).Rows[0][0]));
                // A bundle row keeps the item it belongs to.
                Assert.Equal(item, Convert.ToInt32(next.pSelect("select f_item_id from tbl_merge").Rows[0][0]));
                // No clients and no bills go over.
                Assert.Equal(0, Convert.ToInt32(next.pSelect("select count(*) from tbl_client").Rows[0][0]));
                Assert.Equal(0, Convert.ToInt32(next.pSelect("select count(*) from tbl_bills").Rows[0][0]));
                // User 1 in the new company is the test user.
                Assert.Equal(TestCompany.User, Convert.ToString(next.pSelect("select user_name from tbl_users where id=1").Rows[0][0]));
            }
            finally
            {
                select_company_file.set_company(home);
            }
        }

        /// <summary>
        /// A rollover whose new database can't be made, here because a database of the next
        /// company's name is already on the server: the error is shown, and no company is listed
        /// and no data written.
        /// </summary>
        [Fact]
        public void ARolloverWhoseDatabaseCannotBeMadeStopsWithItsError()
        {
            string name = "ملف بلا قاعدة " + tag;
            // Builds the database name from the highest company_number plus one, so a highest
            // number of 7 gives a name ending in 8. The database is then created so that the next
            // company's database already exists.
            string taken = "orange_db" + (Convert.ToInt32(new database2().pSelect("select max(company_number) from tbl_company").Rows[0][0]) + 1);
            new database2().noneResult("CREATE DATABASE [" + taken + "]");
            try
            {
                bool written = false;
                Ui.Run(() =>
                {
                    using (Answers answers = new Answers())
                    {
                        // The start page is built directly with its name and flags, without the
                        // earlier pages.
                        frm_start_round start = new frm_start_round(name, true, false, false, false, false, false, false, false, false, false, false, false, false, false);
                        start.Show();
                        BackgroundWorker last = (BackgroundWorker)typeof(frm_start_round).GetField("backgroundWorker3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
                        last.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), start, "backgroundWorker3_RunWorkerCompleted");
                        last.RunWorkerCompleted += (s, e) => written = true;
                        Ui.Click(start, "btn_next");
                        Ui.Pump(() => written || answers.Seen.Count > 0, 120000);
                        // Exactly one notice is seen, and it is of the MessageBox kind.
                        Assert.Equal(new[] { "MessageBox" }, answers.Seen);
                        start.Dispose();
                        // The company card makes its file the same way.
                        frm_create_company create = new frm_create_company(0, false);
                        create.Show();
                        Ui.Set(create, "txt_company_name", name);
                        Ui.Click(create, "btn_save");
                        create.Dispose();
                        // The company card fails on the same taken name and shows a message
                        // starting with that text.
                        Assert.StartsWith("تعذر انشاء قاعدة البيانات", answers.Seen.Last());
                    }
                });
                // The last stage never completed, and the name is not in the company list.
                Assert.False(written);
                Assert.Equal(0, new database2().pSelect("select * from tbl_company where company_name=@a", "@a", name, false).Rows.Count);
            }
            finally
            {
                // Drops the database created above, pass or fail.
                new database2().noneResult("DROP DATABASE [" + taken + "]");
            }
        }

        /// <summary>
        /// A rollover, cards only or full, that can't read the old company's data (here a unit
        /// saved without prices): the error is shown, and no company is listed and no data written.
        /// </summary>
        [Fact]
        public void ARolloverThatCannotReadTheOldDataStopsWithItsError()
        {
            DataRow home = Company(select_company_file.company_database);
            string name = "ملف بلا بيانات " + tag;
            try
            {
                int item, client;
                // A second unit is saved with only its item, name and rate of 6, so its price
                // columns are left unset.
                NewCompany("شركة الوحدة " + tag, out item, out client).noneResult("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) values (" + item + ", N'علبة', 6)");
                // The loop runs twice, once with the cards-only constructor and once with the full
                // one. Each pass declares its own written flag, so each lambda has its own
                // variable.
                foreach (bool cards in new[] { true, false })
                {
                    bool written = false;
                    Ui.Run(() =>
                    {
                        using (Answers answers = new Answers())
                        {
                            frm_start_round start = cards ? new frm_start_round(name, true, true, false, false, false, false, false, false, false, false, false, false, false, false)
                                : new frm_start_round(false, name, 0, 1, 0, 0, 1, DateTime.Today.AddYears(-1), DateTime.Today, false, false, false, false);
                            start.Show();
                            BackgroundWorker last = (BackgroundWorker)typeof(frm_start_round).GetField("backgroundWorker3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
                            last.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), start, "backgroundWorker3_RunWorkerCompleted");
                            last.RunWorkerCompleted += (s, e) => written = true;
                            Ui.Click(start, "btn_next");
                            Ui.Pump(() => written || answers.Seen.Count > 0, 120000);
                            Assert.Equal(new[] { "MessageBox" }, answers.Seen);
                            start.Dispose();
                        }
                    });
                    Assert.False(written);
                    // Neither pass lists a company under the name.
                    Assert.Equal(0, new database2().pSelect("select * from tbl_company where company_name=@a", "@a", name, false).Rows.Count);
                }
            }
            finally
            {
                select_company_file.set_company(home);
            }
        }

        [Fact]
        public void TheCardsOnlyRolloverRefusesTheNameOfAnExistingFile()
        {
            Ui.Run(() =>
            {
                FormState.PreviousPage2 = new Form();
                frm_round_card_only f = new frm_round_card_only(true, true, true, true, true, true, true, true, true, true, true, true, true);
                f.Show();
                // The current company's name is the existing file's name.
                Ui.Set(f, "txtCompanyName", select_company_file.company_name);
                Ui.Click(f, "btn_next");
                // No start page opens, and the card-only page stays on screen.
                Assert.Null(Ui.Open<frm_start_round>());
                Assert.True(f.Visible);
                f.Dispose();
            });
        }

        /// <summary>
        /// A user added on the user card with two permissions given on the permissions screen:
        /// signed in, he may open those two screens and no other.
        /// </summary>
        [Fact]
        public void AUserAddedWithSomePermissionsMayOpenOnlyThose()
        {
            string name = "كاشير" + tag;
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    // GetInstance(-1) gives the card with no user loaded, and btn_new starts a new
                    // one.
                    user_frm card = user_frm.GetInstance(-1);
                    card.Show();
                    Ui.Click(card, "btn_new");
                    Ui.Set(card, "txt_user_name", name);
                    Ui.Set(card, "txt_pass", "44");
                    Ui.Set(card, "txt_confirm_pass", "44");
                    Ui.Click(card, "btn_save");
                    card.Dispose();

                    frm_prev prev = new frm_prev();
                    prev.Show();
                    ComboBox users = Ui.Find<ComboBox>(prev, "cbo_users");
                    // FindStringExact selects the new user by exact name.
                    users.SelectedIndex = users.FindStringExact(name);
                    TreeView tree = Ui.Find<TreeView>(prev, "tree_prev");
                    // Only the top-level nodes are set. Exactly two are ticked and every other one
                    // is cleared.
                    foreach (TreeNode n in tree.Nodes)
                        n.Checked = n.Text == "الاعدادات" || n.Text == "المستخدمون المتواجدون";
                    Ui.Click(prev, "btn_save");
                    prev.Dispose();
                }
            });
            int id = new Users_class { db = db }.getUserId(name);
            // The id must be above 1, the test user's id.
            Assert.True(id > 1);
            // The user has one permission row for each entry in tbl_prev, ticked or not.
            Assert.Equal(scalar("select count(*) from tbl_prev"), scalar("select count(*) from tbl_prev_user where id_user=" + id));

            try
            {
                // login returns an empty string on success and sets frm_login.user_id to the new
                // user.
                Assert.Equal(string.Empty, frm_login.login(db, name, "44", 1, "الفرع الرئيسي"));
                Users_class check = new Users_class { db = db };
                Assert.True(check.is_active("frm_setting", frm_login.user_id));
                Assert.True(check.is_active("user_active_frm", frm_login.user_id));
                // The screens not ticked, and frm_setting's save button, are refused.
                Assert.False(check.is_active("frm_Bill_setting", frm_login.user_id));
                Assert.False(check.is_active("frm_setting_btn_save", frm_login.user_id));
                Assert.False(check.is_active("user_frm", frm_login.user_id));
            }
            finally
            {
                // Signs the new user out on this machine and signs the test user back in.
                // frm_login.user_id is static and is read by later code.
                new Users_class { db = db }.setLogin(false, Environment.MachineName, name);
                frm_login.login(db, TestCompany.User, TestCompany.Password, 1, "الفرع الرئيسي");
            }
        }

        [Fact]
        public void TheUserCardRefusesAPasswordThatDiffersFromItsConfirmation()
        {
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    user_frm card = user_frm.GetInstance(-1);
                    card.Show();
                    Ui.Click(card, "btn_new");
                    Ui.Set(card, "txt_user_name", "مستخدم" + tag);
                    Ui.Set(card, "txt_pass", "1");
                    Ui.Set(card, "txt_confirm_pass", "2");
                    Ui.Click(card, "btn_save");
                    Ui.Pump(() => answers.Seen.Count > 0);
                    Assert.Equal("كلمة المرور غير مطابقة لتأكيد كلمة المرور", answers.Seen[0]);
                    Ui.Click(card, "btn_cancel");
                    card.Dispose();
                }
            });
            // getUserId returns -11 for the name, as it does for a user that was never saved.
            Assert.Equal(-11, new Users_class { db = db }.getUserId("مستخدم" + tag));
        }

        [Fact]
        public void AUserEditedOnTheCardStaysSignedIn()
        {
            string name = "محرر" + tag;
            // The user is added straight through Users_class and marked signed in from a computer
            // name made with the tag.
            new Users_class(name, "5", "5", false, false, false, "", "", "", "", "", 0, new List<int>()) { db = db }.add();
            int id = new Users_class { db = db }.getUserId(name);
            new Users_class { db = db }.setLogin(true, "PC-" + tag, name);
            try
            {
                Ui.Run(() =>
                {
                    user_frm card = user_frm.GetInstance(id);
                    card.Show();
                    Ui.Click(card, "btn_update");
                    Ui.Set(card, "txt_mobile", "0933");
                    Ui.Click(card, "btn_save");
                    card.Dispose();
                });
                // The edit saved the mobile number and left is_login set.
                DataRow row = db.pSelect("select mobile, is_login from tbl_users where id=@id", new object[] { "@id", id }).Rows[0];
                Assert.Equal("0933", row["mobile"]);
                Assert.True(Convert.ToBoolean(row["is_login"]));
            }
            finally
            {
                // Signs the user out under the same computer name used to sign in.
                new Users_class { db = db }.setLogin(false, "PC-" + tag, name);
            }
        }

        [Fact]
        public void TheActiveUsersListShowsWhoIsSignedIn()
        {
            string name = "متواجد" + tag;
            new Users_class(name, "5", "5", false, false, false, "", "", "", "", "", 0, new List<int>()) { db = db }.add();
            new Users_class { db = db }.setLogin(true, "PC-" + tag, name);
            try
            {
                Ui.Run(() =>
                {
                    user_active_frm f = new user_active_frm();
                    f.Show();
                    // Each row becomes "name@computer", so one Contains checks the user and the
                    // computer together.
                    var rows = Ui.Find<DataGridView>(f, "dg_users").Rows.Cast<DataGridViewRow>()
                        .Select(r => Convert.ToString(r.Cells["cl_user_name"].Value) + "@" + Convert.ToString(r.Cells["cl_computer_name"].Value)).ToList();
                    Assert.Contains(name + "@PC-" + tag, rows);
                    f.Dispose();
                });
            }
            finally
            {
                new Users_class { db = db }.setLogin(false, "PC-" + tag, name);
            }
            // After sign-out, a freshly opened list no longer shows the user.
            Ui.Run(() =>
            {
                user_active_frm f = new user_active_frm();
                f.Show();
                Assert.DoesNotContain(name, Ui.Find<DataGridView>(f, "dg_users").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cl_user_name"].Value)));
                f.Dispose();
            });
        }

        [Fact]
        public void TheServerScreenKeepsOnlyAServerThatAnswers()
        {
            // The current server name must be unchanged after a refused save.
            string server = frm_welcom.servername;
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_computers_net f = new frm_computers_net();
                    f.Show();
                    Assert.Contains(Environment.MachineName, Ui.Find<ListBox>(f, "lst_computers").Items.Cast<string>());
                    Ui.Set(f, "txt_server", "127.0.0.1,1");
                    Ui.Click(f, "btn_save");
                    // The connection attempt can take a while, so the wait gets a limit of 60000.
                    Ui.Pump(() => answers.Seen.Count > 0, 60000);
                    Assert.Equal("تعذر الاتصال بالسيرفر", answers.Seen[0]);
                    Assert.Equal(server, frm_welcom.servername);
                    Ui.Set(f, "txt_server", server);
                    Ui.Click(f, "btn_save");
                    // Saving the server that answers closes the form and keeps that name.
                    Assert.True(f.IsDisposed);
                }
            });
            Assert.Equal(server, frm_welcom.servername);
        }

        [Fact]
        public void TheShortcutListShowsTheMainWindowsKeys()
        {
            Ui.Run(() =>
            {
                frm_shortcut_info f = new frm_shortcut_info();
                f.Show();
                // Each row becomes "job/key" and is checked against three known pairs.
                var rows = Ui.Find<DataGridView>(f, "dg_shortcuts").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["cl_job"].Value) + "/" + Convert.ToString(r.Cells["cl_key"].Value)).ToList();
                Assert.Contains("الاعدادات/Ctrl+Alt+E", rows);
                Assert.Contains("فاتورة مبيعات/F3", rows);
                Assert.Contains("بطاقة عميل/Alt+1", rows);
                f.Dispose();
            });
        }
    }
}
