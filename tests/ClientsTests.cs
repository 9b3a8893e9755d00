/*
 * Works through the people screens opened from the main window: client and supplier cards, the
 * client statement, the debts list, points and comparison, and the agent, partner and worker
 * screens. Items and one-line bills are written straight through the program's classes, while
 * cards and reports are driven through Ui by clicking, typing and answering dialogs. A Ui.OnDialog
 * handler is always registered before the click that brings its dialog up, and handlers are nested
 * when one dialog opens another. Every asserted number is traced from the bills and vouchers the
 * test itself writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Melrero;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Clients and suppliers, agents, partners and workers: each screen opened from
    /// the main window's menu, filled and clicked, then checked against the company
    /// database and what the screen shows. Every test works with names of its own.
    /// </summary>
    public class ClientsTests
    {
        readonly database db;

        public ClientsTests()
        {
            TestCompany.Ensure();
            db = new database();
        }

        static void Key(Control root, string name, Keys key)
        {
            Control c = Ui.Find<Control>(root, name);
            // OnKeyDown is protected, so it is invoked by reflection to raise KeyDown on the named
            // control as a key press would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        static string Label(Control root, string name)
        {
            // A Shadi_Label shows its value in Button_Text, which the tests compare as a string.
            return Ui.Find<Shadi_Label>(root, name).Button_Text;
        }

        /// <summary>
        /// Clicks a button that opens MyDialogResult_frm and answers it with Yes.
        /// </summary>
        static void ClickConfirmed(Control root, string name)
        {
            // The answer is registered first, because the click is what brings the dialog up.
            Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
            Ui.Click(root, name);
        }

        /// <summary>
        /// The client card from the main window's menu (one shared card: one left open is closed first).
        /// </summary>
        static client_frm Card()
        {
            // The ?. skips the Dispose when no card is open, so the menu always opens a fresh
            // card.
            Ui.Open<client_frm>()?.Dispose();
            return Ui.FromMenu<client_frm>("بطاقةعميلToolStripMenuItem");
        }

        int AddClient(string name, bool supplier)
        {
            // An open card is reused and left open for the caller. Otherwise one is opened here
            // and disposed again after saving.
            client_frm open = Ui.Open<client_frm>(), card = open ?? Card();
            Ui.Click(card, "btn_new");
            Ui.Set(card, "txtName", name);
            Ui.Find<CheckBox>(card, "check_tajer").Checked = supplier;
            Ui.Click(card, "btn_save");
            // A card opened here is closed here: an open window refuses the logout.
            if (open == null)
                card.Dispose();
            // The id is read back by name. getClienttId gives −11 for a name it cannot find, as a
            // later test asserts.
            return new Client_class { db = db }.getClienttId(name);
        }

        int Item(string name)
        {
            // The name doubles as the symbol. f_points_value 2 is the item's points setting, and
            // the debts test expects 2 points from its cash bill.
            int item = Convert.ToInt32(db.pSelect("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_points_value, f_has_expire, f_has_serial, f_is_service, f_is_frozen, f_is_tas, f_item_no, f_currency_id, f_company_id, f_bouns1, f_bouns2, f_points) OUTPUT Inserted.f_item_id values (@a, @a, 1, 2, 'False', 'False', 'False', 'False', 'False', 0, 1, 0, 0, 0, 0)", "@a", name).Rows[0][0]);
            // One unit of rate 1 and a row for store 1, which Bill later reads back as the line's
            // unit.
            db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) OUTPUT Inserted.f_unit_id values (" + item + ", N'قطعة', 1)");
            db.noneResult("insert into tbl_items_max_min (f_item_id, f_store_id, f_max, f_min) values (" + item + ", 1, 0, 0)");
            return item;
        }

        /// <summary>
        /// A bill of one line as the bill screens save it.
        /// </summary>
        int Bill(int type, bool cash, DateTime date, int client, double safi, double payment, int item, int mandob = 0, double mandob_percent = 0)
        {
            int unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item).Rows[0][0]);
            // One piece whose safi fills the line's amount positions.
            var lines = new List<Bill_detail_class> { new Bill_detail_class(item, unit, 1, 1, 1, 1, safi, safi, 0, 0, 0, 0, 0, safi, safi, 0, 0, 0, 0) };
            // payment is the amount paid and safi − payment the remainder. mandob and
            // mandob_percent put an agent and his percentage on the bill.
            return new Bill_class(1, type, safi, 0, 0, safi, cash, date, "", "", client, 1, 1, 1, 1, payment, safi - payment, mandob, 1, 0, mandob_percent, 0, 0, 0, 0,
                lines, new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }) { db = db }.add();
        }

        /// <summary>
        /// On a card opened on the last record, which other screens use: adds a second record,
        /// steps back to the first and forth again, refuses to delete the first and deletes the second.
        /// </summary>
        void StepAndDelete(Form card, string table, int used, string unused_name)
        {
            // Precondition: the card shows the record in use, and that record must be the last
            // one, so that btn_prev from the new record lands on it.
            Ui.Click(card, "btn_new");
            Ui.Set(card, "txtName", unused_name);
            Ui.Click(card, "btn_save");
            string unused = Label(card, "txt_id");
            Ui.Click(card, "btn_prev");
            Assert.Equal(used.ToString(), Label(card, "txt_id"));
            // Deleting a record in use is refused with a message that is answered Yes. The row
            // check at the end shows that the record stays.
            Ui.OnDialog<message>(m => Ui.Click(m, "btn_yes"));
            Ui.Click(card, "btn_delete");
            Ui.Click(card, "btn_next");
            Assert.Equal(unused, Label(card, "txt_id"));
            // The unused record is deleted once Yes is given. Both rows are then checked in the
            // database by id.
            ClickConfirmed(card, "btn_delete");
            Assert.Equal(1, db.pSelect("select id from " + table + " where id=@id", new object[] { "@id", used }).Rows.Count);
            Assert.Equal(0, db.pSelect("select id from " + table + " where id=@id", new object[] { "@id", Convert.ToInt32(unused) }).Rows.Count);
            card.Dispose();
        }

        [Fact]
        public void ClientAndSupplierAreAddedEditedAndFound()
        {
            Ui.Run(() =>
            {
                // The card stays open for the whole test, so AddClient reuses it and does not
                // dispose it.
                client_frm card = Card();
                int client = AddClient("زبون البطاقة", false);
                int supplier = AddClient("مورد البطاقة", true);
                Assert.True(client > 0 && supplier > 0);
                DataTable rows = db.pSelect("select client_name, is_tajer from tbl_client where id in (" + client + "," + supplier + ") order by id");
                Assert.False(Convert.ToBoolean(rows.Rows[0]["is_tajer"]));
                Assert.True(Convert.ToBoolean(rows.Rows[1]["is_tajer"]));

                Ui.Set(card, "txt_search", "زبون البطاقة");
                // Return in the search box loads the matching client, whose id then shows in
                // txt_id.
                Key(card, "txt_search", Keys.Return);
                Assert.Equal(client.ToString(), Label(card, "txt_id"));
                // The edit is made after btn_update and written by btn_save, and is then checked
                // in tbl_client.
                Ui.Click(card, "btn_update");
                Ui.Set(card, "txtPhone", "011-555");
                Ui.Set(card, "txtMaxDeen", "750");
                Ui.Click(card, "btn_save");
                DataTable edited = db.pSelect("select client_phone, client_max_deen from tbl_client where id=" + client);
                Assert.Equal("011-555", Convert.ToString(edited.Rows[0]["client_phone"]));
                Assert.Equal(750, Convert.ToDouble(edited.Rows[0]["client_max_deen"]));
                card.Dispose();
            });
        }

        [Fact]
        public void ClientWithBillsIsNotDeletedAndOneWithoutIs()
        {
            Ui.Run(() =>
            {
                int item = Item("مادة الحذف");
                client_frm card = Card();
                int with_bill = AddClient("زبون له فاتورة", false);
                // A credit bill of 80 gives this client a movement, which blocks its deletion.
                Bill(1, false, DateTime.Today, with_bill, 80, 0, item);
                int without = AddClient("زبون بلا حركة", false);

                card.current_client(with_bill);
                // The refusal message is answered Yes, yet the row stays.
                Ui.OnDialog<message>(m => Ui.Click(m, "btn_yes"));
                Ui.Click(card, "btn_delete");
                Assert.Equal(1, db.pSelect("select id from tbl_client where id=" + with_bill).Rows.Count);

                card.current_client(without);
                ClickConfirmed(card, "btn_delete");
                Assert.Equal(0, db.pSelect("select id from tbl_client where id=" + without).Rows.Count);
                card.Dispose();
            });
        }

        [Fact]
        public void UnknownNameTypedOnAScreenIsAddedThroughTheCard()
        {
            Ui.Run(() =>
            {
                // Nested handlers: Yes on the question brings up a client card, which is saved
                // with the typed name. Both handlers are set before get_clients asks its question.
                Ui.OnDialog<MyDialogResult_frm>(d =>
                {
                    Ui.OnDialog<client_frm>(card => Ui.Click(card, "btn_save"));
                    Ui.Click(d, "btn_yes");
                });
                string added = new Client_class { db = db }.get_clients("زبون جديد من الفاتورة", 2);
                Assert.Equal("زبون جديد من الفاتورة", added);
                Assert.True(new Client_class { db = db }.getClienttId(added) > 0);
            });
        }

        [Fact]
        public void AddDialogClosedUnsavedReturnsNoName()
        {
            Ui.Run(() =>
            {
                // This time the card is closed without saving, and its own close question is
                // answered Yes. No client exists afterwards, so get_clients gives an empty name
                // and getClienttId gives −11.
                Ui.OnDialog<MyDialogResult_frm>(d =>
                {
                    Ui.OnDialog<client_frm>(card =>
                    {
                        Ui.OnDialog<MyDialogResult_frm>(c => Ui.Click(c, "btn_yes"));
                        Ui.Click(card, "btn_close");
                    });
                    Ui.Click(d, "btn_yes");
                });
                Assert.Equal("", new Client_class { db = db }.get_clients("زبون لم يحفظ", 2));
                Assert.Equal(-11, new Client_class { db = db }.getClienttId("زبون لم يحفظ"));
            });
        }

        [Fact]
        public void StatementListsBillsAndVouchersWithTheRunningBalanceAndPrints()
        {
            Ui.Run(() =>
            {
                int item = Item("مادة الكشف");
                int client = AddClient("زبون الكشف", false);
                // Three days ago a credit bill of 100 with 30 paid. Yesterday a voucher of 50.
                Bill(1, false, DateTime.Today.AddDays(-3), client, 100, 30, item);
                new Sanad(DateTime.Today.AddDays(-1), 1, 1, 0, 50, client, "دفعة", 9, 1, "") { db = db }.add();

                frm_client_history f = Ui.FromMenu<frm_client_history>("كشفحسابعميلToolStripMenuItem");
                Ui.Set(f, "txtClient", "زبون الكشف");
                Ui.Find<ComboBox>(f, "cboPeriod").SelectedIndex = 7;
                Ui.Click(f, "btn_preview");
                DataGridView grid = Ui.Find<DataGridView>(f, "dg_price");
                // Waits for three rows, then checks the running balance: 100 after the bill, 100 −
                // 30 = 70 after the payment and 70 − 50 = 20 after the voucher.
                Ui.Pump(() => grid.Rows.Count == 3);
                Assert.Equal("100", grid.Rows[0].Cells["cl_mad"].Value);
                Assert.Equal("دفعة", grid.Rows[1].Cells["cl_bian"].Value);
                Assert.Equal(new[] { "100", "70", "20" }, new[] { grid.Rows[0].Cells["cl_ras"].Value, grid.Rows[1].Cells["cl_ras"].Value, grid.Rows[2].Cells["cl_ras"].Value });
                Assert.Equal("سند قبض", grid.Rows[2].Cells["cl_type"].Value);
                Assert.Equal("20", Label(f, "txtRas"));
                Assert.Equal("الحساب مدين بمبلغ 20", Label(f, "melletix_Label4"));

                int printed = 0;
                // The report window is caught as it opens. The row count of its first data source
                // is kept, or −1 if that source is not a DataTable, and the window is closed so
                // the click returns.
                Ui.OnDialog<reportviewerclienthistory>(r => { printed = r.reportViewer1.LocalReport.DataSources[0].Value is DataTable t ? t.Rows.Count : -1; r.Close(); });
                Ui.Click(f, "btn_print");
                Assert.Equal(3, printed);
                f.Dispose();
            });
        }

        [Fact]
        public void StatementCarriesThePriorBalanceAndListsABillsItemsOnce()
        {
            Ui.Run(() =>
            {
                int item = Item("مادة الرصيد السابق");
                int client = AddClient("زبون الرصيد السابق", false);
                // Five days ago an unpaid bill of 100. Today a bill of 60 with 20 paid.
                Bill(1, false, DateTime.Today.AddDays(-5), client, 100, 0, item);
                Bill(1, false, DateTime.Today, client, 60, 20, item);

                frm_client_history f = Ui.FromMenu<frm_client_history>("كشفحسابعميلToolStripMenuItem");
                Ui.Set(f, "txtClient", "زبون الرصيد السابق");
                Ui.Find<ComboBox>(f, "cboPeriod").SelectedIndex = 0;
                Ui.Find<CheckBox>(f, "checkBox1").Checked = true;
                Ui.Find<CheckBox>(f, "checkBox3").Checked = true;
                DataGridView grid = Ui.Find<DataGridView>(f, "dg_price");
                // At today's rates and at the rates stored with the bills.
                for (int rates = 0; rates < 2; rates++)
                {
                    Ui.Find<ComboBox>(f, "cboCurrencyType").SelectedIndex = rates;
                    // The rows are cleared first, so the wait below sees only the new fill.
                    grid.Rows.Clear();
                    Ui.Click(f, "btn_preview");
                    Ui.Pump(() => grid.Rows.Count > 0);
                    List<string> balances = new List<string>();
                    int items = 0;
                    foreach (DataGridViewRow r in grid.Rows)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(r.Cells["cl_ras"].Value)))
                            balances.Add(Convert.ToString(r.Cells["cl_ras"].Value));
                        if (Convert.ToString(r.Cells["cl_bian"].Value) == "مادة الرصيد السابق")
                            items++;
                    }
                    // The prior balance 100, then the bill of 60 and its payment of 20.
                    Assert.Equal(3, balances.Count);
                    Assert.Equal("100", balances[0]);
                    // Traced: 100 + 60 = 160 after the bill and 160 − 20 = 140 after the payment.
                    // The middle value is not checked.
                    Assert.Equal("140", balances[2]);
                    // The item's name must appear in exactly one row, even though two bills sell
                    // it.
                    Assert.Equal(1, items);
                }
                f.Dispose();
            });
        }

        [Fact]
        public void DebtsListPointsAndComparisonShowWhatTheBillsMake()
        {
            Ui.Run(() =>
            {
                int item = Item("مادة الديون");
                int client = AddClient("زبون الديون", false);
                // A credit sale of 300 with 100 paid, a type 19 cash bill of 40 and an unpaid type
                // 4 bill of 50.
                Bill(1, false, DateTime.Today, client, 300, 100, item);
                Bill(19, true, DateTime.Today, client, 40, 40, item);
                Bill(4, false, DateTime.Today, client, 50, 0, item);

                frm_deon_list deon = Ui.FromMenu<frm_deon_list>("قائمةالديونToolStripMenuItem");
                Ui.Find<ComboBox>(deon, "cboClientType").SelectedIndex = 1;
                Ui.Click(deon, "btn_preview");
                DataGridView grid = Ui.Find<DataGridView>(deon, "dg_price");
                // Waits until the progress bar hides and the client's row is present.
                Ui.Pump(() => !Ui.Find<Control>(deon, "progressBar1").Visible && FindRow(grid, "cl_client", "زبون الديون") != null);
                DataGridViewRow row = FindRow(grid, "cl_client", "زبون الديون");
                // Traced: 300 on the debit side, and 150 on the credit side, which equals the 100
                // paid plus the type 4 bill's 50. The balance is 300 − 150 = 150.
                Assert.Equal(300.0, row.Cells["cl_mad"].Value);
                Assert.Equal(150.0, row.Cells["cl_da"].Value);
                Assert.Equal(150.0, row.Cells["cl_ras"].Value);
                deon.Dispose();

                frm_Client_points points = Ui.FromMenu<frm_Client_points>("نقاطورصيدالعميلToolStripMenuItem");
                Ui.Set(points, "txtClient", "زبون الديون");
                Ui.Click(points, "btn_preview");
                DataGridView pgrid = Ui.Find<DataGridView>(points, "dg_price");
                Assert.Equal(1, pgrid.Rows.Count);
                // Two points are expected, and a balance of 40, the size of the type 19 cash bill.
                Assert.Equal(2.0, pgrid.Rows[0].Cells["cl_point"].Value);
                Assert.Equal(40.0, pgrid.Rows[0].Cells["cl_ras"].Value);
                points.Dispose();

                frm_client_compare compare = Ui.FromMenu<frm_client_compare>("مقارنةالعملاءToolStripMenuItem");
                Ui.Set(compare, "txtClient", "زبون الديون");
                Ui.Click(compare, "btn_preview");
                Assert.Equal(3, Ui.Find<DataGridView>(compare, "dg_price").Rows.Count);
                // Traced: input 50, output 300 + 40 = 340, balance 50 − 340 = −290.
                Assert.Equal("50", Label(compare, "txtInput"));
                Assert.Equal("340", Label(compare, "txtOutput"));
                Assert.Equal("-290", Label(compare, "txtRas"));
                compare.Dispose();
            });
        }

        static DataGridViewRow FindRow(DataGridView grid, string column, string value)
        {
            // Returns the first row whose cell text equals value, or null when no row does.
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(r.Cells[column].Value) == value) return r;
            return null;
        }

        [Fact]
        public void AgentHisStatementAPaymentToHimAndHisCard()
        {
            Ui.Run(() =>
            {
                mandob_frm card = Ui.FromMenu<mandob_frm>("بطاقةمندوبToolStripMenuItem");
                Ui.Click(card, "btn_new");
                Ui.Set(card, "txtName", "مندوب الاختبار");
                // Percent 5. The cash bill of 200 below also carries 5, which gives the agent 200
                // × 5% = 10.
                Ui.Set(card, "txtPercent", "5");
                Ui.Click(card, "btn_save");
                int mandob = new Mandob_class { db = db }.getmandobtId("مندوب الاختبار");
                Assert.True(mandob > 0);
                card.Dispose();

                int item = Item("مادة المندوب");
                int client = AddClient("زبون المندوب", false);
                Bill(1, true, DateTime.Today, client, 200, 200, item, mandob, 5);

                frm_mandob_history f = Ui.FromMenu<frm_mandob_history>("كشفحسابمندوبToolStripMenuItem");
                Ui.Set(f, "txt_mandob", "مندوب الاختبار");
                Ui.Find<ComboBox>(f, "cboPeriod").SelectedIndex = 7;
                Ui.Click(f, "btn_preview");
                DataGridView grid = Ui.Find<DataGridView>(f, "dg_price");
                Assert.Equal("10", grid.Rows[0].Cells["cl_mandob_discount"].Value);
                Assert.Equal("10", Label(f, "txtRas"));
                // With the details each bill is followed by its item lines.
                Ui.Find<CheckBox>(f, "checkBox1").Checked = true;
                Ui.Click(f, "btn_preview");
                Assert.Equal("مادة المندوب", grid.Rows[1].Cells["cl_bian"].Value);
                Ui.Find<CheckBox>(f, "checkBox1").Checked = false;

                // The payment dialog is saved after Yes to its question, with no amount typed. It
                // stores the due 10 as a type 16 voucher whose f_client_id holds the agent's id.
                Ui.OnDialog<add_mandob_payment_frm>(p =>
                {
                    Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                    Ui.Click(p, "btn_save");
                });
                Ui.Click(f, "btn_payment");
                DataTable paid = db.pSelect("select f_mad from tbl_sand where f_sanad_type=16 and f_client_id=" + mandob);
                Assert.Equal(10, Convert.ToDouble(paid.Rows[0][0]));
                Ui.Click(f, "btn_preview");
                Assert.Equal("دفعة للمندوب", grid.Rows[1].Cells["cl_type"].Value);
                // After the payment the balance is 10 − 10 = 0.
                Assert.Equal("0", Label(f, "txtRas"));
                f.Dispose();

                frm_mandob_payment payments = Ui.FromMenu<frm_mandob_payment>("دفعاتالمندوبينToolStripMenuItem");
                // Activated, as when the window comes to the front, shows the newest payment.
                typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payments, new object[] { EventArgs.Empty });
                Assert.Equal("مندوب الاختبار", Label(payments, "lbl_client"));
                Assert.Equal("10", Label(payments, "lbl_payment"));
                payments.Dispose();

                // StepAndDelete expects the reopened agent card to show this agent as the last
                // record.
                StepAndDelete(Ui.FromMenu<mandob_frm>("بطاقةمندوبToolStripMenuItem"), "tbl_mandob", mandob, "مندوب بلا حركة");
            });
        }

        [Fact]
        public void PartnerDepositWithdrawalHisMovementAndHisCard()
        {
            Ui.Run(() =>
            {
                partner_frm card = Ui.FromMenu<partner_frm>("بطاقةشريكToolStripMenuItem");
                Ui.Click(card, "btn_new");
                Ui.Set(card, "txtName", "شريك الاختبار");
                Ui.Click(card, "btn_save");
                card.Dispose();

                // Type 13 opens the deposit voucher list and enters 500, type 14 the withdrawal
                // list and enters 200, each through the list's new button.
                foreach (int type in new[] { 13, 14 })
                {
                    frm_sanad_dept vouchers = Ui.FromMenu<frm_sanad_dept>(type == 13 ? "سندايداعToolStripMenuItem1" : "سندسحبToolStripMenuItem1");
                    Ui.OnDialog<add_sanad_dept_frm>(a =>
                    {
                        Ui.Set(a, "txtTajer", "شريك الاختبار");
                        Ui.Set(a, "txtPayment", type == 13 ? "500" : "200");
                        ClickConfirmed(a, "btn_save");
                    });
                    Ui.Click(vouchers, "btn_new");
                    vouchers.Dispose();
                }
                int partner = new Partner_class { db = db }.getpartnertId("شريك الاختبار");
                DataTable sand = db.pSelect("select f_sanad_type, f_mad, f_da from tbl_sand where (f_sanad_type=13 or f_sanad_type=14) and f_client_id=" + partner + " order by id");
                // In id order, the deposit lands in f_da and the withdrawal in f_mad.
                Assert.Equal(500, Convert.ToDouble(sand.Rows[0]["f_da"]));
                Assert.Equal(200, Convert.ToDouble(sand.Rows[1]["f_mad"]));

                frm_move_partner move = Ui.FromMenu<frm_move_partner>("حركةشريكToolStripMenuItem");
                Ui.Set(move, "txtPartner", "شريك الاختبار");
                Ui.Click(move, "btn_preview");
                Assert.Equal(2, Ui.Find<DataGridView>(move, "dg_price").Rows.Count);
                // Balance 500 − 200 = 300.
                Assert.Equal("300", Label(move, "txtRas"));
                move.Dispose();

                StepAndDelete(Ui.FromMenu<partner_frm>("بطاقةشريكToolStripMenuItem"), "tbl_partner", partner, "شريك بلا حركة");
            });
        }

        [Fact]
        public void WorkerAWorkerBillTheUnpaidWorkerBillsAndHisCard()
        {
            Ui.Run(() =>
            {
                worker_frm card = Ui.FromMenu<worker_frm>("بطاقةعاملToolStripMenuItem");
                Ui.Click(card, "btn_new");
                Ui.Set(card, "txtName", "عامل الاختبار");
                Ui.Click(card, "btn_save");
                card.Dispose();
                // The item has to exist for the bill line that names it.
                Item("مادة العامل");

                frm_worker_bills bill = Ui.FromMenu<frm_worker_bills>("فاتورةعمالToolStripMenuItem");
                DataGridView lines = Ui.Find<DataGridView>(bill, "dg_items");
                // The row is added straight into the grid: item, worker, count 3 and 20.
                lines.Rows.Add("مادة العامل", "عامل الاختبار", 3, 20);
                ClickConfirmed(bill, "btn_save");
                string id = Label(bill, "lbl_id");
                // 3 × 20 = 60, both on the form and in tbl_worker_bill.
                Assert.Equal("60", Label(bill, "txtTotal"));
                Assert.Equal(60, Convert.ToDouble(db.pSelect("select f_bill_total from tbl_worker_bill where id=" + id).Rows[0][0]));
                bill.Dispose();

                frm_worker_bill_info unpaid = Ui.FromMenu<frm_worker_bill_info>("فواتيرالعمالغيرالمسددToolStripMenuItem");
                Ui.Click(unpaid, "btn_preview");
                DataGridView grid = Ui.Find<DataGridView>(unpaid, "dg_items");
                Ui.Pump(() => FindRow(grid, "cl_id", id) != null);
                // The unpaid list holds the value as a decimal, so it is compared with 60m.
                Assert.Equal(60m, FindRow(grid, "cl_id", id).Cells["cl_value"].Value);
                unpaid.Dispose();

                int worker = new Worker_class { db = db }.getWorkerId("عامل الاختبار");
                StepAndDelete(Ui.FromMenu<worker_frm>("بطاقةعاملToolStripMenuItem"), "tbl_worker", worker, "عامل بلا حركة");
            });
        }
    }
}
