/*
 * Drives the stock report screens end to end against a seeded database. The StockTests constructor
 * makes sure the test company exists and calls Stock.Seed, which writes groups, items, limits and
 * bills through the classes the bill screens use. Each test opens a screen from frm_main's menu,
 * or constructs it, fills the filters and calls Stock.Preview. Preview clicks preview, waits for
 * the form's background worker and returns the chosen grid cells as strings. Stock.Run wraps each
 * body with a timer that answers every modal dialog and records the layout and rows a report
 * viewer opens with; Stock.Print and Stock.PrintedRow read those records.
 */
using System;
using System.Collections.Generic;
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
    /// The stock reports and tools, opened from the main window as its
    /// menu does, over the bills of Stock.Seed: two purchases and a sale of the stock group's
    /// items, saved as the bill screens save them.
    /// </summary>
    public class StockTests
    {
        /// <summary>
        /// Seeded bills are stamped with frm_login.user_id, so the company and its login must be in
        /// place before Stock.Seed runs.
        /// </summary>
        public StockTests()
        {
            TestCompany.Ensure();
            Stock.Seed();
        }

        [Fact]
        public void StockTaking_ShowsEachItemsInputOutputAndBalance_AndPrints()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_jard>("جردالمستودعاتToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                // Cells come back through Convert.ToString, so the expected numbers are written
                // the way the grid shows them, for example 15 rather than 15.00.
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_input", "cl_output", "cl_ras_now");
                // Sugar: 10 and 5 bought, 4 sold; rice: 2 opening stock and 3 bought.
                Assert.Contains(new[] { Stock.Sugar, "15", "4", "11" }, rows);
                Assert.Contains(new[] { Stock.Rice, "5", "0", "5" }, rows);
                // Print returns the embedded layout name that Run's timer recorded when the viewer
                // opened.
                Assert.Equal("Melrero.ReportjardA4.rdlc", Stock.Print(f));
                // PrintedRow picks sugar's row from the table handed to the viewer. With the
                // period covering every bill, its f_prev_ras must be 0.
                Assert.Equal(new[] { "15", "4", "11", "0" }, Stock.PrintedRow("f_item_name='" + Stock.Sugar + "'", "f_input", "f_output", "f_ras_now", "f_prev_ras"));
                f.Close();
            });
        }

        [Fact]
        public void StockReports_ListAStoreThatOnlySold_AndOneRowForAStoreWhereARepSold()
        {
            // SeedStores adds its own group, so these rows do not mix with the items of
            // Stock.Group.
            Stock.SeedStores();
            Stock.Run(() =>
            {
                // 10 bought in the main store and 2 sold there by a rep; 3 sold from the second store.
                Form f = Ui.FromMenu<frm_jard>("جردالمستودعاتToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.StoresGroup);
                // An empty store box takes every store. check_neg is cleared, and the second
                // store, whose balance is negative, must still be listed.
                Ui.Set(f, "txtStore", "");
                Ui.Find<CheckBox>(f, "check_neg").Checked = false;
                // Sorting by the input column as a string puts "10" before "0", which fixes the
                // order whatever order the report returns. The rep's sale must not split the main
                // store into a second row.
                Assert.Equal(new[] { new[] { Stock.MainStore, "10", "2", "8" }, new[] { Stock.SecondStore, "0", "3", "-3" } },
                    Stock.Preview(f, 7, "cl_store", "cl_input", "cl_output", "cl_ras_now").OrderByDescending(r => r[1]).ToArray());
                f.Close();
                // The end-of-period screen must show the same balances: 10 - 2 = 8 and 0 - 3 = -3.
                f = Ui.FromMenu<frm_first_items>("بضاعةآخرالمدةToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.StoresGroup);
                Ui.Set(f, "txtStore", "");
                Ui.Find<CheckBox>(f, "check_neg").Checked = false;
                Assert.Equal(new[] { new[] { Stock.MainStore, "8" }, new[] { Stock.SecondStore, "-3" } },
                    Stock.Preview(f, 7, "cl_store", "cl_value").OrderByDescending(r => r[1]).ToArray());
                f.Close();
            });
        }

        [Fact]
        public void StockReports_LeaveOutTheBillsOfTheDayAfterThePeriod()
        {
            Stock.Run(() =>
            {
                // The period is 1 March alone: rice's opening stock; sugar is bought on 2 March.
                foreach (Form f in new Form[] { Ui.FromMenu<frm_first_items>("بضاعةآخرالمدةToolStripMenuItem"), Ui.FromMenu<frm_jard>("جردالمستودعاتToolStripMenuItem") })
                {
                    Ui.Set(f, "txtGroup", Stock.Group);
                    Ui.Find<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2025, 3, 1);
                    Ui.Find<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2025, 3, 1);
                    // Preview is given index 6 with both pickers already set. frm_jard reports the
                    // quantity in cl_input and frm_first_items in cl_value, hence the type test.
                    List<string[]> rows = Stock.Preview(f, 6, "cl_item_name", f is frm_jard ? "cl_input" : "cl_value");
                    Assert.Contains(new[] { Stock.Rice, "2" }, rows);
                    // Sugar's first purchase, dated the next seeded day, is the bill that must
                    // stay out.
                    Assert.DoesNotContain(new[] { Stock.Sugar, "10" }, rows);
                    f.Close();
                }
            });
        }

        [Fact]
        public void StockAdjustmentAndItsFullScreen_TakeOneDecimalPointInACountTypedWithTwo()
        {
            Ui.Run(() =>
            {
                // Built and shown under Ui.Run rather than Stock.Run, so no dialog answering or
                // print capture is active; the full screen is answered only by the handler below.
                frm_tas_jard f = new frm_tas_jard();
                f.Show();
                Ui.Set(f, "txtGroup", Stock.AdjustGroup);
                // Index -1 keeps the period. The preview fills the grid so that the rows Keys
                // looks for exist.
                Stock.Preview(f, -1, "cl_item_name");
                // The second decimal point typed for salt is expected to be dropped, leaving 1.23.
                Stock.Keys(f, Stock.Salt, "1.2.3");
                Exception error = null;
                // pic_max opens the full screen modally. Flour is typed there, and the full
                // screen's own pic_max leads back. An exception from that click is kept and the
                // window closed, so the modal call returns and the test fails on Assert.Null
                // instead of staying blocked.
                Ui.OnDialog<frm_tas_jard_expand>(full =>
                {
                    Stock.Keys(full, Stock.Flour, "4.5.6");
                    try { Ui.Click(full, "pic_max"); }
                    catch (Exception e) { error = e; full.Close(); }
                });
                Ui.Click(f, "pic_max");
                Assert.Null(error);
                DataGridView dg = Ui.Find<DataGridView>(f, "dg_price");
                // Both counts must show on the adjustment screen's grid, so the value typed on the
                // full screen has to reach it.
                Assert.Equal(new[] { "1.23", "4.56" }, new[] { Stock.Salt, Stock.Flour }.Select(item => Convert.ToString(dg.Rows.Cast<DataGridViewRow>()
                    .First(r => Convert.ToString(r.Cells["cl_item_name"].Value) == item).Cells["cl_value_now"].Value)).ToArray());
                f.Close();
            });
        }

        [Fact]
        public void StockAdjustment_SavesAnInputAndAnOutputBillForTheCountedDifferences()
        {
            Stock.Run(() =>
            {
                // Opened as a new window: no menu item of frm_main opens it.
                frm_tas_jard f = new frm_tas_jard();
                f.Show();
                Ui.Set(f, "txtGroup", Stock.AdjustGroup);
                List<string[]> rows = Stock.Preview(f, -1, "cl_item_name", "cl_value");
                // Salt's 8 and flour's 3 come from their seeded purchase. Sorting the value
                // strings puts "8" before "3".
                Assert.Equal(new[] { new[] { Stock.Salt, "8" }, new[] { Stock.Flour, "3" } }, rows.OrderByDescending(r => r[1]).ToArray());
                // Counted: 6 salt (2 missing), 5 flour (2 found).
                Stock.Count(f, Stock.Salt, 6);
                Stock.Count(f, Stock.Flour, 5);
                // One save is expected to add exactly two bills, one for the shortage and one for
                // the surplus.
                int bills = Stock.Number("select count(*) from tbl_bills");
                Ui.Click(f, "btn_control");
                Assert.Equal(bills + 2, Stock.Number("select count(*) from tbl_bills"));
                // Type 6 must hold salt's missing 2 and type 7 flour's found 2, each summed as
                // f_w_safi over bills_view.
                Assert.Equal(2, Stock.Number("select sum(f_w_safi) from bills_view where f_bill_type=6 and f_item_id=" + Stock.SaltId));
                Assert.Equal(2, Stock.Number("select sum(f_w_safi) from bills_view where f_bill_type=7 and f_item_id=" + Stock.FlourId));
                rows = Stock.Preview(f, -1, "cl_item_name", "cl_value");
                Assert.Equal(new[] { new[] { Stock.Salt, "6" }, new[] { Stock.Flour, "5" } }, rows.OrderByDescending(r => r[1]).ToArray());
                // A count dated a year back (1 salt missing) is numbered in that year's sequence.
                int year = DateTime.Today.Year - 1;
                // Number turns an empty max into 0, so with no type 6 bill in that year the
                // expected number is 1.
                int last = Stock.Number("select max(f_bill_number) from tbl_bills where f_bill_type=6 and YEAR(f_bill_date)=" + year);
                Ui.Find<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Today.AddYears(-1);
                // Salt stands at 6 after the first save, so counting 5 gives one missing.
                Stock.Count(f, Stock.Salt, 5);
                // backgroundWorker3 is a non-public field, so it is read by reflection. It is
                // allowed to finish before the save and again after it, so bill numbers are read
                // only while it is idle.
                System.ComponentModel.BackgroundWorker refresh = (System.ComponentModel.BackgroundWorker)typeof(frm_tas_jard)
                    .GetField("backgroundWorker3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Ui.Pump(() => !refresh.IsBusy, 60000);
                Ui.Click(f, "btn_control");
                Ui.Pump(() => !refresh.IsBusy, 60000);
                Assert.Equal(last + 1, Stock.Number("select max(f_bill_number) from tbl_bills where f_bill_type=6 and YEAR(f_bill_date)=" + year));
                f.Close();
            });
        }

        [Fact]
        public void EndOfPeriodStock_ValuesEachItemAtItsAverageCost()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_first_items>("بضاعةآخرالمدةToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_value", "cl_price", "cl_total");
                // Sugar's average cost after the second purchase: (10 x 10 + 5 x 12) / 15 = 10.67,
                // shown rounded as 11; 11 left are worth 121.
                Assert.Contains(new[] { Stock.Sugar, "11", "11", "121" }, rows);
                // Rice was bought at 20 both times, so its average stays 20 and the 5 in stock are
                // worth 100.
                Assert.Contains(new[] { Stock.Rice, "5", "20", "100" }, rows);
                Assert.Equal("Melrero.ReportlastA4.rdlc", Stock.Print(f));
                f.Close();
            });
        }

        [Fact]
        public void OpeningStock_ListsTheItemsOfTheOpeningStockBillsAtTheirOpeningQuantity_AndPrints()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_first_items2>("toolStripMenuItem3");
                Ui.Set(f, "txtGroup", Stock.Group);
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_value", "cl_total");
                // Rice: 2 at 20 on the opening-stock bill, not the 5 in stock after the purchase.
                Assert.Equal(new[] { new[] { Stock.Rice, "2", "40" } }, rows.ToArray());
                Assert.Equal("Melrero.ReportlastA4.rdlc", Stock.Print(f));
                // The printed table carries the same figures under f_value and f_total.
                Assert.Equal(new[] { "2", "40" }, Stock.PrintedRow("f_item_name='" + Stock.Rice + "'", "f_value", "f_total"));
                f.Close();
            });
        }

        [Fact]
        public void ItemMovement_RunsTheBalanceBillByBill_AndAnEmptyPeriodShowsNothing()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_move_items>("حركةمادةToolStripMenuItem");
                // The item box takes the item's symbol and name joined by a hyphen.
                Ui.Set(f, "txtItemName", Stock.SugarSymbol + "-" + Stock.Sugar);
                List<string[]> rows = Stock.Preview(f, 7, "cl_bill_type", "cl_input_value", "cl_output_value", "cl_raseed", "cl_client");
                // The balance runs 10, then 10 + 5 = 15, then 15 - 4 = 11. Only the first purchase
                // was saved with a client, so the other rows show an empty client cell.
                Assert.Equal(new[] {
                    new[] { "مشتريات", "10", "0", "10", Stock.Supplier },
                    new[] { "مشتريات", "5", "0", "15", "" },
                    new[] { "مبيعات", "0", "4", "11", "" } }, rows.ToArray());
                Assert.Equal("11", Ui.Find<Shadi_Label>(f, "txtraseed").Button_Text);
                // The last balance at the sale's average cost, (160 + 60) / 19 rounded: 11 x 12.
                Assert.Equal("132", Ui.Find<Shadi_Label>(f, "txtvalue").Button_Text);
                // The heading names the screen as the main window's menu item does.
                Assert.Equal("حركة مادة", Ui.Find<Shadi_Label>(f, "shadi_Label7").Button_Text);
                Assert.Equal("Melrero.ReportmoveitemA4.rdlc", Stock.Print(f));
                // Period 0 is expected to hold none of sugar's bills, so the grid must come back
                // empty.
                Assert.Empty(Stock.Preview(f, 0, "cl_bill_type"));
                f.Close();
            });
        }

        [Fact]
        public void GroupMovement_ListsTheBillsOfAllTheGroupsItemsWithEachItemsBalanceAndValue_AndPrints()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_move_groups>("حركةصنفToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_bill_type", "cl_input_value", "cl_output_value", "cl_raseed", "cl_value");
                // Six rows: rice's opening bill and purchase, sugar's two purchases and sale, and
                // milk's purchase.
                Assert.Equal(6, rows.Count);
                // Each item's own balance at its cost: rice 2 opening then 3 bought at 20, whatever
                // sugar and milk hold; sugar 11 left at 12 after the sale, as on the item movement.
                Assert.Contains(new[] { Stock.Rice, "بضاعة أول المدة", "2", "0", "2", "40" }, rows);
                Assert.Contains(new[] { Stock.Rice, "مشتريات", "3", "0", "5", "100" }, rows);
                Assert.Contains(new[] { Stock.Sugar, "مبيعات", "0", "4", "11", "132" }, rows);
                Assert.Equal("Melrero.ReportmoveitemA4.rdlc", Stock.Print(f));
                // The printed table names its columns without the cl_ prefix, so the filter and
                // the columns use item_name, bill_type, raseed and value.
                Assert.Equal(new[] { "5", "100" }, Stock.PrintedRow("item_name='" + Stock.Rice + "' and bill_type='مشتريات'", "raseed", "value"));
                f.Close();
            });
        }

        [Fact]
        public void GroupMovement_TheLastColumnBoxHidesTheBranchColumn()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_move_groups>("حركةصنفToolStripMenuItem");
                DataGridView dg = Ui.Find<DataGridView>(f, "dg_price");
                CheckBox branch = Ui.Find<CheckBox>(f, "check_col23");
                Assert.Equal("الفرع", branch.Text);
                // Clearing check_col23 must hide cl_branch and leave cl_mandob visible; ticking it
                // again must show cl_branch.
                branch.Checked = false;
                Assert.False(dg.Columns["cl_branch"].Visible);
                Assert.True(dg.Columns["cl_mandob"].Visible);
                branch.Checked = true;
                Assert.True(dg.Columns["cl_branch"].Visible);
                f.Close();
            });
        }

        [Fact]
        public void ItemProfits_AreSalesLessCostAtAverageCost_AndAnEmptyPeriodShowsNothing()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_items_win>("أرباحالموادToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_total_sell", "cl_count_sell", "cl_total_coast", "cl_win");
                // 4 sold at 15 = 60; cost 4 x 11 = 44; profit 16.
                Assert.Equal(new[] { new[] { Stock.Sugar, "60", "4", "44", "16" } }, rows.ToArray());
                // txtWin carries the total profit and must fall back to 0 when the empty period
                // leaves no rows.
                Assert.Equal("16", Ui.Find<Shadi_Label>(f, "txtWin").Button_Text);
                Assert.Equal("Melrero.ReportitemwinA4.rdlc", Stock.Print(f));
                Assert.Empty(Stock.Preview(f, 0, "cl_item_name"));
                Assert.Equal("0", Ui.Find<Shadi_Label>(f, "txtWin").Button_Text);
                f.Close();
            });
        }

        [Fact]
        public void ItemProfits_CostAMixedItemAtItsComponentsAverageCosts()
        {
            // SeedMixed adds its own group, so only the tray is listed.
            Stock.SeedMixed();
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_items_win>("أرباحالموادToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.MixedGroup);
                // One tray sold at 50; it is a cup bought at 10 and two lids never bought: cost 10.
                Assert.Equal(new[] { new[] { Stock.Tray, "50", "1", "10", "40" } },
                    Stock.Preview(f, 7, "cl_item_name", "cl_total_sell", "cl_count_sell", "cl_total_coast", "cl_win").ToArray());
                f.Close();
            });
        }

        [Fact]
        public void MostAndLeastMovingItems_CountTheBillsEachItemIsOn()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_top_items>("الموادالأكثرحركةToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_input_bills", "cl_output_bills");
                // Sugar is on three bills, against rice's two and milk's one, and pepper belongs
                // to no group. So sugar must head the most-moving list and close the least-moving
                // one.
                Assert.Equal(new[] { Stock.Sugar, "2", "1" }, rows[0]);
                f.Close();
                f = Ui.FromMenu<frm_top_items>("الموادالأقلحركةToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                rows = Stock.Preview(f, 7, "cl_item_name", "cl_input_bills", "cl_output_bills");
                Assert.Equal(new[] { Stock.Sugar, "2", "1" }, rows.Last());
                f.Close();
            });
        }

        [Fact]
        public void ShortageAndSurplusLists_CompareTheStockWithEachItemsLimits()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_min_list>("لائحةالنواقصToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                // Sugar's 11 in stock under its minimum of 20 leaves 9 short. Rice's minimum is 0
                // and milk has no limits row, so only sugar is listed.
                Assert.Equal(new[] { new[] { Stock.Sugar, "11", "20", "9" } }, Stock.Preview(f, -1, "cl_item_name", "cl_ras", "cl_min", "cl_min_value").ToArray());
                f.Close();
                f = Ui.FromMenu<frm_max_list>("لائحةالToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                // On this list cl_min holds the maximum: rice's 5 over 3 gives 2. Sugar's maximum
                // of 0 does not put it on the list.
                Assert.Equal(new[] { new[] { Stock.Rice, "5", "3", "2" } }, Stock.Preview(f, -1, "cl_item_name", "cl_ras", "cl_min", "cl_min_value").ToArray());
                f.Close();
            });
        }

        [Fact]
        public void SurplusListFullScreen_ShowsTheSurplusAsAPositiveQuantity()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_max_list>("لائحةالToolStripMenuItem");
                Ui.Set(f, "txtGroup", Stock.Group);
                Stock.Preview(f, -1, "cl_item_name");
                Ui.Click(f, "pic_max");
                // The full screen is looked up after the click returns, and the test closes it
                // itself.
                frm_min_expand full = Ui.Open<frm_min_expand>();
                // Rice: 5 in stock over a maximum of 3.
                Assert.Equal("2", Convert.ToString(Ui.Find<DataGridView>(full, "dg_price").Rows[0].Cells["cl_min_value"].Value));
                full.Close();
                f.Close();
            });
        }

        [Fact]
        public void Repricing_ChangesThePricesTheNextBillUses()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_price_change>("طريقة1ToolStripMenuItem");
                Ui.Set(f, "txtItemName", Stock.PepperSymbol + "-" + Stock.Pepper);
                Ui.Click(f, "btn_preview");
                DataGridView dg = Ui.Find<DataGridView>(f, "dg_price");
                // cl_sell starts at the 40 that AddItem gave pepper's unit.
                Assert.Equal("40", Convert.ToString(dg.Rows[0].Cells["cl_sell"].Value));
                dg.Rows[0].Cells["cl_sell"].Value = "45";
                // Saving must write 45 to tbl_units, where Stock.Price reads it back.
                Ui.Click(f, "btn_save");
                f.Close();
                Assert.Equal("45", Stock.Price());

                // Method 2: the selling price from the buying price (30) plus 100%.
                f = Ui.FromMenu<frm_price_change_method2>("طريقة2ToolStripMenuItem");
                Ui.Set(f, "txtItemName", Stock.PepperSymbol + "-" + Stock.Pepper);
                Ui.Set(f, "txtPercent", "100");
                Ui.Click(f, "btn_preview");
                Ui.Click(f, "btn_save");
                f.Close();
                Assert.Equal("60", Stock.Price());

                // The next sale takes the new price.
                frm_sell_bills bill = new frm_sell_bills(-1, 1);
                bill.Show();
                Stock.Type(bill, "cl_item_name", Stock.Pepper);
                Assert.Equal(60, Convert.ToDouble(Ui.Find<DataGridView>(bill, "dg_items").Rows[0].Cells["cl_price"].Value));
                bill.Close();
            });
        }

        [Fact]
        public void PriceListAndPriceHistory_ShowTheListPricesAndTheBillPrices()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_price_list>("أسعارالموادToolStripMenuItem");
                Ui.Set(f, "txtItemName", Stock.SugarSymbol + "-" + Stock.Sugar);
                // Sugar's prices come from these sources: sell 15 and buy 10 from its unit, last
                // buy 12 from the second purchase, last sell 15 from the sale, and an average of
                // 10.67 shown as 11.
                Assert.Equal(new[] { new[] { Stock.Sugar, "15", "10", "12", "15", "11" } },
                    Stock.Preview(f, -1, "cl_item_name", "cl_price_sell", "cl_price_buy", "cl_price_last_buy", "cl_price_last_sell", "cl_ave").ToArray());
                f.Close();
                f = Ui.FromMenu<frm_items_date>("تاريخأسعارالموادToolStripMenuItem");
                Ui.Set(f, "txtItemName", Stock.SugarSymbol + "-" + Stock.Sugar);
                // The history lists each bill's price in bill order: 10 and 12 bought, 15 sold.
                Assert.Equal(new[] { new[] { "مشتريات", "10" }, new[] { "مشتريات", "12" }, new[] { "مبيعات", "15" } },
                    Stock.Preview(f, 7, "cl_bill_type", "cl_price").ToArray());
                f.Close();
            });
        }

        [Fact]
        public void ExpiringItems_ShowEachBatchWithTheDaysLeft()
        {
            Stock.Run(() =>
            {
                // Opened as a new window: no menu item of frm_main opens it.
                frm_expire f = new frm_expire(false);
                f.Show();
                Ui.Set(f, "txtGroup", Stock.Group);
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_value", "cl_days");
                // Milk is the only item of the group saved with an expiry, set ten days after
                // today, so its 6 show 10 days left.
                Assert.Equal(new[] { new[] { Stock.Milk, "6", "10" } }, rows.ToArray());
                Assert.Equal("Melrero.ReportexpireA4.rdlc", Stock.Print(f));
                f.Close();
            });
        }

        [Fact]
        public void SupplierAndManufacturerReports_ShowTheirItemsWithSalesAndProfit()
        {
            Stock.Run(() =>
            {
                Form f = Ui.FromMenu<frm_item_client>("موردبضاعةToolStripMenuItem");
                Ui.Set(f, "txtClient", Stock.Supplier);
                Ui.Set(f, "txtGroup", Stock.Group);
                // From the supplier: 10 sugar of the 15 bought, and the milk.
                List<string[]> rows = Stock.Preview(f, 7, "cl_item_name", "cl_input", "cl_output", "cl_sell", "cl_win");
                Assert.Equal(2, rows.Count);
                // Sugar's output, sales and profit cover the whole item: 4 sold for 60 at a profit
                // of 16, although the sale had no client.
                Assert.Contains(new[] { Stock.Sugar, "10", "4", "60", "16" }, rows);
                // Milk was never sold, so its output, sales and profit are 0.
                Assert.Contains(new[] { Stock.Milk, "6", "0", "0", "0" }, rows);
                f.Close();
                f = Ui.FromMenu<frm_item_company>("شركةمصنعةبضاعةToolStripMenuItem");
                Ui.Set(f, "txt_company", Stock.Factory);
                Ui.Set(f, "txtGroup", Stock.Group);
                // Only sugar was saved with the factory, and all 15 bought count as its input.
                Assert.Equal(new[] { new[] { Stock.Sugar, "15", "4", "60", "16" } },
                    Stock.Preview(f, 7, "cl_item_name", "cl_input", "cl_output", "cl_sell", "cl_win").ToArray());
                f.Close();
            });
        }
    }

    /// <summary>
    /// The stock group's items and bills, and what the stock tests do on the report screens.
    /// </summary>
    static class Stock
    {
        /// <summary>
        /// Groups, items, clients and stores are found again by these names, so each name must be
        /// unique in the database.
        /// </summary>
        public const string Group = "مواد المستودع";
        public const string AdjustGroup = "مواد الجرد";
        public const string Supplier = "مورد المستودع";
        public const string Factory = "مصنع المستودع";
        public const string Sugar = "سكر المستودع", SugarSymbol = "ST1";
        public const string Rice = "رز المستودع";
        public const string Milk = "حليب المستودع";
        public const string Pepper = "فلفل المستودع", PepperSymbol = "ST4";
        public const string Salt = "ملح الجرد", Flour = "طحين الجرد";
        public const string StoresGroup = "مواد الفرعين", MainStore = "المستودع الرئيسي", SecondStore = "المستودع الثاني";
        public const string MixedGroup = "مواد مركبة", Tray = "صينية مركبة";
        /// <summary>
        /// Filled by Seed. SugarId also marks that Seed has already run in this process.
        /// </summary>
        public static int SugarId, SaltId, FlourId, PepperId;
        /// <summary>
        /// Reset by Print before it clicks, and set by Run's timer when a report viewer opens.
        /// </summary>
        public static string Printed;
        /// <summary>
        /// The first data source of that viewer's report, read by PrintedRow.
        /// </summary>
        public static DataTable PrintedRows;

        public static void Seed()
        {
            // Each test builds a new StockTests, so this check keeps the seed to once per process.
            if (SugarId > 0)
                return;
            database db = new database();
            // Groups come first because the items need their ids.
            int group = AddGroup(db, Group, "91"), adjust = AddGroup(db, AdjustGroup, "92");
            // The supplier is stored as a client; its id is read back by name for the purchase
            // that names it.
            db.noneResult("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(@a,0,0,'True',1,N'سعر المبيع')", "@a", Supplier);
            int supplier = Number("select id from tbl_client where client_name=N'" + Supplier + "'");
            db.noneResult("insert into tbl_factory_company(company_name) values(@a)", "@a", Factory);
            int factory = Number("select id from tbl_factory_company where company_name=N'" + Factory + "'");
            SugarId = AddItem(db, SugarSymbol, Sugar, group, factory, false, 10, 15);
            int rice = AddItem(db, "ST2", Rice, group, 0, false, 20, 30);
            int milk = AddItem(db, "ST3", Milk, group, 0, true, 5, 8);
            // Pepper is given group 0, so it appears in none of the group reports; only sugar has
            // a factory.
            PepperId = AddItem(db, PepperSymbol, Pepper, 0, 0, false, 30, 40);
            SaltId = AddItem(db, "SJ1", Salt, adjust, 0, false, 2, 3);
            FlourId = AddItem(db, "SJ2", Flour, adjust, 0, false, 4, 6);
            // Limits in store 1: sugar has a minimum of 20 and a maximum of 0, rice a minimum of 0
            // and a maximum of 3. The shortage and surplus tests read these.
            db.noneResult("insert into tbl_items_max_min(f_item_id,f_store_id,f_min,f_max) values(" + SugarId + ",1,20,0)");
            db.noneResult("insert into tbl_items_max_min(f_item_id,f_store_id,f_min,f_max) values(" + rice + ",1,0,3)");

            // Bills fall on consecutive days from this one, so period tests can cut between them.
            // As the tests read the types, 3 is the opening-stock bill, 2 a purchase and 1 the
            // sale.
            DateTime day = new DateTime(2025, 3, 1);
            Save(3, day, 0, Line(rice, 2, 20, day));
            // Only this purchase names the supplier, and milk's line is the only one with an
            // expiry.
            Save(2, day.AddDays(1), supplier, Line(SugarId, 10, 10, day.AddDays(1)), Line(milk, 6, 5, day.AddDays(1), DateTime.Today.AddDays(10)));
            Save(2, day.AddDays(2), 0, Line(SugarId, 5, 12, day.AddDays(2)), Line(rice, 3, 20, day.AddDays(2)));
            Save(1, day.AddDays(3), 0, Line(SugarId, 4, 15, day.AddDays(3)));
            // Salt and flour get their stock from a purchase of their own, kept out of Stock.Group
            // by their group.
            Save(2, day.AddDays(1), 0, Line(SaltId, 8, 2, day.AddDays(1)), Line(FlourId, 3, 4, day.AddDays(1)));
        }

        /// <summary>
        /// An item bought in the main store and sold there by a rep, and sold from a second store.
        /// </summary>
        public static void SeedStores()
        {
            database db = new database();
            // The check goes by what the database holds, so this seed runs once per database, not
            // once per process.
            if (Number("select count(*) from tbl_store where f_store_name=N'" + SecondStore + "'") > 0)
                return;
            db.noneResult("insert into tbl_store(f_store_name,f_store_parent_id) values(@a,0)", "@a", SecondStore);
            int store = Number("select id from tbl_store where f_store_name=N'" + SecondStore + "'");
            db.noneResult("insert into tbl_mandob(mandob_name) values(N'مندوب الفرعين')");
            // max(id) picks the rep just inserted.
            int rep = Number("select max(id) from tbl_mandob");
            int item = AddItem(db, "SF1", "شاي الفرعين", AddGroup(db, StoresGroup, "94"), 0, false, 5, 8);
            DateTime day = new DateTime(2025, 4, 1);
            // Store 1 is the main store. Of the two sales, only the first names the rep, and only
            // the second is saved in the new store.
            Save(2, day, 0, 1, 0, Line(item, 10, 5, day));
            Save(1, day.AddDays(1), 0, 1, rep, Line(item, 2, 8, day.AddDays(1)));
            Save(1, day.AddDays(1), 0, store, 0, Line(item, 3, 8, day.AddDays(1)));
        }

        /// <summary>
        /// A tray made of one cup, bought at 10, and two lids, never bought; one tray sold at 50.
        /// </summary>
        public static void SeedMixed()
        {
            database db = new database();
            // Skipped when the tray already exists in the database.
            if (Number("select count(*) from tbl_items where f_item_name=N'" + Tray + "'") > 0)
                return;
            int group = AddGroup(db, MixedGroup, "93");
            int tray = AddItem(db, "SM1", Tray, group, 0, false, 0, 50);
            int cup = AddItem(db, "SM2", "كوب مركب", 0, 0, false, 10, 15), lid = AddItem(db, "SM3", "غطاء مركب", 0, 0, false, 2, 3);
            // AddItem always writes False for f_is_service, so the tray is flagged afterwards.
            db.noneResult("update tbl_items set f_is_service='True' where f_item_id=" + tray);
            // tbl_merge lists the tray's parts with the unit AddItem gave each: one cup here and
            // two lids below.
            db.noneResult("insert into tbl_merge(f_item_id,f_item_in_id,f_unit_in_id,f_value_in) values(" + tray + "," + cup + "," + Number("select f_unit_id from tbl_units where f_item_id=" + cup) + ",1)");
            db.noneResult("insert into tbl_merge(f_item_id,f_item_in_id,f_unit_in_id,f_value_in) values(" + tray + "," + lid + "," + Number("select f_unit_id from tbl_units where f_item_id=" + lid) + ",2)");
            DateTime day = new DateTime(2025, 5, 1);
            // Two cups are bought at 10. The lids get no bill, which leaves their cost at 0.
            Save(2, day, 0, Line(cup, 2, 10, day));
            Save(1, day.AddDays(1), 0, Line(tray, 1, 50, day.AddDays(1)));
        }

        static int AddGroup(database db, string name, string symbol)
        {
            // A top-level group (parent 0) whose id is read back by its name.
            db.noneResult("insert into tbl_groups(g_name,g_parent_id,g_symbol,is_sell_group) values(@a,0,N'" + symbol + "','False')", "@a", name);
            return Number("select g_id from tbl_groups where g_name=N'" + name + "'");
        }

        /// <summary>
        /// An item with one unit (rate 1, the default unit), as the item card stores it.
        /// </summary>
        static int AddItem(database db, string symbol, string name, int group, int company, bool expire, double buy, double sell)
        {
            db.noneResult("insert into tbl_items(f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style,"
                + "f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas)"
                + " values(0,N'',N'" + symbol + "',@a,N'',N'',N'',N'',N'','False','" + expire + "','False',0,0,0,0,'False',1," + group + "," + company + ",'False')", "@a", name);
            // The new item's id is read back by its name.
            int id = Number("select f_item_id from tbl_items where f_item_name=N'" + name + "'");
            // One unit with rate 1, carrying the given sell and buy prices and 0 for the other
            // price tiers. Line looks it up under the same unit name.
            db.noneResult("insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id)"
                + " values(N'قطعة',1," + sell + ",0,0,0,0," + buy + ",N'',N'مبيع_شراء'," + id + ")");
            return id;
        }

        /// <summary>
        /// A line as the bill screens make it: the average cost after a purchase comes from
        /// Units_class.get_average_buy_prices, as frm_buy_bills takes it.
        /// </summary>
        static Bill_detail_class Line(int item, double count, double price, DateTime date, DateTime? expire = null)
        {
            Units_class units = new Units_class();
            int unit = Number("select f_unit_id from tbl_units where f_item_id=" + item);
            // The average is asked for with bill type 2 on every line, whatever bill the line goes
            // on. count x price fills the total arguments, for example 10 at 10 gives 100.
            double average = units.get_average_buy_prices(2, "قطعة", date, item, 1, count, count * price, count * price);
            // SqlDateTime.MinValue stands in when there is no expiry, because a DateTime cannot be
            // null.
            return new Bill_detail_class(item, unit, 1, count, price, count * price, 0, 0, 0, 0, count * price, price, 0,
                expire ?? System.Data.SqlTypes.SqlDateTime.MinValue.Value, "", "", "", "", "", "", average, 0, 0);
        }

        static void Save(int type, DateTime date, int client, params Bill_detail_class[] lines)
        {
            // Uses store 1 and no rep.
            Save(type, date, client, 1, 0, lines);
        }

        static void Save(int type, DateTime date, int client, int store, int rep, params Bill_detail_class[] lines)
        {
            // The bill total is the sum of its lines' f_total. The same store is passed for both
            // store arguments, and one move record stamps the logged-in user.
            double total = lines.Sum(l => l.f_total);
            new Bill_class(1, type, total, 0, 0, total, true, date, "", "", client, 1, 1, store, store, total, 0, rep, 1, 0, 0, 0, 0, 0, 0, 0, date,
                lines.ToList(), new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }).add();
        }

        public static int Number(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // No rows, or a null first cell such as max or sum over nothing, yields 0; otherwise
            // the first cell is converted to int.
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        public static string Price()
        {
            // Formatted from a double, so a price of 45 reads as "45".
            return Convert.ToDouble(new database().pSelect("select f_sell_price from tbl_units where f_item_id=" + PepperId).Rows[0][0]).ToString();
        }

        /// <summary>
        /// Chooses the period (7 all, 0 today; -1 leaves it), clicks preview, waits for the
        /// report and returns the cells of the columns asked for, row by row.
        /// </summary>
        public static List<string[]> Preview(Form f, int period, params string[] columns)
        {
            if (period >= 0)
                Ui.Find<ComboBox>(f, "cboPeriod").SelectedIndex = period;
            Ui.Click(f, "btn_preview");
            Wait(f);
            DataGridView dg = Ui.Find<DataGridView>(f, "dg_price");
            // Cells are read with Convert.ToString in the order the columns are asked for, so a
            // null or DBNull cell comes back as an empty string.
            return dg.Rows.Cast<DataGridViewRow>().Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToList();
        }

        static void Wait(Form f)
        {
            // Walks the form's type and its base types. DeclaredOnly makes each level report only
            // its own backgroundWorker1, and forms with none are read right after the click.
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field == null)
                    continue;
                System.ComponentModel.BackgroundWorker w = (System.ComponentModel.BackgroundWorker)field.GetValue(f);
                Ui.Pump(() => !w.IsBusy);
                // Handles the queued messages once more before the grid is read.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Clicks print and returns the layout the report viewer was opened with.
        /// </summary>
        public static string Print(Form f)
        {
            // Without the reset, a click that opens no viewer would return the previous test's
            // layout.
            Printed = null;
            Ui.Click(f, "btn_print");
            return Printed;
        }

        /// <summary>
        /// The cells of the printed row the filter (a DataTable.Select expression) picks.
        /// </summary>
        public static string[] PrintedRow(string filter, params string[] columns)
        {
            // Single throws when the filter matches no row or more than one.
            DataRow row = PrintedRows.Select(filter).Single();
            return columns.Select(c => Convert.ToString(row[c])).ToArray();
        }

        /// <summary>
        /// Types the counted quantity of an item in the stock adjustment grid.
        /// </summary>
        public static void Count(frm_tas_jard f, string item, double counted)
        {
            DataGridView dg = Ui.Find<DataGridView>(f, "dg_price");
            DataGridViewRow row = dg.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["cl_item_name"].Value) == item);
            // The cell must be current before BeginEdit. Setting EditingControl.Text and then
            // EndEdit commits the value as an edit would, raising the grid's edit events.
            dg.CurrentCell = row.Cells["cl_value_now"];
            dg.BeginEdit(true);
            dg.EditingControl.Text = counted.ToString();
            dg.EndEdit();
        }

        /// <summary>
        /// Types the counted quantity of an item key by key, as the keyboard sends it to the cell's
        /// text box, and leaves the cell.
        /// </summary>
        public static void Keys(Form f, string item, string keys)
        {
            DataGridView dg = Ui.Find<DataGridView>(f, "dg_price");
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["cl_item_name"].Value) == item).Cells["cl_value_now"];
            // Fails at once if the cell cannot enter edit mode, for example when it is read-only.
            Assert.True(dg.BeginEdit(true));
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // Each character is sent as a window message straight to TextBox's WndProc on the
            // editing control, so the form's key handling sees it one character at a time.
            foreach (char key in keys)
                wndProc.Invoke(dg.EditingControl, new object[] { Message.Create(dg.EditingControl.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
            dg.EndEdit();
        }

        /// <summary>
        /// Types in the first row of a bill screen's grid as a user does: the begin-edit event,
        /// the text, the end-edit event.
        /// </summary>
        public static void Type(Form f, string column, string text)
        {
            Ui.EditCell(f, 0, column, text);
        }

        /// <summary>
        /// Runs the body on the UI thread with every modal dialog answered as it opens: questions
        /// Yes, notices OK; the layout a report viewer opens with and the rows handed to it are
        /// recorded.
        /// </summary>
        public static void Run(Action body)
        {
            Ui.Run(() =>
            {
                // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
                // dialog's message loop runs, every 50 ms.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        // GetField without binding flags finds only public fields, so only a form
                        // that exposes reportViewer1 publicly is recorded.
                        FieldInfo viewer = f.GetType().GetField("reportViewer1");
                        if (viewer != null)
                        {
                            Microsoft.Reporting.WinForms.LocalReport report = ((Microsoft.Reporting.WinForms.ReportViewer)viewer.GetValue(f)).LocalReport;
                            Printed = report.ReportEmbeddedResource;
                            PrintedRows = (DataTable)report.DataSources[0].Value;
                        }
                        // Setting DialogResult closes a modal form. MyDialogResult_frm gets Yes
                        // and every other form OK.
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
                    // Stopped in finally so that dialogs in later tests are not answered once this
                    // body ends or throws.
                    answer.Stop();
                    answer.Dispose();
                }
            });
        }
    }
}
