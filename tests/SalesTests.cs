/*
 * Drives the sales, sales-return and cash-sale bill screens, and the bill search, bill payment and
 * client price screens, through their controls. It then checks the rows those screens write to the
 * database and the stock and balance figures the bill screen reports. Each test body runs inside
 * Sales.Run, whose timer answers message boxes and report viewers while the body works. Sales
 * seeds three items and two clients once per process into static fields, so every test reads the
 * same ids and list prices of 100, 50 and 10. Tests that switch on a general setting, a discount
 * tier or client discount rows put them back in a finally block, because those rows stay for the
 * tests that follow.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Melrero;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Sales through the bill screens as a user drives them from the main
    /// window's menu: the tests type into the screens' controls and click their buttons;
    /// confirmations are answered Yes.
    /// </summary>
    public class SalesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; Seed returns
        /// early once ClientId is set, so the rows are added only by its first full run.
        /// </summary>
        public SalesTests()
        {
            TestCompany.Ensure();
            Sales.Seed();
        }

        [Fact]
        public void SalesBill_SavesReopensEditsPrintsAndDeletes()
        {
            Sales.Run(() =>
            {
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 1, Sales.Client);
                // Stock and balance are read before the bill, so the later checks compare
                // differences rather than absolute figures, which earlier tests change.
                double stock = f.get_count_now(Sales.Item1Id, 1, 1, 0);
                double balance = f.get_ras(Sales.ClientId, 1, 1, 1, DateTime.Now.AddDays(1));
                Sales.AddLine(f, 0, Sales.Item1, 3);
                Sales.AddLine(f, 1, Sales.Item2, 1);
                Ui.Click(f, "btn_save");

                DataRow bill = Sales.LastBill(1);
                int id = Convert.ToInt32(bill["id"]);
                Assert.False(Convert.ToBoolean(bill["f_is_cash"]));
                Assert.Equal(Sales.ClientId, Convert.ToInt32(bill["f_client_id"]));
                // 3 x 100 + 1 x 50, nothing paid: the whole sum is the client's debt.
                Assert.Equal(350, Convert.ToDouble(bill["f_bill_safi"]));
                // One tbl_bills_detail row per typed line, and a single tbl_bill_mov row of
                // f_mov_type 0 from this first save.
                Assert.Equal(2, Sales.Scalar("select count(*) from tbl_bills_detail where f_bill_id=" + id));
                Assert.Equal(1, Sales.Scalar("select count(*) from tbl_bill_mov where f_mov_type=0 and f_bill_id=" + id));
                // Stock of Item1 drops by the 3 sold; the get_ras figure for the client rises by
                // the bill's 350.
                Assert.Equal(stock - 3, f.get_count_now(Sales.Item1Id, 1, 1, 0));
                Assert.Equal(balance + 350, f.get_ras(Sales.ClientId, 1, 1, 1, DateTime.Now.AddDays(1)));
                // The save starts the screen's background worker, which is waited out before the
                // screen closes.
                Sales.WaitIdle(f);
                f.Close();

                // Reopened (F3, then the last-bill button), edited (the second line raised to 2),
                // printed and deleted.
                f = Ui.FromMenu<frm_sell_bills>(Sales.SalesBill);
                Ui.Click(f, "shadi_Round_Button6");
                // The reopened bill must be the one just saved: its id shows in txt_id and both of
                // its lines come back.
                Assert.Equal(id.ToString(), Ui.Find<ShadiControlLibrary.Shadi_Label>(f, "txt_id").Button_Text);
                Assert.Equal(2, Ui.Find<DataGridView>(f, "dg_items").Rows.Count);
                Ui.Click(f, "btn_update");
                Sales.SetQuantity(f, 1, 2);
                Ui.Click(f, "btn_save");
                // With the second line at 2, the total is 3 x 100 + 2 x 50 = 400, written to the
                // same bill id and not to a new bill.
                Assert.Equal(400, Convert.ToDouble(Sales.Row("select * from tbl_bills where id=" + id)["f_bill_safi"]));
                // The edit is recorded as one tbl_bill_mov row of f_mov_type 1, next to the type 0
                // row from the first save.
                Assert.Equal(1, Sales.Scalar("select count(*) from tbl_bill_mov where f_mov_type=1 and f_bill_id=" + id));

                // The edit's save starts the worker again, so it is waited out before the print
                // and the delete.
                Sales.WaitIdle(f);
                // Printing opens reportviewerbills modally; the timer in Sales.Run records its
                // report resource and row count before answering it.
                Ui.Click(f, "btn_print");
                Assert.Equal("Melrero.ReportbillssellA4.rdlc", Sales.Printed);
                // One printed row for each of the two bill lines.
                Assert.Equal(2, Sales.PrintedRows);

                Ui.Click(f, "btn_delete");
                Assert.Equal(0, Sales.Scalar("select count(*) from tbl_bills where id=" + id));
                Assert.Equal(0, Sales.Scalar("select count(*) from tbl_bills_detail where f_bill_id=" + id));
                f.Close();
            });
        }

        [Fact]
        public void SalesReturn_ReducesWhatWasSold()
        {
            Sales.Run(() =>
            {
                // Payment index 0 and an empty client name.
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 0, "");
                double stock = f.get_count_now(Sales.Item3Id, 1, 1, 0);
                Sales.AddLine(f, 0, Sales.Item3, 5);
                Ui.Click(f, "btn_save");
                f.Close();
                // 5 of Item3 leave stock with the sale.
                Assert.Equal(stock - 5, f.get_count_now(Sales.Item3Id, 1, 1, 0));

                // The return screen is opened fresh from its own menu item.
                f = Sales.NewBill(Sales.SalesReturn, 0, "");
                Sales.AddLine(f, 0, Sales.Item3, 2);
                Ui.Click(f, "btn_save");
                f.Close();
                // 2 x 10 = 20 for the return, looked up as f_bill_type 4.
                Assert.Equal(20, Convert.ToDouble(Sales.LastBill(4)["f_bill_safi"]));
                // The return puts 2 back, so stock less 5 plus 2 is stock less 3.
                Assert.Equal(stock - 3, f.get_count_now(Sales.Item3Id, 1, 1, 0));
            });
        }

        [Fact]
        public void CashSaleBill_Saves()
        {
            Sales.Run(() =>
            {
                // Counted before and after, so bills left by earlier tests do not matter.
                int before = Sales.Scalar("select count(*) from tbl_bills where f_bill_type=19");
                frm_sell_bills f = Sales.NewBill(Sales.CashSale, 0, "");
                Sales.AddLine(f, 0, Sales.Item2, 1);
                Ui.Click(f, "btn_save");
                f.Close();
                Assert.Equal(before + 1, Sales.Scalar("select count(*) from tbl_bills where f_bill_type=19"));
                DataRow bill = Sales.LastBill(19);
                // Saved as cash, with the full 50 of one Item2 as f_bill_safi.
                Assert.True(Convert.ToBoolean(bill["f_is_cash"]));
                Assert.Equal(50, Convert.ToDouble(bill["f_bill_safi"]));
            });
        }

        [Fact]
        public void BillWithNoItem_IsRefused()
        {
            Sales.Run(() =>
            {
                // Counted over every bill type, so a save of any kind would show up.
                int before = Sales.Scalar("select count(*) from tbl_bills");
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 0, "");
                // check() refuses a grid with no item, and the save click that follows must add
                // nothing.
                Assert.False(f.check());
                Ui.Click(f, "btn_save");
                f.Close();
                Assert.Equal(before, Sales.Scalar("select count(*) from tbl_bills"));
            });
        }

        [Fact]
        public void BillSearch_FindsBillByNumber()
        {
            Sales.Run(() =>
            {
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 1, Sales.Client);
                Sales.AddLine(f, 0, Sales.Item2, 1);
                Ui.Click(f, "btn_save");
                f.Close();
                DataRow bill = Sales.LastBill(1);

                frm_bill_search s = Ui.FromMenu<frm_bill_search>("بحثالفواتيرToolStripMenuItem");
                // Index 1 of the type list is used with the number of a bill saved from the sales
                // screen, and exactly that bill must come back with its client's name.
                Ui.Find<ComboBox>(s, "cboBillType").SelectedIndex = 1;
                Ui.Set(s, "txtBillNo", bill["f_bill_number"].ToString());
                Ui.Click(s, "btn_search");
                DataGridView dg = Ui.Find<DataGridView>(s, "dg_bills");
                Assert.Equal(1, dg.Rows.Count);
                Assert.Equal(Convert.ToInt32(bill["id"]), Convert.ToInt32(dg.Rows[0].Cells["cl_id"].Value));
                Assert.Equal(Sales.Client, dg.Rows[0].Cells["cl_client"].Value);
                s.Close();
            });
        }

        [Fact]
        public void MultiSelect_BringsTheItemInItsDefaultSalesUnit()
        {
            Sales.Run(() =>
            {
                // The box of 10 is the item's default sales unit, not its base unit.
                int id = Sales.AddItem("A4", "مبراة", 20);
                // The piece unit's f_default is cleared, so the box unit added next is the one
                // whose f_default is set.
                new database().noneResult("update tbl_units set f_default=N'' where f_item_id=" + id);
                // Box unit: rate 10, all five sale prices 200, buy price 100.
                new database().noneResult("insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id)"
                    + " values(N'علبة',10,200,200,200,200,200,100,N'',N'مبيع'," + id + ")");
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 1, Sales.Client);
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                // Only the name is typed in the first row; the multiselcet menu item is a
                // non-public field of the screen, so it is clicked through reflection.
                g["cl_item_name", 0].Value = "مبراة";
                ((ToolStripMenuItem)typeof(frm_sell_bills).GetField("multiselcet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)).PerformClick();
                // The test waits for a second grid row before it reads the first one.
                Ui.Pump(() => g.Rows.Count > 1);
                // The line comes in the box unit at 200, not the piece unit at 20.
                Assert.Equal("علبة", g["cl_item_unit", 0].Value);
                Assert.Equal(200, Convert.ToDouble(g["cl_price", 0].Value));
                f.Close();
            });
        }

        [Fact]
        public void BillPayment_IsRecordedAgainstCreditBill()
        {
            Sales.Run(() =>
            {
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 1, Sales.Client);
                Sales.AddLine(f, 0, Sales.Item1, 2);
                Ui.Click(f, "btn_save");
                f.Close();
                DataRow bill = Sales.LastBill(1);
                int id = Convert.ToInt32(bill["id"]);

                // The payments screen opens with no bill; the bill is picked from the credit
                // sales bills by its number.
                frm_bill_payment p = Ui.FromMenu<frm_bill_payment>("دفعاتالفواتيرToolStripMenuItem");
                // select_bills opens from btn_bill; the handler searches by the bill's number,
                // selects the first row of dg_branch and confirms.
                Sales.Dialog<select_bills>(() => Ui.Click(p, "btn_bill"), s =>
                {
                    Ui.Set(s, "txt_search", bill["f_bill_number"].ToString());
                    Ui.Find<DataGridView>(s, "dg_branch").Rows[0].Selected = true;
                    Ui.Click(s, "btn_ok");
                });
                // 2 x 100 = 200 is owed on the credit bill before any payment.
                Assert.Equal("200", Ui.Find<ShadiControlLibrary.Shadi_Label>(p, "lblRemain").Button_Text);
                Ui.Set(p, "txtPayment", "80");
                Ui.Click(p, "btn_save");
                DataRow sand = Sales.Row("select * from tbl_sand where f_bill_id=" + id);
                // The 80 is saved as a tbl_sand row with f_sanad_type 9 and f_da 80, and the
                // bill's f_tasdeed_type becomes 2.
                Assert.Equal(9, Convert.ToInt32(sand["f_sanad_type"]));
                Assert.Equal(80, Convert.ToDouble(sand["f_da"]));
                Assert.Equal(2, Convert.ToInt32(Sales.Row("select * from tbl_bills where id=" + id)["f_tasdeed_type"]));
                // 200 less 80 leaves 120 in lblRemain.
                Assert.Equal("120", Ui.Find<ShadiControlLibrary.Shadi_Label>(p, "lblRemain").Button_Text);

                Ui.Set(p, "txtPayment", "120");
                Ui.Click(p, "btn_save");
                // Paying the remaining 120 brings f_tasdeed_type to 0.
                Assert.Equal(0, Convert.ToInt32(Sales.Row("select * from tbl_bills where id=" + id)["f_tasdeed_type"]));
                p.Close();
            });
        }

        [Fact]
        public void ClientItemAndGroupDiscounts_AreRefusedTwiceForOneClientOnly()
        {
            Sales.Run(() =>
            {
                // A group with symbol 8, which the group field takes as its symbol and name joined
                // by a dash.
                new database().noneResult("insert into tbl_groups (g_name, g_symbol, g_parent_id, is_sell_group) values (N'قرطاسية', N'8', 0, 'False')");
                string group = "8-قرطاسية";
                // There are three rounds: Client, Client2, then Client2 again. Each round tries
                // one item discount and one group discount, so the first two rounds save 2 rows
                // each and both saves of the third round are refused, leaving 4 rows in all, 2 of
                // them for Client.
                try
                {
                    // The same item and group for a second client are saved; a second time for
                    // one client is refused.
                    foreach (string client in new[] { Sales.Client, Sales.Client2, Sales.Client2 })
                        Sales.Dialog<customize_client_price_frm>(() => Sales.Menu("تخصيصأسعارللعملاءToolStripMenuItem").PerformClick(), c =>
                        {
                            Ui.Set(c, "txtClient", client);
                            Ui.Click(c, "btn_client");
                            Sales.Dialog<add_item_customize>(() => Ui.Click(c, "btn_item_discount"), d =>
                            {
                                Ui.Set(d, "txtItemName", "A3-" + Sales.Item3);
                                Ui.Set(d, "txtClientDiscount", "5");
                                Ui.Click(d, "btn_save");
                            });
                            Sales.Dialog<add_group_customize>(() => Ui.Click(c, "btn_group_discount"), d =>
                            {
                                Ui.Set(d, "txtGroupName", group);
                                Ui.Set(d, "txtClientDiscount", "5");
                                Ui.Click(d, "btn_save");
                            });
                        });
                    Assert.Equal(4, Sales.Scalar("select count(*) from tbl_customize_client_discount"));
                    Assert.Equal(2, Sales.Scalar("select count(*) from tbl_customize_client_discount where client_id=" + Sales.ClientId));
                }
                finally
                {
                    // Every row of tbl_customize_client_discount is deleted, not only this test's,
                    // so later tests start with none.
                    new database().noneResult("delete from tbl_customize_client_discount");
                }
            });
        }

        [Fact]
        public void ClientPriceAndDiscountTier_ApplyOnTheNextBill()
        {
            Sales.Run(() =>
            {
                Sales.Dialog<customize_client_price_frm>(() => Sales.Menu("تخصيصأسعارللعملاءToolStripMenuItem").PerformClick(), c =>
                {
                    Ui.Set(c, "txtClient", Sales.Client2);
                    Ui.Click(c, "btn_client");
                    // Client2 gets 90 for Item1, whose list price is 100.
                    Ui.Set(c, "txtItem", Sales.Item1);
                    Ui.Click(c, "btn_item");
                    Ui.Set(c, "txtPrice", "90");
                    Ui.Click(c, "btn_save_price");
                });

                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 1, Sales.Client2);
                Sales.AddLine(f, 0, Sales.Item1, 1);
                // The next bill for Client2 takes the 90 instead of the list price.
                Assert.Equal(90, Convert.ToDouble(Ui.Find<DataGridView>(f, "dg_items").Rows[0].Cells["cl_price"].Value));
                f.Close();

                // A client with no balance falls in the 0-1000 tier: 10 % off the list price.
                Sales.Dialog<customize_range_discount_frm>(() => Sales.Menu("شرائحالحسمToolStripMenuItem").PerformClick(), r =>
                {
                    // The tier table is switched on and given one row: balances from 0 to 1000 get
                    // 10 %.
                    Ui.Find<CheckBox>(r, "check_active").Checked = true;
                    Ui.Find<DataGridView>(r, "dg_range").Rows.Add(0, 1000, 10);
                    Ui.Click(r, "btn_save");
                });
                try
                {
                    f = Sales.NewBill(Sales.SalesBill, 1, Sales.Client2);
                    Sales.AddLine(f, 0, Sales.Item2, 1);
                    DataGridViewRow row = Ui.Find<DataGridView>(f, "dg_items").Rows[0];
                    // Item2 has no client price, so the list price of 50 stays, and 10 % off gives
                    // 45.
                    Assert.Equal(50, Convert.ToDouble(row.Cells["cl_price"].Value));
                    Assert.Equal(10, Convert.ToDouble(row.Cells["cl_discount_percent"].Value));
                    Assert.Equal(45, Convert.ToDouble(row.Cells["cl_safi"].Value));
                    f.Close();
                }
                finally
                {
                    // Every tier is switched off, so later bills are priced without one.
                    new database().noneResult("update tbl_customize_range set is_active='False'");
                }
            });
        }

        [Fact]
        public void WeightDiscount_TotalIsChargedOnTheNetWeight()
        {
            Sales.Run(() =>
            {
                // Gross 20 less 10 % is a net 18; the count and weight edits charge 18 x 50.
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 0, "");
                DataGridView g = Ui.Find<DataGridView>(f, "dg_items");
                Ui.Type(g, 0, "cl_item_name", Sales.Item2);
                // Typed before SetQuantity, so the count and weight edits that follow see the 10
                // %.
                Ui.Type(g, 0, "cl_w_discount", "10");
                Sales.SetQuantity(f, 0, 20);
                Assert.Equal(18, Convert.ToDouble(g["cl_w_safi", 0].Value));
                Ui.Click(f, "btn_save");
                f.Close();
                // The bill is found as f_bill_type 1 although it is paid in cash, because it came
                // from the sales bill screen.
                Assert.Equal(900, Convert.ToDouble(Sales.LastBill(1)["f_bill_safi"]));
            });
        }

        [Fact]
        public void ClientChosenAfterTheLines_TakesItsDiscountOnTheLineTotal()
        {
            Sales.Run(() =>
            {
                // A client with client_discount 10, added here and left in the table.
                new database().noneResult("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(N'زبون الحسم',10,0,'False',1,N'سعر المبيع')");
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 1, "");
                Sales.AddLine(f, 0, Sales.Item2, 3);
                Ui.Set(f, "txtClient", "زبون الحسم");
                // The private txtClient_KeyDown handler is invoked with Return after the line
                // exists, so the client's discount reaches a line already typed.
                Ui.Handler(f, "txtClient_KeyDown", null, new KeyEventArgs(Keys.Return));
                // 10 % of the line total 150.
                Assert.Equal(15, Convert.ToDouble(Ui.Find<DataGridView>(f, "dg_items")["cl_discount", 0].Value));
                Ui.Click(f, "btn_save");
                f.Close();
                // 150 less the 15 discount gives 135.
                Assert.Equal(135, Convert.ToDouble(Sales.LastBill(1)["f_bill_safi"]));
            });
        }

        [Fact]
        public void ServiceItem_IsSoldWithNoStockWhenNegativeStockIsRefused()
        {
            Sales.Run(() =>
            {
                // Item A5 is marked as a service, and negative stock is then refused through the
                // general setting.
                int id = Sales.AddItem("A5", "توصيل", 30);
                new database().noneResult("update tbl_items set f_is_service='True' where f_item_id=" + id);
                new database().noneResult("update tbl_general_setting set is_prevent_neg='True'");
                try
                {
                    frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 0, "");
                    Sales.AddLine(f, 0, "توصيل", 1);
                    // check() accepts the line although the new item has no stock.
                    Assert.True(f.check());
                    f.Close();
                }
                finally
                {
                    // The general setting is put back even when an assertion fails.
                    new database().noneResult("update tbl_general_setting set is_prevent_neg='False'");
                }
            });
        }

        [Fact]
        public void EditedBill_KeepsItsNumberWhenNumberedByBranch()
        {
            Sales.Run(() =>
            {
                frm_sell_bills f = Sales.NewBill(Sales.SalesBill, 0, "");
                Sales.AddLine(f, 0, Sales.Item2, 1);
                Ui.Click(f, "btn_save");
                Sales.WaitIdle(f);
                DataRow bill = Sales.LastBill(1);
                // Numbering by branch is switched on only after the bill is saved, so only the
                // edit runs under it.
                new database().noneResult("update tbl_general_setting set is_branch_tarkeem_mostakel='True'");
                try
                {
                    // The bill is reopened for editing and its branch confirmed with Enter.
                    Ui.Click(f, "shadi_Round_Button6");
                    Ui.Click(f, "btn_update");
                    Ui.Handler(f, "txtBranch_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Ui.Click(f, "btn_save");
                    f.Close();
                    // The number read from the row after the edit must equal the number it had
                    // before.
                    Assert.Equal(Convert.ToInt32(bill["f_bill_number"]), Convert.ToInt32(Sales.Row("select * from tbl_bills where id=" + bill["id"])["f_bill_number"]));
                }
                finally
                {
                    new database().noneResult("update tbl_general_setting set is_branch_tarkeem_mostakel='False'");
                }
            });
        }
    }


    /// <summary>
    /// Three items and two clients in the test company, and what the sales tests do on the bill
    /// screens.
    /// </summary>
    static class Sales
    {
        // The main window's menu items of the three bill screens: F3, F5 and F9.
        public const string SalesBill = "فاتورةمبيعاتToolStripMenuItem";
        public const string SalesReturn = "فاتورةمرتجعمبيعاتToolStripMenuItem";
        public const string CashSale = "فاتورةالمبيعاتالنقديةToolStripMenuItem";
        public const string Client = "زبون المبيعات";
        public const string Client2 = "زبون الأسعار";
        public const string Item1 = "دفتر";
        public const string Item2 = "قلم";
        public const string Item3 = "ممحاة";
        /// <summary>
        /// Set by Seed; ClientId is assigned last, and Seed treats a nonzero ClientId as done. The
        /// id of Client2 is not kept, and the tests reach it by name through the screens.
        /// </summary>
        public static int ClientId, Item1Id, Item2Id, Item3Id;
        /// <summary>
        /// Written by the dialog timer in Run whenever a reportviewerbills form is answered; each
        /// print overwrites both values.
        /// </summary>
        public static string Printed;
        public static int PrintedRows;

        public static void Seed()
        {
            if (ClientId > 0)
                return;
            // Symbols A1 to A3 are used here and A4 and A5 in tests; AddItem reads the new id back
            // by symbol, so each symbol is used once.
            Item1Id = AddItem("A1", Item1, 100);
            Item2Id = AddItem("A2", Item2, 50);
            Item3Id = AddItem("A3", Item3, 10);
            database db = new database();
            foreach (string name in new[] { Client, Client2 })
                db.noneResult("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(@a,0,0,'False',1,N'سعر المبيع')", "@a", name);
            ClientId = Scalar("select id from tbl_client where client_name=N'" + Client + "'");
        }

        /// <summary>
        /// An item with one unit (rate 1, the default sales unit), as the item card stores it.
        /// </summary>
        public static int AddItem(string symbol, string name, double price)
        {
            database db = new database();
            db.noneResult("insert into tbl_items(f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style,"
                + "f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas)"
                + " values(0,N'',N'" + symbol + "',@a,N'',N'',N'',N'',N'','False','False','False',0,0,0,0,'False',1,1,0,'False')", "@a", name);
            // The id is read back by symbol; if two items shared a symbol, Scalar would return the
            // id of the first row.
            int id = Scalar("select f_item_id from tbl_items where f_item_symbol=N'" + symbol + "'");
            // One piece unit at rate 1, with the same price in all five sale price columns and
            // half of it as buy price: a price of 100 gives 50.
            db.noneResult("insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id)"
                + " values(N'قطعة',1," + price + "," + price + "," + price + "," + price + "," + price + "," + price / 2 + ",N'',N'مبيع_شراء'," + id + ")");
            return id;
        }

        public static DataRow Row(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // Fails the test, with the query in the message, when no row comes back; otherwise the
            // first row is returned.
            Assert.True(t.Rows.Count > 0, "no row: " + sql);
            return t.Rows[0];
        }

        public static int Scalar(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // An empty result or a null first cell gives 0, for example a select max over no rows.
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        public static DataRow LastBill(int type)
        {
            // The newest bill of one f_bill_type, by highest id; Row fails the test if there is
            // none.
            return Row("select * from tbl_bills where id=(select max(id) from tbl_bills where f_bill_type=" + type + ")");
        }

        /// <summary>
        /// A new bill from the main window's menu item, payment 0 cash / 1 credit, for the client.
        /// </summary>
        public static frm_sell_bills NewBill(string item, int payment, string client)
        {
            frm_sell_bills f = Ui.FromMenu<frm_sell_bills>(item);
            // Index 0 or 1 of cboTypePayment; the client goes in as text only, and an empty string
            // leaves the field blank.
            Ui.Find<ComboBox>(f, "cboTypePayment").SelectedIndex = payment;
            Ui.Set(f, "txtClient", client);
            return f;
        }

        public static ToolStripMenuItem Menu(string item)
        {
            // The menu items are private fields of frm_main, so they are read by reflection from
            // the main window that TestCompany holds.
            return (ToolStripMenuItem)typeof(frm_main).GetField(item, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(TestCompany.Main);
        }

        /// <summary>
        /// Opens the modal screen T with open, works in it with use and closes it; a failure in use
        /// is thrown once the screen is closed.
        /// </summary>
        public static void Dialog<T>(Action open, Action<T> use) where T : Form
        {
            // Kept by the handler so the failure can be raised on this side after open returns.
            Exception error = null;
            // The handler is registered before open, so it is in place when T appears; Close sits
            // in finally, so a failing use still closes the screen.
            Ui.OnDialog<T>(f =>
            {
                try { use(f); }
                catch (Exception e) { error = e; }
                finally { if (f.Visible) f.Close(); }
            });
            open();
            // Rethrown with its original stack trace.
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Types the item in the name cell of the row, then its quantity.
        /// </summary>
        public static void AddLine(frm_sell_bills f, int row, string item, double quantity)
        {
            // Item first, then quantity, in the order a user fills the row.
            Type(f, row, "cl_item_name", item);
            SetQuantity(f, row, quantity);
        }

        /// <summary>
        /// The grid weighs: the net quantity is the gross weight less 2 a box, so no boxes and
        /// the quantity as the weight.
        /// </summary>
        public static void SetQuantity(frm_sell_bills f, int row, double quantity)
        {
            // cl_count is set to 0 before the weight is typed, so a quantity of 3 becomes 0 boxes
            // and 3 in cl_w_ka.
            Type(f, row, "cl_count", "0");
            Type(f, row, "cl_w_ka", quantity.ToString());
        }

        /// <summary>
        /// Types into a cell and leaves it, as the keyboard does.
        /// </summary>
        static void Type(frm_sell_bills f, int row, string column, string text)
        {
            Ui.Type(Ui.Find<DataGridView>(f, "dg_items"), row, column, text);
        }

        /// <summary>
        /// Waits for the bill screen's background recalculation after a save, which refuses the
        /// next delete while it runs.
        /// </summary>
        public static void WaitIdle(frm_sell_bills f)
        {
            // backgroundWorker1 is private, so it is read through reflection.
            System.ComponentModel.BackgroundWorker w = (System.ComponentModel.BackgroundWorker)typeof(frm_sell_bills)
                .GetField("backgroundWorker1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
            // Waits until IsBusy is false.
            Ui.Pump(() => !w.IsBusy);
        }

        /// <summary>
        /// Runs the body on the UI thread with every modal dialog answered as it opens: questions
        /// Yes, notices OK; what reaches the report viewer is recorded.
        /// </summary>
        public static void Run(Action body)
        {
            Ui.Run(() =>
            {
                // A Windows Forms timer ticks on the UI thread every 50 ms, both between the
                // body's steps and while a modal loop runs.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    // The list is copied first, because setting DialogResult closes a modal form
                    // and changes OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        // Screens the tests fill in themselves are left alone; message boxes are
                        // the toolkit's own forms.
                        if (!(f is MyDialogResult_frm || f is message || f is reportviewerbills || f.GetType().Assembly == typeof(Form).Assembly))
                            continue;
                        // The report viewer is read before it is closed: its embedded report name
                        // and the row count of its bound DataTable.
                        reportviewerbills r = f as reportviewerbills;
                        if (r != null)
                        {
                            Printed = r.reportViewer1.LocalReport.ReportEmbeddedResource;
                            PrintedRows = ((DataTable)r.DataTable1BindingSource.DataSource).Rows.Count;
                        }
                        // MyDialogResult_frm gets Yes, so confirmations go ahead; every other
                        // answered form gets OK.
                        f.DialogResult = f is MyDialogResult_frm ? DialogResult.Yes : DialogResult.OK;
                    }
                };
                answer.Start();
                try
                {
                    body();
                }
                finally
                {
                    // Stopped and disposed even when the body fails, so it does not answer dialogs
                    // of the next test.
                    answer.Stop();
                    answer.Dispose();
                }
            });
        }
    }
}
