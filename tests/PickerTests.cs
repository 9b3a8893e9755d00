/*
 * Opens pickers and small input dialogs through the same calls the data classes and screens make,
 * answers them from inside, and then checks both what each dialog listed and what the call
 * returned. The Listed and Choose helpers read and pick rows in a grid named dg_groups, which
 * every picker tested here has. Rows each test needs are inserted first with Unique names, so rows
 * already in the tables don't disturb its counts. A picker closed without a choice is expected to
 * give DialogResult.No and an empty result field.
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
    /// The pickers and small input dialogs, opened the way the data classes and screens open
    /// them, and answered as a user would.
    /// </summary>
    public class PickerTests
    {
        readonly database db;

        public PickerTests()
        {
            TestCompany.Ensure();
            db = new database();
        }

        /// <summary>
        /// Returns one column of dg_groups as strings, in grid order; null cells come back as empty
        /// strings.
        /// </summary>
        static List<string> Listed(Form picker, string column)
        {
            DataGridView grid = Ui.Find<DataGridView>(picker, "dg_groups");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>
        /// Leaves selected only the row whose cl_name equals name, clearing every other row, then
        /// presses OK. If no row matches, nothing is selected.
        /// </summary>
        static void Choose(Form picker, string name)
        {
            DataGridView grid = Ui.Find<DataGridView>(picker, "dg_groups");
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = Convert.ToString(row.Cells["cl_name"].Value) == name;
            Ui.Click(picker, "btn_ok");
        }

        /// <summary>
        /// For example, the prefix P gives "P 3f9a1c2b": a space and eight hex digits of a new
        /// Guid.
        /// </summary>
        static string Unique(string prefix)
        {
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void PartOfABranchNameOpensThePickerOnItsMatchesAndReturnsTheChoice()
        {
            Ui.Run(() =>
            {
                List<string> listed = null;
                // Part of a name makes get_branches open the picker. The handler records what the
                // picker listed, then chooses, and the call returns the chosen name.
                Ui.OnDialog<select_branch_frm>(f => { listed = Listed(f, "cl_name"); Choose(f, "الفرع الرئيسي"); });
                Assert.Equal("الفرع الرئيسي", new Branch_Class().get_branches("الرئيسي"));
                Assert.Equal(new List<string> { "الفرع الرئيسي" }, listed);

                // Closing without a choice makes the same call return an empty string.
                Ui.OnDialog<select_branch_frm>(f => Ui.Click(f, "btn_close"));
                Assert.Equal("", new Branch_Class().get_branches("الرئيسي"));
            });
        }

        [Fact]
        public void TheClientPickerListsOneKindOfClientOrAllOfThemForAnEmptySearch()
        {
            string customer = Unique("زبون"), supplier = Unique("مورد");
            // One client with is_tajer False and one with True. Kind 0 must list only the first,
            // kind 1 only the second, and kind 2 every row, counted before any picker opens.
            db.pSelect("insert into tbl_client(client_name,is_tajer) values(@a,'False')", new object[] { "@a", customer });
            db.pSelect("insert into tbl_client(client_name,is_tajer) values(@a,'True')", new object[] { "@a", supplier });
            int all = db.pSelect("select * from tbl_client").Rows.Count;
            var listed = new Dictionary<int, List<string>>();
            Ui.Run(() =>
            {
                foreach (int kind in new[] { 0, 1, 2 })
                {
                    // Each picker is closed without a choice, which ShowDialog reports as No, with
                    // client_name left empty.
                    Ui.OnDialog<select_client_frm>(f => { listed[kind] = Listed(f, "cl_name"); Ui.Click(f, "btn_close"); });
                    var picker = new select_client_frm("", kind);
                    Assert.Equal(DialogResult.No, picker.ShowDialog());
                    Assert.Equal("", picker.client_name);
                }
            });
            Assert.Contains(customer, listed[0]);
            Assert.DoesNotContain(supplier, listed[0]);
            Assert.Contains(supplier, listed[1]);
            Assert.DoesNotContain(customer, listed[1]);
            Assert.Equal(all, listed[2].Count);
        }

        [Fact]
        public void PartOfAStoreNameOpensThePickerOnTheBranchsStoresAlone()
        {
            // Both stores start with key, so a search for key matches both. Only linked is tied to
            // branch 2.
            string key = Unique("مستودع"), linked = key + " أ", other = key + " ب";
            int id = Convert.ToInt32(db.pSelect("insert into tbl_store(f_store_name) OUTPUT Inserted.id values(@a)", new object[] { "@a", linked }).Rows[0][0]);
            db.pSelect("insert into tbl_store(f_store_name) values(@a)", new object[] { "@a", other });
            db.pSelect("insert into tbl_store_branch(f_branch_id,f_store_id) values(2,@s)", new object[] { "@s", id });
            var listed = new Dictionary<int, List<string>>();
            Ui.Run(() =>
            {
                foreach (int branch in new[] { 2, 1 })
                {
                    Ui.OnDialog<select_store_frm>(f => { listed[branch] = Listed(f, "cl_name"); Choose(f, linked); });
                    // For branch 2 the picker lists only linked; for branch 1 it lists linked then
                    // other. In both cases, choosing linked returns it.
                    Assert.Equal(linked, new Store_Class().get_stories(key, branch));
                }
            });
            Assert.Equal(new List<string> { linked }, listed[2]);
            Assert.Equal(new List<string> { linked, other }, listed[1]);
        }

        [Fact]
        public void AnUnknownStoreIsAddedThroughTheAddDialogAndANameTakenIsRefused()
        {
            string name = Unique("مستودع");
            Ui.Run(() =>
            {
                // Searching for the unknown name brings up a confirmation, answered Yes, and then
                // add_store_frm. Only the phone is typed, so the stored name comes from the
                // search.
                Ui.OnDialog<MyDialogResult_frm>(d => Ui.Click(d, "btn_yes"));
                Ui.OnDialog<add_store_frm>(f =>
                {
                    Ui.Set(f, "txtPhone", "0999");
                    Ui.Click(f, "btn_save");
                });
                Assert.Equal(name, new Store_Class().get_stories(name, 1));

                string refusal = null;
                // A second add with the same name: the save is refused with a message, which is
                // read and closed, then the form is closed, giving No and an empty f_store_name.
                var again = new add_store_frm(0, name);
                Ui.OnDialog<add_store_frm>(f =>
                {
                    Ui.OnDialog<message>(m => { refusal = Ui.Find<Label>(m, "l_message").Text; m.Close(); });
                    Ui.Click(f, "btn_save");
                    Ui.Click(f, "btn_close");
                });
                Assert.Equal(DialogResult.No, again.ShowDialog());
                Assert.Equal("لايمكنك ادخال اسم مستودع مكرر", refusal);
                Assert.Equal("", again.f_store_name);
            });
            // Exactly one row with the name remains, holding the phone typed on the first add.
            DataTable rows = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", name, false);
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("0999", rows.Rows[0]["f_store_phone"]);
        }

        [Fact]
        public void TheSerialPickerOffersSerialsInStockLessThoseOnTheBill()
        {
            int item = Convert.ToInt32(db.pSelect("insert into tbl_items(f_item_name,f_item_symbol,f_group_id,f_has_serial,f_has_expire,f_is_service,f_is_frozen,f_is_tas,f_item_no,f_currency_id,f_company_id) values(@a,@a,1,'True','False','False','False','False',0,1,0);select SCOPE_IDENTITY()", "@a", Unique("مادة"), false).Rows[0][0]);
            int unit = Convert.ToInt32(db.pSelect("insert into tbl_units(f_unit_name) values(@a);select SCOPE_IDENTITY()", "@a", Unique("قطعة"), false).Rows[0][0]);
            Func<int, int> bill = type => Convert.ToInt32(db.pSelect("insert into tbl_bills(f_bill_type,f_store_id,f_branch_id,f_bill_date) values(" + type + ",1,1,@d);select SCOPE_IDENTITY()", "@d", DateTime.Now).Rows[0][0]);
            Action<int, string, double> line = (b, serial, qty) => db.pSelect(
                "insert into tbl_bills_detail(f_bill_id,f_item_id,f_item_unit_id,f_unit_rate,f_item_value,f_prize,f_serial) values(" + b + "," + item + "," + unit + ",1," + qty + ",0,@s)", "@s", serial, false);
            // The type 2 bill brings in S1 × 3 and S2 × 2, and the type 1 bill takes out S1 × 1,
            // leaving S1 at 2 and S2 at 2.
            int buy = bill(2);
            line(buy, "S1", 3);
            line(buy, "S2", 2);
            line(bill(1), "S1", 1);

            Ui.Run(() =>
            {
                List<string> serials = null, counts = null;
                Ui.OnDialog<select_serial_frm>(f => { serials = Listed(f, "cl_name"); counts = Listed(f, "cl_count"); Choose(f, "S2"); });
                // The where clause limits the picker to this item in store 1 and branch 1. S2 × 1
                // is already on the bill, so S2 is offered as 2 − 1 = 1 and S1 as 2.
                var picker = new select_serial_frm("where f_item_id=" + item + " and f_store_id=1 and f_branch_id=1", 1, "", 1,
                    new List<MySerial> { new MySerial("S2", 1) }, 19);
                Assert.Equal(DialogResult.Yes, picker.ShowDialog());
                Assert.Equal("S2", picker.f_serial);
                // Sorted first, because only which serials are listed is checked, not the order
                // they come in.
                Assert.Equal(new List<string> { "S1", "S2" }, serials.OrderBy(s => s).ToList());
                Assert.Equal(2.0, Convert.ToDouble(counts[serials.IndexOf("S1")]));
                Assert.Equal(1.0, Convert.ToDouble(counts[serials.IndexOf("S2")]));
            });
        }

        [Fact]
        public void TheKeypadReplacesTheShownValueAndReturnsTheTypedNumber()
        {
            Ui.Run(() =>
            {
                // The shown 5 is replaced by the first key, not added to. Trace: 1 gives 1, 2
                // gives 12, point gives 12., the second point changes nothing, 7 gives 12.7, 5
                // gives 12.75, and back gives 12.7.
                var pad = new frm_keypad("5", "الرجاء ادخل الكمية", true);
                Ui.OnDialog<frm_keypad>(f =>
                {
                    foreach (string key in new[] { "btn_1", "btn_2", "btn_point", "btn_point", "btn_7", "btn_5", "btn_back" })
                        Ui.Click(f, key);
                    Ui.Click(f, "btn_ok");
                });
                Assert.Equal(DialogResult.Yes, pad.ShowDialog());
                Assert.Equal("12.7", pad.value);
            });
        }

        [Fact]
        public void APaymentTypedInAnotherCurrencyIsConvertedToTheBillsCurrency()
        {
            string dollar = Unique("دولار");
            // A currency with curr_value 2500. The 10 typed in it comes back as 10 × 2500 = 25000
            // in the bill's currency, compared to three decimal places.
            db.pSelect("insert into tbl_curr(curr_name,curr_symbol,curr_value,curr_index) values(@a,'USD',2500,1)", "@a", dollar, false);
            Ui.Run(() =>
            {
                var payment = new addPayment(0, 1);
                Ui.OnDialog<addPayment>(f =>
                {
                    ComboBox currency = Ui.Find<ComboBox>(f, "cboCurrency");
                    currency.SelectedIndex = currency.FindStringExact(dollar);
                    Ui.Set(f, "txtValue", "10");
                    Ui.Click(f, "btn_ok");
                });
                Assert.Equal(DialogResult.Yes, payment.ShowDialog());
                Assert.Equal(25000, payment.value, 3);
            });
        }
    }
}
