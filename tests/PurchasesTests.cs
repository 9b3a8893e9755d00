/*
 * Drives the purchase-side bill screens of the running program the way a user would, then checks
 * what they wrote through direct SQL on the same database. Each test makes its own items and
 * supplier with a random suffix, opens a bill from the main menu through the Ui helpers, types
 * into the item grid and saves through Save. Save answers the confirmation question and the saved
 * message with polling timers, because the screens show them modally. Stock sums bills_view rows
 * by bill type, so the expected stock figures follow from the net weights the screens work out.
 * Exceptions raised on the UI thread between the constructor and Dispose are collected and fail
 * the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrero;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Purchase, purchase-return, opening-stock, store-output and store-input bills, opened from
    /// the main window's menu items (F2, F4, F1, F6, F7) and filled the way a user fills them:
    /// supplier and store boxes, then the item grid cell by cell; and the expanded screens of
    /// these bills, of the sales bill (F3) and of the store transfer (F8).
    /// </summary>
    public class PurchasesTests : IDisposable
    {
        /// <summary>
        /// The name typed into each bill's store box; the purchase-bill layout test also checks
        /// that the screen opens on it by default.
        /// </summary>
        const string Store = "المستودع الرئيسي";
        /// <summary>
        /// One database helper per test instance, used for the setup inserts and for reading
        /// results after the screens have saved.
        /// </summary>
        readonly database db;
        /// <summary>
        /// Six hex characters from a new Guid, appended to every item and supplier name so that
        /// names made by different tests, or by reruns on the same database, don't collide when
        /// they are looked up by name.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        // An exception that escapes a handler of the screen fails the test (and no error dialog
        // is left waiting).
        readonly System.Collections.Generic.List<Exception> errors = new System.Collections.Generic.List<Exception>();
        /// <summary>
        /// Kept in a field so that Dispose detaches the same delegate it attached; a separately
        /// written lambda would not compare equal and would leave this one subscribed.
        /// </summary>
        readonly System.Threading.ThreadExceptionEventHandler onError;

        public PurchasesTests()
        {
            // Called before the database object is created, once per test, since xUnit builds a
            // new instance of the class for each test.
            TestCompany.Ensure();
            db = new database();
            onError = (s, e) => errors.Add(e.Exception);
            // Application.ThreadException is a static event, so the handler is attached per test
            // instance and removed again in Dispose.
            Application.ThreadException += onError;
        }

        public void Dispose()
        {
            Application.ThreadException -= onError;
            // Checked after unsubscribing, so an exception caught during the test fails it here
            // even when every assertion passed; the failure surfaces from Dispose rather than from
            // the test body.
            Assert.Empty(errors);
        }

        /// <summary>An item with one base unit bought at the given price.</summary>
        string Item(string name, double buyPrice)
        {
            // For example Item(name, 3) with tag a1b2c3 gives name plus " a1b2c3"; that full name
            // is what tests type into grids and pass to ItemId and Stock.
            name = name + " " + tag;
            // The name doubles as the item symbol, the item goes in group 1 with currency 1, and
            // both bonus fields start at zero, so no free quantity is added unless a test sets
            // them.
            int item = Convert.ToInt32(db.pSelect("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_currency_id, f_bouns1, f_bouns2, f_is_tas, f_is_service, f_is_frozen, f_has_expire, f_has_serial) OUTPUT Inserted.f_item_id values (@a, @a, 1, 1, 0, 0, 'False', 'False', 'False', 'False', 'False')",
                new object[] { "@a", name }).Rows[0][0]);
            // A single unit of rate 1 whose buy and sell prices are both the given price, so a
            // line's total is its net weight times that price; the unit id that OUTPUT returns is
            // not read.
            db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate, f_buy_price, f_sell_price, f_default) OUTPUT Inserted.f_unit_id values (" + item + ", N'كغ', 1, @p, @p, N'مبيع_شراء')",
                new object[] { "@p", buyPrice });
            return name;
        }

        string Supplier()
        {
            // One supplier per test instance: the tag makes the name unique, so a second call in
            // the same test would insert another client with the same name.
            string name = "مورد " + tag;
            // The flags and limits are fixed values written straight to tbl_client; only the name
            // is passed as a parameter.
            db.pSelect("insert into tbl_client (client_name, is_tajer, index_price, client_discount, client_max_deen, is_stop) OUTPUT Inserted.id values (@a, 'True', 2, 0, 0, 'False')", new object[] { "@a", name });
            return name;
        }

        int ItemId(string name)
        {
            // Rows[0] throws when no item has the name, so an untagged or mistyped name fails here
            // rather than reading a wrong id.
            return Convert.ToInt32(db.pSelect("select f_item_id from tbl_items where f_item_name=@a", "@a", name, false).Rows[0][0]);
        }

        /// <summary>What the store holds, as the stock figures count it: bought and entered less
        /// sold and taken out, net weight plus prize, in base units.</summary>
        double Stock(string item)
        {
            // Every line of every bill of the item in store id 1 is read with its bill type; the
            // quantity is net weight plus free quantity, scaled by the unit rate to base units, so
            // a unit of rate 10 with net 2 counts 20.
            DataTable t = db.pSelect("select f_bill_type, (f_w_safi+f_prize)*f_unit_rate as q from bills_view where f_store_id=1 and f_item_id=" + ItemId(item));
            // Types 2, 3, 4 and 7 add and all others subtract: a purchase (2) of gross 12 nets 10
            // and adds 10, while a purchase return (5) of gross 6 nets 4 and subtracts 4, giving
            // the -4 the return test expects from an empty store.
            return t.Rows.Cast<DataRow>().Sum(r => new[] { 2, 3, 4, 7 }.Contains(Convert.ToInt32(r["f_bill_type"])) ? Convert.ToDouble(r["q"]) : -Convert.ToDouble(r["q"]));
        }

        DataTable LastBill(int type)
        {
            // The newest bill of the type is taken as the one with the highest id, so this reads
            // the bill the test just saved only while no other bill of that type is saved in
            // between.
            return db.pSelect("select * from tbl_bills where id=(select max(id) from tbl_bills where f_bill_type=" + type + ")");
        }

        /// <summary>Answers each form matching as it shows, until the returned timer is stopped.</summary>
        static Timer Answer(Func<Form, bool> match, Action<Form> act)
        {
            // Forms already answered are remembered, so a form still on screen while it closes is
            // not answered a second time.
            var answered = new System.Collections.Generic.HashSet<Form>();
            // Polling is needed because the save and print clicks show their dialogs modally and
            // don't return until those close; a WinForms Timer still ticks on the UI thread inside
            // the modal message loop.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened matching form, so a dialog opened
                // on top of another is answered first; forms not yet visible wait for a later
                // tick.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && match(x) && !answered.Contains(x));
                if (f == null)
                    return;
                answered.Add(f);
                act(f);
            };
            t.Start();
            return t;
        }

        static string MessageText(Form box)
        {
            // Reads the private msgbox_text field of the program's message box by reflection;
            // GetField returns null when the type has no such field, and GetValue then throws.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        static bool IsMessageBox(Form f)
        {
            // Matched by type name, so it covers any form type whose name contains MessageBox.
            return f.GetType().Name.Contains("MessageBox");
        }

        static void WaitForWorker(Form f)
        {
            // The bill screens run work on a private backgroundWorker1; the test waits for it to
            // go idle, with 60000 passed to Ui.Pump as the limit.
            var w = (System.ComponentModel.BackgroundWorker)f.GetType().GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            Ui.Pump(() => !w.IsBusy, 60000);
        }

        /// <summary>Clicks save, says yes to the question and closes the "saved" message; any
        /// other message fails the test.</summary>
        static void Save(Form f)
        {
            // Waiting first keeps the save click from landing while the screen's own background
            // work is still running.
            WaitForWorker(f);
            var messages = new System.Collections.Generic.List<string>();
            Timer yes = Answer(x => x is MyDialogResult_frm, x => Ui.Click(x, "btn_yes"));
            // Each message box's text is recorded and the box closed with OK, so both the saved
            // message and any unexpected warning can be checked after the click returns.
            Timer ok = Answer(IsMessageBox, x => { messages.Add(MessageText(x)); x.DialogResult = DialogResult.OK; });
            Ui.Click(f, "btn_save");
            // Both timers stop as soon as the click returns, so they don't answer dialogs of later
            // steps.
            yes.Stop();
            ok.Stop();
            // Exactly one message, the saved-bill text: a validation warning or a second message
            // makes the sequence differ and fails the test.
            Assert.Equal(new[] { "تم حفظ الفاتورة" }, messages);
            // The save may start the background worker again; waiting keeps the caller's next step
            // or the disposal of the form from racing it.
            WaitForWorker(f);
        }

        static void Fill(Form f, string client, string store)
        {
            // Client before store, then the first payment type; the opening-stock and store bills
            // pass an empty client.
            Ui.Set(f, "txtClient", client);
            Ui.Set(f, "txtStore", store);
            Ui.Find<ComboBox>(f, "cboTypePayment").SelectedIndex = 0;
        }

        [Fact]
        public void PurchaseBillRaisesTheStockAndReopensEditsPrintsAndDeletes()
        {
            string supplier = Supplier(), rice = Item("رز", 3), sugar = Item("سكر", 4);
            int id = 0;
            Ui.Run(() =>
            {
                // The screen is opened through its main-menu item, so the menu decides the bill
                // type, and the title confirms which type it is.
                var f = Ui.FromMenu<frm_buy_bills>("فاتورةمشترياتToolStripMenuItem");
                Assert.Equal("المشتريات", f.Text);
                Fill(f, supplier, Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // Gross weight less 2 a piece: 12 gives 10 net, 7 gives 5.
                Ui.Type(g, 0, "cl_item_name", rice);
                Ui.Type(g, 0, "cl_w_ka", "12");
                Ui.Type(g, 1, "cl_item_name", sugar);
                Ui.Type(g, 1, "cl_w_ka", "7");
                // At buy prices 3 and 4, 10 × 3 + 5 × 4 = 50, read from the total label the screen
                // keeps up to date as cells change.
                Assert.Equal("50", Ui.Find<Shadi_Label>(f, "txtBillSum").Button_Text);
                Save(f);
                f.Dispose();
            });
            // Read after Ui.Run returns, when the screen is gone and its save has finished.
            DataTable bill = LastBill(2);
            // Kept for the second part, which reopens the same bill by id.
            id = Convert.ToInt32(bill.Rows[0]["id"]);
            Assert.Equal(50, Convert.ToDouble(bill.Rows[0]["f_bill_safi"]));
            // The client id saved on the bill is turned back into a name through Client_class and
            // must be the supplier that was typed in.
            Assert.Equal(supplier, new Client_class { db = db }.getClientName(Convert.ToInt32(bill.Rows[0]["f_client_id"])));
            Assert.Equal(10, Stock(rice));
            Assert.Equal(5, Stock(sugar));

            Ui.Run(() =>
            {
                // Reopened as the reports open a bill.
                var f = new frm_buy_bills(id, 2);
                // Shown so that the form's load runs and fills the grid from the saved bill before
                // the grid is read.
                f.Show();
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Assert.Equal(rice, g["cl_item_name", 0].Value);
                Assert.Equal(supplier, Ui.Find<TextBox>(f, "txtClient").Text);

                // Editing a saved bill first needs the update button; typing 22 gross gives 20
                // net, and the save replaces the old line, so rice stock goes from 10 to 20 rather
                // than to 30.
                Ui.Click(f, "btn_update");
                Ui.Type(g, 0, "cl_w_ka", "22");
                Save(f);
                Assert.Equal(20, Stock(rice));

                DataTable printed = null;
                // The report viewer is answered by reading the table bound to its
                // DataTable1BindingSource and closing it, so the printed lines are checked without
                // a printer.
                Timer shown = Answer(x => x is reportviewerbills, x =>
                {
                    printed = (DataTable)((BindingSource)x.GetType().GetField("DataTable1BindingSource", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(x)).DataSource;
                    x.Close();
                });
                Ui.Click(f, "btn_print");
                shown.Stop();
                // Rows with an empty item name are dropped before comparing, leaving the two
                // printed lines in bill order.
                Assert.Equal(new[] { rice, sugar }, printed.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["item"])).Where(n => n != "").ToArray());

                // Deleting uses the same answering as Save, but a successful delete must show no
                // message at all.
                WaitForWorker(f);
                var messages = new System.Collections.Generic.List<string>();
                Timer yes = Answer(x => x is MyDialogResult_frm, x => Ui.Click(x, "btn_yes"));
                Timer ok = Answer(IsMessageBox, x => { messages.Add(MessageText(x)); x.DialogResult = DialogResult.OK; });
                Ui.Click(f, "btn_delete");
                yes.Stop();
                ok.Stop();
                Assert.Empty(messages);
                WaitForWorker(f);
                f.Dispose();
            });
            // The header is gone and its lines no longer count, so rice goes from 20 back to 0.
            Assert.Equal(0, db.pSelect("select * from tbl_bills where id=" + id).Rows.Count);
            Assert.Equal(0, Stock(rice));
        }

        [Fact]
        public void APurchaseLineWithAWeightDiscountIsPricedOnItsNetWeight()
        {
            string supplier = Supplier(), barley = Item("شعير", 3);
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_buy_bills>("فاتورةمشترياتToolStripMenuItem");
                Fill(f, supplier, Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // 102 less 2 for the piece is 100, less the 10% weight discount is 90, at 3.
                Ui.Type(g, 0, "cl_item_name", barley);
                Ui.Type(g, 0, "cl_w_discount", "10");
                Ui.Type(g, 0, "cl_w_ka", "102");
                Assert.Equal("270", Ui.Find<Shadi_Label>(f, "txtBillSum").Button_Text);
                Save(f);
                f.Dispose();
            });
            // The saved total and the stock agree with what the screen showed: 270 on the bill and
            // 90 added to the store.
            Assert.Equal(270, Convert.ToDouble(LastBill(2).Rows[0]["f_bill_safi"]));
            Assert.Equal(90, Stock(barley));
        }

        [Fact]
        public void AReopenedPurchaseBillKeepsItsNumberWhenItsBranchIsEnteredAgain()
        {
            string supplier = Supplier(), lentils = Item("عدس", 5);
            // Each branch numbers its bills on its own.
            bool own = Convert.ToBoolean(db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
            db.noneResult("update tbl_general_setting set is_branch_tarkeem_mostakel='True'");
            try
            {
                int id = 0, number = 0;
                Ui.Run(() =>
                {
                    // A bill before it, so that this one's number is not 1.
                    for (int i = 0; i < 2; i++)
                    {
                        // Only the item is typed, no weight; the test needs two saved bills, not
                        // their contents.
                        var f = Ui.FromMenu<frm_buy_bills>("فاتورةمشترياتToolStripMenuItem");
                        Fill(f, supplier, Store);
                        Ui.Type(Ui.Find<DataGridView>(f, "dg_items"), 0, "cl_item_name", lentils);
                        Save(f);
                        f.Dispose();
                    }
                });
                DataTable bill = LastBill(2);
                id = Convert.ToInt32(bill.Rows[0]["id"]);
                // The number the second bill was given, which re-entering the branch must not
                // change.
                number = Convert.ToInt32(bill.Rows[0]["f_bill_number"]);
                Ui.Run(() =>
                {
                    var f = new frm_buy_bills(id, 2);
                    f.Show();
                    Ui.Click(f, "btn_update");
                    // The KeyDown handler is called directly with Return, as pressing Enter in the
                    // branch box would, which is the step where a new number could be issued.
                    Ui.Handler(f, "txtBranch_KeyDown", Ui.Find<TextBox>(f, "txtBranch"), new KeyEventArgs(Keys.Return));
                    // Right after the branch is entered again, the label must still show the saved
                    // number.
                    Assert.Equal(number.ToString(), Ui.Find<Shadi_Label>(f, "txt_bill_no").Button_Text);
                    Save(f);
                    f.Dispose();
                });
                // The number also survives saving the edited bill.
                Assert.Equal(number, Convert.ToInt32(db.pSelect("select f_bill_number from tbl_bills where id=" + id).Rows[0][0]));
            }
            finally
            {
                // Restored through a parameter holding the boolean read before the test.
                db.pSelect("update tbl_general_setting set is_branch_tarkeem_mostakel=@a", new object[] { "@a", own });
            }
        }

        [Fact]
        public void PurchaseReturnTakesTheGoodsOutOfTheStore()
        {
            string supplier = Supplier(), oil = Item("زيت", 9);
            Ui.Run(() =>
            {
                // The same screen class as the purchase bill, opened from the purchase-return menu
                // item; its bill is read back as type 5.
                var f = Ui.FromMenu<frm_buy_bills>("فاتورةمرتجعمشترياتToolStripMenuItem");
                Assert.Equal("مرتجع مشتريات", f.Text);
                Fill(f, supplier, Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", oil);
                Ui.Type(g, 0, "cl_w_ka", "6");
                Save(f);
                f.Dispose();
            });
            // 6 gross less 2 for the piece is 4 net, at 9 that is 36.
            Assert.Equal(36, Convert.ToDouble(LastBill(5).Rows[0]["f_bill_safi"]));
            // Type 5 subtracts in Stock and the item had no stock before, so the store goes to -4.
            Assert.Equal(-4, Stock(oil));
        }

        [Fact]
        public void OpeningStockBillPutsTheGoodsInTheStore()
        {
            string tea = Item("شاي", 20);
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_buy_bills>("فاتورةبضاعةأولالمدةToolStripMenuItem");
                Assert.Equal("بضاعة أول المدة", f.Text);
                Fill(f, "", Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", tea);
                Ui.Type(g, 0, "cl_w_ka", "102");
                Save(f);
                f.Dispose();
            });
            // 102 gross nets 100, at price 20 that is 2000.
            Assert.Equal(2000, Convert.ToDouble(LastBill(3).Rows[0]["f_bill_safi"]));
            Assert.Equal(100, Stock(tea));
        }

        [Fact]
        public void StoreInputAndStoreOutputChangeTheStoreStock()
        {
            string salt = Item("ملح", 2);
            Ui.Run(() =>
            {
                // Store input has its own screen class; its lines are read back as type 7, which
                // Stock adds.
                var f = Ui.FromMenu<frm_positive_bills>("فاتورةادخالمستودعToolStripMenuItem");
                Fill(f, "", Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", salt);
                Ui.Type(g, 0, "cl_w_ka", "32");
                // Priced at the average purchase price, which an item never bought has not got.
                Ui.Type(g, 0, "cl_price", "2");
                // 30 net at 2 is 60.
                Assert.Equal("60", Ui.Find<Shadi_Label>(f, "txtBillSum").Button_Text);
                Save(f);
                f.Dispose();
            });
            Assert.Equal(30, Stock(salt));

            Ui.Run(() =>
            {
                // Store output uses frm_menus_bills and is read back as type 6, which Stock
                // subtracts.
                var f = Ui.FromMenu<frm_menus_bills>("فاتورةاخراجمستودعToolStripMenuItem");
                Fill(f, "", Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // Two separate lines of the same item, each 8 gross and 6 net, so 12 leave the
                // store and 30 becomes 18.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Type(g, i, "cl_item_name", salt);
                    Ui.Type(g, i, "cl_w_ka", "8");
                    Ui.Type(g, i, "cl_price", "2");
                }
                Save(f);
                f.Dispose();
            });
            Assert.Equal(18, Stock(salt));
            // Each line's net price: its net 12 over its net weight 6.
            Assert.Equal(new[] { 2.0, 2.0 }, db.pSelect("select f_safi_price from bills_view where f_bill_type=6 and f_item_id=@i", new object[] { "@i", ItemId(salt) }).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
        }

        [Fact]
        public void AStoreInputLineKeepsItsExtraAndItsBonusFollowsItsNetWeight()
        {
            // One free per five: the 30 net of a gross 32 (2 off for the one piece) bring 6 free.
            string bran = Item("نخالة", 2);
            // One free per five of net weight.
            db.noneResult("update tbl_items set f_bouns1=1, f_bouns2=5 where f_item_id=" + ItemId(bran));
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_positive_bills>("فاتورةادخالمستودعToolStripMenuItem");
                Fill(f, "", Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", bran);
                Ui.Type(g, 0, "cl_w_ka", "32");
                Ui.Type(g, 0, "cl_price", "2");
                Ui.Type(g, 0, "cl_extra_percent", "10");
                // 60 for the 30 net at 2, plus the 10% extra of 6, is 66.
                Assert.Equal("66", Ui.Find<Shadi_Label>(f, "txtBillSum").Button_Text);
                Save(f);
                f.Dispose();
            });
            // The saved line keeps the typed percent, the extra it gave and the free quantity.
            DataRow line = db.pSelect("select * from bills_view where f_bill_type=7 and f_item_id=@i", new object[] { "@i", ItemId(bran) }).Rows[0];
            Assert.Equal(10, Convert.ToDouble(line["f_extra_percent"]));
            Assert.Equal(6, Convert.ToDouble(line["f_extra"]));
            Assert.Equal(6, Convert.ToDouble(line["f_prize"]));
            // Stock counts net plus prize: 30 + 6 = 36.
            Assert.Equal(36, Stock(bran));
        }

        [Fact]
        public void StoreOutputOfMoreThanTheStockIsWarnedAndNotSavedWhenTheUserSaysNo()
        {
            string flour = Item("طحين", 5);
            // The number of store-output bills before the attempt, to show that none is added.
            int before = db.pSelect("select * from tbl_bills where f_bill_type=6").Rows.Count;
            string warning = null;
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_menus_bills>("فاتورةاخراجمستودعToolStripMenuItem");
                Fill(f, "", Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", flour);
                Ui.Type(g, 0, "cl_w_ka", "7");
                // Questions get Yes so that the save reaches the stock check.
                Timer yes = Answer(x => x is MyDialogResult_frm, x => Ui.Click(x, "btn_yes"));
                // The stock warning is a message box; answering No must stop the save.
                Timer no = Answer(IsMessageBox, x =>
                {
                    warning = MessageText(x);
                    x.DialogResult = DialogResult.No;
                });
                Ui.Click(f, "btn_save");
                yes.Stop();
                no.Stop();
                f.Dispose();
            });
            Assert.Contains("غير متوفرة", warning);
            Assert.Equal(before, db.pSelect("select * from tbl_bills where f_bill_type=6").Rows.Count);
        }

        [Fact]
        public void APurchaseBillOpensOnThePurchaseStoreWithItsGridInsideItsPanel()
        {
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_buy_bills>("فاتورةمشترياتToolStripMenuItem");
                // تعريف الفواتير gives the purchase bill the main store.
                Assert.Equal(Store, Ui.Find<TextBox>(f, "txtStore").Text);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // The grid's left edge must lie between 0 and the parent's width less the grid's
                // width, so the grid sits fully inside its panel across.
                Assert.InRange(g.Left, 0, g.Parent.ClientSize.Width - g.Width);
                f.Dispose();
            });
        }

        [Fact]
        public void AnItemChosenThroughMultiSelectComesInItsDefaultUnit()
        {
            // The sack of 10 is the item's default unit, not its base unit.
            string corn = Item("ذرة", 3);
            int id = ItemId(corn);
            // The base unit stops being the default, so the new unit of rate 10 is the one marked
            // as default.
            db.noneResult("update tbl_units set f_default=N'' where f_item_id=" + id);
            // A second unit of rate 10 priced 30, marked with the same default value the base unit
            // had.
            db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate, f_buy_price, f_sell_price, f_default) OUTPUT Inserted.f_unit_id values (" + id + ", N'كيس', 10, 30, 30, N'مبيع_شراء')");
            Ui.Run(() =>
            {
                // The same check on the purchase, store-input and store-output screens, each
                // opened as a plain Form since their classes differ.
                foreach (string menu in new[] { "فاتورةمشترياتToolStripMenuItem", "فاتورةادخالمستودعToolStripMenuItem", "فاتورةاخراجمستودعToolStripMenuItem" })
                {
                    Form f = Ui.FromMenu<Form>(menu);
                    DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                    // Set straight on the cell, not typed, so no edit handler picks a unit before
                    // the multi-select menu item does.
                    g["cl_item_name", 0].Value = corn;
                    ((ToolStripMenuItem)f.GetType().GetField("multiselcet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                    // A second row appears once the chosen line is added; the unit is then read
                    // from the first row.
                    Ui.Pump(() => g.Rows.Count > 1);
                    Assert.Equal("كيس", g["cl_item_unit", 0].Value);
                    f.Dispose();
                }
            });
        }

        [Fact]
        public void AStoreInputLineChosenThroughMultiSelectIsSaved()
        {
            string barley = Item("شعير", 3);
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_positive_bills>("فاتورةادخالمستودعToolStripMenuItem");
                Fill(f, "", Store);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // Set straight on the cell, so the multi-select menu item is what fills the line.
                g["cl_item_name", 0].Value = barley;
                ((ToolStripMenuItem)f.GetType().GetField("multiselcet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                Ui.Pump(() => g.Rows.Count > 1);
                Save(f);
                f.Dispose();
            });
            // A stock of 1 in store 1 shows that the line chosen this way reached the database
            // with its quantity.
            Assert.Equal(1, Stock(barley));
        }

        [Fact]
        public void APurchaseBillWithNoStoreIsRefused()
        {
            string supplier = Supplier(), beans = Item("فول", 6);
            // The number of purchase bills before the attempt.
            int before = db.pSelect("select * from tbl_bills where f_bill_type=2").Rows.Count;
            string shown = null;
            Ui.Run(() =>
            {
                var f = Ui.FromMenu<frm_buy_bills>("فاتورةمشترياتToolStripMenuItem");
                Fill(f, supplier, "");
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", beans);
                Ui.Type(g, 0, "cl_w_ka", "3");
                // Questions get Yes so that the refusal comes from the store check.
                Timer yes = Answer(x => x is MyDialogResult_frm, x => Ui.Click(x, "btn_yes"));
                Ui.Click(f, "btn_save");
                yes.Stop();
                // The refusal is a tooltip, not a dialog, so its text is read from the screen's
                // private toolTipmessage and the ToolTip class's private tooltip_window control.
                ToolTip tip = (ToolTip)f.GetType().GetField("toolTipmessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Control window = (Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tip);
                shown = window.Text;
                f.Dispose();
            });
            Assert.Equal("الرجاء اختر مستودع", shown);
            Assert.Equal(before, db.pSelect("select * from tbl_bills where f_bill_type=2").Rows.Count);
        }

        [Fact]
        public void EachBillsExpandedScreenTakesTypingAndReturnsTheLineWorkedOut()
        {
            // Gross 32 less 2 for the one piece is a net 30, at 2 a total of 60, and one free per
            // five of it 6.
            string rice = Item("أرز موسع", 2);
            // Sets the bonus the expanded-screen helper checks: 6 free for 30 net.
            db.noneResult("update tbl_items set f_bouns1=1, f_bouns2=5 where f_item_id=" + ItemId(rice));
            Ui.Run(() =>
            {
                // The sales bill's menu item name comes from Sales; each call opens a new bill,
                // checks it and disposes it.
                TypeInExpandedScreen<frm_sell_expand>(Sales.SalesBill, rice);
                TypeInExpandedScreen<frm_buy_expand>("فاتورةمشترياتToolStripMenuItem", rice);
                TypeInExpandedScreen<frm_menus_expand>("فاتورةاخراجمستودعToolStripMenuItem", rice);
                TypeInExpandedScreen<frm_positive_expand>("فاتورةادخالمستودعToolStripMenuItem", rice);
                TypeInExpandedScreen<frm_monakala_expand>("مناقلةToolStripMenuItem", rice);
            });
        }

        [Fact]
        public void ALineWhosePriceIsNoNumberIsShownAndKeptByEachBillAndItsExpandedScreen()
        {
            string rice = Item("أرز سعره خطأ", 2);
            Ui.Run(() =>
            {
                NoNumberPriceIsKept<frm_sell_expand>(Sales.SalesBill, rice);
                NoNumberPriceIsKept<frm_buy_expand>("فاتورةمشترياتToolStripMenuItem", rice);
                NoNumberPriceIsKept<frm_menus_expand>("فاتورةاخراجمستودعToolStripMenuItem", rice);
                NoNumberPriceIsKept<frm_positive_expand>("فاتورةادخالمستودعToolStripMenuItem", rice);
                NoNumberPriceIsKept<frm_monakala_expand>("مناقلةToolStripMenuItem", rice);
            });
        }

        /// <summary>The price cell lets digits and dots through, and the grid keeps the typed
        /// text (mono's grid puts back the number it held, so the text is set as Windows keeps
        /// it). Neither the bill's expand icon and save nor the expanded screen's close icon goes
        /// on without that line: each shows the line's number and keeps it.</summary>
        static void NoNumberPriceIsKept<T>(string menu, string item) where T : Form
        {
            // Opened as Form because the five bills have different screen classes; the expanded
            // screen's type comes in as T.
            Form f = Ui.FromMenu<Form>(menu);
            // The transfer screen has a second store and no client or payment boxes, so Fill is
            // not used for it.
            if (f is frm_monakala)
                Ui.Set(f, "txtStore2", Store);
            else
                Fill(f, "", Store);
            // Every screen gets the store, the transfer included.
            Ui.Set(f, "txtStore", Store);
            DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
            Ui.Type(g, 0, "cl_item_name", item);
            // Set straight on the cell, bypassing the editor, so the line holds a price that is
            // not a number.
            g["cl_price", 0].Value = "1.2.3";
            var shown = new System.Collections.Generic.List<string>();
            // Both the program's own message form and the message box are closed after their text
            // is kept, for the whole helper, the expanded screen below included.
            Timer box = Answer(x => x is message || IsMessageBox(x), x => { shown.Add(x is message ? Ui.Find<Label>(x, "l_message").Text : MessageText(x)); x.Close(); });
            // Should the expanded screen open anyway, it is noted as opened and closed, and the
            // later assertion fails because that entry lacks the line suffix.
            Timer opened = Answer(x => x is T, x => { shown.Add("opened"); x.Close(); });
            Timer yes = Answer(x => x is MyDialogResult_frm, x => Ui.Click(x, "btn_yes"));
            // Expand first, then save: each must show a message instead of going on.
            Ui.Click(f, "pic_max");
            Ui.Click(f, "btn_save");
            yes.Stop();
            // Stopped before the expanded screen is opened on purpose below, so it is not closed
            // on sight.
            opened.Stop();
            Assert.Equal(new[] { true, true }, shown.Select(m => m.EndsWith("في السطر رقم : 1")));
            // A valid price lets the expand icon open the screen.
            Ui.Type(g, 0, "cl_price", "2");
            // Inside the expanded screen the bad price is set again; the close icon must show a
            // message and keep the screen open, and then a valid 3 and a second line with only its
            // item let it close.
            Sales.Dialog<T>(() => Ui.Click(f, "pic_max"), x =>
            {
                DataGridView full = Ui.Find<DataGridView>(x, "dg_items");
                full["cl_price", 0].Value = "1.2.3";
                Ui.Click(x, "pic_min");
                Assert.True(x.Visible);
                Ui.Type(full, 0, "cl_price", "3");
                // A line given only its item there comes back too.
                Ui.Type(full, 1, "cl_item_name", item);
                Ui.Click(x, "pic_min");
            });
            // Three messages in all: from the expand, the save and the expanded screen's close.
            box.Stop();
            Assert.Equal(3, shown.Count);
            // The 3 typed in the expanded screen replaced the 2 on the bill.
            Assert.Equal(3, Convert.ToDouble(g["cl_price", 0].Value));
            Assert.Equal(item, g["cl_item_name", 1].Value);
            f.Dispose();
        }

        /// <summary>A new bill with one line, opened full-screen with the expand icon; the gross
        /// weight and the price are typed there through the grid's editor and the screen is left.</summary>
        static void TypeInExpandedScreen<T>(string menu, string item) where T : Form
        {
            Form f = Ui.FromMenu<Form>(menu);
            // Only the store is set; the bill is filled no further, whichever screen it is.
            Ui.Set(f, "txtStore", Store);
            DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
            Ui.Type(g, 0, "cl_item_name", item);
            // One piece, so the net weight is the gross less one piece's allowance.
            Ui.Type(g, 0, "cl_count", "1");
            // A first gross weight, replaced in the expanded screen.
            Ui.Type(g, 0, "cl_w_ka", "1");
            // Sales.Dialog opens T through the expand icon and runs the block on it while it is
            // shown.
            Sales.Dialog<T>(() => Ui.Click(f, "pic_max"), x =>
            {
                DataGridView full = Ui.Find<DataGridView>(x, "dg_items");
                Ui.Type(full, 0, "cl_w_ka", "32");
                Ui.Type(full, 0, "cl_price", "2");
                Ui.Click(x, "pic_min");
            });
            // Back on the bill: 32 less 2 is 30 net, 30 × 2 is 60, and one free per five of 30 is
            // 6, with the bonus set by the calling test.
            Assert.Equal(30, Convert.ToDouble(g["cl_w_safi", 0].Value));
            Assert.Equal(60, Convert.ToDouble(g["cl_total", 0].Value));
            Assert.Equal(6, Convert.ToDouble(g["cl_prize", 0].Value));
            f.Dispose();
        }
    }
}
