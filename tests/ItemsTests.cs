/*
 * Drives the item, group, store, branch, manufacturer, client-discount and store-transfer forms
 * through their controls, then checks what each save, find, edit or delete leaves in the database.
 * Each test marks its rows with a short random tag so they don't clash with rows left by other
 * runs. A test seeds the rows a form needs, either by plain SQL or through the data classes, and
 * runs the form steps inside Ui.Run. Notices and confirmations raised by the forms are handled by
 * an Answers instance, which records their text so a test can check both the messages and the
 * stored rows. Stored values are read back through scalar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Melrero;
using ShadiControlLibrary;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Items, groups, stores, branches, manufacturers and the store transfer,
    /// each opened from its item of the main window's menu.
    /// </summary>
    public class ItemsTests
    {
        /// <summary>
        /// One database object shared by scalar, the direct pSelect calls and every data class the
        /// tests create (each gets it through its db property).
        /// </summary>
        readonly database db;
        /// <summary>
        /// The first six hex digits of a GUID in "N" form, so every name a test writes is new to
        /// the database. xUnit makes a fresh instance for each test, so each test gets its own tag.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public ItemsTests()
        {
            // Runs before the database object is built and repeats for every test, because xUnit
            // constructs the class once per test.
            TestCompany.Ensure();
            db = new database();
        }

        /// <summary>
        /// Runs a parameterized query and returns its first cell as an int, or 0 when no row comes
        /// back. The pairs are alternating parameter names and values, passed on to pSelect
        /// unchanged. Inserts with an OUTPUT clause use this to get the new id, so a test can seed
        /// a row and learn its key in one call.
        /// </summary>
        int scalar(string sql, params object[] pairs)
        {
            DataTable t = db.pSelect(sql, pairs);
            return t.Rows.Count == 0 ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        int new_group(string name, string symbol)
        {
            // Adds the group through the data class and then looks its id up by name. The tagged
            // name keeps that lookup to the one group just added.
            new Groups_class(name, symbol, 0, false) { db = db }.add();
            return new Groups_class() { db = db }.getGrouptId(name);
        }

        /// <summary>
        /// While in use, answers Yes to the confirmations the save and delete buttons ask and
        /// closes the notices they show, keeping the notices' text.
        /// </summary>
        sealed class Answers : IDisposable
        {
            /// <summary>
            /// Text of each notice closed, in order. A plain message box has no readable label, so
            /// it is recorded as the literal "MessageBox".
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Label text of each Yes/No confirmation answered, in order, so a test can check which
            /// questions were asked.
            /// </summary>
            public readonly List<string> Asked = new List<string>();
            /// <summary>
            /// A Windows Forms timer, so its Tick runs on the UI thread whenever the message loop
            /// pumps. This is how it reaches dialogs that block inside a click handler.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Answers()
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened visible dialog of the three handled kinds,
                    // one per 50 ms tick. Stacked dialogs are therefore handled top first, over
                    // successive ticks.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && (x is MyDialogResult_frm || x is message || x.GetType().Name.Contains("MessageBox")));
                    if (f == null) return;
                    // Confirmations are answered with Yes and not closed, so the save or delete
                    // that asked goes on.
                    if (f is MyDialogResult_frm) { Asked.Add(Ui.Find<Label>(f, "l_message").Text); Ui.Click(f, "btn_yes"); return; }
                    Seen.Add(f is message ? Ui.Find<Label>(f, "l_message").Text : "MessageBox");
                    f.Close();
                };
                timer.Start();
            }

            public void Dispose()
            {
                // After this, dialogs are no longer answered, so each test keeps every click that
                // raises one inside its using block.
                timer.Stop();
                timer.Dispose();
            }
        }

        [Fact]
        public void ItemCardAddsFindsEditsAndDeletesAnItem()
        {
            // The group id is kept to check that the item is stored under the group picked by its
            // "symbol-name" text.
            int g = new_group("مشروبات" + tag, "G" + tag);
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    Frm_Items f = Ui.FromMenu<Frm_Items>("بطاقةمادةToolStripMenuItem");
                    Ui.Click(f, "btn_new");
                    Ui.Set(f, "txtItemName", "عصير" + tag);
                    Ui.Set(f, "txt_group", "G" + tag + "-مشروبات" + tag);
                    Ui.Set(f, "txtItemSymbol", "S" + tag);
                    DataGridView units = Ui.Find<DataGridView>(f, "dg_units");
                    // Row 0 is the grid's starting unit; only its prices and barcode are filled,
                    // and its name and rate are left as the form set them.
                    units.Rows[0].Cells["cl_price_sell"].Value = "150";
                    units.Rows[0].Cells["cl_price_buy"].Value = "100";
                    units.Rows[0].Cells["cl_barcode"].Value = "71" + tag;
                    // A second unit with rate 12, later checked in tbl_units as f_unit_rate.
                    units.Rows.Add();
                    units.Rows[1].Cells["cl_unit_name"].Value = "كرتونة";
                    units.Rows[1].Cells["cl_unit_value"].Value = "12";
                    units.Rows[1].Cells["cl_price_sell"].Value = "1700";
                    Ui.Find<DataGridView>(f, "dg_barcode").Rows[0].Cells["cl_barcode_g"].Value = "72" + tag;
                    Ui.Set(f, "txt_min", "2");
                    Ui.Set(f, "txt_max", "50");
                    // A refused save writes no item, so item stays 0 and the failing assert shows
                    // the recorded notices as its message.
                    Ui.Click(f, "btn_save");

                    int item = scalar("select f_item_id from tbl_items where f_item_name=@a", "@a", "عصير" + tag);
                    Assert.True(item > 0, string.Join(" | ", answers.Seen));
                    Assert.Equal(g, scalar("select f_group_id from tbl_items where f_item_id=@id", "@id", item));
                    Assert.Equal(2, scalar("select count(*) from tbl_units where f_item_id=@id", "@id", item));
                    Assert.Equal(12, scalar("select f_unit_rate from tbl_units where f_item_id=@id and f_unit_name=@u", "@id", item, "@u", "كرتونة"));
                    Assert.Equal(1, scalar("select count(*) from tbl_barcode where f_item_id=@id and f_barcode=@b", "@id", item, "@b", "72" + tag));
                    // The max of 50 is stored against store 1, the same store the limits are
                    // checked for in the cleared-limits test.
                    Assert.Equal(50, scalar("select f_max from tbl_items_max_min where f_item_id=@id and f_store_id=1", "@id", item));

                    // Found by the barcode of its first unit, which reloads the card.
                    Ui.Set(f, "txtItemName", "");
                    // The name box is cleared first so the assert below proves the card was
                    // reloaded by the barcode search and not left as it was.
                    Ui.Set(f, "txt_search", "71" + tag);
                    Ui.Click(f, "btn_find");
                    Assert.Equal("عصير" + tag, Ui.Find<TextBox>(f, "txtItemName").Text);
                    // The id label shows the item id that was found, which is also the id the edit
                    // and delete below work on.
                    Assert.Equal(item.ToString(), Ui.Find<Shadi_Label>(f, "txt_id").Button_Text);

                    // Editing needs btn_update before the name box is changed and saved again.
                    Ui.Click(f, "btn_update");
                    Ui.Set(f, "txtItemName", "عصير برتقال" + tag);
                    Ui.Click(f, "btn_save");
                    Assert.Equal("عصير برتقال" + tag, Convert.ToString(db.pSelect("select f_item_name from tbl_items where f_item_id=@id", new object[] { "@id", item }).Rows[0][0]));

                    // Delete is confirmed by Answers; both the item row and its unit rows must be
                    // gone afterwards.
                    Ui.Click(f, "btn_delete");
                    Assert.Equal(0, scalar("select count(*) from tbl_items where f_item_id=@id", "@id", item));
                    Assert.Equal(0, scalar("select count(*) from tbl_units where f_item_id=@id", "@id", item));
                    f.Dispose();
                }
            });
        }

        [Fact]
        public void ItemCardSavesAnItemWhoseLimitBoxesWereClearedWithLimitsOfZero()
        {
            new_group("خضار" + tag, "V" + tag);
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    Frm_Items f = Ui.FromMenu<Frm_Items>("بطاقةمادةToolStripMenuItem");
                    Ui.Click(f, "btn_new");
                    Ui.Set(f, "txtItemName", "بطاطا" + tag);
                    // The group box takes the same "symbol-name" form as in the first test.
                    Ui.Set(f, "txt_group", "V" + tag + "-خضار" + tag);
                    Ui.Set(f, "txtItemSymbol", "P" + tag);
                    // Both limit boxes are emptied; the test expects a limits row for store 1 with
                    // max 0 and min 0, not a missing row or a failed save.
                    Ui.Set(f, "txt_min", "");
                    Ui.Set(f, "txt_max", "");
                    Ui.Click(f, "btn_save");
                    f.Dispose();
                }
            });
            int item = scalar("select f_item_id from tbl_items where f_item_name=@a", "@a", "بطاطا" + tag);
            Assert.True(item > 0);
            Assert.Equal(1, scalar("select count(*) from tbl_items_max_min where f_item_id=@id and f_store_id=1 and f_max=0 and f_min=0", "@id", item));
        }

        [Fact]
        public void ItemCardRefusesAUnitPriceOrAComponentQuantityThatIsNoNumber()
        {
            new_group("حلويات" + tag, "K" + tag);
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    Frm_Items f = Ui.FromMenu<Frm_Items>("بطاقةمادةToolStripMenuItem");
                    Ui.Click(f, "btn_new");
                    Ui.Set(f, "txtItemName", "كعك" + tag);
                    Ui.Set(f, "txt_group", "K" + tag + "-حلويات" + tag);
                    Ui.Set(f, "txtItemSymbol", "K" + tag);
                    DataGridView units = Ui.Find<DataGridView>(f, "dg_units");
                    units.Rows[0].Cells["cl_price_sell"].Value = "1..5";
                    Ui.Click(f, "btn_save");
                    // The price is corrected so the second save reaches the component grid check
                    // and is refused only for the component quantity.
                    units.Rows[0].Cells["cl_price_sell"].Value = "15";
                    Ui.Find<CheckBox>(f, "check_isMaz").Checked = true;
                    DataGridView parts = Ui.Find<DataGridView>(f, "dg_maz");
                    parts.Rows.Add();
                    parts.Rows[0].Cells["cl_item_merged_name"].Value = "سكر" + tag;
                    parts.Rows[0].Cells["cl_item_merged_unit"].Value = "كيلو";
                    parts.Rows[0].Cells["cl_item_merged_value"].Value = "1..5";
                    Ui.Click(f, "btn_save");
                    Assert.Equal(new[] { "قيمة غير صحيحة في السطر رقم : 1", "قيمة غير صحيحة في السطر رقم : 1" }, answers.Seen);
                    f.Dispose();
                }
            });
            Assert.Equal(0, scalar("select count(*) from tbl_items where f_item_name=@a", "@a", "كعك" + tag));
        }

        [Fact]
        public void ItemCardRefusesToDeleteAnItemUsedInABill()
        {
            int g = new_group("أدوات" + tag, "T" + tag);
            // The item, its limits row and its unit are inserted directly, so the form only has to
            // load them and try the delete.
            int item = scalar("insert into tbl_items (f_item_no, f_item_name, f_item_symbol, f_group_id, f_currency_id, f_company_id, f_bouns1, f_bouns2, f_points, f_points_value, f_has_serial, f_has_expire, f_is_service, f_is_frozen, f_is_tas) OUTPUT Inserted.f_item_id values (0, @n, @s, @g, 1, 0, 0, 0, 0, 0, 'False', 'False', 'False', 'False', 'False')",
                "@n", "مطرقة" + tag, "@s", "M" + tag, "@g", g);
            db.pSelect("insert into tbl_items_max_min (f_item_id, f_store_id, f_max, f_min) values (@id, 1, 0, 0)", new object[] { "@id", item });
            int unit = scalar("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) OUTPUT Inserted.f_unit_id values (@id, N'قطعة', 1)", "@id", item);
            // A bill of type 2 with one detail line of 3 pieces of the item. This reference is
            // what must block the delete.
            int bill = scalar("insert into tbl_bills (f_bill_number, f_bill_type, f_store_id, f_branch_id, f_bill_date) OUTPUT Inserted.id values (1, 2, 1, 1, @d)", "@d", DateTime.Today);
            db.pSelect("insert into tbl_bills_detail (f_bill_id, f_item_id, f_item_unit_id, f_unit_rate, f_count, f_item_merge_id) values (@b, @id, @u, 1, 3, 0)", new object[] { "@b", bill, "@id", item, "@u", unit });
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    // Opened by id rather than from the menu, so the card starts on the seeded
                    // item.
                    Frm_Items f = new Frm_Items(item, "", "");
                    f.Show();
                    Ui.Click(f, "btn_delete");
                    // Pumps messages until Answers has closed at least one notice, so Seen[0]
                    // exists before it is compared.
                    Ui.Pump(() => answers.Seen.Count > 0);
                    Assert.Equal("لايمكنك حذف المادة.لارتباطها بعمليات أخرى", answers.Seen[0]);
                    f.Dispose();
                }
            });
            // The item row is still there after the refused delete.
            Assert.Equal(1, scalar("select count(*) from tbl_items where f_item_id=@id", "@id", item));
        }

        [Fact]
        public void ItemTreeShowsGroupsWithTheirItems()
        {
            int g = new_group("ألبان" + tag, "L" + tag);
            int item = scalar("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_has_expire, f_has_serial, f_is_service, f_is_frozen, f_is_tas, f_item_no, f_currency_id, f_company_id) OUTPUT Inserted.f_item_id values (@n, @s, @g, 'False', 'False', 'False', 'False', 'False', 0, 1, 0)", "@n", "حليب" + tag, "@s", "H" + tag, "@g", g);
            Ui.Run(() =>
            {
                tree_items_frm f = Ui.FromMenu<tree_items_frm>("شجرةالأصنافوالموادToolStripMenuItem");
                TreeView tree = Ui.Find<TreeView>(f, "tv_items");
                // Tree node keys are "g" plus the group id and "i" plus the item id. Find searches
                // all levels and Single requires exactly one match.
                TreeNode group = tree.Nodes.Find("g" + g, true).Single();
                Assert.Equal("L" + tag + "-ألبان" + tag, group.Text);
                // The item node is looked up among the group node's own children, proving it sits
                // under its group with "symbol-name" text.
                Assert.Equal("H" + tag + "-حليب" + tag, group.Nodes["i" + item].Text);
                f.Dispose();
            });
        }

        [Fact]
        public void ItemTreeSavesANewGroupAndAnItemWithoutAskingToCloseUnsaved()
        {
            // A seeded item in group 1 with its limits row and one unit, ready to be edited from
            // the tree.
            int item = scalar("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_has_expire, f_has_serial, f_is_service, f_is_frozen, f_is_tas, f_item_no, f_currency_id, f_company_id, f_bouns1, f_bouns2, f_points, f_points_value) OUTPUT Inserted.f_item_id values (@n, @s, 1, 'False', 'False', 'False', 'False', 'False', 0, 1, 0, 0, 0, 0, 0)", "@n", "فول" + tag, "@s", "F" + tag);
            db.pSelect("insert into tbl_items_max_min (f_item_id, f_store_id, f_max, f_min) values (@id, 1, 0, 0)", new object[] { "@id", item });
            db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) values (@id, N'قطعة', 1)", new object[] { "@id", item });
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    tree_items_frm f = Ui.FromMenu<tree_items_frm>("شجرةالأصنافوالموادToolStripMenuItem");
                    // The handler is registered before the click that opens the dialog, and it
                    // fills the group form and saves it.
                    Ui.OnDialog<add_cat_frm>(c =>
                    {
                        Ui.Set(c, "txtgroupSymbol", "N" + tag);
                        Ui.Set(c, "txtGroupName", "معلبات" + tag);
                        Ui.Click(c, "btn_save");
                    });
                    Ui.Click(f, "btn_new");
                    // The new group's id comes from the database, then its node must appear
                    // exactly once in the tree without reopening the form.
                    int g = new Groups_class() { db = db }.getGrouptId("معلبات" + tag);
                    TreeView tree = Ui.Find<TreeView>(f, "tv_items");
                    Assert.Single(tree.Nodes.Find("g" + g, true));

                    // The item node must be selected first so btn_item opens the card for this
                    // item.
                    tree.SelectedNode = tree.Nodes.Find("i" + item, true).Single();
                    Ui.OnDialog<Frm_Items>(c =>
                    {
                        Ui.Click(c, "btn_update");
                        Ui.Set(c, "txtItemName", "فول مدمس" + tag);
                        Ui.Click(c, "btn_save");
                    });
                    Ui.Click(f, "btn_item");
                    // After the dialog closes, the node text is refreshed to the new
                    // "symbol-name".
                    Assert.Equal("F" + tag + "-فول مدمس" + tag, tree.Nodes.Find("i" + item, true).Single().Text);
                    // Exactly one confirmation is expected, the one for editing the item. A second
                    // question, such as asking to close unsaved work, would make this list longer
                    // and fail the test.
                    Assert.Equal(new[] { "تقوم بتعديل مادة .هل تريد المتابعة؟" }, answers.Asked);
                    f.Dispose();
                }
            });
        }

        [Fact]
        public void GroupAndItemDiscountsOfAClientRefuseAPercentThatIsNoNumberAndNoGroupOrItem()
        {
            string client = "زبون" + tag;
            // A client row is seeded directly with no discount.
            db.pSelect("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(@a,0,0,'False',1,N'سعر المبيع')", new object[] { "@a", client });
            new_group("أدوات" + tag, "G" + tag);
            // Read before the try so the finally block can delete this client's discount rows even
            // if an assert fails.
            int client_id = scalar("select id from tbl_client where client_name=@a", "@a", client);
            // Filled from inside Ui.Run so the messages can be asserted after the forms are
            // closed.
            List<string> seen = null;
            try
            {
                Ui.Run(() =>
                {
                    using (Answers answers = new Answers())
                    {
                        Ui.OnDialog<customize_client_price_frm>(c =>
                        {
                            Ui.Set(c, "txtClient", client);
                            Ui.Click(c, "btn_client");
                            Ui.OnDialog<add_group_customize>(d =>
                            {
                                // First save has a percent but no group yet, which should give the
                                // "no such group" notice.
                                Ui.Set(d, "txtClientDiscount", "7.5");
                                Ui.Click(d, "btn_save");
                                Ui.Set(d, "txtGroupName", "G" + tag + "-أدوات" + tag);
                                // "1.2.3" is not a number; the save should be refused with the
                                // invalid-percent notice, leaving the group filled for the next,
                                // valid save of 7.5.
                                Ui.Set(d, "txtClientDiscount", "1.2.3");
                                Ui.Click(d, "btn_save");
                                Ui.Set(d, "txtClientDiscount", "7.5");
                                Ui.Click(d, "btn_save");
                                // Closed only if the save left the dialog open.
                                if (d.Visible) d.Close();
                            });
                            Ui.Click(c, "btn_group_discount");
                            Ui.OnDialog<add_item_customize>(d =>
                            {
                                // Item form: an invalid percent is refused first, then 5 is
                                // refused because no item was picked, which is the fourth expected
                                // notice.
                                Ui.Set(d, "txtClientDiscount", "1.2.3");
                                Ui.Click(d, "btn_save");
                                Ui.Set(d, "txtClientDiscount", "5");
                                Ui.Click(d, "btn_save");
                                if (d.Visible) d.Close();
                            });
                            Ui.Click(c, "btn_item_discount");
                            c.Close();
                        });
                        // Opens the client-price form from the sales menu; the handlers above
                        // drive it and its two dialogs.
                        Sales.Menu("تخصيصأسعارللعملاءToolStripMenuItem").PerformClick();
                        seen = answers.Seen;
                    }
                });
                Assert.Equal(new[] { "الصنف غير موجود", "الرجاء ادخال نسبة صحيحة", "الرجاء ادخال نسبة صحيحة", "المادة غير موجودة" }, seen);
                DataTable rows = db.pSelect("select discount_percent from tbl_customize_client_discount where client_id=@c", new object[] { "@c", client_id });
                // Only the valid 7.5 group discount may be stored; every refused save must have
                // written nothing.
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(7.5, Convert.ToDouble(rows.Rows[0][0]));
            }
            finally
            {
                // Deletes this client's discount rows whatever the result, so reruns don't add to
                // them.
                db.pSelect("delete from tbl_customize_client_discount where client_id=@c", new object[] { "@c", client_id });
            }
        }

        [Fact]
        public void StoreCardAddsAndEditsAStore()
        {
            Ui.Run(() =>
            {
                frm_store f = Ui.FromMenu<frm_store>("بطاقةمستودعToolStripMenuItem");
                Ui.Click(f, "btn_new");
                Ui.Set(f, "txt_name", "مستودع" + tag);
                Ui.Set(f, "txt_owner", "سامر");
                Ui.Click(f, "btn_save");
                // The id is found by the tagged name and must match the id label the form shows
                // after saving.
                int store = new Store_Class() { db = db }.getStoretId("مستودع" + tag);
                Assert.True(store > 0);
                Assert.Equal(store.ToString(), Ui.Find<Shadi_Label>(f, "txt_id").Button_Text);

                // The edit changes only the owner, and the stored row must show the new one.
                Ui.Click(f, "btn_update");
                Ui.Set(f, "txt_owner", "رامي");
                Ui.Click(f, "btn_save");
                Assert.Equal("رامي", Convert.ToString(db.pSelect("select f_store_owner from tbl_store where id=@id", new object[] { "@id", store }).Rows[0][0]));
                f.Dispose();
            });
        }

        [Fact]
        public void BranchCardAddsABranchWithItsStoresAndEditsIt()
        {
            Ui.Run(() =>
            {
                frm_branches f = Ui.FromMenu<frm_branches>("بطاقةفرعToolStripMenuItem");
                Ui.Click(f, "btn_new");
                Ui.Set(f, "txt_name", "فرع" + tag);
                DataGridView stores = Ui.Find<DataGridView>(f, "dg_stores");
                // Ticks the check cell of the row whose store id is 1, linking that store to the
                // new branch.
                stores.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["cl_store_id"].Value) == 1).Cells["cl_check"].Value = true;
                Ui.Click(f, "btn_save");
                int branch = new Branch_Class() { db = db }.getbranchtId("فرع" + tag);
                Assert.True(branch > 0);
                // The link row for store 1 is written with the branch.
                Assert.Equal(1, scalar("select count(*) from tbl_store_branch where f_branch_id=@b and f_store_id=1", "@b", branch));

                Ui.Click(f, "btn_update");
                Ui.Set(f, "txt_phone", "011223344");
                Ui.Click(f, "btn_save");
                Assert.Equal("011223344", Convert.ToString(db.pSelect("select f_branch_phone from tbl_branch where id=@id", new object[] { "@id", branch }).Rows[0][0]));
                // After an edit that touches only the phone, the branch still has exactly one
                // store link: saving the edit neither drops nor repeats it.
                Assert.Equal(1, scalar("select count(*) from tbl_store_branch where f_branch_id=@b", "@b", branch));
                f.Dispose();
            });
        }

        [Fact]
        public void ManufacturerCardAddsEditsAndDeletesACompany()
        {
            Ui.Run(() =>
            {
                frm_company f = Ui.FromMenu<frm_company>("الشركاتالمصنعةToolStripMenuItem");
                Ui.Click(f, "btn_new");
                Ui.Set(f, "txt_name", "شركة" + tag);
                Ui.Set(f, "txt_city", "حلب");
                Ui.Click(f, "btn_save");
                // The company id is read by the tagged name to check the edit and delete.
                int company = scalar("select id from tbl_factory_company where company_name=@a", "@a", "شركة" + tag);
                Assert.True(company > 0);

                Ui.Click(f, "btn_update");
                Ui.Set(f, "txt_notice", "مصنع أغذية");
                Ui.Click(f, "btn_save");
                Assert.Equal("مصنع أغذية", Convert.ToString(db.pSelect("select compnay_notice from tbl_factory_company where id=@id", new object[] { "@id", company }).Rows[0][0]));

                // The delete asks for confirmation, so it runs under a short-lived Answers that
                // clicks Yes.
                using (new Answers())
                    Ui.Click(f, "btn_delete");
                Assert.Equal(0, scalar("select count(*) from tbl_factory_company where id=@id", "@id", company));
                f.Dispose();
            });
        }

        [Fact]
        public void StoreTransferMovesStockFromOneStoreToAnother()
        {
            int g = new_group("حبوب" + tag, "R" + tag);
            string[] names = { "أرز" + tag, "عدس" + tag };
            // Two items in a new group, each symbol made of "S" plus its own name, each with one
            // unit of rate 1.
            int[] items = names.Select(n => scalar("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_is_service, f_is_frozen, f_has_expire, f_has_serial, f_is_tas, f_item_no, f_currency_id, f_company_id, f_bouns1, f_bouns2) OUTPUT Inserted.f_item_id values (@n, @s, @g, 'False', 'False', 'False', 'False', 'False', 0, 1, 0, 0, 0)", "@n", n, "@s", "S" + n, "@g", g)).ToArray();
            foreach (int item in items)
                scalar("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) OUTPUT Inserted.f_unit_id values (@id, N'كيلو', 1)", "@id", item);
            // A second store is added as the destination; store 1, looked up by name next, is the
            // source.
            new Store_Class("مستودع المناقلة" + tag, "", "", "", "", 0, "") { db = db }.add();
            int store2 = new Store_Class() { db = db }.getStoretId("مستودع المناقلة" + tag);
            string store1 = new Store_Class() { db = db }.getStoretName(1);
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_monakala f = Ui.FromMenu<frm_monakala>("مناقلةToolStripMenuItem");
                    Ui.Set(f, "txtStore", store1);
                    Ui.Set(f, "txtStore2", "مستودع المناقلة" + tag);
                    // Two lines typed into the grid as the keyboard does: 5 pieces each, 2 off the
                    // gross weight a piece, so 25 and 35 gross are 15 and 25 net.
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_items");
                    // Each line gets item, count 5 and gross weight, typed in that order, with 25
                    // on the first line and 35 on the second.
                    for (int i = 0; i < 2; i++)
                        foreach (var c in new[] { new[] { "cl_item_name", names[i] }, new[] { "cl_count", "5" }, new[] { "cl_w_ka", i == 0 ? "25" : "35" } })
                            Ui.Type(grid, i, c[0], c[1]);
                    Ui.Click(f, "btn_save");
                    // A successful save shows a single plain message box and nothing else.
                    Assert.Equal(new[] { "MessageBox" }, answers.Seen);
                    f.Dispose();
                }
            });
            // The stock report counts types 2, 3, 4, 7 in and 1, 5, 6, 8, 19 out of each store.
            string stock = "select sum(case when f_bill_type in (2,3,4,7) then f_w_safi else -f_w_safi end) from bills_view where f_item_id in (@a, @b) and f_store_id=@s";
            // Store 1 loses 15 + 25 = 40 net, and the new store gains the same 40.
            Assert.Equal(-40, scalar(stock, "@a", items[0], "@b", items[1], "@s", 1));
            Assert.Equal(40, scalar(stock, "@a", items[0], "@b", items[1], "@s", store2));
        }

        [Fact]
        public void StoreTransferSavesALineGivenOnlyItsItemAndAClearedPriceKeepsItsLineTogether()
        {
            string name = "حمص" + tag;
            int item = scalar("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_is_service, f_is_frozen, f_has_expire, f_has_serial, f_is_tas, f_item_no, f_currency_id, f_company_id, f_bouns1, f_bouns2) OUTPUT Inserted.f_item_id values (@n, @s, @g, 'False', 'False', 'False', 'False', 'False', 0, 1, 0, 0, 0)", "@n", name, "@s", "H" + tag, "@g", new_group("بقول" + tag, "B" + tag));
            scalar("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) OUTPUT Inserted.f_unit_id values (@id, N'كيلو', 1)", "@id", item);
            new Store_Class("مستودع النقل" + tag, "", "", "", "", 0, "") { db = db }.add();
            Ui.Run(() =>
            {
                using (Answers answers = new Answers())
                {
                    frm_monakala f = Ui.FromMenu<frm_monakala>("مناقلةToolStripMenuItem");
                    Ui.Set(f, "txtStore", new Store_Class() { db = db }.getStoretName(1));
                    Ui.Set(f, "txtStore2", "مستودع النقل" + tag);
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_items");
                    // The item alone is one piece, 1 gross and 1 net.
                    Ui.Type(grid, 0, "cl_item_name", name);
                    // At 2, 25 gross less 2 for the piece is 23 net and 46 in all. With the price
                    // cleared (the grid keeps it empty), 35 gross is 33 net and nothing in all.
                    Ui.Type(grid, 1, "cl_item_name", name);
                    Ui.Type(grid, 1, "cl_price", "2");
                    Ui.Type(grid, 1, "cl_w_ka", "25");
                    // 23 net at a price of 2 gives a total of 46.
                    Assert.Equal(46, Convert.ToDouble(grid["cl_total", 1].Value));
                    grid["cl_price", 1].Value = "";
                    // Typing 35 gross recalculates the line: 35 less 2 is 33 net, and with no
                    // price the total and net value are 0.
                    Ui.Type(grid, 1, "cl_w_ka", "35");
                    Assert.Equal(new[] { 33.0, 0, 0 }, new[] { "cl_w_safi", "cl_total", "cl_safi" }.Select(c => Convert.ToDouble(grid[c, 1].Value)));
                    // A price of 0 is typed before saving so the line is saved with a price.
                    Ui.Type(grid, 1, "cl_price", "0");
                    Ui.Click(f, "btn_save");
                    Assert.Equal(new[] { "MessageBox" }, answers.Seen);
                    f.Dispose();
                }
            });
            // The destination store gains 1 net from the first line and 33 from the second, 34 in
            // all, which shows both lines were saved.
            Assert.Equal(34, scalar("select sum(case when f_bill_type in (2,3,4,7) then f_w_safi else -f_w_safi end) from bills_view where f_item_id=@a and f_store_id=@s", "@a", item, "@s", new Store_Class() { db = db }.getStoretId("مستودع النقل" + tag)));
        }
    }
}
