using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Melrero;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// The sales jobs (jobs.md 3.2) through the bill screens as a user drives them: the tests fill
    /// the screens' controls and press their buttons; the confirmations are answered Yes.
    /// </summary>
    public class SalesTests
    {
        [Fact]
        public void SalesBill_SavesReopensEditsPrintsAndDeletes()
        {
            SalesDb.Ui(() =>
            {
                frm_sell_bills f = SalesDb.NewBill(1, 1, SalesDb.Client);
                double stock = f.get_count_now(SalesDb.Item1Id, 1, 1, 0);
                double balance = f.get_ras(SalesDb.ClientId, 1, 1, 1, DateTime.Now.AddDays(1));
                SalesDb.AddLine(f, 0, SalesDb.Item1, 3);
                SalesDb.AddLine(f, 1, SalesDb.Item2, 1);
                SalesDb.Press(f, "btn_save_Click");

                DataRow bill = SalesDb.LastBill(1);
                int id = Convert.ToInt32(bill["id"]);
                Assert.False(Convert.ToBoolean(bill["f_is_cash"]));
                Assert.Equal(SalesDb.ClientId, Convert.ToInt32(bill["f_client_id"]));
                // 3 x 100 + 1 x 50, nothing paid: the whole sum is the client's debt.
                Assert.Equal(350, Convert.ToDouble(bill["f_bill_safi"]));
                Assert.Equal(2, SalesDb.Count("select count(*) from tbl_bills_detail where f_bill_id=" + id));
                Assert.Equal(1, SalesDb.Count("select count(*) from tbl_bill_mov where f_mov_type=0 and f_bill_id=" + id));
                Assert.Equal(stock - 3, f.get_count_now(SalesDb.Item1Id, 1, 1, 0));
                Assert.Equal(balance + 350, f.get_ras(SalesDb.ClientId, 1, 1, 1, DateTime.Now.AddDays(1)));
                SalesDb.WaitIdle(f);
                f.Close();

                // Reopened, edited (the second line raised to 2), printed and deleted.
                f = new frm_sell_bills(id, 1);
                f.Show();
                DataGridView dg = SalesDb.Field<DataGridView>(f, "dg_items");
                Assert.Equal(2, dg.Rows.Count);
                SalesDb.Press(f, "btn_update_Click");
                SalesDb.SetQuantity(f, 1, 2);
                SalesDb.Press(f, "btn_save_Click");
                Assert.Equal(400, Convert.ToDouble(SalesDb.Row("select * from tbl_bills where id=" + id)["f_bill_safi"]));
                Assert.Equal(1, SalesDb.Count("select count(*) from tbl_bill_mov where f_mov_type=1 and f_bill_id=" + id));

                SalesDb.WaitIdle(f);
                SalesDb.Press(f, "btn_print_Click");
                Assert.Equal("Melrero.ReportbillssellA4.rdlc", SalesDb.Printed);
                Assert.Equal(2, SalesDb.PrintedRows);

                SalesDb.Press(f, "btn_delete_Click");
                Assert.Equal(0, SalesDb.Count("select count(*) from tbl_bills where id=" + id));
                Assert.Equal(0, SalesDb.Count("select count(*) from tbl_bills_detail where f_bill_id=" + id));
                f.Close();
            });
        }

        [Fact]
        public void SalesReturn_ReducesWhatWasSold()
        {
            SalesDb.Ui(() =>
            {
                frm_sell_bills f = SalesDb.NewBill(1, 0, "");
                double stock = f.get_count_now(SalesDb.Item3Id, 1, 1, 0);
                SalesDb.AddLine(f, 0, SalesDb.Item3, 5);
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                Assert.Equal(stock - 5, f.get_count_now(SalesDb.Item3Id, 1, 1, 0));

                f = SalesDb.NewBill(4, 0, "");
                SalesDb.AddLine(f, 0, SalesDb.Item3, 2);
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                Assert.Equal(4, Convert.ToInt32(SalesDb.LastBill(4)["f_bill_type"]));
                Assert.Equal(stock - 3, f.get_count_now(SalesDb.Item3Id, 1, 1, 0));
            });
        }

        [Fact]
        public void CashSaleBill_Saves()
        {
            SalesDb.Ui(() =>
            {
                int before = SalesDb.Count("select count(*) from tbl_bills where f_bill_type=19");
                frm_sell_bills f = SalesDb.NewBill(19, 0, "");
                SalesDb.AddLine(f, 0, SalesDb.Item2, 1);
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                Assert.Equal(before + 1, SalesDb.Count("select count(*) from tbl_bills where f_bill_type=19"));
                DataRow bill = SalesDb.LastBill(19);
                Assert.True(Convert.ToBoolean(bill["f_is_cash"]));
                Assert.Equal(50, Convert.ToDouble(bill["f_bill_safi"]));
            });
        }

        [Fact]
        public void BillFromSalesOrder_TakesWhatRemainsAndKeepsTheOrder()
        {
            SalesDb.Ui(() =>
            {
                // An order line of 4 of which 1 is billed already: the bill gets the 3 left.
                List<Order_detail_class> lines = new List<Order_detail_class>();
                lines.Add(new Order_detail_class(SalesDb.Item2Id, SalesDb.Count("select f_unit_id from tbl_units where f_item_id=" + SalesDb.Item2Id), 1, 3, 50, 200, 0, 0, 0, 0, 200, 1, 3));
                List<Order_class> orders = new List<Order_class>();
                orders.Add(new Order_class(0, 1, 200, 200, false, DateTime.Now, DateTime.Now, "من الطلبية", SalesDb.ClientId, 1, 1, 1, 0, 0, 1, lines));
                frm_sell_bills f = new frm_sell_bills(0, 1, 77, orders);
                f.Show();
                DataGridView dg = SalesDb.Field<DataGridView>(f, "dg_items");
                Assert.Equal(SalesDb.Item2, dg.Rows[0].Cells["cl_item_name"].Value);
                Assert.Equal(150, Convert.ToDouble(dg.Rows[0].Cells["cl_safi"].Value));
                Assert.Equal(SalesDb.Client, SalesDb.Field<TextBox>(f, "txtClient").Text);
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                DataRow bill = SalesDb.LastBill(1);
                Assert.Equal(77, Convert.ToInt32(bill["f_order_id"]));
                Assert.Equal(150, Convert.ToDouble(bill["f_bill_safi"]));
            });
        }

        [Fact]
        public void BillWithNoItem_IsRefused()
        {
            SalesDb.Ui(() =>
            {
                int before = SalesDb.Count("select count(*) from tbl_bills");
                frm_sell_bills f = SalesDb.NewBill(1, 0, "");
                Assert.False(f.check());
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                Assert.Equal(before, SalesDb.Count("select count(*) from tbl_bills"));
            });
        }

        [Fact]
        public void BillSearch_FindsBillByNumber()
        {
            SalesDb.Ui(() =>
            {
                frm_sell_bills f = SalesDb.NewBill(1, 1, SalesDb.Client);
                SalesDb.AddLine(f, 0, SalesDb.Item2, 1);
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                DataRow bill = SalesDb.LastBill(1);

                frm_bill_search s = new frm_bill_search();
                s.Show();
                SalesDb.Field<ComboBox>(s, "cboBillType").SelectedIndex = 1;
                SalesDb.Field<TextBox>(s, "txtBillNo").Text = bill["f_bill_number"].ToString();
                SalesDb.Press(s, "btn_search_Click");
                DataGridView dg = SalesDb.Field<DataGridView>(s, "dg_bills");
                Assert.Equal(1, dg.Rows.Count);
                Assert.Equal(Convert.ToInt32(bill["id"]), Convert.ToInt32(dg.Rows[0].Cells["cl_id"].Value));
                Assert.Equal(SalesDb.Client, dg.Rows[0].Cells["cl_client"].Value);
                s.Close();
            });
        }

        [Fact]
        public void BillPayment_IsRecordedAgainstCreditBill()
        {
            SalesDb.Ui(() =>
            {
                frm_sell_bills f = SalesDb.NewBill(1, 1, SalesDb.Client);
                SalesDb.AddLine(f, 0, SalesDb.Item1, 2);
                SalesDb.Press(f, "btn_save_Click");
                f.Close();
                DataRow bill = SalesDb.LastBill(1);
                int id = Convert.ToInt32(bill["id"]);

                frm_bill_payment p = new frm_bill_payment(0, 0, "فاتورة مبيعات", id, 200, 1, SalesDb.Client);
                p.Show();
                SalesDb.Field<TextBox>(p, "txtPayment").Text = "80";
                SalesDb.Press(p, "btn_save_Click");
                DataRow sand = SalesDb.Row("select * from tbl_sand where f_bill_id=" + id);
                Assert.Equal(9, Convert.ToInt32(sand["f_sanad_type"]));
                Assert.Equal(80, Convert.ToDouble(sand["f_da"]));
                Assert.Equal(2, Convert.ToInt32(SalesDb.Row("select * from tbl_bills where id=" + id)["f_tasdeed_type"]));
                Assert.Equal("120", SalesDb.Field<ShadiControlLibrary.Shadi_Label>(p, "lblRemain").Button_Text);

                SalesDb.Field<TextBox>(p, "txtPayment").Text = "120";
                SalesDb.Press(p, "btn_save_Click");
                Assert.Equal(0, Convert.ToInt32(SalesDb.Row("select * from tbl_bills where id=" + id)["f_tasdeed_type"]));
                p.Close();
            });
        }

        [Fact]
        public void ClientPriceAndDiscountTier_ApplyOnTheNextBill()
        {
            SalesDb.Ui(() =>
            {
                customize_client_price_frm c = new customize_client_price_frm();
                c.Show();
                SalesDb.Field<TextBox>(c, "txtClient").Text = SalesDb.Client2;
                SalesDb.Press(c, "btn_client_Click");
                SalesDb.Field<TextBox>(c, "txtItem").Text = SalesDb.Item1;
                SalesDb.Press(c, "btn_item_Click");
                SalesDb.Field<TextBox>(c, "txtPrice").Text = "90";
                SalesDb.Press(c, "btn_save_price_Click");
                c.Close();

                frm_sell_bills f = SalesDb.NewBill(1, 1, SalesDb.Client2);
                SalesDb.AddLine(f, 0, SalesDb.Item1, 1);
                DataGridView dg = SalesDb.Field<DataGridView>(f, "dg_items");
                Assert.Equal(90, Convert.ToDouble(dg.Rows[0].Cells["cl_price"].Value));
                f.Close();

                // A client with no balance falls in the 0-1000 tier: 10 % off the list price.
                customize_range_discount_frm r = new customize_range_discount_frm();
                r.Show();
                SalesDb.Field<CheckBox>(r, "check_active").Checked = true;
                SalesDb.Field<DataGridView>(r, "dg_range").Rows.Add(0, 1000, 10);
                SalesDb.Press(r, "btn_save_Click");
                r.Close();
                try
                {
                    f = SalesDb.NewBill(1, 1, SalesDb.Client2);
                    SalesDb.AddLine(f, 0, SalesDb.Item2, 1);
                    dg = SalesDb.Field<DataGridView>(f, "dg_items");
                    Assert.Equal(50, Convert.ToDouble(dg.Rows[0].Cells["cl_price"].Value));
                    Assert.Equal(10, Convert.ToDouble(dg.Rows[0].Cells["cl_discount_percent"].Value));
                    Assert.Equal(45, Convert.ToDouble(dg.Rows[0].Cells["cl_safi"].Value));
                    f.Close();
                }
                finally
                {
                    SalesDb.Exec("update tbl_customize_range set is_active='False'");
                }
            });
        }
    }

    /// <summary>
    /// A company catalog made from src/generate_db.sql on the SQL Server the program reaches
    /// (MELRERO_SQL_SERVER if set), logged in as the admin of the main branch, with three items
    /// and two clients; and the helpers that drive the screens on a UI thread.
    /// </summary>
    static class SalesDb
    {
        public const string Client = "زبون المبيعات";
        public const string Client2 = "زبون الأسعار";
        public const string Item1 = "دفتر";
        public const string Item2 = "قلم";
        public const string Item3 = "ممحاة";
        public static int ClientId, Item1Id, Item2Id, Item3Id;
        public static string Printed;
        public static int PrintedRows;
        static bool ready;
        static readonly object gate = new object();

        static void Ensure()
        {
            lock (gate)
            {
                if (ready)
                    return;
                string server = Environment.GetEnvironmentVariable("MELRERO_SQL_SERVER");
                if (!string.IsNullOrEmpty(server))
                    frm_welcom.servername = server;
                string catalog = "sales_tests_" + DateTime.Now.Ticks;
                string script = File.ReadAllText(Schema()).Replace("orange_db", catalog)
                    .Replace("xxpath1", Path.Combine(Path.GetTempPath(), catalog + ".mdf"))
                    .Replace("xxpath2", Path.Combine(Path.GetTempPath(), catalog + "_log.ldf"));
                SqlConnectionStringBuilder b = new database2().builder;
                b.InitialCatalog = "master";
                using (SqlConnection con = new SqlConnection(b.ConnectionString))
                {
                    con.Open();
                    foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        if (batch.Trim() != "")
                            using (SqlCommand cmd = new SqlCommand(batch, con))
                                cmd.ExecuteNonQuery();
                }
                select_company_file.company_database = catalog;
                select_company_file.company_type = "مستودعات";
                frm_login.user_id = 1;
                frm_login.user_name = "المدير";
                frm_login.branch_id = 1;
                frm_login.branch_name = "الفرع الرئيسي";

                Item1Id = AddItem("A1", Item1, 100);
                Item2Id = AddItem("A2", Item2, 50);
                Item3Id = AddItem("A3", Item3, 10);
                Exec("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(N'" + Client + "',0,0,'False',1,N'سعر المبيع')");
                Exec("insert into tbl_client(client_name,client_discount,client_max_deen,is_tajer,index_price,price_type_name) values(N'" + Client2 + "',0,0,'False',1,N'سعر المبيع')");
                ClientId = Count("select id from tbl_client where client_name=N'" + Client + "'");
                ready = true;
            }
        }

        static string Schema()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(SalesDb).Assembly.CodeBase).LocalPath);
            string beside = Path.Combine(dir, "generate_db.sql");
            if (File.Exists(beside))
                return beside;
            for (DirectoryInfo d = new DirectoryInfo(dir); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "src", "generate_db.sql")))
                    return Path.Combine(d.FullName, "src", "generate_db.sql");
            throw new FileNotFoundException("generate_db.sql");
        }

        /// <summary>
        /// An item with one unit (rate 1, the default sales unit), as the item card stores it.
        /// </summary>
        static int AddItem(string symbol, string name, double price)
        {
            Exec("insert into tbl_items(f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style,"
                + "f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas)"
                + " values(0,N'',N'" + symbol + "',N'" + name + "',N'',N'',N'',N'',N'','False','False','False',0,0,0,0,'False',1,0,0,'False')");
            int id = Count("select f_item_id from tbl_items where f_item_name=N'" + name + "'");
            Exec("insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id)"
                + " values(N'قطعة',1," + price + "," + price + "," + price + "," + price + "," + price + "," + price / 2 + ",N'',N'مبيع_شراء'," + id + ")");
            return id;
        }

        public static void Exec(string sql)
        {
            new database().noneResult(sql);
        }

        public static DataRow Row(string sql)
        {
            DataTable t = new database().pSelect(sql);
            Assert.True(t.Rows.Count > 0, "no row: " + sql);
            return t.Rows[0];
        }

        public static int Count(string sql)
        {
            DataTable t = new database().pSelect(sql);
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]);
        }

        public static DataRow LastBill(int type)
        {
            return Row("select * from tbl_bills where id=(select max(id) from tbl_bills where f_bill_type=" + type + ")");
        }

        /// <summary>
        /// Waits for the bill screen's background recalculation after a save, which refuses the
        /// next delete while it runs.
        /// </summary>
        public static void WaitIdle(frm_sell_bills f)
        {
            System.ComponentModel.BackgroundWorker w = Field<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker1");
            while (w.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Calls a button's or a grid's handler as the control would.
        /// </summary>
        public static void Press(object o, string handler, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                m.Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// A new bill of this type, payment index 0 cash / 1 credit, for the client.
        /// </summary>
        public static frm_sell_bills NewBill(int type, int payment, string client)
        {
            frm_sell_bills f = new frm_sell_bills(-1, type);
            f.Show();
            Field<ComboBox>(f, "cboTypePayment").SelectedIndex = payment;
            Field<TextBox>(f, "txtClient").Text = client;
            return f;
        }

        /// <summary>
        /// Types the item in the name cell of the row, then its quantity: no boxes (count 0) and
        /// the weight as the quantity, which the grid turns into the net quantity.
        /// </summary>
        public static void AddLine(frm_sell_bills f, int row, string item, double quantity)
        {
            Edit(f, row, "cl_item_name", item);
            SetQuantity(f, row, quantity);
        }

        public static void SetQuantity(frm_sell_bills f, int row, double quantity)
        {
            Edit(f, row, "cl_count", 0);
            Edit(f, row, "cl_w_ka", quantity);
        }

        static void Edit(frm_sell_bills f, int row, string column, object value)
        {
            DataGridView dg = Field<DataGridView>(f, "dg_items");
            int col = dg.Columns[column].Index;
            dg.CurrentCell = dg[col, row];
            Press(f, "dg_items_CellBeginEdit", dg, new DataGridViewCellCancelEventArgs(col, row));
            dg.CurrentCell.Value = value;
            Press(f, "dg_items_CellEndEdit", dg, new DataGridViewCellEventArgs(col, row));
        }

        static Form host;

        /// <summary>
        /// Runs the test on the one UI thread the tests share (Mono's Windows Forms has one). A
        /// timer on it answers the screens' modal questions Yes, closes their notices and records
        /// what was sent to the report viewer.
        /// </summary>
        public static void Ui(Action test)
        {
            lock (gate)
            {
                if (host == null)
                {
                    ManualResetEvent started = new ManualResetEvent(false);
                    Thread t = new Thread(() =>
                    {
                        host = new Form();
                        IntPtr handle = host.Handle;
                        System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
                        answer.Interval = 50;
                        answer.Tick += (s, e) => Answer();
                        answer.Start();
                        started.Set();
                        Application.Run();
                    });
                    t.IsBackground = true;
                    t.SetApartmentState(ApartmentState.STA);
                    t.Start();
                    started.WaitOne();
                }
            }
            Exception error = null;
            host.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    Ensure();
                    test();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }));
            if (error != null)
                throw new Exception(error.Message, error);
        }

        static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal)
                    continue;
                if (f is reportviewerbills)
                {
                    reportviewerbills r = (reportviewerbills)f;
                    Printed = r.reportViewer1.LocalReport.ReportEmbeddedResource;
                    PrintedRows = ((DataTable)r.DataTable1BindingSource.DataSource).Rows.Count;
                }
                f.DialogResult = f is MyDialogResult_frm ? DialogResult.Yes : DialogResult.OK;
            }
        }
    }
}
