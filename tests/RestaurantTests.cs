/*
 * Runs the restaurant screens of the program against a shared test company set to the restaurant
 * type, then checks their effects in the database. The Restaurant fixture is built once for the
 * class: it switches the company type through the company card, opens one main window and adds a
 * sell group with three items. Each test instance copies those values into static fields so the
 * static helpers can reach them. Each test makes a hall of its own with hall, opens screens from
 * the restaurant menu through Menu, and reaches tables through Table and the reflective Click.
 * Modal dialogs are answered by Answers, which polls for them with fresh timers and rethrows the
 * first failure when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrero;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// The restaurant screens as the main window of a restaurant company opens them:
    /// halls and tables, the tables screen, a table's order and its kitchen orders, the kitchen
    /// screen, reservations, taxes and the two reports. The test company is made a restaurant
    /// the way the program does it, through its company card (frm_create_company with id -1).
    /// </summary>
    public class RestaurantTests : IClassFixture<RestaurantTests.Restaurant>
    {
        /// <summary>
        /// The company made a restaurant through its card, a main window opened for it (the
        /// restaurant menu shows for this company type), and two items of a sell group priced
        /// per glass (the items card is another screen's).
        /// </summary>
        public sealed class Restaurant : IDisposable
        {
            /// <summary>
            /// The main window that all tests open their screens from; the tests of this class
            /// share this one window.
            /// </summary>
            public frm_main main;
            /// <summary>
            /// Ids of the sell group and of its three items; the cake also keeps expiry, which the
            /// free-item test relies on.
            /// </summary>
            public int group, tea, coffee, cake;
            /// <summary>
            /// The company type before the fixture, put back when the fixture is disposed.
            /// </summary>
            readonly string before;

            public Restaurant()
            {
                TestCompany.Ensure();
                database db = new database();
                // Read before switching, so that Dispose restores the exact previous value.
                before = select_company_file.company_type;
                Ui.Run(() =>
                {
                    // The type is changed before the main window is made; Menu later asserts that
                    // the restaurant menu is visible in that window.
                    Type("مطاعم ومقاهي");
                    main = new frm_main();
                    main.Show();
                    // Processes the pending window messages once after Show.
                    Application.DoEvents();
                });
                // A top-level sell group with parent 0; the order screen's group buttons are named
                // by group id, which Order relies on.
                group = Convert.ToInt32(db.pSelect("insert into tbl_groups (g_name, g_symbol, g_parent_id, is_sell_group) OUTPUT Inserted.g_id values (N'مشروبات', N'9', 0, 'True')").Rows[0][0]);
                tea = item(db, "شاي", "91", 1000);
                coffee = item(db, "قهوة", "92", 2500);
                cake = item(db, "كعك", "94", 800);
                db.noneResult("update tbl_items set f_has_expire='True' where f_item_id=" + cake);
            }

            static void Type(string type)
            {
                // The company card is shown, given the type as its combo box's text and saved; the
                // same path puts the old type back in Dispose.
                frm_create_company company = new frm_create_company(-1, false);
                company.Show();
                Ui.Find<ComboBox>(company, "cbo_company_type").Text = type;
                Ui.Click(company, "btn_save");
                company.Dispose();
            }

            int item(database db, string name, string symbol, double price)
            {
                // Item number and company 0, the given symbol and name, no bonus or points, in the
                // fixture's group; the name is not made unique, so each run of the fixture adds
                // these three items again.
                int id = Convert.ToInt32(db.pSelect("insert into tbl_items (f_item_no, f_item_symbol, f_item_name, f_has_serial, f_has_expire, f_is_service, f_bouns1, f_bouns2, f_points, f_points_value, f_is_frozen, f_currency_id, f_group_id, f_company_id, f_is_tas)"
                    + " OUTPUT Inserted.f_item_id values (0, @s, @n, 'False', 'False', 'False', 0, 0, 0, 0, 'False', 1, @g, 0, 'False')",
                    new object[] { "@n", name, "@s", symbol, "@g", group }).Rows[0][0]);
                // One unit of rate 1 with every sell price column set to the price and buy price
                // 0, so a bill's total doesn't depend on which of those price columns is used.
                db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate, f_sell_price, f_ngmla_price, f_gmla_price, f_export_price, f_moaz_price, f_buy_price, f_default)"
                    + " values (@i, N'كأس', 1, @p, @p, @p, @p, @p, 0, N'مبيع')", new object[] { "@i", id, "@p", price });
                return id;
            }

            public void Dispose()
            {
                // Dispose, not Close: closing asks whether to end the program. The company gets
                // its type back for the test classes that follow.
                Ui.Run(() => { main.Dispose(); Type(before); });
            }
        }

        /// <summary>
        /// Static so that the static helpers can use them; each test instance's constructor sets
        /// them again from the one fixture, so they hold the same values throughout.
        /// </summary>
        static frm_main main;
        static int group, tea, coffee, cake;
        /// <summary>
        /// Counts the halls made in this run; with a random suffix it keeps each hall name unique.
        /// </summary>
        static int serial;
        readonly database db;

        /// <summary>
        /// Built once per test; the fixture's values are copied into the statics.
        /// </summary>
        public RestaurantTests(Restaurant restaurant)
        {
            db = new database();
            main = restaurant.main;
            group = restaurant.group;
            tea = restaurant.tea;
            coffee = restaurant.coffee;
            cake = restaurant.cake;
        }

        /// <summary>A hall of its own with the given tables, through Hole_class and Table_class.</summary>
        int[] hall(params string[] tables)
        {
            // For example the third hall of a run gets the number 3 and four hex characters in its
            // name; the name must be unique because the hall, and then each table, are looked up
            // by it.
            string name = "صالة " + (++serial) + "-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            // Hole_class adds the hall by name, and its id is read back by the same name.
            new Hole_class(name, "", "") { db = db }.add();
            int hole = new Hole_class { db = db }.getHoletId(name);
            return tables.Select(t =>
            {
                // Each table gets 4 chairs, and the remaining flags are false.
                new Table_class(t, hole, 4, false, "", false, false, false) { db = db }.add();
                // Table names repeat across halls (most tests use 1), so the id is looked up by
                // table name and hall name together; the ids come back in the order of the names.
                return new Table_class { db = db }.getTableId(t, name);
            }).ToArray();
        }

        static IEnumerable<Control> all(Control c)
        {
            // Depth first over all descendants, c itself excluded, so a menu strip nested in
            // panels is still found.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
        }

        /// <summary>Clicks an item of the main window's restaurant menu.</summary>
        static T Menu<T>(string item) where T : Form
        {
            // The MenuStrip of the main window that holds the restaurant menu, wherever it sits in
            // the control tree.
            MenuStrip menu = all(main).OfType<MenuStrip>().First(m => m.Items.Find("المطعمToolStripMenuItem", false).Length > 0);
            // The restaurant menu must be visible, which shows that the fixture's company type
            // took effect.
            Assert.True(menu.Items.Find("المطعمToolStripMenuItem", false)[0].Visible);
            // Declared before it is assigned so that the lambda can call itself for each
            // drop-down.
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> items = null;
            items = c => c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem ? items(((ToolStripMenuItem)i).DropDownItems) : new ToolStripItem[0]));
            // The first item with the given name at any depth; First throws when there is none.
            items(menu.Items).First(i => i.Name == item).PerformClick();
            // Ui.Open returns the form of type T that the click opened.
            return Ui.Open<T>();
        }

        static Button Table(frm_table_order tables, int id)
        {
            // The hall's page is named by the hall's id, its buttons by the tables' ids.
            TabControl tabs = Ui.Find<TabControl>(tables, "tabControl2");
            // Searched across all hall pages, since the caller gives only the table id.
            Func<Button> find = () => tabs.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<Button>()).FirstOrDefault(b => b.Name == id.ToString());
            // Waits for the button, since the tables screen may not have drawn the table yet.
            Ui.Pump(() => find() != null);
            Button table = find();
            // The page is made current so the button is on the shown page before it is clicked.
            tabs.SelectedTab = (TabPage)table.Parent;
            return table;
        }

        static void Click(Control c)
        {
            // OnClick is protected, so it is called by reflection; it raises the Click event
            // without the visible-and-enabled check that Button.PerformClick makes. An exception
            // thrown by the handler comes back wrapped in a TargetInvocationException, which is
            // why the tests check InnerException.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// On the table's order screen: the sell group's buttons, then one touch per item.
        /// </summary>
        static void Order(frm_sell_cash_table order, params int[] items)
        {
            // panel14 holds the sell-group buttons and panel2 the item buttons, each named by its
            // id.
            Panel groups = Ui.Find<Panel>(order, "panel14"), buttons = Ui.Find<Panel>(order, "panel2");
            Control loading = Ui.Find<Control>(order, "progressBar2");
            // The group button must exist, loading must be over and the item panel must be filled
            // before the group is clicked.
            Ui.Pump(() => groups.Controls.Find(group.ToString(), false).Length > 0 && !loading.Visible && buttons.Controls.Count > 0);
            Ui.Click(groups, group.ToString());
            // After the group click, the button of the first item marks the group's items as
            // shown.
            Ui.Pump(() => !loading.Visible && buttons.Controls.Find(items[0].ToString(), false).Length > 0);
            // One click per id, so the same id twice orders 2 of it on one line, as the kitchen
            // test with two teas shows.
            foreach (int item in items)
                Ui.Click(buttons, item.ToString());
        }

        /// <summary>Opens the table on the tables screen and sends an order from its screen.</summary>
        static void OpenAndOrder(frm_table_order tables, int table, params int[] items)
        {
            // Open mode, then a click on the table opens it.
            Ui.Click(tables, "btn_open");
            Click(Table(tables, table));
            // A second click on the now-open table shows its order screen modally; Answers orders
            // the items and saves while that click is still waiting.
            using (new Answers().On<frm_sell_cash_table>(f => { Order(f, items); Ui.Click(f, "btn_save"); }))
                Click(Table(tables, table));
        }

        DataTable kitchen(int table)
        {
            // In insertion order, so the rows of a later order come after the earlier ones.
            return db.pSelect("select f_item_id,f_item_value,is_process from tbl_order_matbakh where f_table_id=" + table + " order by id");
        }

        DataRow open_bill(int table)
        {
            // Type 19 bills still open for the table; the assertion fails on none or on several.
            DataTable dt = db.pSelect("select * from tbl_bills where f_bill_type=19 and f_is_still_open='true' and f_table_id=" + table);
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        [Fact]
        public void AHallWithTablesIsDefinedAlsoByGeneratingAndTheTablesScreenShowsThem()
        {
            Ui.Run(() =>
            {
                frm_hole holes = Menu<frm_hole>("تعريفالطاولاتوالصالاتToolStripMenuItem");
                // A new hall by hand: its name, then save.
                Ui.Click(holes, "btn_new");
                Ui.Set(holes, "txtHoleName", "الصالة الكبرى");
                Ui.Click(holes, "btn_save");
                // Table 1 with 4 chairs, by hand.
                Ui.Click(holes, "btn_new_t");
                Ui.Set(holes, "txtTableName", "1");
                Ui.Set(holes, "txtNumChair", "4");
                Ui.Click(holes, "btn_save_t");
                // Generating three tables of 6 chairs from 2 adds tables 2, 3 and 4.
                using (new Answers().On<frm_generate_table>(g =>
                {
                    Ui.Set(g, "txtFirstTable", "2");
                    Ui.Set(g, "txtNumTable", "3");
                    Ui.Set(g, "txtmumChair", "6");
                    Ui.Click(g, "btn_save");
                }))
                    Ui.Click(holes, "btn_generate");
                holes.Dispose();

                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                TabControl tabs = Ui.Find<TabControl>(tables, "tabControl2");
                // Waits for the hall's page, named by the hall's name, to appear.
                Ui.Pump(() => tabs.TabPages.Cast<TabPage>().Any(p => p.Text == "الصالة الكبرى"));
                TabPage page = tabs.TabPages.Cast<TabPage>().First(p => p.Text == "الصالة الكبرى");
                Assert.Equal(new[] { "1", "2", "3", "4" }, page.Controls.OfType<Button>().Select(b => b.Text).ToArray());
                // Gold is the colour of a free table, and none of these has an order.
                Assert.All(page.Controls.OfType<Button>(), b => Assert.Equal(Color.Gold, b.BackColor));
                tables.Dispose();
            });
            DataTable rows = db.pSelect("select f_table_name,num_chair from view_hole where f_hole_name=N'الصالة الكبرى' order by f_table_name");
            // Table and chair count by name: the hand-made table keeps 4 and the generated ones
            // get 6.
            Assert.Equal(new[] { "1 4", "2 6", "3 6", "4 6" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
        }

        [Fact]
        public void AnOrderOfTwoItemsGoesToTheKitchenAndNextTimeOnlyWhatChanged()
        {
            // A hall with one table of its own, so no other test's orders share it.
            int table = hall("1")[0];
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea, coffee);
                // OrangeRed for a table with an order.
                Assert.Equal(Color.OrangeRed, Table(tables, table).BackColor);
                // One kitchen row per item, each of quantity 1 and not yet processed.
                Assert.Equal(new[] { tea + " 1 False", coffee + " 1 False" }, kitchen(table).Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]) + " " + r[2]).ToArray());

                // One more tea on the same line: only that one goes to the kitchen.
                using (new Answers().On<frm_sell_cash_table>(f => { Order(f, tea); Ui.Click(f, "btn_save"); }))
                    Click(Table(tables, table));
                tables.Dispose();
            });
            DataRow bill = open_bill(table);
            // The open bill holds both teas and the coffee, 2 × 1000 + 2500 = 4500, although the
            // kitchen got only the added tea the second time.
            Assert.Equal(2 * 1000 + 2500, Convert.ToDouble(bill["f_bill_safi"]));
            DataTable k = kitchen(table);
            Assert.Equal(3, k.Rows.Count);
            // The third kitchen row is the single extra tea, not the line's new total of 2.
            Assert.Equal(tea + " 1", k.Rows[2][0] + " " + Convert.ToDouble(k.Rows[2][1]));
            Assert.True(Convert.ToBoolean(db.pSelect("select is_open from tbl_table where id=" + table).Rows[0][0]));
        }

        [Fact]
        public void TheKitchenScreenShowsTheOrderMarksItDoneAndPrintsItsTicket()
        {
            int table = hall("1")[0];
            frm_matbakh screen = null;
            int number = 0;
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea, coffee);
                // The card and its print button are named from this bill number and the table id.
                number = Convert.ToInt32(open_bill(table)["f_bill_number"]);
                // The kitchen screen opens from the table's order screen.
                using (new Answers().On<frm_sell_cash_table>(f => { Ui.Click(f, "shadi_Round_Button19"); f.Close(); }))
                    Click(Table(tables, table));
                tables.Dispose();
                // The kitchen screen was opened from the order screen; Ui.Open returns it.
                screen = Ui.Open<frm_matbakh>();
                Panel cards = Ui.Find<Panel>(screen, "panel1");
                // For bill 12 on table 40 the card is named 12_40 and its print button 12-40.
                string card = number + "_" + table;
                Ui.Pump(() => cards.Controls.Find(card, true).Length > 0);
                // The card's grid sits beside it under the same parent.
                DataGridView lines = cards.Controls.Find(card, true)[0].Parent.Controls.OfType<DataGridView>().First();
                // Sorted, so the card's row order plays no part.
                Assert.Equal(new[] { "شاي 1", "قهوة 1" }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cl_item"].Value + " " + Convert.ToDouble(r.Cells["cl_value"].Value)).OrderBy(s => s).ToArray());

                // The ticket goes through AutoPrint to the hall's printer; this machine has no
                // printer, so AutoPrint's refusal is what shows it was sent.
                Exception print = Assert.ThrowsAny<Exception>(() => Ui.Click(cards, number + "-" + table));
                Assert.IsType<InvalidPrinterException>(print.InnerException);

                // Clicking the card marks the order done and removes the card.
                Ui.Click(cards, card);
                Ui.Pump(() => cards.Controls.Find(card, true).Length == 0);
                screen.Dispose();
            });
            // Every kitchen row of the table is then marked processed.
            Assert.All(kitchen(table).Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r["is_process"])));
        }

        [Fact]
        public void AnOrderSentAgainWithANoteKeepsOneKitchenCardForTheTable()
        {
            int table = hall("1")[0];
            int cards = 0;
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea);
                // The note is typed with the coffee order.
                using (new Answers().On<frm_sell_cash_table>(f => { Order(f, coffee); Ui.Set(f, "richTextBox1", "بلا سكر"); Ui.Click(f, "btn_save"); }))
                    Click(Table(tables, table));
                string card = open_bill(table)["f_bill_number"] + "_" + table;
                using (new Answers().On<frm_sell_cash_table>(f => { Ui.Click(f, "shadi_Round_Button19"); f.Close(); }))
                    Click(Table(tables, table));
                tables.Dispose();
                frm_matbakh screen = Ui.Open<frm_matbakh>();
                Panel panel = Ui.Find<Panel>(screen, "panel1");
                Ui.Pump(() => panel.Controls.Find(card, true).Length > 0);
                // Searched over nested controls, so a second card for the same bill and table
                // would give 2.
                cards = panel.Controls.Find(card, true).Length;
                screen.Dispose();
            });
            Assert.Equal(1, cards);
            // The tea row has no note and the coffee row carries it.
            Assert.Equal(new[] { "", "بلا سكر" }, db.pSelect("select f_notice from tbl_order_matbakh where f_table_id=" + table + " order by id").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
        }

        [Fact]
        public void TheTablesBillClosesIsPrintedAndFreesTheTable()
        {
            int table = hall("1")[0];
            // Printing on close is turned on for this test and turned off again in finally.
            db.noneResult("update tbl_rest_setting set is_print_when_close='true'");
            try
            {
                Ui.Run(() =>
                {
                    frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                    OpenAndOrder(tables, table, tea, coffee);
                    int bill = Convert.ToInt32(open_bill(table)["id"]);
                    // Close mode, then the table click closes its bill.
                    Ui.Click(tables, "btn_close_table");
                    using (new Answers())
                    {
                        // The bill prints through AutoPrint to the hall's printer, which this
                        // machine doesn't have.
                        Exception print = Assert.ThrowsAny<Exception>(() => Click(Table(tables, table)));
                        Assert.IsType<InvalidPrinterException>(print.InnerException);
                    }
                    // The bill is closed even though its print failed.
                    Assert.False(Convert.ToBoolean(db.pSelect("select f_is_still_open from tbl_bills where id=" + bill).Rows[0][0]));
                    tables.Dispose();
                });
            }
            finally
            {
                db.noneResult("update tbl_rest_setting set is_print_when_close='false'");
            }
            DataRow t = db.pSelect("select is_open,is_print from tbl_table where id=" + table).Rows[0];
            Assert.False(Convert.ToBoolean(t["is_open"]));
            // A closed table is free again: not open, not printed, and its kitchen rows are gone.
            Assert.False(Convert.ToBoolean(t["is_print"]));
            Assert.Equal(0, kitchen(table).Rows.Count);
        }

        /// <summary>
        /// While the averages of an earlier close are still being updated, a close is refused and
        /// the table stays open with its bill.
        /// </summary>
        [Fact]
        public void ATableIsNotClosedWhileTheAveragesAreStillBeingUpdated()
        {
            int table = hall("1")[0];
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea);
                // The tables screen's own worker, reached by reflection.
                var busy = (System.ComponentModel.BackgroundWorker)typeof(frm_table_order).GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tables);
                var gate = new System.Threading.ManualResetEventSlim();
                // An extra DoWork handler that blocks until the gate is set, keeping the worker
                // busy.
                busy.DoWork += (s, e) => gate.Wait();
                // A date after every bill: the update has nothing to do and waits on the gate.
                busy.RunWorkerAsync(DateTime.MaxValue.Date);
                // Close mode while the worker is still busy.
                Ui.Click(tables, "btn_close_table");
                // Answers takes the refusal message; the close must not happen.
                using (new Answers())
                    Click(Table(tables, table));
                // The gate is released before the screen is disposed so that the worker can
                // finish; its thread would otherwise stay blocked on the gate.
                gate.Set();
                Ui.Pump(() => !busy.IsBusy);
                tables.Dispose();
            });
            // Still exactly one open bill for the table.
            open_bill(table);
            Assert.True(Convert.ToBoolean(db.pSelect("select is_open from tbl_table where id=" + table).Rows[0][0]));
        }

        /// <summary>
        /// With the reorder alarm alone on, a table last ordered longer ago than the reorder time
        /// shows as overdue.
        /// </summary>
        [Fact]
        public void ATableLateForItsNextOrderShowsOverdueByTheReorderAlarm()
        {
            int table = hall("1")[0];
            // Only the reorder alarm is on, so the colour comes from it and not from the
            // first-order alarm.
            db.noneResult("update tbl_rest_setting set is_alarm_first_order='false', is_alarm_second_order='true'");
            // Opened two hours ago, last ordered an hour ago: past the 30 minutes for a reorder.
            db.noneResult("update tbl_table set is_open='true', start_open_date=@date, last_order_date=@date2 where id=" + table, "@date", DateTime.Now.AddHours(-2), "@date2", DateTime.Now.AddHours(-1));
            try
            {
                Ui.Run(() =>
                {
                    frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                    // Pink is the overdue colour.
                    Assert.Equal(Color.Pink, Table(tables, table).BackColor);
                    tables.Dispose();
                });
            }
            finally
            {
                // Only the reorder alarm is reset; the first-order alarm stays off as set above.
                db.noneResult("update tbl_rest_setting set is_alarm_second_order='false'");
            }
        }

        [Fact]
        public void TheTablesBillIsPrintedFromItsOrderScreen()
        {
            int table = hall("1")[0];
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea, coffee);
                // The bill goes through AutoPrint to the printer of the bill's hall, which this
                // machine doesn't have.
                Exception print = Assert.ThrowsAny<Exception>(() =>
                {
                    // The print button on the order screen; the failure is raised inside the
                    // answer, kept by Answers and rethrown when it is disposed at the end of the
                    // using, where ThrowsAny catches it.
                    using (new Answers().On<frm_sell_cash_table>(f => Ui.Click(f, "shadi_Round_Button4")))
                        Click(Table(tables, table));
                });
                Assert.IsType<InvalidPrinterException>(print.InnerException);
                tables.Dispose();
            });
        }

        [Fact]
        public void ATableIsMovedToAFreeOneAndMergedIntoAnOpenOne()
        {
            // Three tables in one hall.
            int[] t = hall("1", "2", "3");
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                // Table 1 gets a tea and table 3 a coffee, while table 2 stays free.
                OpenAndOrder(tables, t[0], tea);
                OpenAndOrder(tables, t[2], coffee);
                using (new Answers())
                {
                    // 1 -> 2 (free): the bill moves with the customers.
                    Ui.Click(tables, "btn_trans");
                    // Move mode: the source table first, then the target.
                    Click(Table(tables, t[0]));
                    Click(Table(tables, t[1]));
                    // 2 -> 3 (open): the two bills become one.
                    Ui.Click(tables, "btn_trans");
                    Click(Table(tables, t[1]));
                    Click(Table(tables, t[2]));
                }
                tables.Dispose();
            });
            // The open bills of the three tables.
            DataTable open = db.pSelect("select id,f_table_id,f_bill_total from tbl_bills where f_is_still_open='true' and f_table_id in (" + string.Join(",", t) + ")");
            Assert.Equal(1, open.Rows.Count);
            Assert.Equal(t[2], Convert.ToInt32(open.Rows[0]["f_table_id"]));
            // 1000 + 2500 on the one remaining bill, which carries both lines.
            Assert.Equal(3500, Convert.ToDouble(open.Rows[0]["f_bill_total"]));
            Assert.Equal(2, db.pSelect("select id from tbl_bills_detail where f_bill_id=" + open.Rows[0]["id"]).Rows.Count);
            // Only table 3 stays open.
            Assert.Equal(new[] { false, false, true }, t.Select(id => Convert.ToBoolean(db.pSelect("select is_open from tbl_table where id=" + id).Rows[0][0])).ToArray());
        }

        [Fact]
        public void ATableMovedOntoItselfKeepsItsBill()
        {
            int table = hall("1")[0];
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea, coffee);
                using (new Answers())
                {
                    Ui.Click(tables, "btn_trans");
                    // Source and target are the same table.
                    Click(Table(tables, table));
                    Click(Table(tables, table));
                }
                tables.Dispose();
            });
            DataRow bill = open_bill(table);
            Assert.Equal(3500, Convert.ToDouble(bill["f_bill_total"]));
            Assert.Equal(2, db.pSelect("select id from tbl_bills_detail where f_bill_id=" + bill["id"]).Rows.Count);
            Assert.True(Convert.ToBoolean(db.pSelect("select is_open from tbl_table where id=" + table).Rows[0][0]));
        }

        [Fact]
        public void ATableIsMovedToAnOpenOneWithNoOrderYet()
        {
            int[] t = hall("1", "2");
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, t[0], tea);
                // Table 2 is opened without an order, so it has no bill yet.
                Ui.Click(tables, "btn_open");
                Click(Table(tables, t[1]));
                using (new Answers())
                {
                    Ui.Click(tables, "btn_trans");
                    Click(Table(tables, t[0]));
                    Click(Table(tables, t[1]));
                }
                tables.Dispose();
            });
            // The tea bill moved to table 2.
            Assert.Equal(1000, Convert.ToDouble(open_bill(t[1])["f_bill_total"]));
            Assert.Equal(new[] { false, true }, t.Select(id => Convert.ToBoolean(db.pSelect("select is_open from tbl_table where id=" + id).Rows[0][0])).ToArray());
        }

        /// <summary>
        /// A table's order through Order_table_class: added, changed and deleted, its header and
        /// its lines are read together, as the tables screen and the bills read a table's bill.
        /// </summary>
        [Fact]
        public void ATablesOrderIsAddedChangedAndDeletedWithItsLines()
        {
            int table = hall("1")[0];
            // The table's hall id, which the order header needs.
            int hole = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + table).Rows[0][0]);
            // One move record, passed to add, update and delete.
            List<move_bill_class> moves = new List<move_bill_class> { new move_bill_class(1, 0, DateTime.Now) };
            // Builds a one-line table bill of type 19 for the item at the price, using the item's
            // unit; each call makes a new object, and add returns the new bill's id.
            Func<int, double, Order_table_class> order = (item, price) => new Order_table_class(1, 19, price, 0, 0, price, true, DateTime.Today, "", "", 0, 1, 1, 1, 1, price, 0, 0, 1, 0, 0, 0, table, hole,
                new List<Order_table_detail> { new Order_table_detail(item, Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item).Rows[0][0]), 1, 1, price, price, 0, 0, 0, 0, price, price, 0, DateTime.Today, "", "", "", "", "", "", 0, 0, DateTime.Today) },
                moves);
            // Each line as item, line net and bill net, for example the tea id followed by 1000
            // 1000.
            Func<int, string[]> lines = id => db.pSelect("select f_item_id,f_safi,f_bill_safi from bills_view where bill_id=" + id).Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]) + " " + Convert.ToDouble(r[2])).ToArray();

            int added = order(tea, 1000).add();
            Assert.Equal(new[] { tea + " 1000 1000" }, lines(added));
            // Updating replaces the line, so only the coffee remains.
            order(coffee, 2500).update(added);
            Assert.Equal(new[] { coffee + " 2500 2500" }, lines(added));
            // Deleting removes the header and its lines.
            new Order_table_class().del(added, 1, 19, moves);
            Assert.Equal(0, db.pSelect("select id from tbl_bills where id=" + added).Rows.Count);
            Assert.Equal(0, db.pSelect("select id from tbl_bills_detail where f_bill_id=" + added).Rows.Count);

            // Fractions, under a culture whose decimal separator is a comma.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes 1.5 as 1,5, yet the add and the update must still store 1.5 and 2.5.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                added = order(tea, 1.5).add();
                order(coffee, 2.5).update(added);
            }
            finally
            {
                // Restored in finally so that other tests don't run under de-DE.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // The expected strings are built after the culture has been restored.
            Assert.Equal(new[] { coffee + " 2.5 2.5" }, lines(added));
        }

        [Fact]
        public void AReservationIsMadeFromTheTablesScreenListedAndCancelled()
        {
            // A table named 7, looked for by that name in the report.
            int table = hall("7")[0];
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                // Reservation mode; the table click opens the reservation card.
                Ui.Click(tables, "btn_haj");
                var asked = new List<string>();
                // The card is filled and saved, and each question is answered Yes with its text
                // kept.
                using (new Answers().On<frm_reverse>(f => { Ui.Set(f, "txtName", "سامر"); Ui.Click(f, "btn_save"); })
                    .On<MyDialogResult_frm>(d => { asked.Add(Ui.Find<Label>(d, "l_message").Text); Ui.Click(d, "btn_yes"); }))
                    Click(Table(tables, table));
                // Saved, the reservation closes without asking whether to close unsaved.
                Assert.Equal(new[] { "تقوم بإضافة حجز.تريد المتابعة؟" }, asked);
                // Silver marks a reserved table.
                Assert.Equal(Color.Silver, Table(tables, table).BackColor);
                tables.Dispose();

                frm_reserve_table report = Menu<frm_reserve_table>("تقريرالحجزToolStripMenuItem");
                DataGridView rows = Ui.Find<DataGridView>(report, "dg_reserve");
                // Found among all rows, which may include reservations made by other tests.
                Assert.Contains(rows.Rows.Cast<DataGridViewRow>(), r => "سامر".Equals(r.Cells["cl_client"].Value) && "7".Equals(r.Cells["cl_table"].Value));
                report.Dispose();

                // The reservations card opens on the newest one; deleting it cancels it.
                frm_reverse card = Menu<frm_reverse>("الحجوزاتToolStripMenuItem");
                // The delete question is answered Yes.
                using (new Answers())
                    Ui.Click(card, "btn_delete");
                card.Dispose();
            });
            // No reservation is left for the table.
            Assert.Equal(0, db.pSelect("select id from tbl_reserve where f_table_id=" + table).Rows.Count);
        }

        [Fact]
        public void ADefinedTaxIsAddedToTheTableBill()
        {
            int table = hall("1")[0];
            // Tax is turned on for this bill and off in finally, where every tax row is deleted
            // too.
            db.noneResult("update tbl_rest_setting set is_active_tax='true'");
            try
            {
                Ui.Run(() =>
                {
                    frm_tax taxes = Menu<frm_tax>("الضرائبToolStripMenuItem");
                    Ui.Click(taxes, "btn_new");
                    Ui.Set(taxes, "txtTaxName", "خدمة");
                    // A percentage rather than a fixed amount.
                    Ui.Find<CheckBox>(taxes, "check_percent").Checked = true;
                    Ui.Set(taxes, "txtPercent", "10");
                    Ui.Click(taxes, "btn_save");
                    taxes.Dispose();

                    frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                    OpenAndOrder(tables, table, coffee);
                    tables.Dispose();
                });
                DataRow bill = open_bill(table);
                // 10% of 2500 is 250 extra, giving 2750.
                Assert.Equal(250, Convert.ToDouble(bill["f_bill_extra"]));
                Assert.Equal(2750, Convert.ToDouble(bill["f_bill_safi"]));
            }
            finally
            {
                db.noneResult("update tbl_rest_setting set is_active_tax='false'");
                db.noneResult("delete from tbl_tax");
            }
        }

        [Fact]
        public void TheOpenTablesReportListsTheOpenTablesWithTheirBills()
        {
            int[] t = hall("1", "2");
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                // Only the second table, named 2, gets an order.
                OpenAndOrder(tables, t[1], coffee);
                tables.Dispose();
                frm_open_table report = Menu<frm_open_table>("الطاولاتالمفتوحةToolStripMenuItem");
                // The report's grid is bound to a DataTable, and the rows are read from there.
                DataTable rows = (DataTable)Ui.Find<DataGridView>(report, "dg_open").DataSource;
                string hole = new Hole_class { db = db }.getHoletName(Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + t[1]).Rows[0][0]));
                // Single by hall name: the hall is this test's own, and only its open table
                // appears.
                DataRow row = rows.Rows.Cast<DataRow>().Single(r => Convert.ToString(r["f_hole_name"]) == hole);
                Assert.Equal("2", row["f_table_name"]);
                Assert.Equal(2500, Convert.ToDouble(row["f_bill_safi"]));
                // The bill's user is the test company's user.
                Assert.Equal(TestCompany.User, row["user_name"]);
                report.Dispose();
            });
        }

        /// <summary>
        /// A new table's bill takes the next number of the day: a bill of the same day of another
        /// year doesn't count.
        /// </summary>
        [Fact]
        public void ANewTablesBillTakesTheNextNumberOfTheDay()
        {
            int table = hall("1")[0];
            // A type 19 bill numbered 9000 and dated one year ago; a count that ignored the year
            // would give 9001.
            db.pSelect("insert into tbl_bills (f_bill_number, f_bill_type, f_store_id, f_branch_id, f_bill_date) values (9000, 19, 1, 1, @d)", new object[] { "@d", DateTime.Today.AddYears(-1) });
            try
            {
                // The highest type 19 number dated today or later, DBNull when there is none.
                object today = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=19 and f_bill_date>=@d", new object[] { "@d", DateTime.Today }).Rows[0][0];
                Ui.Run(() =>
                {
                    frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                    OpenAndOrder(tables, table, tea);
                    tables.Dispose();
                });
                // Expected: today's highest plus 1, or 1 when today has no bill.
                Assert.Equal((today == DBNull.Value ? 0 : Convert.ToInt32(today)) + 1, Convert.ToInt32(open_bill(table)["f_bill_number"]));
            }
            finally
            {
                // Removes the old bill, along with any other type 19 bill numbered 9000.
                db.noneResult("delete from tbl_bills where f_bill_type=19 and f_bill_number=9000");
            }
        }

        [Fact]
        public void OpeningAnOccupiedTableAgainKeepsItsBillAndItsOrder()
        {
            int table = hall("1")[0];
            int shown = 0, lines = 0;
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea, coffee);
                // Open mode on a table already open only marks it open again.
                Ui.Click(tables, "btn_open");
                // A click in open mode on the already open table.
                Click(Table(tables, table));
                using (new Answers().On<frm_sell_cash_table>(f =>
                {
                    // The bill id shown on the order screen and its lines are read, then the
                    // screen is closed without saving.
                    shown = Convert.ToInt32(Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "txtbillId").Button_Text);
                    lines = Ui.Find<DataGridView>(f, "dg_point").Rows.Count;
                    f.Close();
                }))
                    Click(Table(tables, table));
                tables.Dispose();
            });
            Assert.Equal(Convert.ToInt32(open_bill(table)["id"]), shown);
            // Tea and coffee, each on its own line.
            Assert.Equal(2, lines);
            // Opening again adds no kitchen rows.
            Assert.Equal(2, kitchen(table).Rows.Count);
        }

        [Fact]
        public void LessOnALineCancelsInTheKitchenOnlyWhatIsNotDoneYet()
        {
            int[] t = hall("1", "2");
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                foreach (int table in t)
                {
                    // Two teas, one line of quantity 2.
                    OpenAndOrder(tables, table, tea, tea);
                    // Only for the first table, the kitchen order is marked done through
                    // OrderMatbakh_class by bill number and table.
                    if (table == t[0])
                        new OrderMatbakh_class { db = db }.update(Convert.ToInt32(open_bill(table)["f_bill_number"]), table);
                    // One tea less: the line is chosen, then the minus button.
                    using (new Answers().On<frm_sell_cash_table>(f =>
                    {
                        DataGridView grid = Ui.Find<DataGridView>(f, "dg_point");
                        // The first line is made current so that the minus button acts on it.
                        grid.CurrentCell = grid.Rows[0].Cells["cl_item_name"];
                        Ui.Click(f, "shadi_Round_Button8");
                        Ui.Click(f, "btn_save");
                    }))
                        Click(Table(tables, table));
                }
                tables.Dispose();
            });
            // Done in the kitchen: nothing to take back. Not done yet: one tea taken back.
            Assert.Equal(new[] { 2.0 }, kitchen(t[0]).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["f_item_value"])).ToArray());
            Assert.Equal(new[] { 2.0, -1.0 }, kitchen(t[1]).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["f_item_value"])).ToArray());
        }

        [Fact]
        public void AFreeItemKeptByExpiryGoesOnItsOwnLineAfterAnother()
        {
            int table = hall("1")[0];
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                // Opened step by step rather than with OpenAndOrder, because the free item needs
                // its own clicks on the order screen.
                Ui.Click(tables, "btn_open");
                Click(Table(tables, table));
                // A tea, then the free-item button and the cake.
                using (new Answers().On<frm_sell_cash_table>(f =>
                {
                    Order(f, tea);
                    // The free-item button, then the cake's button in the item panel that the
                    // group click already filled.
                    Ui.Click(f, "shadi_Round_Button26");
                    Ui.Click(Ui.Find<Panel>(f, "panel2"), cake.ToString());
                    Ui.Click(f, "btn_save");
                }))
                    Click(Table(tables, table));
                tables.Dispose();
            });
            DataRow bill = open_bill(table);
            // Only the tea is charged: 1000.
            Assert.Equal(1000, Convert.ToDouble(bill["f_bill_safi"]));
            DataTable lines = db.pSelect("select f_item_id,f_item_value,f_prize,f_expire from tbl_bills_detail where f_bill_id=" + bill["id"] + " order by id");
            // Tea: quantity 1 and none free; cake: quantity 0 and 1 free.
            Assert.Equal(new[] { tea + " 1 0", cake + " 0 1" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]) + " " + Convert.ToDouble(r[2])).ToArray());
            // No stock held: the cake's batch is today's.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(lines.Rows[1]["f_expire"]).Date);
        }

        [Fact]
        public void ATableWithABillIsNotDeleted()
        {
            int table = hall("1")[0];
            List<string> said = null;
            Ui.Run(() =>
            {
                frm_table_order tables = Menu<frm_table_order>("الطاولاتToolStripMenuItem");
                OpenAndOrder(tables, table, tea);
                // Delete mode, then a click on a table with an open bill.
                Ui.Click(tables, "btn_delete_table");
                using (Answers answers = new Answers())
                {
                    Click(Table(tables, table));
                    // The messages are read before Answers is disposed.
                    said = answers.Messages;
                }
                tables.Dispose();
            });
            // Exactly one message, the refusal.
            Assert.Equal(new[] { "لايمكنك حذف الطاولةلارتباطها بعمليات أخرى" }, said);
            Assert.Equal(1, db.pSelect("select id from tbl_table where id=" + table).Rows.Count);
        }

        /// <summary>
        /// Answers the dialogs the restaurant screens open, as the user would: Yes to every
        /// question, OK to every message and result (their text kept), and what On gives for a
        /// screen of a given type. A timer's Tick doesn't run again while it runs, so each answer
        /// is given from a new timer, and dialogs opened under it are answered by the next one.
        /// </summary>
        sealed class Answers : IDisposable
        {
            /// <summary>
            /// Timers still running; each dialog that gets answered retires the timer that found
            /// it.
            /// </summary>
            readonly List<Timer> timers = new List<Timer>();
            /// <summary>
            /// Modal forms already handled, or seen and passed over, so none is handled twice.
            /// </summary>
            readonly HashSet<Form> done = new HashSet<Form>();
            /// <summary>
            /// Handlers keyed by exact screen type and looked up by GetType, so a subclass of a
            /// registered type is not matched.
            /// </summary>
            readonly Dictionary<Type, Action<Form>> on = new Dictionary<Type, Action<Form>>();
            /// <summary>
            /// Forms answered through On, each with a deadline 5 seconds after its answer returns.
            /// </summary>
            readonly Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
            /// <summary>
            /// The text of each message form answered, in order.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Only the first failure is kept; later ones are dropped.
            /// </summary>
            Exception error;

            public Answers()
            {
                // Watching starts as soon as the Answers is made, so dialogs opened by the next
                // click are covered.
                Watch();
            }

            void Watch()
            {
                // A WinForms timer ticks on the UI thread, also inside a modal dialog's message
                // loop.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
                timers.Add(timer);
                timer.Start();
            }

            public Answers On<T>(Action<T> answer) where T : Form
            {
                // A later On for the same type replaces the earlier handler; returning this lets
                // calls be chained.
                on[typeof(T)] = f => answer((T)f);
                return this;
            }

            /// <summary>
            /// Each tick first checks the screens answered through On, then takes the first visible
            /// modal form not handled yet; only modal forms are answered, so screens shown
            /// modelessly are left to the test.
            /// </summary>
            void Tick(object sender, EventArgs e)
            {
                // A screen still open well after its answer (a refused save, say) is reported and
                // closed, so the test doesn't wait on it.
                foreach (KeyValuePair<Form, DateTime> a in answered.ToList())
                    if (a.Key.IsDisposed || !a.Key.Visible)
                        answered.Remove(a.Key);
                    else if (DateTime.Now > a.Value)
                    {
                        answered.Remove(a.Key);
                        error = error ?? new Exception(a.Key.Name + " stayed open after its answer");
                        // Disposed so that the modal call which showed it returns.
                        a.Key.Dispose();
                    }
                // The first visible, modal and not yet handled form, in OpenForms order.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && !done.Contains(x));
                if (f == null)
                    return;
                done.Add(f);
                Timer timer = (Timer)sender;
                // This timer stops and a new one starts before the answer, because this Tick can't
                // run again while it is running; the new timer answers any dialog the answer
                // opens.
                timer.Stop();
                timers.Remove(timer);
                Watch();
                try
                {
                    Action<Form> answer;
                    // A registered handler comes first; otherwise the type decides: Yes for
                    // questions, Yes after keeping the text for message forms, OK for the
                    // close-table result and Yes for message boxes. A modal form of any other type
                    // is marked handled and left as it is.
                    if (on.TryGetValue(f.GetType(), out answer))
                    {
                        answer(f);
                        // The deadline starts after the handler returns; a screen still visible
                        // after it is reported and disposed by a later tick.
                        answered[f] = DateTime.Now.AddSeconds(5);
                    }
                    else if (f is MyDialogResult_frm)
                        Ui.Click(f, "btn_yes");
                    else if (f is message)
                    {
                        Messages.Add(Ui.Find<Label>(f, "l_message").Text);
                        Ui.Click(f, "btn_yes");
                    }
                    else if (f is frm_close_table_result)
                        Ui.Click(f, "btn_ok");
                    else if (f.GetType().Name == "MessageBoxForm")
                        f.DialogResult = DialogResult.Yes;
                }
                catch (Exception x)
                {
                    // A failure here would leave the screen open and the test waiting on it.
                    error = error ?? x;
                    // Disposed so that the modal call which showed it returns instead of waiting
                    // on it.
                    f.Dispose();
                }
                finally
                {
                    // The retired timer is disposed once the answer is done.
                    timer.Dispose();
                }
            }

            public void Dispose()
            {
                // Timers still in the list are disposed here; the ones retired by Tick have
                // disposed themselves.
                foreach (Timer timer in timers)
                    timer.Dispose();
                timers.Clear();
                // The first failure is rethrown from Dispose, at the end of the test's using
                // block, with its original stack trace kept by ExceptionDispatchInfo.
                if (error != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }
    }
}
