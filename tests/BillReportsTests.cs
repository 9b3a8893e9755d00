/*
 * Tests for the bill report screens. Each test builds sales bills, vouchers or groups through the
 * program's own classes, opens a report screen, sets its filter controls by name, presses preview
 * and checks the figures in its text boxes or grid. Screens that fill in the background are waited
 * on with Money.WaitWorker before anything is read. Receiver starts one local SMTP receiver for
 * the whole test process; the two mail tests point the program's e-mail settings at it and read
 * the newest message from its Maildir once the send screen has closed. The statistics test reaches
 * private members of the main window through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Bill reports: bill profits, collection and unpaid bill ages, lost records,
    /// the activity log, the statistics and the e-mailed report, through the screens the main
    /// window opens with the constructors its menu handlers use.
    /// </summary>
    public class BillReportsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these two calls run before every test.
        /// </summary>
        public BillReportsTests()
        {
            TestCompany.Ensure();
            Money.Seed();
        }

        [Fact]
        public void BillProfits_ShowTheProfitOfASaleMadeOnTheSalesScreen()
        {
            Money.Run(() =>
            {
                // 3 pieces at 10 of an item of a group, bought at 5 (its unit's purchase price).
                int item = Money.AddItem(10);
                new Groups_class("أصناف الأرباح " + Money.Stamp, "W" + Money.Stamp, 0, true) { db = new database() }.add();
                // The group is found again by its stamped symbol, and max(g_id) takes the newest
                // such row if an earlier run left one with the same symbol.
                new database().noneResult("update tbl_items set f_group_id=" + Money.Scalar("select max(g_id) from tbl_groups where g_symbol=N'W" + Money.Stamp + "'") + " where f_item_id=" + item);
                frm_sell_bills sale = Money.NewSale(null);
                Money.AddLine(sale, 0, Money.ItemName(item), 3);
                Ui.Click(sale, "btn_save");
                Money.WaitWorker(sale);
                sale.Close();
                // The highest sales (type 1) bill number after the save, which is the number of
                // the sale just made.
                int number = Money.Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=1");

                frm_bills_win f = new frm_bills_win(false, "", 0, 0, 1, 0, 4, string.Empty);
                f.Show();
                Ui.Find<ComboBox>(f, "cbopriceType").SelectedIndex = 1;
                Ui.Set(f, "txtBillNo", number.ToString());
                Ui.Click(f, "btn_preview");
                Money.WaitWorker(f);
                // 3 pieces × 10 = 30 sold.
                Assert.Equal(30, Money.Number(f, "txtTotalSell"));
                // 3 pieces × the purchase price of 5 = 15.
                Assert.Equal(15, Money.Number(f, "txtTotalCoast"));
                // Profit is 30 − 15 = 15.
                Assert.Equal(15, Money.Number(f, "txtWin"));
                f.Close();
            });
        }

        [Fact]
        public void BillProfits_ValueAForeignBillAtTheRateTypeChosenInTheBox()
        {
            Money.Run(() =>
            {
                // 3 pieces at 10 sold in a currency worth 2 on the bill and 4 today.
                database db = new database();
                string currency = "عملة الأرباح " + Money.Stamp;
                db.pSelect("insert into tbl_curr(curr_name,curr_symbol,curr_value,curr_index) values(@a,'W',4,1)", "@a", currency, false);
                // The new currency's id, found by its unique stamped name, is given to the bill
                // below.
                int curr = Money.Scalar("select curr_id from tbl_curr where curr_name=N'" + currency + "'");
                int item = Money.AddItem(10);
                new Groups_class("أصناف العملات " + Money.Stamp, "C" + Money.Stamp, 0, true) { db = db }.add();
                db.noneResult("update tbl_items set f_group_id=" + Money.Scalar("select max(g_id) from tbl_groups where g_symbol=N'C" + Money.Stamp + "'") + " where f_item_id=" + item);
                int unit = Money.Scalar("select f_unit_id from tbl_units where f_item_id=" + item);
                List<Bill_detail_class> lines = new List<Bill_detail_class> { new Bill_detail_class(item, unit, 1, 3, 3, 3, 10, 30, 0, 0, 0, 0, 0, 30, 10, 0, 10, 0, 1) };
                int number = Money.Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=1") + 1;
                // The bill is saved directly through Bill_class in currency curr, at the rate of 2
                // recorded on the bill, while tbl_curr now holds 4.
                new Bill_class(number, 1, 30, 0, 0, 30, true, DateTime.Now, "", "", Money.ClientId, curr, 2, 1, 1, 30, 0, 0, 1, 0, 0, 0, 0, 0, 0,
                    lines, new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }) { db = db }.add();

                frm_bills_win f = new frm_bills_win(false, "", 0, 0, 1, 0, 4, string.Empty);
                f.Show();
                Ui.Find<ComboBox>(f, "cbopriceType").SelectedIndex = 1;
                Ui.Set(f, "txtBillNo", number.ToString());
                // Today's rate, as the box shows when the screen opens.
                Assert.Equal(0, Ui.Find<ComboBox>(f, "cboCurrencyType").SelectedIndex);
                Ui.Click(f, "btn_preview");
                Money.WaitWorker(f);
                // At today's rate: 30 × 4 = 120.
                Assert.Equal(120, Money.Number(f, "txtTotalSell"));
                // The bill's own rate.
                Ui.Find<ComboBox>(f, "cboCurrencyType").SelectedIndex = 1;
                Ui.Click(f, "btn_preview");
                Money.WaitWorker(f);
                // At the bill's own rate: 30 × 2 = 60.
                Assert.Equal(60, Money.Number(f, "txtTotalSell"));
                f.Close();
            });
        }

        [Fact]
        public void CollectionAndUnpaidAges_ListACreditBillLessItsReceipt()
        {
            Money.Run(() =>
            {
                // The next free sales number: the highest so far plus one.
                int number = Money.Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=1") + 1;
                int id = CreditSale(number, 100);
                // A receipt of 40 tied to the bill by its id in the last argument, so 100 − 40 =
                // 60 stays unpaid.
                new Sanad(DateTime.Now, 1, 1, 0, 40, Money.ClientId, "", 9, 1, "", 0, false, id) { db = new database() }.add();

                frm_tasdedd_state state = new frm_tasdedd_state();
                state.Show();
                Ui.Set(state, "txtBillNo", number.ToString());
                Ui.Click(state, "btn_preview");
                Money.WaitWorker(state);
                DataGridView rows = Ui.Find<DataGridView>(state, "dg_price");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(100, Convert.ToDouble(rows.Rows[0].Cells["cl_value"].Value));
                Assert.Equal(40, Convert.ToDouble(rows.Rows[0].Cells["cl_mosadad_value"].Value));
                Assert.Equal(60, Convert.ToDouble(rows.Rows[0].Cells["cl_remain"].Value));
                // A custom period ending yesterday, picked in the end date's calendar: the picker
                // keeps yesterday and today's bill is left out.
                Ui.Find<ComboBox>(state, "cboPeriod").SelectedIndex = 6;
                Ui.Find<DateTimePicker>(state, "dateTimePicker1").Value = DateTime.Today.AddDays(-1);
                Ui.Find<DateTimePicker>(state, "dateTimePicker2").Value = DateTime.Today.AddDays(-1);
                // Setting Value in code does not raise CloseUp, so the handler is called directly,
                // as it would run when the calendar closes.
                Ui.Handler(state, "dateTimePicker2_CloseUp", null, EventArgs.Empty);
                Assert.Equal(DateTime.Today.AddDays(-1), Ui.Find<DateTimePicker>(state, "dateTimePicker2").Value.Date);
                Ui.Click(state, "btn_preview");
                Money.WaitWorker(state);
                // rows still refers to the same grid, which the new preview refilled; the bill is
                // dated today and falls outside a period that ends yesterday.
                Assert.Equal(0, rows.Rows.Count);
                state.Close();

                frm_mot_bill ages = new frm_mot_bill(false);
                ages.Show();
                Ui.Set(ages, "txtBillNo", number.ToString());
                Ui.Set(ages, "textBox1", "0");
                Ui.Click(ages, "btn_preview");
                Money.WaitWorker(ages);
                rows = Ui.Find<DataGridView>(ages, "dg_price");
                Assert.Equal(1, rows.Rows.Count);
                // On this screen cl_sanad_no holds the bill number.
                Assert.Equal(number.ToString(), Convert.ToString(rows.Rows[0].Cells["cl_sanad_no"].Value));
                Assert.Equal(60, Convert.ToDouble(rows.Rows[0].Cells["cl_remain"].Value));
                ages.Close();
            });
        }

        [Fact]
        public void CollectionAndUnpaidAges_LeaveOutAnUncheckedBillType()
        {
            Money.Run(() =>
            {
                int number = Money.Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=1") + 1;
                CreditSale(number, 50);

                frm_tasdedd_state state = new frm_tasdedd_state();
                state.Show();
                Ui.Set(state, "txtBillNo", number.ToString());
                // Sales bills unticked in the list of bill types.
                Ui.Find<CheckedListBox>(state, "checkedListBox1").SetItemChecked(0, false);
                Ui.Click(state, "btn_preview");
                Money.WaitWorker(state);
                Assert.Equal(0, Ui.Find<DataGridView>(state, "dg_price").Rows.Count);
                state.Close();
            });
        }

        [Fact]
        public void CollectionAndUnpaidAges_AnswerAWrongBillNumberAndAFailedQuery()
        {
            Money.Run(() =>
            {
                // Both screens must reject a bill number that is not a number with the same
                // notice, checked as the last notice shown.
                foreach (Form f in new Form[] { new frm_tasdedd_state(), new frm_mot_bill(false) })
                {
                    f.Show();
                    Ui.Set(f, "txtBillNo", "12a");
                    Ui.Click(f, "btn_preview");
                    Assert.Equal("رقم الفاتورة غير صحيح", Money.Notices.Last());
                    f.Close();
                }
                // The bill is listed, then a second preview fails on it: its rate emptied.
                int number = Money.Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=1") + 1;
                int id = CreditSale(number, 20);
                frm_mot_bill ages = new frm_mot_bill(false);
                ages.Show();
                Ui.Set(ages, "txtBillNo", number.ToString());
                Ui.Set(ages, "textBox1", "0");
                DataGridView rows = Ui.Find<DataGridView>(ages, "dg_price");
                Ui.Click(ages, "btn_preview");
                Money.WaitWorker(ages);
                Assert.Equal(1, rows.Rows.Count);
                // With the bill's rate emptied the second preview fails, and the grid is expected
                // to end up empty rather than keep the earlier row.
                new database().noneResult("update tbl_bills set f_curr_value=null where id=" + id);
                Ui.Click(ages, "btn_preview");
                Money.WaitWorker(ages);
                // The rate is restored before the assert, so the shared data is put back even when
                // the assert fails.
                new database().noneResult("update tbl_bills set f_curr_value=1 where id=" + id);
                Assert.Equal(0, rows.Rows.Count);
                ages.Close();
            });
        }

        [Fact]
        public void LostRecords_ShowADeletedBillNumber()
        {
            Money.Run(() =>
            {
                int first = Money.Scalar("select max(f_bill_number) from tbl_bills where f_bill_type=1") + 1;
                // Three consecutive sales numbers. Deleting the middle one leaves a gap in the
                // numbering.
                CreditSale(first, 10);
                int middle = CreditSale(first + 1, 10);
                CreditSale(first + 2, 10);
                // del takes the bill's id, its number and its type (1, sales), along with the move
                // recorded for the deletion.
                new Bill_class { db = new database() }.del(middle, first + 1, 1,
                    new List<move_bill_class> { new move_bill_class(frm_login.user_id, 1, DateTime.Now) });

                frm_lost_record f = new frm_lost_record();
                f.Show();
                Ui.Click(f, "btn_preview");
                Money.WaitWorker(f);
                List<string> lost = Ui.Find<DataGridView>(f, "dg_price").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["cl_type"].Value) + "|" + Convert.ToString(r.Cells["cl_no"].Value)).ToList();
                Assert.Contains("فاتورة مبيعات|" + (first + 1), lost);
                // The first bill still exists, so its number must not be listed as lost.
                Assert.DoesNotContain("فاتورة مبيعات|" + first, lost);
                f.Close();
            });
        }

        [Fact]
        public void ActivityLog_ShowsTheLoginAndAnEdit()
        {
            Money.Run(() =>
            {
                string name = "صنف السجل " + Money.Stamp;
                Groups_class group = new Groups_class(name, "G" + Money.Stamp, 0, true) { db = new database() };
                group.add();
                group.g_name = name + " معدل";
                // Renaming, then updating by the id looked up from the stamped symbol, is what
                // writes the edit entry checked below.
                group.update(Money.Scalar("select max(g_id) from tbl_groups where g_symbol=N'G" + Money.Stamp + "'"));

                frm_register_move f = new frm_register_move();
                f.Show();
                List<string> moves = Moves(f);
                // The sign-in of the test user must appear in the log.
                Assert.Contains("تسجيل دخول|تسجيل دخول للمستخدم " + TestCompany.User, moves);
                Assert.Contains("تعديل|تعديل الصنف " + name + " معدل", moves);

                // Only the edits.
                Ui.Find<ComboBox>(f, "cboType").SelectedIndex = 3;
                Ui.Click(f, "btn_preview");
                Assert.True(Moves(f).All(m => m.StartsWith("تعديل|")));
                f.Close();
            });
        }

        [Fact]
        public void Statistics_ShowTheCountsOfBillsAndVouchers()
        {
            Money.Run(() =>
            {
                frm_main main = TestCompany.Main;
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // Load2 is private. A null here means the main window does not have it, which the
                // assert message reports.
                MethodInfo reload = typeof(frm_main).GetMethod("Load2", flags);
                Assert.True(reload != null, "the main window is the dev placeholder");
                reload.Invoke(main, null);
                // The test reads the main window's backgroundWorker1 so it can wait up to 60000 ms
                // for the reload to finish before it opens the statistics.
                System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)typeof(frm_main).GetField("backgroundWorker1", flags).GetValue(main);
                Ui.Pump(() => !worker.IsBusy, 60000);
                // The menu handler is called by name. Ui.Open then returns the report form it
                // opened.
                Ui.Handler(main, "احصائياتعامةToolStripMenuItem_Click", null, EventArgs.Empty);
                frm_general_report f = Ui.Open<frm_general_report>();
                Ui.Pump(() => f.Visible);
                // Only rows with an empty cl_type are kept. Grouping by cl_detail and taking each
                // group's first count keeps ToDictionary from throwing if a label repeats.
                Dictionary<string, string> counts = Ui.Find<DataGridView>(f, "dg_general").Rows.Cast<DataGridViewRow>()
                    .Where(r => string.IsNullOrEmpty(Convert.ToString(r.Cells["cl_type"].Value)))
                    .GroupBy(r => Convert.ToString(r.Cells["cl_detail"].Value))
                    .ToDictionary(g => g.Key, g => Convert.ToString(g.First().Cells["cl_count"].Value));
                // The screen's counts must match a direct count of sales (type 1) and purchase
                // (type 2) bills.
                Assert.Equal(Money.Scalar("select count(id) from tbl_bills where f_bill_type=1").ToString(), counts["فاتورة المبيعات"]);
                Assert.Equal(Money.Scalar("select count(id) from tbl_bills where f_bill_type=2").ToString(), counts["فاتورة المشتريات"]);
                f.Close();
            });
        }

        [Fact]
        public void SentReport_ArrivesAtTheMailReceiverWithItsTotals()
        {
            // The receiver is started, or reused, before the test body runs; Start returns the
            // Maildir folder that new messages land in.
            string inbox = Receiver.Start();
            Money.Run(() =>
            {
                database db = new database();
                // A voucher of 77, expected to appear as a table cell in the box section of the
                // mail.
                new Sanad(DateTime.Now, 1, 1, 0, 77, Money.ClientId, "", 9, 1, "") { db = db }.add();
                // Every row of tbl_email_setting is pointed at the local receiver's port, with all
                // three report sections turned on.
                db.noneResult("update tbl_email_setting set servername=@a,senderemail=N'shop@example.com',senderpass=N'x',recemail=N'owner@example.com',"
                    + "is_send_to_email='True',is_contain_box='True',is_contain_win='True',is_contain_money='True'", "@a", "127.0.0.1:" + Receiver.Port);

                frm_send_report f = new frm_send_report();
                f.Show();
                Ui.Click(f, "btn_print");
                // Send pressed again while the reports are still being worked out.
                Ui.Click(f, "btn_print");
                // The send screen is expected to close itself once the mail has gone; the test
                // waits up to 60 s for that.
                Ui.Pump(() => f.IsDisposed, 60000);
            });
            string mail = Receiver.Wait(inbox);
            Assert.Contains("حركة الصندوق", mail);
            Assert.Contains("الأرباح والخسائر", mail);
            Assert.Contains("<td>77</td>", mail);
            // Besides the mail itself, the success notice must have been shown.
            Assert.Contains(Money.Notices, n => n.Contains("تم ارسال تقريرك بنجاح"));
        }

        [Fact]
        public void SentReport_LeavesOutTheReportsTurnedOff()
        {
            string inbox = Receiver.Start();
            Money.Run(() =>
            {
                database db = new database();
                new Sanad(DateTime.Now, 1, 1, 0, 78, Money.ClientId, "", 9, 1, "") { db = db }.add();
                // Only the box section is on this time; the profit and capital sections are turned
                // off.
                db.noneResult("update tbl_email_setting set servername=@a,senderemail=N'shop@example.com',senderpass=N'x',recemail=N'owner@example.com',"
                    + "is_send_to_email='True',is_contain_box='True',is_contain_win='False',is_contain_money='False'", "@a", "127.0.0.1:" + Receiver.Port);
                frm_send_report f = new frm_send_report();
                f.Show();
                Ui.Click(f, "btn_print");
                Ui.Pump(() => f.IsDisposed, 60000);
            });
            string mail = Receiver.Wait(inbox);
            Assert.Contains("<td>78</td>", mail);
            // The sections that were turned off must not appear in the body.
            Assert.DoesNotContain("أرباح الفواتير", mail);
            Assert.DoesNotContain("رأسمال", mail);
        }

        /// <summary>
        /// A credit sale (unpaid) of the client with no lines, saved through Bill_class as the
        /// sales screen saves it. Returns its id.
        /// </summary>
        static int CreditSale(int number, double value)
        {
            Bill_class bill = new Bill_class(number, 1, value, 0, 0, value, false, DateTime.Now, "", "", Money.ClientId, 1, 1, 1, 1, 0, value, 0, 1, 0, 0, 0, 0, 1, 0,
                new List<Bill_detail_class>(), new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) });
            bill.db = new database();
            bill.add();
            // The id is looked up by type and number, and max(id) picks the newest row if the
            // number repeats.
            return Money.Scalar("select max(id) from tbl_bills where f_bill_type=1 and f_bill_number=" + number);
        }

        static List<string> Moves(frm_register_move f)
        {
            // Each row of the log becomes "type|description", the form the asserts above match.
            return Ui.Find<DataGridView>(f, "dg_moves").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells["cl_type"].Value) + "|" + Convert.ToString(r.Cells["cl_bian"].Value)).ToList();
        }
    }

    /// <summary>
    /// A local SMTP receiver (Debian's python3-aiosmtpd) storing what it receives in a Maildir.
    /// </summary>
    static class Receiver
    {
        /// <summary>
        /// Chosen on the first Start and kept for every later test in the process.
        /// </summary>
        public static int Port;
        /// <summary>
        /// Set once. Later calls to Start reuse the running receiver.
        /// </summary>
        static Process server;

        public static string Start()
        {
            // The folder is named after the test process id, so test runs in other processes do
            // not share a mailbox.
            string dir = Path.Combine(Path.GetTempPath(), "melrero-mail-" + Process.GetCurrentProcess().Id);
            if (server == null)
            {
                Directory.CreateDirectory(dir);
                // Binding port 0 makes the OS hand out a free port. The port is read, then
                // released for the receiver to use.
                var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                // With the Mailbox handler, aiosmtpd stores each message as a file in the Maildir
                // under dir/box, and new messages appear in box/new.
                server = Run("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + dir + "/box");
                // The receiver is killed when the test process ends. Errors are ignored, since it
                // may already have exited.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); } catch { } };
                // The receiver speaks plain SMTP: the program's setting for TLS is turned off, as a
                // shop whose mail server has no TLS would set it.
                object settings = typeof(frm_main).Assembly.GetType("Melrero.Properties.Settings")
                    .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
                // The setting is written through the Settings indexer by reflection, under the
                // name smtp_ssl.
                settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, false, new object[] { "smtp_ssl" });
                // The receiver is polled with a connection every 200 ms, for up to 20 s, until it
                // accepts.
                DateTime end = DateTime.Now.AddSeconds(20);
                while (true)
                {
                    try { using (new System.Net.Sockets.TcpClient("127.0.0.1", Port)) break; }
                    catch { Assert.True(DateTime.Now < end, "the SMTP receiver did not start"); Thread.Sleep(200); }
                }
            }
            // Maildir delivers finished messages into new, so this is the folder to watch.
            return Path.Combine(dir, "box", "new");
        }

        public static string Wait(string inbox)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // Polls every 200 ms, for up to 30 s, until the folder exists and holds at least one
            // file.
            while (!Directory.Exists(inbox) || Directory.GetFiles(inbox).Length == 0)
            {
                Assert.True(DateTime.Now < end, "no mail arrived");
                Thread.Sleep(200);
            }
            // The folder is kept between tests, so the newest file by write time is the message to
            // read.
            return Decode(File.ReadAllText(Directory.GetFiles(inbox).OrderBy(File.GetLastWriteTime).Last()));
        }

        /// <summary>
        /// The HTML body of a MIME message as text (base64 or quoted-printable, UTF-8).
        /// </summary>
        static string Decode(string raw)
        {
            // Headers end at the first blank line. A bare LF pair is looked for first, then CRLF
            // CRLF.
            int start = raw.IndexOf("\n\n") >= 0 ? raw.IndexOf("\n\n") : raw.IndexOf("\r\n\r\n");
            string head = raw.Substring(0, start);
            string body = raw.Substring(start).Trim();
            // The transfer encoding is judged by the word appearing anywhere in the headers. For
            // base64 the line breaks are removed before decoding.
            if (head.IndexOf("base64", StringComparison.OrdinalIgnoreCase) >= 0)
                return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(body.Split('\r', '\n'))));
            if (head.IndexOf("quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Soft line breaks (an "=" at the end of a line) are removed first, so encoded
                // bytes split across lines join up again.
                body = body.Replace("=\r\n", "").Replace("=\n", "");
                List<byte> bytes = new List<byte>();
                for (int i = 0; i < body.Length; i++)
                {
                    // "=3D" becomes the single byte 0x3D. An "=" within the last two characters
                    // has no two digits after it and is kept as text.
                    if (body[i] == '=' && i + 2 < body.Length)
                    {
                        bytes.Add(Convert.ToByte(body.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else
                        bytes.AddRange(System.Text.Encoding.UTF8.GetBytes(body[i].ToString()));
                }
                // The bytes are decoded as UTF-8 all together, so a character written as several
                // "=XX" bytes comes back whole.
                return System.Text.Encoding.UTF8.GetString(bytes.ToArray());
            }
            // With neither encoding named, the body is returned as it stands.
            return body;
        }

        static Process Run(string file, string args)
        {
            // UseShellExecute is false, so python3 is started directly rather than through a
            // shell.
            return Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
        }
    }
}
