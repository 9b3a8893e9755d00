/*
 * Drives the quotation and order screens the way a user would, then checks what they wrote to
 * tbl_show, tbl_order, tbl_bills and their detail tables. Each test wraps its body in Orders.Run,
 * whose timer answers confirmations and notices. A bill screen that a step opens is handled by
 * Orders.SaveBillWhenOpen, which is set up before the click that opens it. Orders.Seed adds the
 * client and two items once per process, guarded by ClientId. The expected totals come from those
 * items' prices: 20 and 6 to sell, 10 and 3 to buy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Melrero;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Price quotations and orders through their screens as a user drives them: the
    /// screens are opened as a caller would open them, lines are typed into the grid, buttons and
    /// menu items clicked; confirmations are answered Yes and the bill screens that a quotation
    /// or an order opens are filled in and saved by the test.
    /// </summary>
    public class OrdersTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ensure and Seed run before every test.
        /// Seed returns at once after its first run.
        /// </summary>
        public OrdersTests()
        {
            TestCompany.Ensure();
            Orders.Seed();
        }

        [Fact]
        public void Quotation_SavesReopensAndBecomesSalesBill()
        {
            Orders.Run(() =>
            {
                // Id 0 opens the screen for a new quotation. The same constructor given a saved id
                // reopens that quotation, as further down.
                frm_show_bills f = new frm_show_bills(0);
                f.Show();
                // The client is chosen by name, so the saved f_client_id can be checked against
                // the ClientId that Seed read back.
                Ui.Set(f, "txtClient", Orders.Client);
                Orders.Type(f, 0, "cl_item_name", Orders.Item1);
                Orders.Type(f, 0, "cl_item_value", "3");
                Orders.Type(f, 1, "cl_item_name", Orders.Item2);
                Orders.Type(f, 1, "cl_item_value", "4");
                Ui.Click(f, "btn_save");
                f.Close();

                // The newest quotation is the one just saved. It is found by the highest id rather
                // than by client, because other tests use the same client.
                DataRow show = Orders.Row("select * from tbl_show where id=(select max(id) from tbl_show)");
                int id = Convert.ToInt32(show["id"]);
                // 3 x 20 + 4 x 6
                Assert.Equal(84, Convert.ToDouble(show["f_show_safi"]));
                Assert.Equal(Orders.ClientId, Convert.ToInt32(show["f_client_id"]));
                // There is one detail row for each typed line.
                Assert.Equal(2, Orders.Scalar("select count(*) from tbl_show_detail where f_show_id=" + id));

                // Reopened: the two lines are back; made into a credit sales bill.
                f = new frm_show_bills(id);
                f.Show();
                DataGridView dg = Ui.Find<DataGridView>(f, "dg_items");
                Assert.Equal(2, dg.Rows.Count);
                Assert.Equal(Orders.Item1, dg.Rows[0].Cells["cl_item_name"].Value);
                // The sum label shows the total as plain text, 84 with no decimal part.
                Assert.Equal("84", Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "txtBillSum").Button_Text);
                // Credit sales bills are counted before the click, so the check afterwards can
                // expect exactly one more.
                int bills = Orders.Scalar("select count(*) from tbl_bills where f_bill_type=1");
                // This is set up before btn_generate_bill is clicked: index 1 of the payment-type
                // box is chosen on the sales bill before it is saved.
                Orders.SaveBillWhenOpen<frm_sell_bills>(b => Ui.Find<ComboBox>(b, "cboTypePayment").SelectedIndex = 1);
                Ui.Click(f, "btn_generate_bill");
                // btn_generate_bill only opens menuSell, which Pick asserts is visible. Picking
                // toolStripMenuItem3 is the step that brings up frm_sell_bills.
                Orders.Pick(f, "menuSell", "toolStripMenuItem3");
                f.Close();

                Assert.Equal(bills + 1, Orders.Scalar("select count(*) from tbl_bills where f_bill_type=1"));
                DataRow bill = Orders.Row("select * from tbl_bills where id=(select max(id) from tbl_bills where f_bill_type=1)");
                Assert.Equal(Orders.ClientId, Convert.ToInt32(bill["f_client_id"]));
                Assert.Equal(84, Convert.ToDouble(bill["f_bill_safi"]));
                // Each quotation line's f_item_value must match the bill line's f_w_safi, in id
                // order. For example, both sides read "12:3 13:4".
                Assert.Equal(Orders.Lines("select f_item_id,f_item_value from tbl_show_detail where f_show_id=" + id + " order by id"),
                    Orders.Lines("select f_item_id,f_w_safi from tbl_bills_detail where f_bill_id=" + bill["id"] + " order by id"));
            });
        }

        /// <summary>
        /// Multi-select brings an item whose symbol has a dash, and the quotation saves it.
        /// </summary>
        [Fact]
        public void Quotation_MultiSelectTakesAnItemWithADashInItsSymbol()
        {
            Orders.Run(() =>
            {
                // The symbol "O-3" carries the dash under test. The item sells at 5 and buys at
                // 2.5, half of the price.
                int scissors = Orders.AddItem("O-3", "مقص", 5);
                frm_show_bills f = new frm_show_bills(0);
                f.Show();
                Ui.Set(f, "txtClient", Orders.Client);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // The name is put straight into the cell, without the begin-edit and end-edit
                // events that Orders.Type raises.
                g["cl_item_name", 0].Value = "مقص";
                ((ToolStripMenuItem)typeof(frm_show_bills).GetField("multiselcet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)).PerformClick();
                // Pumps until the grid has more than one row, that is, until the multi-select step
                // has filled the line.
                Ui.Pump(() => g.Rows.Count > 1);
                Assert.Equal("مقص", g["cl_item_name", 0].Value);
                Ui.Click(f, "btn_save");
                f.Close();
                int id = Orders.Scalar("select max(id) from tbl_show");
                // Exactly one line is expected: the dashed item with quantity 1, written as
                // "<id>:1".
                Assert.Equal(scissors + ":1", Orders.Lines("select f_item_id,f_item_value from tbl_show_detail where f_show_id=" + id + " order by id"));
            });
        }

        /// <summary>
        /// With the store box of the bill definitions left empty, the quotation and order screens
        /// still open.
        /// </summary>
        [Fact]
        public void QuotationAndOrder_OpenWithNoStoreDefined()
        {
            // Keeps the store ids of the definitions for types 27 and 26 (the quotation and the
            // order), so finally can put them back.
            int quotation = Orders.Scalar("select f_store_id from tbl_bills_set where f_bill_type=27");
            int order = Orders.Scalar("select f_store_id from tbl_bills_set where f_bill_type=26");
            new database().noneResult("update tbl_bills_set set f_store_id=-11 where f_bill_type in (26,27)");
            try
            {
                Orders.Run(() =>
                {
                    frm_show_bills f = new frm_show_bills(0);
                    f.Show();
                    Assert.True(f.Visible);
                    f.Close();
                    // Opened with -1 as first argument, as Orders.NewOrder opens the orders
                    // screen, so no order is loaded.
                    frm_buy_order o = new frm_buy_order(-1, 0);
                    o.Show();
                    Assert.True(o.Visible);
                    o.Close();
                });
            }
            finally
            {
                // Each definition is restored by its own type, even when a screen fails to open,
                // so the other tests find the stores as before.
                new database().noneResult("update tbl_bills_set set f_store_id=" + quotation + " where f_bill_type=27");
                new database().noneResult("update tbl_bills_set set f_store_id=" + order + " where f_bill_type=26");
            }
        }

        [Fact]
        public void PurchaseOrder_SavesAndBecomesPurchaseBill()
        {
            Orders.Run(() =>
            {
                // Type 0 is a purchase order, started with btn_new and the seeded client.
                frm_buy_order f = Orders.NewOrder(0);
                Orders.Type(f, 0, "cl_item_name", Orders.Item1);
                Orders.Type(f, 0, "cl_item_value", "5");
                Orders.Type(f, 1, "cl_item_name", Orders.Item2);
                Orders.Type(f, 1, "cl_item_value", "2");
                Ui.Click(f, "btn_save");

                DataRow order = Orders.LastOrder(0);
                int id = Convert.ToInt32(order["id"]);
                // Purchase orders are priced at the buy price: 5 x 10 + 2 x 3
                Assert.Equal(56, Convert.ToDouble(order["f_order_safi"]));
                // A freshly saved order has nothing billed yet, so it is not complete.
                Assert.False(Convert.ToBoolean(order["f_is_complete"]));
                Assert.Equal(2, Orders.Scalar("select count(*) from tbl_order_detail where f_order_id=" + id));
                // After the save the screen shows the order in view mode.
                Assert.Equal(id.ToString(), Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "txt_id").Button_Text);

                // Nothing is changed on the purchase bill: it is saved as the order filled it in.
                Orders.SaveBillWhenOpen<frm_buy_bills>(b => { });
                Ui.Click(f, "btn_generate_bill");
                Orders.Pick(f, "menuBuy", "فاتورةمشترياتToolStripMenuItem");

                // The purchase bill (type 2) is found through its f_order_id link to the order,
                // which also proves that the link was written.
                DataRow bill = Orders.Row("select * from tbl_bills where f_bill_type=2 and f_order_id=" + id);
                Assert.Equal(56, Convert.ToDouble(bill["f_bill_safi"]));
                Assert.Equal(Orders.Lines("select f_item_id,f_item_value from tbl_order_detail where f_order_id=" + id + " order by id"),
                    Orders.Lines("select f_item_id,f_w_safi from tbl_bills_detail where f_bill_id=" + bill["id"] + " order by id"));
                // Everything ordered is billed: the order is complete and says so.
                Assert.True(Convert.ToBoolean(Orders.LastOrder(0)["f_is_complete"]));
                Assert.True(Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "shadi_Label3").Visible);
                // txtRemain counts the pieces still to bill: 7 were ordered (5 + 2) and 7 billed,
                // so 0 are left.
                Assert.Equal("0", Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "txtRemain").Button_Text);
                f.Close();
            });
        }

        [Fact]
        public void PurchaseOrder_PrintsItsValue()
        {
            Orders.Run(() =>
            {
                // A single line of 5 pieces at buy price 10 is saved before printing, so the
                // report shows the saved order.
                frm_buy_order f = Orders.NewOrder(0);
                Orders.Type(f, 0, "cl_item_name", Orders.Item1);
                Orders.Type(f, 0, "cl_item_value", "5");
                Ui.Click(f, "btn_save");
                Dictionary<string, string> printed = null;
                // The handler for reportviewOrder reads the report's parameters before it closes
                // the viewer.
                Ui.OnDialog<reportviewOrder>(r =>
                {
                    Microsoft.Reporting.WinForms.LocalReport report = ((Microsoft.Reporting.WinForms.ReportViewer)r.Controls.Find("reportViewer1", true)[0]).LocalReport;
                    // Parameters is read through a non-public property by reflection. Each
                    // parameter is keyed by its name and holds only its first value.
                    printed = ((IList<Microsoft.Reporting.WinForms.ReportParameter>)typeof(Microsoft.Reporting.WinForms.LocalReport)
                        .GetProperty("Parameters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .GetValue(report)).ToDictionary(p => p.Name, p => p.Values[0]);
                    r.Close();
                });
                Ui.Click(f, "btn_print");
                // 5 x 10 at the buy price
                Assert.Equal("قيمة الطلبية : 50", printed["ordervalue"]);
                f.Close();
            });
        }

        [Fact]
        public void SalesOrderBilledInPart_KeepsTheRestToBill()
        {
            Orders.Run(() =>
            {
                frm_buy_order f = Orders.NewOrder(1);
                Orders.Type(f, 0, "cl_item_name", Orders.Item1);
                Orders.Type(f, 0, "cl_item_value", "4");
                Ui.Click(f, "btn_save");
                // The id is read right after the save, while this order is still the newest sales
                // order.
                int id = Convert.ToInt32(Orders.LastOrder(1)["id"]);

                // The first bill delivers 1 of the 4.
                Orders.SaveBillWhenOpen<frm_sell_bills>(b =>
                {
                    Ui.Find<ComboBox>(b, "cboTypePayment").SelectedIndex = 1;
                    // cl_count is set to 0 before cl_w_ka is typed as 1. The assertions below read
                    // the result as 1 piece delivered.
                    Orders.Type(b, 0, "cl_count", "0");
                    Orders.Type(b, 0, "cl_w_ka", "1");
                });
                Ui.Click(f, "btn_generate_bill");
                Orders.Pick(f, "menuSell", "toolStripMenuItem1");

                DataRow line = Orders.Row("select * from tbl_order_detail where f_order_id=" + id);
                // f_value_mos counts what bills have taken and f_value_remain counts what is left:
                // 1 + 3 = 4 ordered.
                Assert.Equal(1, Convert.ToDouble(line["f_value_mos"]));
                Assert.Equal(3, Convert.ToDouble(line["f_value_remain"]));
                Assert.False(Convert.ToBoolean(Orders.LastOrder(1)["f_is_complete"]));
                Assert.Equal("3", Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "txtRemain").Button_Text);

                // The next bill is offered the 3 left and completes the order.
                double offered = 0;
                Orders.SaveBillWhenOpen<frm_sell_bills>(b =>
                {
                    Ui.Find<ComboBox>(b, "cboTypePayment").SelectedIndex = 1;
                    // Captures the quantity the second bill offers on its first line before the
                    // bill is saved. The expected value is 3, the order's remainder.
                    offered = Convert.ToDouble(Ui.Find<DataGridView>(b, "dg_items").Rows[0].Cells["cl_w_safi"].Value);
                });
                Ui.Click(f, "btn_generate_bill");
                Orders.Pick(f, "menuSell", "toolStripMenuItem1");
                Assert.Equal(3, offered);
                // Both bills now point at the order through f_order_id.
                Assert.Equal(2, Orders.Scalar("select count(*) from tbl_bills where f_order_id=" + id));
                Assert.True(Convert.ToBoolean(Orders.LastOrder(1)["f_is_complete"]));
                f.Close();
            });
        }

        [Fact]
        public void OrderSearch_FindsTheOrderStillOpen()
        {
            Orders.Run(() =>
            {
                frm_buy_order f = Orders.NewOrder(1);
                // This description must come back in the cl_bian column of the expanded search
                // grid.
                Ui.Set(f, "txtBian", "طلبية للبحث");
                Orders.Type(f, 0, "cl_item_name", Orders.Item2);
                Orders.Type(f, 0, "cl_item_value", "6");
                Ui.Click(f, "btn_save");
                f.Close();
                DataRow order = Orders.LastOrder(1);

                // The where clause has the shape frm_main's due-orders check gives it, here for
                // sales orders of this branch ordered between yesterday and tomorrow.
                string where = " where  f_client_id<>-1 and  f_branch_id=" + frm_login.branch_id + " and (f_order_type=1) and (f_is_complete='false') and  f_order_number<>-1 and (f_order_date between @first_date and @end_date)";
                // Today minus one day and plus one day fill @first_date and @end_date, so an order
                // saved today is in range at any hour.
                List<OrderSearch> found = OrderSearch.find(new database(), where, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), 1);
                // found can hold open sales orders from other tests. Single demands exactly one
                // result with this order's id.
                OrderSearch o = found.Single(x => x.id == order["id"].ToString());
                Assert.Equal("طلبية مبيع", o.order_type);
                Assert.Equal(Orders.Client, o.client);
                // 36 is 6 pieces of Item2 at its sale price of 6. Sales orders are valued at the
                // sale price, while purchase orders use the buy price.
                Assert.Equal(36, o.order_value);

                // The expanded screen is built directly from the list the search returned.
                frm_order_search_expand s = new frm_order_search_expand(found);
                s.Show();
                DataGridView dg = Ui.Find<DataGridView>(s, "dg_price");
                // The grid has one row for each search result.
                Assert.Equal(found.Count, dg.Rows.Count);
                DataGridViewRow row = dg.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_id"].Value) == o.id);
                Assert.Equal("طلبية للبحث", row.Cells["cl_bian"].Value);
                s.Close();

                // A completed order is no longer among the open ones.
                new Order_class().update_complete(Convert.ToInt32(order["id"]), true);
                // The same query is run again. The order is now marked complete, so the
                // f_is_complete='false' condition leaves it out.
                Assert.DoesNotContain(OrderSearch.find(new database(), where, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), 1), x => x.id == o.id);
            });
        }

        [Fact]
        public void OrderWithoutClient_IsRefused()
        {
            Orders.Run(() =>
            {
                int before = Orders.Scalar("select count(*) from tbl_order");
                frm_buy_order f = Orders.NewOrder(0);
                // Empties the client box that NewOrder had filled.
                Ui.Set(f, "txtClient", "");
                Orders.Type(f, 0, "cl_item_name", Orders.Item1);
                // check() returns false when there is no client. The save that follows adds no row
                // to tbl_order.
                Assert.False(f.check());
                Ui.Click(f, "btn_save");
                Assert.Equal(before, Orders.Scalar("select count(*) from tbl_order"));
                Ui.Click(f, "btn_cancel");
                f.Close();
            });
        }
    }

    /// <summary>
    /// Fixtures and helpers shared by OrdersTests. Its static ClientId also records that Seed has
    /// run.
    /// </summary>
    static class Orders
    {
        public const string Client = "عميل الطلبيات";
        public const string Item1 = "مسطرة";
        public const string Item2 = "دبوس";
        /// <summary>
        /// Holds 0 until Seed has run, and Seed reads 0 as "not seeded yet".
        /// </summary>
        public static int ClientId;

        public static void Seed()
        {
            // Seeds once per process: later calls return as soon as ClientId holds the client's
            // id.
            if (ClientId > 0)
                return;
            AddItem("O1", Item1, 20);
            AddItem("O2", Item2, 6);
            new database().noneResult("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(@a,0,0,'False',15,N'')", "@a", Client);
            // The id is read back by name. Scalar takes the first row found, so the client name
            // must be unique in tbl_client for ClientId to point at this row.
            ClientId = Scalar("select id from tbl_client where client_name=N'" + Client + "'");
        }

        /// <summary>
        /// An item with one unit of rate 1, sold at price and bought at half of it.
        /// </summary>
        public static int AddItem(string symbol, string name, double price)
        {
            database db = new database();
            // The symbol is written into the SQL text, while the name is passed as @a. The
            // currency is set to 1 and the group and company to 0.
            db.noneResult("insert into tbl_items(f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style,"
                + "f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas)"
                + " values(0,N'',N'" + symbol + "',@a,N'',N'',N'',N'',N'','False','False','False',0,0,0,0,'False',1,0,0,'False')", "@a", name);
            // The new id is read back by its symbol, so each symbol passed in must be new to
            // tbl_items.
            int id = Scalar("select f_item_id from tbl_items where f_item_symbol=N'" + symbol + "'");
            // Every sale price column gets price and f_buy_price gets price / 2. So Item1 at 20 is
            // bought at 10 and Item2 at 6 is bought at 3.
            db.noneResult("insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id)"
                + " values(N'قطعة',1," + price + "," + price + "," + price + "," + price + "," + price + "," + price / 2 + ",N'',N'مبيع_شراء'," + id + ")");
            return id;
        }

        public static DataRow Row(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // When nothing is found, the test fails with the query in its message instead of an
            // index error.
            Assert.True(t.Rows.Count > 0, "no row: " + sql);
            return t.Rows[0];
        }

        public static int Scalar(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // Returns 0 both for no row and for NULL, for example max(id) over no rows.
            // Convert.ToInt32 rounds a decimal value.
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>
        /// Item and quantity of each line, as "item:quantity" in line order.
        /// </summary>
        public static string Lines(string sql)
        {
            return string.Join(" ", new database().pSelect(sql).Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDouble(r[1])));
        }

        public static DataRow LastOrder(int type)
        {
            // Returns the order of that type with the highest id. In these tests type 0 is a
            // purchase order and type 1 a sales order.
            return Row("select * from tbl_order where id=(select max(id) from tbl_order where f_order_type=" + type + ")");
        }

        /// <summary>
        /// The orders screen of this type, opened as a caller opens it, with a new order for the
        /// client started.
        /// </summary>
        public static frm_buy_order NewOrder(int type)
        {
            // Opened with -1 as the first argument. btn_new starts the new order, and the client
            // box is filled after it.
            frm_buy_order f = new frm_buy_order(-1, type);
            f.Show();
            Ui.Click(f, "btn_new");
            Ui.Set(f, "txtClient", Client);
            return f;
        }

        /// <summary>
        /// Clicks the item of the screen's pop-up menu (which the button before has opened).
        /// </summary>
        public static void Pick(Form f, string menu, string item)
        {
            // The field is found whether it is declared public or not.
            ContextMenuStrip m = (ContextMenuStrip)f.GetType().GetField(menu, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(f);
            // Fails with the menu's name when the button before it did not open the menu.
            Assert.True(m.Visible, menu + " is not open");
            // The item is looked up by its name in the menu's Items. Close then hides the menu.
            m.Items[item].PerformClick();
            m.Close();
        }

        /// <summary>
        /// Edits a cell as the grid does when a user types in it: the begin-edit event, the new
        /// value, the end-edit event.
        /// </summary>
        public static void Type(Form f, int row, string column, string text)
        {
            Ui.EditCell(f, row, column, text);
        }

        /// <summary>
        /// When the bill screen T opens as a dialog, fills it in with fill and saves it, then
        /// closes it.
        /// </summary>
        public static void SaveBillWhenOpen<T>(Action<T> fill) where T : Form
        {
            Ui.OnDialog<T>(b =>
            {
                // fill runs before btn_save, so choices such as the payment type are in place when
                // the bill is saved.
                fill(b);
                Ui.Click(b, "btn_save");
                b.Close();
            });
        }

        /// <summary>
        /// Runs the body on the UI thread with questions answered Yes and notices OK as they
        /// open; bill screens are left to the test.
        /// </summary>
        public static void Run(Action body)
        {
            Ui.Run(() =>
            {
                // A Windows Forms timer ticks on the UI thread, including while a modal dialog
                // runs its own message loop, which is when the questions are open.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    // ToList takes a copy of the open forms first, so forms that close while they
                    // are answered don't disturb the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        // Setting DialogResult on a modal form closes it with that result. The
                        // program's question form gets Yes; message and any form whose type name
                        // contains MessageBox get OK.
                        if (f is MyDialogResult_frm)
                            f.DialogResult = DialogResult.Yes;
                        else if (f is message || f.GetType().Name.Contains("MessageBox"))
                            f.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();
                try
                {
                    body();
                }
                finally
                {
                    // Stopped and disposed in finally, so a failing body leaves no timer behind to
                    // answer the next test's dialogs.
                    answer.Stop();
                    answer.Dispose();
                }
            });
        }
    }
}
