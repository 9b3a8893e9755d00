/*
 * Sells through the counter sale and the point of sale as a cashier would, then checks the bills,
 * lines and totals written to tbl_bills and tbl_bills_detail. Counter bills are type 19 and
 * point-of-sale bills type 1. The constructor creates a sell group and two items once per process,
 * behind a lock, and stocks each item with a purchase bill through Item; several tests add more
 * items the same way. Helpers open the counter sale and wait for its buttons, scan barcodes, pay
 * through frm_bill and read the change, and call private handlers by reflection. Print and
 * AssertPrinted accept an InvalidPrinterException where no valid default printer exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrero;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// The counter sale (frm_sell_cash, the main window's button39) and the point of sale
    /// (frm_point, the main window's button of the schema's default point, tbl_point_sell row 1),
    /// selling two items of a sell group of their own that a purchase bill put in stock.
    /// </summary>
    public class PosTests
    {
        const string Group = "مشروبات البيع";
        const string Lemon = "ليمون", Mint = "نعناع";
        /// <summary>
        /// These barcodes are stored on the items' units and typed into the point of sale by Scan.
        /// </summary>
        const string LemonBarcode = "6291000000011", MintBarcode = "6291000000028";
        /// <summary>
        /// These sale prices drive the expected totals: 3 lemons and 1 mint make 3 x 5 + 12 = 27.
        /// </summary>
        const double LemonPrice = 5, MintPrice = 12;
        /// <summary>
        /// Created once and kept in static fields, so every test of the class sells the same group
        /// and items.
        /// </summary>
        static int groupId, lemonId, mintId;
        /// <summary>
        /// The first constructor to take the lock does the seeding. Later constructors find ready
        /// set and return.
        /// </summary>
        static readonly object gate = new object();
        static bool ready;
        /// <summary>
        /// Each test instance has its own database object, which Id, Item, Lines and the tests'
        /// queries all use.
        /// </summary>
        readonly database db;

        public PosTests()
        {
            TestCompany.Ensure();
            db = new database();
            lock (gate)
            {
                if (ready)
                    return;
                // OUTPUT Inserted.g_id returns the new id from the same statement. is_sell_group
                // is set to 'True', which makes it the sell group named in the class summary.
                groupId = Id("insert into tbl_groups (g_name, g_parent_id, g_symbol, is_sell_group) OUTPUT Inserted.g_id values (@n, 0, N'8', 'True')", "@n", Group);
                // Lemon is created before mint, so lemonId is less than mintId. Lines orders by
                // f_item_id, so lemon's line comes first.
                lemonId = Item(Lemon, "81", LemonPrice, LemonBarcode);
                mintId = Item(Mint, "82", MintPrice, MintBarcode);
                ready = true;
            }
        }

        int Id(string sql, params object[] pairs)
        {
            // Returns the first column of the first row, which is what the OUTPUT clauses and
            // single-value selects give.
            return Convert.ToInt32(db.pSelect(sql, pairs).Rows[0][0]);
        }

        /// <summary>
        /// An item of the group with one unit (its sale price and barcode), 100 of it bought into
        /// the main store through a purchase bill (dated today, its expiry batch when it has one).
        /// </summary>
        int Item(string name, string symbol, double price, string barcode, bool expire = false, bool service = false)
        {
            // expire and service are written as the text 'True' or 'False', from bool's ToString.
            int item = Id("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_has_expire, f_has_serial, f_is_service, f_is_frozen, f_is_tas, " +
                "f_currency_id, f_bouns1, f_bouns2, f_points, f_points_value, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style) OUTPUT Inserted.f_item_id " +
                "values (@n, @s, " + groupId + ", '" + expire + "', 'False', '" + service + "', 'False', 'False', 1, 0, 0, 0, 0, '', '', '', '', '')", "@n", name, "@s", symbol);
            // Creates one unit at rate 1. Every sale price column takes price, the buy price is 2,
            // and the barcode is passed as @b.
            int unit = Id("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate, f_sell_price, f_buy_price, f_ngmla_price, f_gmla_price, f_export_price, f_moaz_price, f_barcode, f_default) " +
                "OUTPUT Inserted.f_unit_id values (" + item + ", N'قطعة', 1, " + price + ", 2, " + price + ", " + price + ", " + price + ", " + price + ", @b, N'مبيع_شراء')", "@b", barcode);
            // One purchase line of 100 pieces at 2, for a total of 200. Its date is today, which
            // is the batch date for an item kept by expiry.
            List<Bill_detail_class> lines = new List<Bill_detail_class> {
                new Bill_detail_class(item, unit, 1, 100, 2, 200, 0, 0, 0, 0, 200, 2, 0, DateTime.Today, "", "", "", "", "", "", 2, 0, 0) };
            // Saves a purchase bill dated yesterday through Bill_class.add, using this instance's
            // database object and a move record for the logged-in user.
            new Bill_class(1, 2, 200, 0, 0, 200, true, DateTime.Today.AddDays(-1), "", "", 0, 1, 1, 1, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, DateTime.Today.AddDays(-1), lines,
                new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }) { db = db }.add();
            return item;
        }

        static T Find<T>(Control root, string name) where T : Control
        {
            return Ui.Find<T>(root, name);
        }

        /// <summary>
        /// A key pressed in a control, as the keyboard (or a barcode reader ending with Enter) does.
        /// </summary>
        static void Key(Control c, Keys key)
        {
            // OnKeyDown is protected, so it is invoked by reflection. It raises the control's
            // KeyDown event as a real key press would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        static object Call(object form, string method, params object[] args)
        {
            // Only non-public instance methods are searched, which is where the handlers and print
            // methods the tests call are declared.
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// A bill is printed by handing its report to the default printer. On a machine with none
        /// (as where the tests run) the printer refuses it, once the report was built in full.
        /// </summary>
        static Exception Print(Action print)
        {
            // Record.Exception returns null when the action doesn't throw.
            Exception error = Record.Exception(print);
            // A method invoked by reflection wraps whatever it throws in a
            // TargetInvocationException. The inner exception is what printing itself threw.
            return error is TargetInvocationException ? error.InnerException : error;
        }

        static void AssertPrinted(Exception error)
        {
            // new PrinterSettings() describes the default printer, and IsValid tells whether one
            // exists. That decides which outcome counts as printed.
            if (new PrinterSettings().IsValid)
                Assert.Null(error);
            else
                Assert.IsType<InvalidPrinterException>(error);
        }

        static void Scan(frm_point p, string barcode)
        {
            Ui.Set(p, "txtKey", barcode);
            Key(Find<TextBox>(p, "txtKey"), Keys.Return);
        }

        /// <summary>
        /// Pays through frm_bill with the amount given and returns the change frm_result shows.
        /// </summary>
        static string PayThroughFrmBill(Control screen, string button, string paid, Action<frm_result> result = null)
        {
            // Stays null if frm_result never shows.
            string change = null;
            // Both handlers are set up before the pay click. frm_bill gets the paid amount and its
            // save; frm_result is read and then closed.
            Ui.OnDialog<frm_bill>(b =>
            {
                Ui.Set(b, "txtPayment", paid);
                Ui.OnDialog<frm_result>(r =>
                {
                    // txtRemain holds the change, which is the amount paid minus the total, for
                    // example 30 - 27 = 3.
                    change = Find<Shadi_Label>(r, "txtRemain").Button_Text;
                    // The optional callback runs while frm_result is still open, before it is
                    // closed.
                    if (result != null)
                        result(r);
                    r.Close();
                });
                Ui.Click(b, "btn_save");
            });
            Ui.Click(screen, button);
            return change;
        }

        /// <summary>
        /// The counter sale as the main window opens it, with the group buttons loaded in the
        /// background and this test's group chosen.
        /// </summary>
        static frm_sell_cash OpenCounterSale()
        {
            // button39 on the main window opens the counter sale.
            Ui.Click(TestCompany.Main, "button39");
            frm_sell_cash f = Ui.Open<frm_sell_cash>();
            Panel groups = Find<Panel>(f, "panel14");
            NewProgressBar itemsProgress = Find<NewProgressBar>(f, "progressBar2");
            // Group buttons are named by group id. This waits until this group's button exists and
            // the items progress bar is hidden.
            Ui.Pump(() => groups.Controls.ContainsKey(groupId.ToString()) && !itemsProgress.Visible);
            Ui.Click(groups, groupId.ToString());
            Panel items = Find<Panel>(f, "panel2");
            // Item buttons are named by item id. Lemon's button shows that the chosen group's
            // items are loaded.
            Ui.Pump(() => items.Controls.ContainsKey(lemonId.ToString()) && !itemsProgress.Visible);
            return f;
        }

        DataTable Lines(int bill)
        {
            // Ordered by item id, so rows come in the order the items were created.
            return db.pSelect("select f_item_id, f_item_value, f_item_price from tbl_bills_detail where f_bill_id=" + bill + " order by f_item_id");
        }

        [Fact]
        public void CounterSale_ItemsByTouch_QuantityOnTheKeypad_SavesACashBillThroughFrmBill()
        {
            string change = null;
            Exception printed = null;
            // autoprint is switched on so frm_result prints by itself. finally switches it off
            // again for the other tests.
            db.noneResult("update tbl_print_setting set autoprint='True'");
            try
            {
                Ui.Run(() =>
                {
                    frm_sell_cash f = OpenCounterSale();
                    // shadi_Label2 shows the name of the chosen group.
                    Assert.Equal(Group, Find<Shadi_Label>(f, "shadi_Label2").Button_Text);
                    Panel items = Find<Panel>(f, "panel2");
                    Assert.Equal(Mint, items.Controls[mintId.ToString()].Text);
                    // Each touch adds a line of quantity 1.
                    Ui.Click(items, lemonId.ToString());
                    Ui.Click(items, mintId.ToString());
                    DataGridView dg = Find<DataGridView>(f, "dg_point");
                    Assert.Equal(2, dg.Rows.Count);

                    // The keypad quantity goes to the current line, which is lemon's, chosen
                    // through its name cell.
                    dg.CurrentCell = dg.Rows[0].Cells["cl_item_name"];
                    Ui.OnDialog<frm_keypad>(k =>
                    {
                        Ui.Set(k, "txtValue", "3");
                        Ui.Click(k, "btn_ok");
                    });
                    // shadi_Round_Button22 opens the keypad. 3 lemons at 5 plus 1 mint at 12 make
                    // 27.
                    Ui.Click(f, "shadi_Round_Button22");
                    Assert.Equal("27", Find<Shadi_Label>(f, "txtBillSum").Button_Text);

                    // frm_result prints the bill on its own once its worker has built the report.
                    change = PayThroughFrmBill(f, "shadi_Round_Button33", "30", r =>
                    {
                        // backgroundWorker1 is private. The test waits until it is no longer busy,
                        // then calls its completion handler itself so that whatever printing
                        // throws is captured.
                        System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)typeof(frm_result)
                            .GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(r);
                        Ui.Pump(() => !worker.IsBusy);
                        printed = Print(() => Call(r, "backgroundWorker1_RunWorkerCompleted", worker, null));
                    });
                    // Saving the bill empties the grid for the next customer.
                    Assert.Equal(0, dg.Rows.Count);
                    f.Close();
                });
            }
            finally
            {
                db.noneResult("update tbl_print_setting set autoprint='False'");
            }
            // The change is 30 paid minus 27.
            Assert.Equal("3", change);
            AssertPrinted(printed);
            // The newest counter bill, type 19.
            DataRow bill = db.pSelect("select * from tbl_bills where f_bill_type=19 order by id desc").Rows[0];
            Assert.True(Convert.ToBoolean(bill["f_is_cash"]));
            Assert.Equal(27, Convert.ToDouble(bill["f_bill_safi"]));
            DataTable lines = Lines(Convert.ToInt32(bill["id"]));
            Assert.Equal(2, lines.Rows.Count);
            // Row 0 is lemon, which has the lower id: quantity 3 at its price of 5. Row 1 is mint
            // with quantity 1.
            Assert.Equal(3, Convert.ToDouble(lines.Rows[0]["f_item_value"]));
            Assert.Equal(LemonPrice, Convert.ToDouble(lines.Rows[0]["f_item_price"]));
            Assert.Equal(1, Convert.ToDouble(lines.Rows[1]["f_item_value"]));
        }

        [Fact]
        public void PointOfSale_HoldsABill_TakesASecond_SavesBoth_AndReprintsTheLast()
        {
            // Point-of-sale bills are type 1. They are counted first so that exactly two new ones
            // can be expected.
            int before = Convert.ToInt32(db.pSelect("select count(*) from tbl_bills where f_bill_type=1").Rows[0][0]);
            string change = null;
            Exception printed = null;
            List<int> listed = new List<int>();
            Ui.Run(() =>
            {
                // The main window's point buttons are named by point id. This waits until button
                // "1" exists.
                Ui.Pump(() => TestCompany.Main.Controls.Find("1", true).Length > 0);
                Ui.Click(TestCompany.Main, "1");
                frm_point p = Ui.Open<frm_point>();
                Assert.Equal("نقطة البيع 1", Find<Shadi_Label>(p, "lblPoinName").Button_Text);
                DataGridView dg = Find<DataGridView>(p, "dg_point");

                Scan(p, LemonBarcode);
                Assert.Equal(1, dg.Rows.Count);
                // The first customer's bill is held on tab 1 while the second is served on tab 2.
                Ui.Click(p, "btn2");
                Assert.Equal(0, dg.Rows.Count);
                Scan(p, MintBarcode);
                Scan(p, MintBarcode);
                // Scanning the same barcode again raises the first line's quantity to 2.
                Assert.Equal(2, Convert.ToDouble(dg.Rows[0].Cells["cl_item_value"].Value));
                // 2 mints at 12 make 24; paid 50, so the change is 26.
                change = PayThroughFrmBill(p, "shadi_Round_Button33", "50");

                // Back on tab 1, the held lemon line shows again.
                Ui.Click(p, "btn1");
                Assert.Equal(Lemon, Convert.ToString(dg.Rows[0].Cells["cl_item_name"].Value));
                // Only frm_result is handled here: no frm_bill handler is set up for the
                // shadi_Round_Button35 save.
                Ui.OnDialog<frm_result>(r => r.Close());
                Ui.Click(p, "shadi_Round_Button35");
                Assert.Equal(0, dg.Rows.Count);

                Ui.OnDialog<frm_old_bill>(o =>
                {
                    DataGridView old = Find<DataGridView>(o, "dg_currency");
                    foreach (DataGridViewRow r in old.Rows)
                        listed.Add(Convert.ToInt32(r.Cells["cl_id"].Value));
                    // The last listed id is reprinted through frm_old_bill's private print method.
                    printed = Print(() => Call(o, "print", listed[listed.Count - 1]));
                    o.Close();
                });
                // shadi_Round_Button20 opens the list of the point's bills for reprinting.
                Ui.Click(p, "shadi_Round_Button20");
                p.Close();
            });
            Assert.Equal("26", change);
            // Newest first: row 0 is the lemon bill, saved last from tab 1, and row 1 is the mint
            // bill, saved first from tab 2.
            DataTable bills = db.pSelect("select * from tbl_bills where f_bill_type=1 order by id desc");
            Assert.Equal(before + 2, bills.Rows.Count);
            DataRow second = bills.Rows[1], first = bills.Rows[0];
            // The mint bill is 2 x 12 = 24.
            Assert.Equal(24, Convert.ToDouble(second["f_bill_safi"]));
            Assert.Equal(mintId, Convert.ToInt32(Lines(Convert.ToInt32(second["id"])).Rows[0]["f_item_id"]));
            Assert.Equal(LemonPrice, Convert.ToDouble(first["f_bill_safi"]));
            Assert.Equal(lemonId, Convert.ToInt32(Lines(Convert.ToInt32(first["id"])).Rows[0]["f_item_id"]));
            Assert.True(Convert.ToBoolean(first["f_is_cash"]) && Convert.ToBoolean(second["f_is_cash"]));
            // The reprint list holds the point's bills, the last one last.
            Assert.Equal(Convert.ToInt32(first["id"]), listed[listed.Count - 1]);
            AssertPrinted(printed);
        }

        [Fact]
        public void CounterSale_AnEmptyBillIsRefused()
        {
            int before = Convert.ToInt32(db.pSelect("select count(*) from tbl_bills").Rows[0][0]);
            bool asked = false;
            Ui.Run(() =>
            {
                frm_sell_cash f = OpenCounterSale();
                // A watching timer is used instead of a dialog handler. If frm_bill ever shows, it
                // is answered No and noted, so the test fails rather than hangs.
                Timer watch = new Timer { Interval = 50 };
                watch.Tick += (s, e) =>
                {
                    frm_bill b = Ui.Open<frm_bill>();
                    if (b == null || !b.Visible)
                        return;
                    asked = true;
                    b.DialogResult = DialogResult.No;
                };
                watch.Start();
                // Presses pay with an empty grid.
                Ui.Click(f, "shadi_Round_Button33");
                // Dispose stops the timer before the screen closes.
                watch.Dispose();
                f.Close();
                // Close disposes a form that was shown without being modal.
                Assert.True(f.IsDisposed);
            });
            Assert.False(asked);
            Assert.Equal(before, Convert.ToInt32(db.pSelect("select count(*) from tbl_bills").Rows[0][0]));
        }

        /// <summary>
        /// The counter numbers the bills of each day from one: a bill of the same day of another
        /// year doesn't count.
        /// </summary>
        [Fact]
        public void CounterSale_TheNextNumberIsTheDays()
        {
            // Adds a counter bill numbered 9000, dated one year ago today. It falls on the same
            // day in another year, so it must not raise today's number.
            db.pSelect("insert into tbl_bills (f_bill_number, f_bill_type, f_store_id, f_branch_id, f_bill_date) values (9000, 19, 1, 1, @d)", new object[] { "@d", DateTime.Today.AddYears(-1) });
            try
            {
                // The highest counter bill number from today on. The value is NULL when there is
                // no counter bill today.
                object today = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=19 and f_bill_date>=@d", new object[] { "@d", DateTime.Today }).Rows[0][0];
                Ui.Run(() =>
                {
                    frm_sell_cash f = OpenCounterSale();
                    // The expected label is that maximum plus 1, or 1 when there is none. For
                    // example, with 4 today the label reads "5".
                    Assert.Equal(Convert.ToString((today == DBNull.Value ? 0 : Convert.ToInt32(today)) + 1), Find<Shadi_Label>(f, "txtBillNo").Button_Text);
                    f.Close();
                });
            }
            finally
            {
                // Removed by its number, so the old bill can't affect later numbering.
                db.noneResult("delete from tbl_bills where f_bill_type=19 and f_bill_number=9000");
            }
        }

        [Fact]
        public void CounterSale_TheLineMenuGivesAFreeQuantityAndDeletesALine()
        {
            Ui.Run(() =>
            {
                frm_sell_cash f = OpenCounterSale();
                Panel items = Find<Panel>(f, "panel2");
                Ui.Click(items, lemonId.ToString());
                Ui.Click(items, mintId.ToString());
                DataGridView dg = Find<DataGridView>(f, "dg_point");
                // The free quantity goes to the line chosen by its name cell.
                dg.CurrentCell = dg.Rows[0].Cells["cl_item_name"];
                // The keypad value 1 is the free quantity for the lemon line.
                Ui.OnDialog<frm_keypad>(k =>
                {
                    Ui.Set(k, "txtValue", "1");
                    Ui.Click(k, "btn_ok");
                });
                // toolStripMenuItem7_Click is the line menu's handler for the free quantity,
                // called directly instead of through the menu.
                Ui.Handler(f, "toolStripMenuItem7_Click", null, EventArgs.Empty);
                // The lemon line stays first, with its own name, after the free piece.
                Assert.Equal(Lemon, Convert.ToString(dg.Rows[0].Cells["cl_item_name"].Value));
                // The mint line, chosen as a whole row, is deleted alone.
                dg.CurrentCell = dg.Rows[1].Cells["cl_item_name"];
                // del_Click removes the current line, which is mint.
                Ui.Handler(f, "del_Click", null, EventArgs.Empty);
                Assert.Equal(1, dg.Rows.Count);
                // Only lemon is left: 1 at 5, paid exactly.
                PayThroughFrmBill(f, "shadi_Round_Button33", "5");
                f.Close();
            });
            DataRow bill = db.pSelect("select * from tbl_bills where f_bill_type=19 order by id desc").Rows[0];
            Assert.Equal(LemonPrice, Convert.ToDouble(bill["f_bill_safi"]));
            DataTable lines = db.pSelect("select f_item_id, f_item_value, f_prize from tbl_bills_detail where f_bill_id=" + bill["id"]);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(lemonId, Convert.ToInt32(lines.Rows[0]["f_item_id"]));
            // f_prize holds the free quantity of 1, while the line's charged quantity stays 1 and
            // the bill total stays 5.
            Assert.Equal(1, Convert.ToDouble(lines.Rows[0]["f_prize"]));
        }

        /// <summary>
        /// An item kept by expiry date, 100 expiring today and 200 in a later batch: 250 sold at
        /// the counter fill a line of each batch. A free piece given on the second line (the
        /// free button) takes the first batch again, so that line is cut to 100 and its other
        /// 50 go to a new line: the bill still charges 250 pieces.
        /// </summary>
        [Fact]
        public void CounterSale_AFreePieceOnABatchLineThatSplitsChargesEachPieceOnce()
        {
            // Milk costs 4 and is kept by expiry date. Item buys 100 of it expiring today.
            int milk = Item("لبن", "85", 4, "6291000000059", expire: true);
            int unit = Id("select f_unit_id from tbl_units where f_item_id=" + milk);
            // A second purchase of 200 expiring in 30 days, at 2 each (400), forms the later
            // batch.
            List<Bill_detail_class> later = new List<Bill_detail_class> {
                new Bill_detail_class(milk, unit, 1, 200, 2, 400, 0, 0, 0, 0, 400, 2, 0, DateTime.Today.AddDays(30), "", "", "", "", "", "", 2, 0, 0) };
            new Bill_class(1, 2, 400, 0, 0, 400, true, DateTime.Today.AddDays(-1), "", "", 0, 1, 1, 1, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, DateTime.Today.AddDays(-1), later,
                new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }) { db = db }.add();
            string before = null, after = null;
            Ui.Run(() =>
            {
                frm_sell_cash f = OpenCounterSale();
                Panel items = Find<Panel>(f, "panel2");
                Ui.Pump(() => items.Controls.ContainsKey(milk.ToString()));
                // A quantity typed into txtKey before a touch goes to the touched item: 250 x 4 =
                // 1000.
                Ui.Set(f, "txtKey", "250");
                Ui.Click(items, milk.ToString());
                DataGridView dg = Find<DataGridView>(f, "dg_point");
                before = Find<Shadi_Label>(f, "txtBillSum").Button_Text;
                // Row 1 is the second line, the one from the later batch.
                dg.CurrentCell = dg.Rows[1].Cells["cl_item_name"];
                Ui.Set(f, "txtKey", "1");
                // shadi_Round_Button26 is the free button. It gives the txtKey quantity of 1 as a
                // free piece.
                Ui.Click(f, "shadi_Round_Button26");
                after = Find<Shadi_Label>(f, "txtBillSum").Button_Text;
                // The bill is not saved. shadi_Round_Button19 clears it, and its question is
                // answered Yes.
                Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                Ui.Click(f, "shadi_Round_Button19");
                f.Close();
            });
            // 250 pieces at 4 cost 1000 both before and after the free piece.
            Assert.Equal("1000", before);
            Assert.Equal("1000", after);
        }

        /// <summary>
        /// An item kept by expiry date (price 4) touched twice at the counter: its line is billed
        /// both pieces. A free piece given on it (the free button) goes on a line of its own with
        /// quantity 0, and the bill is saved with both lines.
        /// </summary>
        [Fact]
        public void CounterSale_AnExpiryKeptItemTouchedTwiceIsBilledTwice_AndItsFreeLineIsSaved()
        {
            // Yogurt costs 4 and is kept by expiry date; 100 of it are bought.
            int yogurt = Item("زبادي", "88", 4, "6291000000080", expire: true);
            string sum = null, refusal = null;
            Ui.Run(() =>
            {
                frm_sell_cash f = OpenCounterSale();
                Panel items = Find<Panel>(f, "panel2");
                Ui.Pump(() => items.Controls.ContainsKey(yogurt.ToString()));
                // Two touches give 2 x 4 = 8.
                Ui.Click(items, yogurt.ToString());
                Ui.Click(items, yogurt.ToString());
                sum = Find<Shadi_Label>(f, "txtBillSum").Button_Text;
                DataGridView dg = Find<DataGridView>(f, "dg_point");
                dg.CurrentCell = dg.Rows[0].Cells["cl_item_name"];
                Ui.Set(f, "txtKey", "1");
                Ui.Click(f, "shadi_Round_Button26");
                // A refused save is read and closed, so that the test fails instead of waiting.
                Timer watch = new Timer { Interval = 50 };
                watch.Tick += (s, e) =>
                {
                    message m = Ui.Open<message>();
                    if (m == null || !m.Visible)
                        return;
                    refusal = Find<Label>(m, "l_message").Text;
                    m.Close();
                };
                watch.Start();
                // Pays exactly 8.
                PayThroughFrmBill(f, "shadi_Round_Button33", "8");
                watch.Dispose();
                // Lines remain only if the save was refused. They are then cleared so the screen
                // can close, and the refusal fails the test below.
                if (dg.Rows.Count > 0)
                {
                    Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                    Ui.Click(f, "shadi_Round_Button19");
                }
                f.Close();
            });
            Assert.Equal("8", sum);
            Assert.Null(refusal);
            DataRow bill = db.pSelect("select * from tbl_bills where f_bill_type=19 order by id desc").Rows[0];
            Assert.Equal(8, Convert.ToDouble(bill["f_bill_safi"]));
            // Sorted by quantity: the billed line (2) comes first and the free line (0, with
            // f_prize 1) second.
            DataTable lines = db.pSelect("select f_item_value, f_prize from tbl_bills_detail where f_bill_id=" + bill["id"] + " order by f_item_value desc");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(2, Convert.ToDouble(lines.Rows[0]["f_item_value"]));
            Assert.Equal(0, Convert.ToDouble(lines.Rows[1]["f_item_value"]));
            Assert.Equal(1, Convert.ToDouble(lines.Rows[1]["f_prize"]));
        }

        /// <summary>
        /// A discount of 1 typed (line menu) on a line of an item with no price yet, then its
        /// price set to 10 (line menu): the line is billed 10.
        /// </summary>
        [Fact]
        public void CounterSale_ADiscountOnALineWithNoTotalThenItsPriceBillsThePrice()
        {
            // Price 0, so the line's total is 0 when the discount is typed.
            int gift = Item("هدية", "87", 0, "6291000000073");
            string sum = null;
            Ui.Run(() =>
            {
                frm_sell_cash f = OpenCounterSale();
                Panel items = Find<Panel>(f, "panel2");
                Ui.Pump(() => items.Controls.ContainsKey(gift.ToString()));
                Ui.Click(items, gift.ToString());
                DataGridView dg = Find<DataGridView>(f, "dg_point");
                dg.CurrentCell = dg.Rows[0].Cells["cl_item_name"];
                Ui.OnDialog<frm_keypad>(k =>
                {
                    Ui.Set(k, "txtValue", "1");
                    Ui.Click(k, "btn_ok");
                });
                // toolStripMenuItem8_Click takes the keypad's 1 as the line's discount.
                Ui.Handler(f, "toolStripMenuItem8_Click", null, EventArgs.Empty);
                Ui.OnDialog<frm_keypad>(k =>
                {
                    Ui.Set(k, "txtValue", "10");
                    Ui.Click(k, "btn_ok");
                });
                // toolStripMenuItem5_Click takes the keypad's 10 as the line's price.
                Ui.Handler(f, "toolStripMenuItem5_Click", null, EventArgs.Empty);
                sum = Find<Shadi_Label>(f, "txtBillSum").Button_Text;
                Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                Ui.Click(f, "shadi_Round_Button19");
                f.Close();
            });
            Assert.Equal("10", sum);
        }

        /// <summary>
        /// A bundle (a service item) of two loaves, the loaf kept by expiry date, sold three at a
        /// time at the counter and at the point of sale.
        /// </summary>
        [Fact]
        public void ABundleSoldThreeAtATimeTakesItsPartsForAllThreeFromTheirExpiryBatches()
        {
            int loaf = Item("رغيف", "83", 1, "6291000000035", expire: true);
            int sandwich = Item("شطيرة", "84", 8, "6291000000042", service: true);
            // This tbl_merge row makes the sandwich a bundle of 2 loaves, in the loaf's own unit.
            db.noneResult("insert into tbl_merge (f_item_id, f_item_in_id, f_unit_in_id, f_value_in) values (" + sandwich + ", " + loaf
                + ", (select f_unit_id from tbl_units where f_item_id=" + loaf + "), 2)");
            Ui.Run(() =>
            {
                frm_sell_cash f = OpenCounterSale();
                Panel items = Find<Panel>(f, "panel2");
                Ui.Pump(() => items.Controls.ContainsKey(sandwich.ToString()));
                Ui.Click(items, sandwich.ToString());
                DataGridView dg = Find<DataGridView>(f, "dg_point");
                dg.CurrentCell = dg.Rows[0].Cells["cl_item_name"];
                Ui.OnDialog<frm_keypad>(k =>
                {
                    Ui.Set(k, "txtValue", "3");
                    Ui.Click(k, "btn_ok");
                });
                // 3 sandwiches at 8 make 24, which is paid exactly.
                Ui.Click(f, "shadi_Round_Button22");
                PayThroughFrmBill(f, "shadi_Round_Button33", "24");
                f.Close();

                Ui.Pump(() => TestCompany.Main.Controls.Find("1", true).Length > 0);
                Ui.Click(TestCompany.Main, "1");
                frm_point p = Ui.Open<frm_point>();
                // At the point of sale, three scans of the sandwich's barcode give the same 3.
                for (int i = 0; i < 3; i++)
                    Scan(p, "6291000000042");
                PayThroughFrmBill(p, "shadi_Round_Button33", "24");
                p.Close();
            });
            // The newest counter bill (19) and point bill (1) must each hold 6 loaves in total, 3
            // x 2, however the loaf lines are split over batches.
            foreach (int type in new[] { 19, 1 })
            {
                int bill = Convert.ToInt32(db.pSelect("select max(id) from tbl_bills where f_bill_type=" + type).Rows[0][0]);
                Assert.Equal(6, Convert.ToDouble(db.pSelect("select sum(f_item_value) from tbl_bills_detail where f_bill_id=" + bill + " and f_item_id=" + loaf).Rows[0][0]));
            }
        }

        /// <summary>
        /// A bundle of two cakes on tab 1 of the point of sale, left for tab 2 and taken back
        /// twice: it comes back as its own one line, and the bill takes its two cakes once.
        /// </summary>
        [Fact]
        public void PointOfSale_ABundleHeldOnATabComesBackAsItsOwnLine()
        {
            int cake = Item("كعكة", "89", 1, "6291000000097");
            int pie = Item("فطيرة", "90", 8, "6291000000103", service: true);
            db.noneResult("insert into tbl_merge (f_item_id, f_item_in_id, f_unit_in_id, f_value_in) values (" + pie + ", " + cake
                + ", (select f_unit_id from tbl_units where f_item_id=" + cake + "), 2)");
            int rows = -1;
            Ui.Run(() =>
            {
                Ui.Pump(() => TestCompany.Main.Controls.Find("1", true).Length > 0);
                Ui.Click(TestCompany.Main, "1");
                frm_point p = Ui.Open<frm_point>();
                DataGridView dg = Find<DataGridView>(p, "dg_point");
                Scan(p, "6291000000103");
                // Two round trips between the tabs. Each return to tab 1 brings the held lines
                // back.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Click(p, "btn2");
                    Ui.Click(p, "btn1");
                }
                rows = dg.Rows.Count;
                // With exactly one line the bill is paid at 8. Otherwise it is cleared so the
                // screen can close, and the assertion on rows fails.
                if (rows == 1)
                    PayThroughFrmBill(p, "shadi_Round_Button33", "8");
                else
                {
                    Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                    Ui.Click(p, "shadi_Round_Button19");
                }
                p.Close();
            });
            Assert.Equal(1, rows);
            int bill = Convert.ToInt32(db.pSelect("select max(id) from tbl_bills where f_bill_type=1").Rows[0][0]);
            Func<int, double> sold = item => Convert.ToDouble(db.pSelect("select sum(f_item_value) from tbl_bills_detail where f_bill_id=" + bill + " and f_item_id=" + item).Rows[0][0]);
            // 1 pie and its 2 cakes. A duplicated line would raise either sum.
            Assert.Equal(1, sold(pie));
            Assert.Equal(2, sold(cake));
        }

        /// <summary>
        /// A new quantity typed for a line whose item was renamed since the line was taken (at the
        /// point of sale, then at the counter): the error is shown, and the line keeps its
        /// quantity with the total that stands for it.
        /// </summary>
        [Fact]
        public void AQuantityThatCantBeTaken_LeavesTheLineAsItWas()
        {
            int plum = Item("خوخ", "91", 3, "6291000000110");
            var lines = new List<string>();
            int shown = 0;
            Ui.Run(() =>
            {
                // Used for both screens: rename the item, ask for 4 through the keypad, record the
                // line, then clear the bill and close the screen.
                Action<Form, string> quantity = (f, renamed) =>
                {
                    DataGridView dg = Find<DataGridView>(f, "dg_point");
                    // The item is renamed in the database after its line was taken, so the line's
                    // name no longer matches the item.
                    db.noneResult("update tbl_items set f_item_name=@n where f_item_id=" + plum, "@n", renamed);
                    dg.CurrentCell = dg.Rows[0].Cells["cl_item_name"];
                    Ui.OnDialog<frm_keypad>(k =>
                    {
                        Ui.Set(k, "txtValue", "4");
                        Ui.Click(k, "btn_ok");
                    });
                    Ui.OnDialog<message>(m =>
                    {
                        // Counts each error shown. One is expected from each screen.
                        shown++;
                        m.Close();
                    });
                    Ui.Click(f, "shadi_Round_Button22");
                    // Records the quantity and total as text. "1 3" means the line still holds 1
                    // at the price of 3.
                    lines.Add(dg.Rows[0].Cells["cl_item_value"].Value + " " + dg.Rows[0].Cells["cl_total"].Value);
                    Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                    Ui.Click(f, "shadi_Round_Button19");
                    f.Close();
                };
                Ui.Pump(() => TestCompany.Main.Controls.Find("1", true).Length > 0);
                Ui.Click(TestCompany.Main, "1");
                frm_point p = Ui.Open<frm_point>();
                Scan(p, "6291000000110");
                quantity(p, "خوخ أصفر");

                frm_sell_cash c = OpenCounterSale();
                Panel items = Find<Panel>(c, "panel2");
                Ui.Pump(() => items.Controls.ContainsKey(plum.ToString()));
                Ui.Click(items, plum.ToString());
                // A different new name than at the point of sale, so the rename changes the row
                // again.
                quantity(c, "خوخ أحمر");
            });
            Assert.Equal(2, shown);
            Assert.Equal(new[] { "1 3", "1 3" }, lines);
        }

        /// <summary>
        /// A bundle one of whose parts is no longer an item, sold at the counter and at the point
        /// of sale (cash): its part can't be read, so the error is shown and no bill is saved.
        /// </summary>
        [Fact]
        public void ABundleWhosePartIsGoneIsNotSavedWithoutIt()
        {
            int meal = Item("وجبة خفيفة", "92", 10, "6291000000127", service: true);
            // The bundle's only part is item 987654, 1 of it, in the meal's own unit.
            db.noneResult("insert into tbl_merge (f_item_id, f_item_in_id, f_unit_in_id, f_value_in) values (" + meal
                + ", 987654, (select f_unit_id from tbl_units where f_item_id=" + meal + "), 1)");
            int before = Convert.ToInt32(db.pSelect("select count(*) from tbl_bills").Rows[0][0]);
            int shown = 0;
            Ui.Run(() =>
            {
                // Set while frm_bill is being saved. Ticks that fire meanwhile then leave frm_bill
                // and frm_result to the branch already running.
                bool paying = false;
                Timer watch = new Timer { Interval = 50 };
                // One timer answers every modal dialog of both sales. Errors in message are
                // counted and closed, questions get Yes, a stray frm_result is closed, and
                // frm_bill is saved.
                watch.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        if (f is message)
                        {
                            shown++;
                            f.Close();
                        }
                        else if (f is MyDialogResult_frm || f.GetType().Name.Contains("MessageBox"))
                            f.DialogResult = DialogResult.Yes;
                        else if (f is frm_result && !paying)
                            f.Close();
                        else if (f is frm_bill && !paying)
                        {
                            // Ticks can fire while the save click is still running, so paying
                            // guards against saving frm_bill twice or closing the frm_result its
                            // own handler expects.
                            paying = true;
                            Ui.OnDialog<frm_result>(r => r.Close());
                            Ui.Click(f, "btn_save");
                            paying = false;
                        }
                    }
                };
                watch.Start();
                try
                {
                    frm_sell_cash c = OpenCounterSale();
                    Panel items = Find<Panel>(c, "panel2");
                    Ui.Pump(() => items.Controls.ContainsKey(meal.ToString()));
                    Ui.Click(items, meal.ToString());
                    Ui.Click(c, "shadi_Round_Button33");
                    // Clears the lines that the refused save left, answered Yes by the timer, so
                    // the screen can close.
                    Ui.Click(c, "shadi_Round_Button19");
                    c.Close();

                    Ui.Pump(() => TestCompany.Main.Controls.Find("1", true).Length > 0);
                    Ui.Click(TestCompany.Main, "1");
                    frm_point p = Ui.Open<frm_point>();
                    Scan(p, "6291000000127");
                    // shadi_Round_Button35 is the point's cash save.
                    Ui.Click(p, "shadi_Round_Button35");
                    Ui.Click(p, "shadi_Round_Button19");
                    p.Close();
                }
                finally
                {
                    watch.Dispose();
                }
            });
            // Expects one error from each screen and no new row at all in tbl_bills.
            Assert.Equal(2, shown);
            Assert.Equal(before, Convert.ToInt32(db.pSelect("select count(*) from tbl_bills").Rows[0][0]));
        }

        [Fact]
        public void PointOfSale_UserChange_TakesOnlyAUserAllowedOnThePoint()
        {
            string cashier = "كاشير بلا صلاحية";
            db.noneResult("delete from tbl_users where user_name=@a", "@a", cashier);
            // A non-admin user with password "1", encrypted with StringCipher.Encrypt as the
            // program stores passwords.
            db.pSelect("insert into tbl_users(user_name,user_pass,confirm_user_pass,is_admin,is_non_active_acount,is_login) values(@a,@p,@p,'False','False','False')",
                new object[] { "@a", cashier, "@p", StringCipher.Encrypt("1") });
            bool refused = false;
            try
            {
                Ui.Run(() =>
                {
                    Ui.Pump(() => TestCompany.Main.Controls.Find("1", true).Length > 0);
                    Ui.Click(TestCompany.Main, "1");
                    frm_point p = Ui.Open<frm_point>();
                    // The login handler tries the cashier first, whose refusal comes as a message,
                    // then the company's user on the same form.
                    Ui.OnDialog<frm_login_point>(l =>
                    {
                        Ui.Set(l, "txt_user_name", cashier);
                        Ui.Set(l, "txt_pass", "1");
                        Ui.OnDialog<message>(m =>
                        {
                            refused = true;
                            m.Close();
                        });
                        Ui.Click(l, "btn_ok");
                        Ui.Set(l, "txt_user_name", TestCompany.User);
                        Ui.Set(l, "txt_pass", TestCompany.Password);
                        Ui.Click(l, "btn_ok");
                    });
                    // shadi_Round_Button21 opens the point's change of user.
                    Ui.Click(p, "shadi_Round_Button21");
                    // The accepted user becomes frm_login's current user for the whole program.
                    Assert.Equal(TestCompany.User, frm_login.user_name);
                    Assert.Equal(TestCompany.User, Find<Shadi_Label>(p, "txtUser").Button_Text);
                    p.Close();
                });
                Assert.True(refused);
                // is_login marks the accepted user as logged in and leaves the refused cashier
                // unmarked.
                Assert.True(Convert.ToBoolean(db.pSelect("select is_login from tbl_users where user_name=@a", "@a", TestCompany.User).Rows[0][0]));
                Assert.False(Convert.ToBoolean(db.pSelect("select is_login from tbl_users where user_name=@a", "@a", cashier).Rows[0][0]));
            }
            finally
            {
                // The cashier is deleted even when an assertion fails, so later runs can insert it
                // again.
                db.noneResult("delete from tbl_users where user_name=@a", "@a", cashier);
            }
        }
    }
}
