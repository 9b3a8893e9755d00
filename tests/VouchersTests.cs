/*
 * Exercises the vouchers, the cash box, the money reports, currencies and instalments end to end
 * against the one shared test company. Most tests hand their body to Money.Run, which runs it on
 * the Ui thread with a 50 ms timer that answers confirmations and message boxes Yes, keeps notice
 * texts and records what report viewers received. The one test that must answer No calls Ui.Run
 * directly. Money seeds a client, a supplier and an item once per process, then makes bills and
 * vouchers either through the screens or straight through Bill_class and Sanad. Because earlier
 * tests leave their rows in the same database, report figures are read before and after a known
 * set of movements, and only the change is asserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Vouchers, cash box, reports of money, currencies and instalments,
    /// through the screens opened from the main window's menu items and side panel buttons.
    /// Confirmations are answered Yes and notices OK; what reaches a report viewer is recorded.
    /// </summary>
    public class VouchersTests
    {
        /// <summary>
        /// xunit builds a new instance for every test, so this runs before each one. Ensure returns
        /// early once FirstForm is set, and Seed returns once ClientId is above 0, so the company
        /// and the seed rows come from the first call only.
        /// </summary>
        public VouchersTests()
        {
            TestCompany.Ensure();
            Money.Seed();
        }

        [Fact]
        public void ReceiptAndPaymentVouchers_AreAddedEditedAndDeleted()
        {
            Money.Run(() =>
            {
                // Type 9 is the receipt and 10 the payment. A receipt's amount lands in f_da and a
                // payment's in f_mad, and the other side must stay 0.
                foreach (int type in new[] { 9, 10 })
                {
                    string amount_column = type == 9 ? "f_da" : "f_mad";
                    frm_sanad f = Ui.FromMenu<frm_sanad>(type == 9 ? "سندقبضToolStripMenuItem" : "سنددفعToolStripMenuItem");
                    // The answer is registered before the click. btn_new shows the dialog modally
                    // and Click returns only after it closes, so the timer behind OnDialog fills
                    // in and saves the dialog from inside its ShowDialog loop.
                    Ui.OnDialog<add_sanad_frm>(d =>
                    {
                        Ui.Set(d, "txtTajer", Money.Client);
                        Ui.Set(d, "txtPayment", "150");
                        Ui.Set(d, "txtNotice", "دفعة");
                        Ui.Click(d, "btn_save");
                    });
                    Ui.Click(f, "btn_new");
                    // Last sorts by id descending, so the row read is the voucher of this type
                    // just saved, whatever earlier tests left behind.
                    DataRow row = Money.Last("select * from tbl_sand where f_sanad_type=" + type);
                    int id = Convert.ToInt32(row["id"]);
                    Assert.Equal(150, Convert.ToDouble(row[amount_column]));
                    Assert.Equal(0, Convert.ToDouble(row[type == 9 ? "f_mad" : "f_da"]));
                    Assert.Equal(Money.ClientId, Convert.ToInt32(row["f_client_id"]));

                    // current_sanad loads the voucher into the screen, so btn_update and
                    // btn_delete act on it. The label then shows the stored amount as text.
                    f.current_sanad(id);
                    Assert.Equal("150", Money.Text(f, "lbl_payment"));
                    // The edit dialog must open filled with the stored 150. Changing it to 175 has
                    // to rewrite the same row, which is found again by its id.
                    Ui.OnDialog<add_sanad_frm>(d =>
                    {
                        Assert.Equal("150", Ui.Find<TextBox>(d, "txtPayment").Text);
                        Ui.Set(d, "txtPayment", "175");
                        Ui.Click(d, "btn_save");
                    });
                    Ui.Click(f, "btn_update");
                    Assert.Equal(175, Convert.ToDouble(Money.Row("select * from tbl_sand where id=" + id)[amount_column]));

                    f.current_sanad(id);
                    // Money.Run's timer answers the delete confirmation Yes. A count of 0 for the
                    // id shows the row is gone.
                    Ui.Click(f, "btn_delete");
                    Assert.Equal(0, Money.Scalar("select count(*) from tbl_sand where id=" + id));
                    f.Close();
                }
            });
        }

        [Fact]
        public void OpeningAndBadDebts_AreRecordedOnTheirSides()
        {
            Money.Run(() =>
            {
                frm_sanad_den f = Ui.FromMenu<frm_sanad_den>("ديونافتتاحيةToolStripMenuItem");
                Ui.OnDialog<add_sanad_den_frm>(d =>
                {
                    Ui.Set(d, "txtTajer", Money.Client);
                    Ui.Set(d, "txtPayment", "500");
                    Ui.Click(d, "btn_save");
                });
                Ui.Click(f, "btn_new");
                f.Close();
                // Type 11 is the opening debt: its 500 is stored on f_mad, and f_da stays 0.
                DataRow opening = Money.Last("select * from tbl_sand where f_sanad_type=11");
                Assert.Equal(500, Convert.ToDouble(opening["f_mad"]));
                Assert.Equal(0, Convert.ToDouble(opening["f_da"]));

                // A bad debt written off is a loss, on the credit side.
                f = Ui.FromMenu<frm_sanad_den>("ديونمعدومةToolStripMenuItem");
                // The bad debt dialog takes its amount in txtPayment2, not txtPayment. This
                // mirrors the side the amount is stored on.
                Ui.OnDialog<add_sanad_den_frm>(d =>
                {
                    Ui.Set(d, "txtTajer", Money.Client);
                    Ui.Set(d, "txtPayment2", "120");
                    Ui.Click(d, "btn_save");
                });
                Ui.Click(f, "btn_new");
                DataRow bad = Money.Last("select * from tbl_sand where f_sanad_type=12");
                Assert.Equal(120, Convert.ToDouble(bad["f_da"]));
                Assert.Equal(0, Convert.ToDouble(bad["f_mad"]));
                f.current_sanad(Convert.ToInt32(bad["id"]));
                // After the voucher is loaded, the screen's summary label must state the loss with
                // the stored amount, 120.
                Assert.Equal("الحساب خاسر بمبلغ 120", Money.Text(f, "shadi_Label2"));
                Ui.OnDialog<add_sanad_den_frm>(d =>
                {
                    Assert.Equal("120", Ui.Find<TextBox>(d, "txtPayment2").Text);
                    Ui.Set(d, "txtPayment2", "130");
                    Ui.Click(d, "btn_save");
                });
                Ui.Click(f, "btn_update");
                f.Close();
                // The voucher is read back by its id with a parameterized query. The update must
                // have changed f_da from 120 to 130 on that same row.
                Assert.Equal(130, Convert.ToDouble(new database().pSelect("select f_da from tbl_sand where id=@id", new object[] { "@id", bad["id"] }).Rows[0][0]));
            });
        }

        [Fact]
        public void Expense_WithANewName_AddsTheNameAndTheVoucher()
        {
            Money.Run(() =>
            {
                // Stamp differs from run to run, so this expense name is new to the database and
                // the dialog has to offer to add it.
                string name = "كهرباء " + Money.Stamp;
                frm_mas f = Ui.FromMenu<frm_mas>("مدفوعاتومقبوضاتToolStripMenuItem");
                Ui.OnDialog<add_mas_frm>(d =>
                {
                    // cboType must start at index 0. The assertions below expect both the new name
                    // card and the voucher on the f_is_mad side.
                    Assert.Equal(0, Ui.Find<ComboBox>(d, "cboType").SelectedIndex);
                    TextBox txtMas = Ui.Find<TextBox>(d, "txtMas");
                    txtMas.Text = name;
                    // The unknown name is offered for adding (Yes), and the name card is saved.
                    Ui.OnDialog<add_mad_mak_type_frm>(a => Ui.Click(a, "btn_save"));
                    // Handler calls the private txtMas_KeyDown as Return would. The
                    // add_mad_mak_type_frm answer registered just above fires inside the modal
                    // loop this handler starts. Afterwards the typed name must still be in txtMas,
                    // unchanged.
                    Ui.Handler(d, "txtMas_KeyDown", txtMas, new KeyEventArgs(Keys.Return));
                    Assert.Equal(name, txtMas.Text);
                    Ui.Set(d, "txtPayment", "75");
                    Ui.Click(d, "btn_save");
                });
                Ui.Click(f, "btn_new");
                f.Close();
                // The name card is found by its name and must be flagged f_is_mad. The type 15
                // voucher keeps the name in f_iso, the flag, and 75 on f_mad.
                Assert.True(Convert.ToBoolean(Money.Row("select * from tbl_mad_mak_type where f_name=N'" + name + "'")["f_is_mad"]));
                DataRow row = Money.Last("select * from tbl_sand where f_sanad_type=15");
                Assert.Equal(name, row["f_iso"]);
                Assert.True(Convert.ToBoolean(row["f_is_mad"]));
                Assert.Equal(75, Convert.ToDouble(row["f_mad"]));

                // A fresh screen is loaded on the voucher's id. This shows the edit dialog
                // recovers the name from the stored row, before the amount goes from 75 to 80.
                f = Ui.FromMenu<frm_mas>("مدفوعاتومقبوضاتToolStripMenuItem");
                f.current_sanad(Convert.ToInt32(row["id"]));
                Ui.OnDialog<add_mas_frm>(d =>
                {
                    Assert.Equal(name, Ui.Find<TextBox>(d, "txtMas").Text);
                    Ui.Set(d, "txtPayment", "80");
                    Ui.Click(d, "btn_save");
                });
                Ui.Click(f, "btn_update");
                f.Close();
                Assert.Equal(80, Convert.ToDouble(new database().pSelect("select f_mad from tbl_sand where id=@id", new object[] { "@id", row["id"] }).Rows[0][0]));
            });
        }

        [Fact]
        public void CashBox_ShowsWhatTheBillsAndVouchersMovedAndPrints()
        {
            Money.Run(() =>
            {
                // button21 is the side panel button that opens the cash box. The box fills its
                // figures on a background worker, so the baseline is read only after WaitWorker.
                frm_box box = Money.FromPanel<frm_box>("button21");
                Money.WaitWorker(box);
                // Other tests leave bills and vouchers in the shared database, so the box's totals
                // are kept as a baseline and only the change is asserted.
                double input = Money.Number(box, "txtInput"), output = Money.Number(box, "txtOutput");

                // By hand: in = cash sale 3 x 10 + receipt 40 = 70; out = cash purchase 10 x 6 +
                // payment 25 + expense 5 = 90. Opening and bad debts do not move the box.
                Money.Movements();
                // Preview recomputes the box after Movements has added its sale, purchase and
                // vouchers, and WaitWorker waits until the labels hold the new totals.
                Ui.Click(box, "btn_preview");
                Money.WaitWorker(box);
                // Precision 3 compares after rounding to three decimals. With a baseline of 500
                // in, txtInput must read 570.
                Assert.Equal(input + 70, Money.Number(box, "txtInput"), 3);
                Assert.Equal(output + 90, Money.Number(box, "txtOutput"), 3);

                // Printing opens a report viewer. Money.Run's timer records its resource, row
                // count and parameters, then closes it, so the next lines read what reached the
                // viewer.
                Ui.Click(box, "btn_print");
                Assert.Equal("Melrero.ReportboxA4.rdlc", Money.Printed);
                // The printed data source must hold one row per row of the box's dg_price grid.
                Assert.Equal(Ui.Find<DataGridView>(box, "dg_price").Rows.Count, Money.PrintedRows);
                Assert.Equal("الرصيد : " + Money.Text(box, "txtRas"), Money.PrintedParameters["ras"]);
                box.Close();
            });
        }

        [Fact]
        public void DailyReport_ProfitAndLoss_AndCapital_ShowWhatTheBillsAndVouchersMadeAndPrint()
        {
            Money.Run(() =>
            {
                frm_daily_report daily = Ui.FromMenu<frm_daily_report>("التقريراليوميToolStripMenuItem");
                // Both previews run with cboPeriod at index 0. The before and after figures
                // therefore cover the same span, and today's movements must fall inside it.
                Ui.Find<ComboBox>(daily, "cboPeriod").SelectedIndex = 0;
                Ui.Click(daily, "btn_preview");
                Money.WaitWorker(daily);
                // All three reports are opened and read before Movements adds anything. This gives
                // a baseline for every figure asserted later.
                double d_in = Money.Number(daily, "txtInput"), d_out = Money.Number(daily, "txtOutput");
                frm_safi_win win = Money.FromPanel<frm_safi_win>("button19");
                Money.WaitWorker(win);
                double w_win = Money.Number(win, "txtWin"), w_lose = Money.Number(win, "txtLose");
                frm_money_move money = Money.FromPanel<frm_money_move>("button18");
                Money.WaitWorker(money);
                DataGridView lines = Ui.Find<DataGridView>(money, "dg_price");
                // Rows 0 and 3 of the capital grid are the profit line and the stock line this
                // test follows. Line takes cl_win less cl_lose of each.
                double profit = Money.Line(lines, 0), stock = Money.Line(lines, 3);

                // item is the new item Movements bought 10 of and sold 3 of. It is used below to
                // find the item's row in the daily report.
                int item = Money.Movements();

                // Daily report by hand: bills at their net value (sale 30 in, purchase 60 out) and
                // every voucher on its side (receipt 40 and bad debt 2 in; payment 25, expense 5
                // and opening debt 1000 out).
                Ui.Click(daily, "btn_preview");
                Money.WaitWorker(daily);
                // The daily report also counts the opening debt and the bad debt, which the cash
                // box leaves out. So its in and out exceed the box's 70 and 90 by 2 and by 1000.
                Assert.Equal(d_in + 72, Money.Number(daily, "txtInput"), 3);
                Assert.Equal(d_out + 1090, Money.Number(daily, "txtOutput"), 3);
                // Single fails unless exactly one row names the new item. The name carries Stamp
                // and a counter, so no earlier row can match. Its cl_total3 must read the 3 sold.
                DataGridViewRow sold = Ui.Find<DataGridView>(daily, "dg_items").Rows.Cast<DataGridViewRow>()
                    .Single(r => Convert.ToString(r.Cells["cl_item3"].Value) == Money.ItemName(item));
                Assert.Equal(3, Convert.ToDouble(sold.Cells["cl_total3"].Value));
                Ui.Click(daily, "btn_print");
                Assert.Equal("Melrero.ReportboxA4.rdlc", Money.Printed);
                Assert.Equal("التقرير اليومي", Money.PrintedParameters["title"]);

                // Profit and loss by hand: the sale earns 3 x (10 - 6) = 12; the expense and the bad
                // debt lose 5 + 2.
                Ui.Click(win, "btn_preview");
                // The profit and loss report is refreshed on the same window whose baseline was
                // read before Movements.
                Money.WaitWorker(win);
                Assert.Equal(w_win + 12, Money.Number(win, "txtWin"), 3);
                Assert.Equal(w_lose + 7, Money.Number(win, "txtLose"), 3);
                Ui.Click(win, "btn_print");
                Assert.Equal("Melrero.ReportwinsA4.rdlc", Money.Printed);
                // The row count is asserted as a plain 8, not against a baseline, so it must not
                // depend on what earlier tests stored.
                Assert.Equal(8, Money.PrintedRows);

                // Capital by hand: net profit 12 - 7 = 5; the 7 items left at cost 6 are worth 42.
                Ui.Click(money, "btn_preview");
                Money.WaitWorker(money);
                // lines is the grid object taken before Movements, so the preview must refill that
                // same dg_price for rows 0 and 3 to show the new figures.
                Assert.Equal(profit + 5, Money.Line(lines, 0), 3);
                Assert.Equal(stock + 42, Money.Line(lines, 3), 3);
                Ui.Click(money, "btn_print");
                Assert.Equal("حركة رأس المال", Money.PrintedParameters["title"]);
                daily.Close();
                win.Close();
                money.Close();
            });
        }

        [Fact]
        public void Movements_OfPaymentsAndOfDebts_OpenFromProfitAndLoss_AndShowTheNewVouchers()
        {
            Money.Run(() =>
            {
                frm_safi_win win = Money.FromPanel<frm_safi_win>("button19");
                Money.WaitWorker(win);
                // Movements(win) opens the three movement windows and reads their totals. Taking
                // the baseline the same way makes before and after come from the same windows.
                double[] before = Money.Movements(win);

                // By hand: payments +5 (the expense), bad debt losses +2, opening debts owed +1000.
                new Sanad(DateTime.Now, 1, 1, 5, 0, 0, "", 15, 1, "مصاريف", 0, true).add();
                // Like the expense above it, this Sanad is saved directly, with no bill, so only
                // the three movement totals can change. The bad debt's 2 is passed fifth, and the
                // opening debt's 1000 fourth.
                new Sanad(DateTime.Now, 1, 1, 0, 2, Money.ClientId, "", 12, 1, "").add();
                new Sanad(DateTime.Now, 1, 1, 1000, 0, Money.ClientId, "", 11, 1, "").add();
                Ui.Click(win, "btn_preview");
                Money.WaitWorker(win);
                double[] after = Money.Movements(win);
                // Each total is compared at three decimals with its own baseline, in the order
                // paid, lost, owed.
                Assert.Equal(before[0] + 5, after[0], 3);
                Assert.Equal(before[1] + 2, after[1], 3);
                Assert.Equal(before[2] + 1000, after[2], 3);
                win.Close();
            });
        }

        [Fact]
        public void Currency_IsAddedItsRateUsedOnABill_AndAUsedCurrencyIsNotDeleted()
        {
            Money.Run(() =>
            {
                // The currency card lists candidate names in cboCurrency; any name that already
                // has a tbl_curr row counts as in use.
                currency_frm c = Ui.FromMenu<currency_frm>("بطاقةعملةToolStripMenuItem");
                DataGridView grid = Ui.Find<DataGridView>(c, "dg_currency");
                ComboBox names = Ui.Find<ComboBox>(c, "cboCurrency");
                // The loop keeps overwriting index, so it ends on the last name in the list with
                // no tbl_curr row. It stays -1 only if every name is taken.
                int index = -1;
                for (int i = 0; i < names.Items.Count; i++)
                    if (Money.Scalar("select count(*) from tbl_curr where curr_name=N'" + names.GetItemText(names.Items[i]) + "'") == 0)
                        index = i;
                Assert.True(index >= 0, "every currency is in use");
                // btn_new clears the card before the name, symbol and rate of 15 are set and
                // saved.
                Ui.Click(c, "btn_new");
                names.SelectedIndex = index;
                string name = names.GetItemText(names.Items[index]);
                Ui.Set(c, "txtCurrSymbol", "X");
                Ui.Set(c, "txtCurrValue", "15");
                Ui.Click(c, "btn_save");
                // The new currency row is found by the chosen name, and its curr_id is kept to
                // check the bill and the refused delete.
                DataRow curr = Money.Row("select * from tbl_curr where curr_name=N'" + name + "'");
                int curr_id = Convert.ToInt32(curr["curr_id"]);
                Assert.Equal(15, Convert.ToDouble(curr["curr_value"]));

                // A sales bill in that currency carries its rate.
                frm_sell_bills bill = Money.NewSale(name);
                // The line is one of the seeded item, typed through the grid's edit handlers as a
                // user would.
                Money.AddLine(bill, 0, Money.ItemName(Money.Item), 1);
                Ui.Click(bill, "btn_save");
                bill.Close();
                // Type 1 is the sales bill. The newest one must carry the new currency's id and
                // its rate of 15 at the time of sale.
                DataRow b = Money.Last("select * from tbl_bills where f_bill_type=1");
                Assert.Equal(curr_id, Convert.ToInt32(b["f_curr_id"]));
                Assert.Equal(15, Convert.ToDouble(b["f_curr_value"]));

                // Deleting it is refused: the bill uses it.
                foreach (DataGridViewRow r in grid.Rows)
                    r.Selected = Convert.ToInt32(r.Cells["cl_curr_id"].Value) == curr_id;
                // Notices is cleared so the assertion below sees only what the delete produced.
                // The grid row of the currency is the one selected.
                Money.Notices.Clear();
                Ui.Click(c, "btn_delete");
                Assert.Contains("لايمكن حذف هذا العملة لارتباطها بعمليات أخرى ", Money.Notices);
                // The refused delete must leave exactly one tbl_curr row for the id.
                Assert.Equal(1, Money.Scalar("select count(*) from tbl_curr where curr_id=" + curr_id));
                c.Close();
            });
        }

        [Fact]
        public void InstalmentPlan_IsMadeAndADueInstalmentPaid()
        {
            Money.Run(() =>
            {
                // First plan: 300 in 3 instalments, with no first payment. cboPeriodType index 2
                // spaces the instalments, and they start today.
                frm_tak t = Ui.FromMenu<frm_tak>("تقسيطالمبالغToolStripMenuItem");
                Ui.Set(t, "txtClient", Money.Client);
                Ui.Set(t, "txtTotal", "300");
                Ui.Set(t, "txtFirstPayment", "0");
                Ui.Set(t, "txtPeriod", "3");
                Ui.Find<ComboBox>(t, "cboPeriodType").SelectedIndex = 2;
                Ui.Find<DateTimePicker>(t, "dateTimePicker1").Value = DateTime.Today;
                Ui.Click(t, "btn_generate");
                Ui.Click(t, "btn_save");
                t.Close();
                // max(id) is the plan just saved. Its details are checked after the second plan is
                // made.
                int tak = Money.Scalar("select max(id) from tbl_tak");
                // A second plan, then a step back to the first and forth again.
                t = Ui.FromMenu<frm_tak>("تقسيطالمبالغToolStripMenuItem");
                Ui.Set(t, "txtClient", Money.Client);
                Ui.Set(t, "txtTotal", "90");
                Ui.Set(t, "txtPeriod", "1");
                Ui.Click(t, "btn_generate");
                Ui.Click(t, "btn_save");
                // btn_prev steps back to the 300 plan and btn_next forward to the 90 one. The
                // totals show the right record is loaded each time.
                Ui.Click(t, "btn_prev");
                Assert.Equal("300", Ui.Find<TextBox>(t, "txtTotal").Text);
                Ui.Click(t, "btn_next");
                Assert.Equal("90", Ui.Find<TextBox>(t, "txtTotal").Text);
                t.Close();
                // The details are sorted by f_date so that row 0 is the first instalment.
                DataTable details = new database().pSelect("select * from tbl_tak_detail where f_tak_id=" + tak + " order by f_date");
                Assert.Equal(3, details.Rows.Count);
                // 300 over 3 gives 100 each. The third is dated today plus two months, so the
                // first falls due today, and index 2 means monthly steps.
                Assert.Equal(100, Convert.ToDouble(details.Rows[0]["f_payment"]));
                Assert.Equal(DateTime.Today.AddMonths(2), Convert.ToDateTime(details.Rows[2]["f_date"]));
                int due = Convert.ToInt32(details.Rows[0]["id"]);

                // Today's instalment is due; paying it makes a receipt linked to it.
                frm_tak_mos m = Ui.FromMenu<frm_tak_mos>("الأقساطالمستحقةToolStripMenuItem");
                DataGridView dg = Ui.Find<DataGridView>(m, "dg_tak");
                // The due list must hold exactly one row for the first instalment's id. Selecting
                // it tells btn_pay which instalment to pay.
                DataGridViewRow row = dg.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["cl_id"].Value) == due);
                row.Selected = true;
                Ui.OnDialog<add_sanad_frm>(d =>
                {
                    Assert.Equal(Money.Client, Ui.Find<TextBox>(d, "txtTajer").Text);
                    Assert.Equal("100", Ui.Find<TextBox>(d, "txtPayment").Text);
                    Ui.Click(d, "btn_save");
                });
                // The pay dialog must open with the plan's client and the instalment's 100 already
                // filled in. Saving it as shown is the payment.
                Ui.Click(m, "btn_pay");
                // The receipt is found by f_tak_detail_id. It must be a type 9 receipt of 100 on
                // f_da, and the paid instalment must leave the due grid.
                DataRow receipt = Money.Last("select * from tbl_sand where f_tak_detail_id=" + due);
                Assert.Equal(9, Convert.ToInt32(receipt["f_sanad_type"]));
                Assert.Equal(100, Convert.ToDouble(receipt["f_da"]));
                Assert.DoesNotContain(dg.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["cl_id"].Value) == due);
                m.Close();
            });
        }

        [Fact]
        public void InstalmentVoucher_RefusesAnAmountOtherThanTheInstalment()
        {
            Money.Run(() =>
            {
                // One due instalment of 100, built by hand, is given to the dialog the way the due
                // list would give it.
                List<TakMos> due = new List<TakMos> { new TakMos("قبض", Money.Client, 100, DateTime.Today, "ليرة سورية", 1, 1, 0) };
                int before = Money.Scalar("select count(*) from tbl_sand");
                // The dialog is shown modeless, so the test keeps control and can call check() and
                // click save itself.
                add_sanad_frm d = new add_sanad_frm(0, 0, 9, "", "", 0, due, "");
                d.Show();
                Assert.Equal("100", Ui.Find<TextBox>(d, "txtPayment").Text);
                Ui.Set(d, "txtPayment", "60");
                // check() must reject 60 against the 100 due. Saving then adds no voucher, and any
                // notice is dismissed by Money.Run's timer.
                Assert.False(d.check());
                Ui.Click(d, "btn_save");
                Assert.Equal(before, Money.Scalar("select count(*) from tbl_sand"));
                d.Close();
            });
        }

        [Fact]
        public void InstalmentPlan_WhoseInstalmentsDoNotMakeTheTotal_IsNotSaved()
        {
            Money.Run(() =>
            {
                int before = Money.Scalar("select count(*) from tbl_tak");
                // The plan screen is built directly, not from the menu, and shown modeless.
                frm_tak t = new frm_tak(-1);
                t.Show();
                Ui.Set(t, "txtClient", Money.Client);
                Ui.Set(t, "txtTotal", "300");
                Ui.Set(t, "txtPeriod", "2");
                Ui.Click(t, "btn_generate");
                // After generate splits the 300 over 2 rows, the second row's cl_payment is
                // overwritten with 100. Saving must then add no plan.
                Ui.Find<DataGridView>(t, "dg_tak").Rows[1].Cells["cl_payment"].Value = "100";
                Ui.Click(t, "btn_save");
                Assert.Equal(before, Money.Scalar("select count(*) from tbl_tak"));
                t.Close();
            });
        }

        [Fact]
        public void Voucher_ForAnUnknownClient_IsNotSaved()
        {
            Money.Run(() =>
            {
                // Stamp makes a client name no tbl_client row has. Saving a payment of 10 for it
                // must leave the voucher count as it was.
                int before = Money.Scalar("select count(*) from tbl_sand");
                add_sanad_frm d = new add_sanad_frm(0, 0, 10, "", "", 0, new List<TakMos>(), "");
                d.Show();
                Ui.Set(d, "txtTajer", "لا أحد " + Money.Stamp);
                Ui.Set(d, "txtPayment", "10");
                Ui.Click(d, "btn_save");
                Assert.Equal(before, Money.Scalar("select count(*) from tbl_sand"));
                d.Close();
            });
        }
        [Fact]
        public void Voucher_DatedInAnotherYear_IsNumberedInThatYear()
        {
            Money.Run(() =>
            {
                // A receipt of this year, so this year's numbers run ahead of 2001's.
                new Sanad(DateTime.Now, 1, 1, 0, 10, Money.ClientId, "", 9, 1, "").add();
                // Scalar gives 0 when 2001 has no receipts yet, so the two new ones are then
                // numbered 1 and 2.
                int last = Money.Scalar("select max(f_sanad_id) from tbl_sand where f_sanad_type=9 and YEAR(f_sanad_date)=2001");
                frm_sanad f = Ui.FromMenu<frm_sanad>("سندقبضToolStripMenuItem");
                // Worked example: if 2001 already has receipts up to 4, the two saved here must
                // get 5 and 6, even though this year's numbers run higher.
                for (int i = 1; i <= 2; i++)
                {
                    Ui.OnDialog<add_sanad_frm>(d =>
                    {
                        Ui.Set(d, "txtTajer", Money.Client);
                        Ui.Set(d, "txtPayment", "20");
                        // The date is set in the dialog before saving, so the voucher belongs to
                        // 2001.
                        Ui.Find<DateTimePicker>(d, "dateTimePicker1").Value = new DateTime(2001, 6, 1);
                        Ui.Click(d, "btn_save");
                    });
                    Ui.Click(f, "btn_new");
                    // The newest type 9 row is the one just saved, since Last sorts by id
                    // descending.
                    DataRow row = Money.Last("select * from tbl_sand where f_sanad_type=9");
                    Assert.Equal(2001, Convert.ToDateTime(row["f_sanad_date"]).Year);
                    Assert.Equal(last + i, Convert.ToInt32(row["f_sanad_id"]));
                }
                f.Close();
            });
        }

        [Fact]
        public void CashBox_OfStoreOutputBills_ShowsThemAndNotStoreInputBills()
        {
            Money.Run(() =>
            {
                frm_box box = Money.FromPanel<frm_box>("button21");
                Money.WaitWorker(box);
                // Only the item whose text matches stays checked; SetItemChecked unchecks every
                // other type. The baseline is then read with just that filter.
                CheckedListBox types = Ui.Find<CheckedListBox>(box, "checkedListBox1");
                for (int i = 0; i < types.Items.Count; i++)
                    types.SetItemChecked(i, Convert.ToString(types.Items[i]) == "فاتورة اخراج مستودع");
                Ui.Click(box, "btn_preview");
                Money.WaitWorker(box);
                double input = Money.Number(box, "txtInput"), output = Money.Number(box, "txtOutput");

                // A cash store output of 20 brings cash in; the store input of 30 is not asked for.
                Money.CashBill(6, 20);
                // Type 7 is the store input bill, which the filter leaves out. The output total
                // must therefore not move, while the input rises by the type 6 bill's 20.
                Money.CashBill(7, 30);
                Ui.Click(box, "btn_preview");
                Money.WaitWorker(box);
                Assert.Equal(input + 20, Money.Number(box, "txtInput"), 3);
                Assert.Equal(output, Money.Number(box, "txtOutput"), 3);
                box.Close();
            });
        }

        [Fact]
        public void PaymentOfBillsAndDebts_OfAnOpeningDebt_LeavesTheBillOfTheSameIdAlone()
        {
            Money.Run(() =>
            {
                // The supplier's opening debt of 50, and a settled bill whose id is the debt's id.
                new Sanad(DateTime.Now, 1, 1, 0, 50, Money.SupplierId, "", 11, 1, "").add();
                // debt is the id of the supplier's opening debt of 50 just added, the newest type
                // 11 voucher.
                int debt = Money.Scalar("select max(id) from tbl_sand where f_sanad_type=11");
                // Cash bills of type 2 are added until tbl_bills' largest id reaches debt. This
                // puts a bill id next to the voucher id.
                while (Money.Scalar("select max(id) from tbl_bills") < debt)
                    Money.CashBill(2, 10);
                // The bill with the debt's id is marked f_tasdeed_type 0. The assertion at the end
                // checks the payment left it so.
                new database().noneResult("update tbl_bills set f_tasdeed_type=0 where id=" + debt);

                // 10 of the debt paid, as the pick of bills and debts (frm_sand_bills) fills the grid.
                add_multi_sanad_daf_frm d = new add_multi_sanad_daf_frm(new List<TakMos>(), "");
                // The multi-payment dialog is shown modeless. Its grid row is then filled by hand
                // the way frm_sand_bills would fill it.
                d.Show();
                Ui.Set(d, "txtTajer", Money.Supplier);
                Ui.Set(d, "txtPayment", "10");
                DataGridView g = Ui.Find<DataGridView>(d, "dataGridView1");
                g.Rows.Add();
                g.Rows[0].Cells["cl_id2"].Value = debt;
                // cl_type_id2 of 2 marks the row as a debt rather than a bill. The next test finds
                // debts in frm_sand_bills the same way.
                g.Rows[0].Cells["cl_type_id2"].Value = 2;
                g.Rows[0].Cells["cl_bill_num2"].Value = Money.Scalar("select f_sanad_id from tbl_sand where id=" + debt);
                g.Rows[0].Cells["cl_payment"].Value = 10;
                // The remainder is 50 less the 10 paid. After saving, the debt's f_da must have
                // dropped from 50 to 40.
                g.Rows[0].Cells["cl_remain2"].Value = 40;
                Ui.Click(d, "btn_save");
                Assert.Equal(40, Convert.ToDouble(Money.Row("select f_da from tbl_sand where id=" + debt)[0]));
                Assert.Equal(0, Money.Scalar("select f_tasdeed_type from tbl_bills where id=" + debt));
            });
        }

        [Fact]
        public void PaymentOfBillsAndDebts_APaymentTakenOff_LowersTheTotalAndListsItsDebtAgain()
        {
            Money.Run(() =>
            {
                new Sanad(DateTime.Now, 1, 1, 0, 30, Money.SupplierId, "", 11, 1, "").add();
                int debt = Money.Scalar("select max(id) from tbl_sand where f_sanad_type=11");
                // The pick of bills and debts is built directly for SupplierId and shown. It loads
                // its grid on backgroundWorker1, so the count is taken after WaitWorker.
                frm_sand_bills f = new frm_sand_bills(1, Money.SupplierId, 0, false);
                f.Show();
                Money.WaitWorker(f);
                DataGridView bills = Ui.Find<DataGridView>(f, "dg_client_bill"), paid = Ui.Find<DataGridView>(f, "dataGridView1");
                int count = bills.Rows.Count;
                // The row is matched on id and on type 2. A bill can share the debt's id, as the
                // test above arranges.
                DataGridViewRow row = bills.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["cl_id"].Value) == debt && Convert.ToInt32(r.Cells["cl_type_id"].Value) == 2);
                bills.CurrentCell = row.Cells["cl_remain"];
                // Setting CurrentCell then calling the private CellClick handler selects the debt
                // as a user's click on cl_remain would. btn_left then moves it to the payment
                // grid.
                Ui.Handler(f, "dg_client_bill_CellClick", bills, new DataGridViewCellEventArgs(row.Cells["cl_remain"].ColumnIndex, row.Index));
                Ui.Click(f, "btn_left");
                // The debt's 30 is the whole payment total, and it has left the list, which is one
                // row shorter.
                Assert.Equal(30, Money.Number(f, "txtTotalPayment"));
                Assert.Equal(count - 1, bills.Rows.Count);
                // The payment row taken off with the Delete key.
                paid.CurrentCell = paid.Rows[0].Cells["cl_payment"];
                // The private KeyUp handler is called with Delete on the payment row. The total
                // goes back to 0 and the debt is listed again with its 30 remaining.
                Ui.Handler(f, "dataGridView1_KeyUp", paid, new KeyEventArgs(Keys.Delete));
                Assert.Equal(0, Money.Number(f, "txtTotalPayment"));
                Assert.Equal(count, bills.Rows.Count);
                Assert.Contains(bills.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["cl_id"].Value) == debt && Convert.ToDouble(r.Cells["cl_remain"].Value) == 30);
                f.Close();
            });
        }

        [Fact]
        public void VoucherDialogs_AnsweredNoAtTheSave_StayOpenWithTheEntry()
        {
            // One stamped name goes into the four tables before the dialogs are typed with it.
            // Everything here runs outside the UI thread, before Ui.Run.
            string name = "سندات " + Money.Stamp;
            database db = new database();
            db.noneResult("insert into tbl_partner(partner_name) values(@a)", "@a", name);
            db.noneResult("insert into tbl_emp(emp_name) values(@a)", "@a", name);
            db.noneResult("insert into tbl_mandob(mandob_name) values(@a)", "@a", name);
            db.noneResult("insert into tbl_mad_mak_type(f_is_mad,f_name) values('True',@a)", "@a", name);
            // The voucher count is taken before all seven dialogs. The last assertion requires
            // none of them to have saved anything.
            int vouchers = Money.Scalar("select count(*) from tbl_sand");
            // Ui.Run is used instead of Money.Run, so no timer answers Yes. Each confirmation can
            // be answered No here.
            Ui.Run(() =>
            {
                void No<T>(T form, string box, string text) where T : Form
                {
                    // asked records that the confirmation appeared. open records that the dialog
                    // was still showing, with no result and 10 still in txtPayment, once the save
                    // click returned.
                    bool asked = false, open = false;
                    Ui.OnDialog<T>(d =>
                    {
                        Ui.Set(d, box, text);
                        Ui.Set(d, "txtPayment", "10");
                        // This answer is registered before the click, so it fires inside the
                        // confirmation's own modal loop and returns No.
                        Ui.OnDialog<MyDialogResult_frm>(m => { asked = true; m.DialogResult = DialogResult.No; });
                        Ui.Click(d, "btn_save");
                        // A modal form whose result is set closes when the click returns.
                        open = d.Visible && d.DialogResult == DialogResult.None && Ui.Find<Control>(d, "txtPayment").Text == "10";
                        // Closing the dialog ends its modal loop, so ShowDialog below returns and
                        // the flags can be asserted.
                        d.Close();
                    });
                    // ShowDialog blocks here while the OnDialog timer fills in the dialog, saves
                    // it and closes it from inside the dialog's loop.
                    form.ShowDialog();
                    Assert.True(asked && open, typeof(T).Name);
                }
                No(new add_sanad_frm(0, 0, 10, "", "", 0, new List<TakMos>(), ""), "txtTajer", Money.Client);
                No(new add_sanad_den_frm(0, 11), "txtTajer", Money.Client);
                No(new add_multi_sanad_daf_frm(new List<TakMos>(), ""), "txtTajer", Money.Supplier);
                No(new add_sanad_dept_frm(0, 13), "txtTajer", name);
                // The salary dialog takes its type from the enum value cashDa and an empty list of
                // salaries.
                No(new add_sanad_salary_frm(0, (int)enum_sanad_type.cashDa, new List<SalaryMos>()), "txtEmp", name);
                No(new add_mas_frm(0, 15, true), "txtMas", name);
                No(new add_mandob_payment_frm(0, "", "", 0), "txt_mandob", name);
            });
            Assert.Equal(vouchers, Money.Scalar("select count(*) from tbl_sand"));
        }

        [Fact]
        public void VoucherScreens_OpenedOnAVoucher_BearItsDeletion()
        {
            Money.Run(() =>
            {
                // Each screen opened on a voucher, as the cash box opens it; the voucher deleted
                // and the screen activated again.
                foreach (int type in new[] { 9, 11, 13, 15 })
                {
                    // Two vouchers are added of each type, so one is still there after the newest
                    // is deleted. Type 13 gets client 0, and type 15 gets a name and the flag set
                    // to true.
                    for (int i = 0; i < 2; i++)
                        new Sanad(DateTime.Now, 1, 1, 0, 10, type == 13 ? 0 : Money.ClientId, "", type, 1, type == 15 ? "مصاريف" : "", 0, type == 15).add();
                    // The newest voucher of the type is the one the screen opens on and deletes.
                    int id = Money.Scalar("select max(id) from tbl_sand where f_sanad_type=" + type);
                    Form f = type == 9 ? new frm_sanad(id, type) : type == 11 ? new frm_sanad_den(id, type)
                        : type == 13 ? (Form)new frm_sanad_dept(id, type) : new frm_mas(id, type);
                    // Only the type 11 screen is called with a handler of another name. The others
                    // go through frm_sanad_Activated.
                    string activated = type == 11 ? "frm_sanad_den_Activated" : "frm_sanad_Activated";
                    f.Show();
                    // The screen is activated before the delete so it has loaded its voucher.
                    // Activating it again after the delete must not throw, though its voucher is
                    // gone.
                    Ui.Handler(f, activated, f, EventArgs.Empty);
                    Ui.Click(f, "btn_delete");
                    Assert.Equal(0, Money.Scalar("select count(*) from tbl_sand where id=" + id));
                    Ui.Handler(f, activated, f, EventArgs.Empty);
                    f.Close();
                }
                // A receipt screen opened from the menu shows the newest voucher; another screen
                // deletes it, and the first is activated again.
                new Sanad(DateTime.Now, 1, 1, 0, 10, Money.ClientId, "", 9, 1, "", 0, false).add();
                // Opened from the menu, the receipt screen shows the newest receipt, the one just
                // added. Its lbl_id is kept to compare after the other screen deletes it.
                frm_sanad shown = Ui.FromMenu<frm_sanad>("سندقبضToolStripMenuItem");
                Ui.Handler(shown, "frm_sanad_Activated", shown, EventArgs.Empty);
                string shownId = Money.Text(shown, "lbl_id");
                frm_sanad other = new frm_sanad(Convert.ToInt32(shownId), 9);
                other.Show();
                Ui.Handler(other, "frm_sanad_Activated", other, EventArgs.Empty);
                Ui.Click(other, "btn_delete");
                other.Close();
                Ui.Handler(shown, "frm_sanad_Activated", shown, EventArgs.Empty);
                // Once the first screen is activated again, it must show some other voucher than
                // the deleted one.
                Assert.NotEqual(shownId, Money.Text(shown, "lbl_id"));
                shown.Close();
            });
        }
    }

    /// <summary>
    /// A client, a supplier and items of the vouchers tests, the bills and vouchers they make,
    /// and the answers to the dialogs.
    /// </summary>
    static class Money
    {
        /// <summary>
        /// The seed inserts these names, and tests type them into dialogs, which look the party up
        /// by name.
        /// </summary>
        public const string Client = "زبون السندات";
        public const string Supplier = "مورد السندات";
        /// <summary>
        /// Seed sets all three. ClientId also serves as the seeded flag, and Item is the item tests
        /// may put on a bill.
        /// </summary>
        public static int ClientId, SupplierId, Item;
        /// <summary>
        /// Ticks taken once per process. Names and symbols built from it don't match rows stored by
        /// another run.
        /// </summary>
        public static readonly string Stamp = DateTime.Now.Ticks.ToString();
        /// <summary>
        /// Run's timer writes Printed, PrintedRows and PrintedParameters when it closes a report
        /// viewer. They hold the last viewer's values until another viewer replaces them.
        /// </summary>
        public static string Printed;
        public static int PrintedRows;
        public static Dictionary<string, string> PrintedParameters = new Dictionary<string, string>();
        /// <summary>
        /// Texts of the notices Run's timer dismissed, in the order they came. Only a test clears
        /// the list.
        /// </summary>
        public static List<string> Notices = new List<string>();
        /// <summary>
        /// Counts the items made in this process, so each symbol AddItem builds is new.
        /// </summary>
        static int items;

        public static void Seed()
        {
            // Static fields outlive test instances, so the rows are inserted once per process.
            if (ClientId > 0)
                return;
            database db = new database();
            // The client is stored with is_tajer False, and the supplier below with True.
            db.noneResult("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(@a,0,0,'False',1,N'سعر المبيع')", "@a", Client);
            db.noneResult("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(@a,0,0,'True',1,N'سعر المبيع')", "@a", Supplier);
            // max(id) picks the newest row with the name, which is the one just inserted even if
            // older rows share the name.
            ClientId = Scalar("select max(id) from tbl_client where client_name=N'" + Client + "'");
            SupplierId = Scalar("select max(id) from tbl_client where client_name=N'" + Supplier + "'");
            Item = AddItem(10);
        }

        public static string ItemName(int id)
        {
            // Row fails the test if no item has the id.
            return Convert.ToString(Row("select f_item_name from tbl_items where f_item_id=" + id)[0]);
        }

        /// <summary>
        /// An item with one unit (rate 1) selling at the price, as the item card stores it.
        /// </summary>
        public static int AddItem(double price)
        {
            items++;
            // Example: with Stamp 638 and the second item, the symbol is V638_2, and the item's
            // name is built from it.
            string symbol = "V" + Stamp + "_" + items;
            database db = new database();
            db.noneResult("insert into tbl_items(f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style,"
                + "f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas)"
                + " values(0,N'',N'" + symbol + "',@a,N'',N'',N'',N'',N'','False','False','False',0,0,0,0,'False',1,1,0,'False')", "@a", "مادة " + symbol);
            // The new item is found again by its symbol, which the counter keeps different within
            // the run.
            int id = Scalar("select f_item_id from tbl_items where f_item_symbol=N'" + symbol + "'");
            // Every sale price column gets price and the buy price gets half of it, so AddItem(10)
            // stores 10 and 5, on one unit at rate 1.
            db.noneResult("insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id)"
                + " values(N'قطعة',1," + price + "," + price + "," + price + "," + price + "," + price + "," + price / 2 + ",N'',N'مبيع_شراء'," + id + ")");
            // A max and min row for store 1, with both limits at 0.
            db.noneResult("insert into tbl_items_max_min (f_item_id, f_store_id, f_max, f_min) values (" + id + ", 1, 0, 0)");
            return id;
        }

        /// <summary>
        /// Today, on a new item: a cash purchase of 10 at 6 (through Bill_class, as the purchase
        /// screen saves it), a cash sale of 3 at 10 on the sales screen, a receipt of 40 and a
        /// payment of 25 of the client, an expense of 5, an opening debt of 1000 and a bad debt
        /// of 2 (which move no cash). Returns the item.
        /// </summary>
        public static int Movements()
        {
            // One database object is shared by the purchase and by the five vouchers below.
            database db = new database();
            int item = AddItem(10);
            int unit = Scalar("select f_unit_id from tbl_units where f_item_id=" + item);
            List<Bill_detail_class> lines = new List<Bill_detail_class>();
            lines.Add(new Bill_detail_class(item, unit, 1, 10, 10, 10, 6, 60, 0, 0, 0, 0, 0, 60, 6, 0, 6, 0, 1));
            // The next bill number of type 2. Scalar gives 0 when none exist, so the first is 1.
            int number = Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=2") + 1;
            // Type 2 with a total of 60, on SupplierId, with one move entry for the logged-in
            // user.
            Bill_class purchase = new Bill_class(number, 2, 60, 0, 0, 60, true, DateTime.Now, "", "", SupplierId, 1, 1, 1, 1, 60, 0, 0, 1, 0, 0, 0, 0, 0, 0,
                lines, new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) });
            purchase.db = db;
            purchase.add();

            // The sale goes through the sales screen, so the screen's own saving runs. WaitIdle
            // lets its worker finish before the form is closed.
            frm_sell_bills sale = NewSale(null);
            AddLine(sale, 0, ItemName(item), 3);
            Ui.Click(sale, "btn_save");
            WaitIdle(sale);
            sale.Close();

            // The fourth and fifth numbers carry the two sides. The receipt's 40 is passed fifth,
            // and the payment's 25, the expense's 5 and the opening debt's 1000 are passed fourth.
            new Sanad(DateTime.Now, 1, 1, 0, 40, ClientId, "", 9, 1, "") { db = db }.add();
            new Sanad(DateTime.Now, 1, 1, 25, 0, ClientId, "", 10, 1, "") { db = db }.add();
            new Sanad(DateTime.Now, 1, 1, 5, 0, 0, "", 15, 1, "مصاريف", 0, true) { db = db }.add();
            new Sanad(DateTime.Now, 1, 1, 1000, 0, ClientId, "", 11, 1, "") { db = db }.add();
            new Sanad(DateTime.Now, 1, 1, 0, 2, ClientId, "", 12, 1, "") { db = db }.add();
            return item;
        }

        /// <summary>
        /// A cash bill of the type, of the amount, on a new item, saved through Bill_class as
        /// Movements saves its purchase.
        /// </summary>
        public static void CashBill(int type, double total)
        {
            int item = AddItem(10);
            int unit = Scalar("select f_unit_id from tbl_units where f_item_id=" + item);
            List<Bill_detail_class> lines = new List<Bill_detail_class>();
            // total / 10 sits where Movements' line has its quantity and 10 where it has its
            // price. So CashBill(6, 20) bills 2 items at 10.
            lines.Add(new Bill_detail_class(item, unit, 1, total / 10, total / 10, total / 10, 10, total, 0, 0, 0, 0, 0, total, 10, 0, 10, 0, 1));
            int number = Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=" + type) + 1;
            // Every type is billed on ClientId with the same cash settings as Movements' purchase.
            Bill_class bill = new Bill_class(number, type, total, 0, 0, total, true, DateTime.Now, "", "", ClientId, 1, 1, 1, 1, total, 0, 0, 1, 0, 0, 0, 0, 0, 0,
                lines, new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) });
            bill.db = new database();
            bill.add();
        }

        /// <summary>
        /// Today's payments (the profit and loss report's payments line opens their movement),
        /// bad debt losses (its bad debt line opens theirs) and opening debts owed (from the
        /// menu's opening debt movement).
        /// </summary>
        public static double[] Movements(frm_safi_win win)
        {
            // Double-clicking column 1 of rows 2 and 3 opens the payments movement and the bad
            // debt movement. Each window is then taken as the last open form of its type.
            DataGridView lines = Ui.Find<DataGridView>(win, "dg_price");
            Ui.Handler(win, "dg_price_CellDoubleClick", lines, new DataGridViewCellEventArgs(1, 2));
            frm_move_mad_mak payments = Ui.Open<frm_move_mad_mak>();
            WaitWorker(payments);
            double paid = Number(payments, "txtmad");
            payments.Close();
            Ui.Handler(win, "dg_price_CellDoubleClick", lines, new DataGridViewCellEventArgs(1, 3));
            frm_move_den bad = Ui.Open<frm_move_den>();
            WaitWorker(bad);
            double lost = Number(bad, "txtlose");
            bad.Close();
            // The opening debt movement comes from the menu instead and needs cboPeriod at index 0
            // and a preview before its total is read.
            frm_move_den_ef opening = Ui.FromMenu<frm_move_den_ef>("حركةالديونالافتتاحيةToolStripMenuItem");
            Ui.Find<ComboBox>(opening, "cboPeriod").SelectedIndex = 0;
            Ui.Click(opening, "btn_preview");
            WaitWorker(opening);
            double owed = Number(opening, "txtwin");
            opening.Close();
            // The order, paid, lost and owed, is the one the caller indexes as 0, 1 and 2.
            return new[] { paid, lost, owed };
        }

        /// <summary>
        /// A new cash sales bill (type 1, paid in cash) of the client, in the currency named or the
        /// default one.
        /// </summary>
        public static frm_sell_bills NewSale(string currency)
        {
            // The menu field is named by Sales.SalesBill. Index 0 of cboTypePayment is the cash
            // payment the summary describes.
            frm_sell_bills f = Ui.FromMenu<frm_sell_bills>(Sales.SalesBill);
            Ui.Find<ComboBox>(f, "cboTypePayment").SelectedIndex = 0;
            Ui.Set(f, "txtClient", Client);
            // With null the currency chosen by the screen is kept. Otherwise the name is typed
            // into cboCurrency's text.
            if (currency != null)
                Ui.Find<ComboBox>(f, "cboCurrency").Text = currency;
            return f;
        }

        public static void AddLine(frm_sell_bills f, int row, string item, double quantity)
        {
            // The item name goes in first, then cl_count is set to 0, then the quantity goes in
            // cl_w_ka. quantity.ToString uses the current culture.
            Type(f, row, "cl_item_name", item);
            Type(f, row, "cl_count", "0");
            Type(f, row, "cl_w_ka", quantity.ToString());
        }

        static void Type(frm_sell_bills f, int row, string column, string text)
        {
            // This goes through EditCell and so through the form's own begin-edit and end-edit
            // handlers, not through Ui.Type's grid editing.
            Ui.EditCell(f, row, column, text);
        }

        static void WaitIdle(frm_sell_bills f)
        {
            // The wait reads the private backgroundWorker1 of frm_sell_bills by reflection and
            // uses Pump's default 15 second limit.
            Ui.Pump(() => !((System.ComponentModel.BackgroundWorker)typeof(frm_sell_bills)
                .GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).IsBusy);
        }

        /// <summary>
        /// Clicks a button of the main window's side panels and returns the window it opened.
        /// </summary>
        public static T FromPanel<T>(string button) where T : Form
        {
            // The window opened must be a new one: Open returns the last of the type, and if the
            // button only brings an existing one forward, the assertion fails.
            T before = Ui.Open<T>();
            Ui.Click(TestCompany.Main, button);
            T f = Ui.Open<T>();
            Assert.True(f != null && f != before, button + " opened no " + typeof(T).Name);
            return f;
        }

        /// <summary>
        /// Waits until the report's background worker has finished.
        /// </summary>
        public static void WaitWorker(Form f)
        {
            // The form must declare a non-public backgroundWorker1 field. The first DoEvents lets
            // posted messages start the worker before IsBusy is tested, and the last lets its
            // completion be handled before labels are read.
            System.ComponentModel.BackgroundWorker w = (System.ComponentModel.BackgroundWorker)f.GetType()
                .GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            Application.DoEvents();
            Ui.Pump(() => !w.IsBusy, 60000);
            Application.DoEvents();
        }

        public static string Text(Control root, string label)
        {
            // Shadi_Label keeps its shown value in Button_Text, which is what is read here.
            return Ui.Find<Shadi_Label>(root, label).Button_Text;
        }

        public static double Number(Control root, string label)
        {
            return Convert.ToDouble(Text(root, label));
        }

        /// <summary>
        /// The amount of a line of a profit grid: its gain less its loss.
        /// </summary>
        public static double Line(DataGridView dg, int row)
        {
            // Example: a gain of 12 and a loss of 7 give 5.
            return Convert.ToDouble(dg.Rows[row].Cells["cl_win"].Value) - Convert.ToDouble(dg.Rows[row].Cells["cl_lose"].Value);
        }

        public static DataRow Row(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // An empty result fails the test with the SQL in the message, instead of throwing an
            // index error.
            Assert.True(t.Rows.Count > 0, "no row: " + sql);
            return t.Rows[0];
        }

        public static DataRow Last(string sql)
        {
            // The SQL passed in must not already end in its own order by. Only its highest id row
            // is returned.
            return Row(sql + " order by id desc");
        }

        public static int Scalar(string sql)
        {
            DataTable t = new database().pSelect(sql);
            // No row or a null value gives 0, so max over an empty table reads as 0.
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>
        /// Runs the body on the UI thread; confirmations and message boxes are answered Yes, notices
        /// OK (their text kept), and report viewers closed after what they got is recorded.
        /// </summary>
        public static void Run(Action body)
        {
            Ui.Run(() =>
            {
                // This is the Windows Forms timer, so it ticks on the UI thread, also inside the
                // nested loops that ShowDialog runs.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    // The list is copied first: setting DialogResult closes a modal form, which
                    // changes OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                    {
                        // A message box (the bill screen's stock warnings) is answered Yes too.
                        if (f is MyDialogResult_frm || f.GetType().Name == "MessageBoxForm")
                            f.DialogResult = DialogResult.Yes;
                        else if (f is message)
                        {
                            // The notice's l_message text is kept before OK closes it, so tests
                            // can assert what was said.
                            Notices.Add(Ui.Find<Control>(f, "l_message").Text);
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (f is reportviewerbox || f is reportviewersafiwin)
                        {
                            // The viewer's LocalReport gives the embedded resource and the first
                            // data source's row count.
                            LocalReport report = ((ReportViewer)f.Controls.Find("reportViewer1", true)[0]).LocalReport;
                            Printed = report.ReportEmbeddedResource;
                            PrintedRows = ((DataTable)report.DataSources[0].Value).Rows.Count;
                            // Parameters is read through a non-public property. Only the first
                            // value of each is kept, and two parameters with one name would make
                            // ToDictionary throw.
                            PrintedParameters = ((IList<ReportParameter>)typeof(LocalReport).GetProperty("Parameters", BindingFlags.Instance | BindingFlags.NonPublic)
                                .GetValue(report)).ToDictionary(p => p.Name, p => p.Values[0]);
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                };
                answer.Start();
                try
                {
                    body();
                }
                finally
                {
                    // The timer is stopped even when the body fails, so it can't answer dialogs in
                    // a later Ui.Run body, such as the test that must answer No.
                    answer.Stop();
                    answer.Dispose();
                }
            });
        }
    }
}
