/*
 * Drives the employee card, salary operations, monthly calculation, payment and refund vouchers
 * and salary statement through their forms, then checks the database tables those forms write.
 * Most tests first seed an employee, operations or a calculated month through Emp_class,
 * EmpDiscount_class and Calculate_class on the db field. Each test then opens forms inside Ui.Run
 * while a Dialogs helper answers confirmations, closes notices and runs registered handlers. A
 * dialog handler must be registered with Dialogs.On before the click that opens the dialog,
 * because each handler is used once and then dropped. The tag in every name lets lookups by name
 * find this test's employee.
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
    /// Employees and salaries through the forms as the main window opens them: the
    /// employee card, the salary operations, the month's calculation, the paid-salary and
    /// refund vouchers and the salary statement. Each test has its own employee and month.
    /// </summary>
    public class EmployeesTests
    {
        /// <summary>
        /// Made anew for each test, since xUnit builds a fresh instance of the class per test; the
        /// seeding helpers and queries all go through it.
        /// </summary>
        readonly database db;
        /// <summary>
        /// Six hex digits from a GUID in N format (32 digits, no hyphens), added to each name a
        /// test makes so that lookups by name find this run's rows and not rows left by earlier
        /// runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public EmployeesTests()
        {
            TestCompany.Ensure();
            db = new database();
        }

        DataTable rows(string sql, params object[] pairs)
        {
            return db.pSelect(sql, pairs);
        }

        double scalar(string sql, params object[] pairs)
        {
            DataTable t = db.pSelect(sql, pairs);
            // Returns 0 both when the query gives no row and when its first cell is DBNull, so a
            // max(id) over no rows reads as 0 instead of throwing; callers cast the double to int
            // where they need an id.
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToDouble(t.Rows[0][0]);
        }

        /// <summary>
        /// An employee card saved through Emp_class, salary in the first currency.
        /// </summary>
        int new_employee(string name, double salary)
        {
            // Random.Next excludes its upper bound, so the number lies between 100000 and 999998;
            // the employee is not looked up by it afterwards.
            int no = new Random().Next(100000, 999999);
            new Emp_class(no, name, 1, "ذكر", new DateTime(1990, 1, 1), "", "", "A+", "", "", "", "", "", "جامعة", "", "",
                "08:00", "16:00", 26, salary, 0, 0, 1, "", false) { db = db }.add();
            // The id is found by name, which is why the name carries the tag: a repeated name
            // could return another employee's id.
            return new Emp_class { db = db }.getEmptId(name);
        }

        /// <summary>
        /// A salary operation (0 bonus, 1 deduction, 2 advance) of one instalment on the date.
        /// </summary>
        int new_operation(int emp, int type, double amount, DateTime date)
        {
            List<EmpDiscountDetail_class> list = new List<EmpDiscountDetail_class>();
            // One instalment carrying the whole amount on the given date, passed as the
            // operation's detail list.
            list.Add(new EmpDiscountDetail_class(0, amount, 1, date, -1, false, ""));
            int id = new EmpDiscount_class(emp, date, amount, 1, 1, amount, type, "", list, new List<int>()) { db = db }.add();
            // Returns the id of the detail row, not of the operation, because the tests check
            // is_calculate per instalment and pass instalment ids into calculations; with one
            // instalment the query finds a single row.
            return (int)scalar("select id from tbl_emp_discount_detail where id_emp_discount=@id", "@id", id);
        }

        /// <summary>
        /// The salaries window from the main menu (it opens on the current month), turned to the month.
        /// </summary>
        static frm_salary salaries(int month, int year)
        {
            frm_salary f = Ui.FromMenu<frm_salary>("الرواتبToolStripMenuItem1");
            // Month 1 selects index 0 and month 12 selects index 11.
            Ui.Find<ComboBox>(f, "cboMonth").SelectedIndex = month - 1;
            Ui.Set(f, "txtYear", year.ToString());
            // Clicked last, after both month and year are set, so the grid is shown for that pair.
            Ui.Click(f, "btn_show");
            return f;
        }

        static void key(Control c, Keys k)
        {
            // OnKeyDown is protected on Control, so reflection reaches it; the call raises the
            // control's KeyDown event with the given key without a real keystroke.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        /// <summary>
        /// While in use: answers Yes to confirmations, closes notices keeping their text, and runs
        /// the handler given for a dialog of a type the first time one opens (after the timer's
        /// tick, so the handler may open dialogs of its own). A handler that throws, or leaves its
        /// dialog open, has the dialog closed, and the error is thrown when the helper is disposed.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Text of each notice closed, in the order they appeared; tests compare it with the
            /// exact notices expected or put it in a failure message.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// At most one pending handler per dialog type; a second On for the same type before
            /// the first runs replaces it.
            /// </summary>
            readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
            /// <summary>
            /// Dialogs whose handler has started, with its start time, so one still open five
            /// seconds later can be closed.
            /// </summary>
            readonly Dictionary<Form, DateTime> handled = new Dictionary<Form, DateTime>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing
            /// while a modal dialog runs its own loop inside a click.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Only the first failure is kept; the ?? assignments drop later ones.
            /// </summary>
            Exception error;

            public Dialogs()
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied to a list first, because closing a form while
                    // enumerating Application.OpenForms would change the collection; hidden forms
                    // are skipped.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                    {
                        // Setting DialogResult on a modally shown form closes it and returns Yes
                        // to the code that showed it.
                        if (f is MyDialogResult_frm) { f.DialogResult = DialogResult.Yes; continue; }
                        // The label text is read before the form closes, so tests can assert on it
                        // afterwards.
                        if (f is message) { Seen.Add(Ui.Find<Label>(f, "l_message").Text); f.Close(); continue; }
                        Action<Form> h;
                        // A form already passed to its handler is never handed on again; it is
                        // only watched for the timeout.
                        if (handled.ContainsKey(f))
                        {
                            // A dialog its handler left open is closed, so the test ends.
                            if (DateTime.Now - handled[f] > TimeSpan.FromSeconds(5))
                            {
                                // The notices seen so far go into the message to show what
                                // happened before the dialog stalled.
                                error = error ?? new Exception(f.Name + " was left open; notices: " + string.Join(" | ", Seen));
                                f.Close();
                            }
                        }
                        else if (handlers.TryGetValue(f.GetType(), out h))
                        {
                            // Recorded before the handler is queued, so the next tick does not
                            // start it again while it is still pending.
                            handled[f] = DateTime.Now;
                            // Removed so the handler runs once; a later dialog of the same type
                            // needs a new On call.
                            handlers.Remove(f.GetType());
                            // BeginInvoke queues the handler instead of running it inside the
                            // tick, so the tick returns and the timer can still answer dialogs the
                            // handler opens, such as the picker opened from the voucher dialog in
                            // the refund test.
                            f.BeginInvoke(h, f);
                        }
                    }
                };
                // Started in the constructor, so dialogs are answered from the start of the using
                // block until Dispose.
                timer.Start();
            }

            public void On<T>(Action<T> h) where T : Form
            {
                // Wrapped so that an exception or a failed Assert in the handler is stored and the
                // dialog closed, instead of escaping into the message loop.
                handlers[typeof(T)] = f =>
                {
                    try { h((T)f); }
                    catch (Exception e) { error = error ?? e; f.Close(); }
                };
            }

            public void Dispose()
            {
                // The timer stops before any error is thrown, so no tick runs once the helper is
                // disposed.
                timer.Stop();
                timer.Dispose();
                if (error != null)
                    throw new Exception("in a dialog: " + error.Message, error);
            }
        }

        [Fact]
        public void EmployeeCardAddsAndEditsAnEmployee()
        {
            string name = "موظف" + tag;
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_employee f = Ui.FromMenu<frm_employee>("بطاقةموظفToolStripMenuItem");
                    Ui.Click(f, "btn_new");
                    Ui.Set(f, "txtEmpName", name);
                    // Index 1 of the gender combo is what the gender column holds after the save,
                    // checked against tbl_emp below.
                    Ui.Find<ComboBox>(f, "cboGender").SelectedIndex = 1;
                    Ui.Set(f, "txtPhone", "011223344");
                    // Working hours 08:00 to 16:00, set with the hour step buttons.
                    Ui.Click(f, "txth1");
                    for (int i = 0; i < 8; i++) Ui.Click(f, "button1");
                    Ui.Click(f, "txth2");
                    for (int i = 0; i < 16; i++) Ui.Click(f, "button4");
                    // Twenty-five working days, the divisor of the day pay checked next.
                    Ui.Set(f, "txtnumDwam", "25");
                    Ui.Set(f, "txtSalary", "2000");
                    // Day pay and hour pay follow from the salary: 2000 / 25 = 80, 80 / 8 = 10.
                    Assert.Equal("80", Ui.Find<TextBox>(f, "txtDaySalary").Text);
                    Assert.Equal("10", Ui.Find<TextBox>(f, "txtHourSalary").Text);
                    Ui.Click(f, "btn_save");

                    DataTable t = rows("select * from tbl_emp where emp_name=@a", "@a", name);
                    // The notices seen form the failure message, so a refused save shows why the
                    // row is missing.
                    Assert.True(t.Rows.Count == 1, string.Join(" | ", dialogs.Seen));
                    int id = Convert.ToInt32(t.Rows[0]["id"]);
                    Assert.Equal("أنثى", Convert.ToString(t.Rows[0]["gender"]));
                    Assert.Equal("08:00", Convert.ToString(t.Rows[0]["startdwam"]));
                    Assert.Equal("16:00", Convert.ToString(t.Rows[0]["enddwam"]));
                    Assert.Equal(2000, Convert.ToDouble(t.Rows[0]["salary"]));
                    Assert.Equal(80, Convert.ToDouble(t.Rows[0]["daysalary"]));
                    // The card is saved with branch 1 although the test sets no branch.
                    Assert.Equal(1, Convert.ToInt32(t.Rows[0]["branch_id"]));

                    // The newest card is the last one.
                    Ui.Click(f, "shadi_Round_Button6");
                    Assert.Equal(id.ToString(), Ui.Find<Shadi_Label>(f, "txt_id").Button_Text);
                    Assert.Equal(name, Ui.Find<TextBox>(f, "txtEmpName").Text);
                    // Editing the loaded card changes only the salary; on save the day pay is
                    // recomputed as 3000 / 25 = 120.
                    Ui.Click(f, "btn_update");
                    Ui.Set(f, "txtSalary", "3000");
                    Ui.Click(f, "btn_save");
                    Assert.Equal(3000, scalar("select salary from tbl_emp where id=@id", "@id", id));
                    Assert.Equal(120, scalar("select daysalary from tbl_emp where id=@id", "@id", id));
                    // A field not touched in the edit keeps its value after the second save.
                    Assert.Equal("011223344", Ui.Find<TextBox>(f, "txtPhone").Text);
                    f.Dispose();
                }
            });
        }

        [Fact]
        public void SalaryOperationsRecordADeductionAndABonusSplitOverTwoMonths()
        {
            string name = "عامل" + tag;
            int emp = new_employee(name, 1000);
            DateTime first = new DateTime(2031, 6, 10);
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_emp_discount f = Ui.FromMenu<frm_emp_discount>("العملياتعلىالرواتبToolStripMenuItem");
                    // A deduction of 200 in one payment.
                    Ui.Click(f, "btn_new");
                    Ui.Set(f, "txtEmp", name);
                    // Index 1 is stored as type_discount 1 and index 0 as type 0, as the
                    // assertions after Ui.Run check.
                    Ui.Find<ComboBox>(f, "cboTypeProcess").SelectedIndex = 1;
                    Ui.Set(f, "txtTotal", "200");
                    Ui.Find<DateTimePicker>(f, "dateTimePicker1").Value = first;
                    Ui.Click(f, "shadi_Round_Button4");
                    Ui.Click(f, "btn_save");
                    // A bonus of 500 in payments of 250: one this month, one the next.
                    Ui.Click(f, "btn_new");
                    Ui.Set(f, "txtEmp", name);
                    Ui.Find<ComboBox>(f, "cboTypeProcess").SelectedIndex = 0;
                    Ui.Set(f, "txtTotal", "500");
                    Ui.Set(f, "txtFirstPayment", "250");
                    Ui.Find<DateTimePicker>(f, "dateTimePicker1").Value = first;
                    Ui.Click(f, "shadi_Round_Button4");
                    // A total of 500 in payments of 250 gives 500 / 250 = 2 instalment rows.
                    Assert.Equal(2, Ui.Find<DataGridView>(f, "dg_tak").Rows.Count);
                    Ui.Click(f, "btn_save");
                    // Neither save showed any notice.
                    Assert.Empty(dialogs.Seen);
                    f.Dispose();
                }
            });
            // Ordered by id, so the deduction saved first is row 0 and the bonus is row 1.
            DataTable ops = rows("select * from tbl_emp_discount where emp_id=@e order by id", "@e", emp);
            Assert.Equal(2, ops.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(ops.Rows[0]["type_discount"]));
            Assert.Equal(200, Convert.ToDouble(ops.Rows[0]["total"]));
            Assert.Equal(0, Convert.ToInt32(ops.Rows[1]["type_discount"]));
            // Ordered by payment date, so the June instalment comes before the July one.
            DataTable det = rows("select * from tbl_emp_discount_detail where id_emp_discount=@h order by paymentdate", "@h", ops.Rows[1]["id"]);
            Assert.Equal(2, det.Rows.Count);
            Assert.Equal(250, Convert.ToDouble(det.Rows[0]["payment"]));
            Assert.Equal(first.Date, Convert.ToDateTime(det.Rows[0]["paymentdate"]).Date);
            Assert.Equal(first.AddMonths(1).Date, Convert.ToDateTime(det.Rows[1]["paymentdate"]).Date);
            // The July instalment has not been taken into any salary yet.
            Assert.False(Convert.ToBoolean(det.Rows[1]["is_calculate"]));
        }

        [Fact]
        public void MonthSalariesAreCalculatedFromTheSalaryAndTheOperations()
        {
            string name = "محاسب" + tag;
            int emp = new_employee(name, 3000);
            // January 2031 operations: a bonus of 250 on the 5th and a deduction of 200 on the
            // 20th.
            int bonus = new_operation(emp, 0, 250, new DateTime(2031, 1, 5));
            int deduction = new_operation(emp, 1, 200, new DateTime(2031, 1, 20));
            // An advance dated in the month before and a bonus dated in the month after; the
            // expected figures include the advance but not the February bonus.
            int advance = new_operation(emp, 2, 300, new DateTime(2030, 12, 1));
            int later = new_operation(emp, 0, 400, new DateTime(2031, 2, 5));
            // Filled in the dialog handler and asserted after Ui.Run; stays null if the
            // calculation did not list the employee.
            double[] shown = null;
            int again = -1;
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_salary f = salaries(1, 2031);
                    // Registered before btn_calc, since the calculation dialog opens from that
                    // click and the handler is used once.
                    dialogs.On<frm_calc_salary>(c =>
                    {
                        DataGridViewRow r = Ui.Find<DataGridView>(c, "dg_salary").Rows.Cast<DataGridViewRow>().FirstOrDefault(x => Convert.ToString(x.Cells["cl_emp_name"].Value) == name);
                        if (r != null)
                            shown = new[] { "cl_salary", "cl_prize", "cl_discount", "cl_self", "cl_safi" }.Select(n => Convert.ToDouble(r.Cells[n].Value)).ToArray();
                        // Saving the dialog writes the calculation that the later assertions read.
                        Ui.Click(c, "btn_save");
                    });
                    Ui.Click(f, "btn_calc");
                    Assert.NotNull(shown);
                    DataGridViewRow row = Ui.Find<DataGridView>(f, "dg_salary").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_emp"].Value) == name);
                    Assert.Equal("غير مسدد", row.Cells["cl_paid"].Value);
                    // The salaries grid now shows the employee as unpaid, with the net from the
                    // saved calculation.
                    Assert.Equal(2750.0, Convert.ToDouble(row.Cells["cl_safi"].Value));

                    // Calculated once a month: the calculation does not list the employee again.
                    dialogs.On<frm_calc_salary>(c =>
                    {
                        // A count of 0 means the second calculation left the employee out; the
                        // dialog is then closed without saving.
                        again = Ui.Find<DataGridView>(c, "dg_salary").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["cl_emp_name"].Value) == name);
                        c.Close();
                    });
                    Ui.Click(f, "btn_calc");
                    f.Dispose();
                }
            });
            // 3000 + 250 bonus - 200 deduction - 300 advance (left from the month before).
            Assert.Equal(new[] { 3000.0, 250, 200, 300, 2750 }, shown);
            Assert.Equal(0, again);
            DataTable calc = rows("select * from tbl_calculate where emp_id=@e", "@e", emp);
            Assert.Equal(1, calc.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(calc.Rows[0]["month"]));
            Assert.Equal(2750, Convert.ToDouble(calc.Rows[0]["safi"]));
            // One detail row for each of the three operations taken in.
            Assert.Equal(3, scalar("select count(*) from tbl_calculate_detail where id_calculate=@c", "@c", calc.Rows[0]["id"]));
            foreach (int d in new[] { bonus, deduction, advance })
                Assert.True(Convert.ToBoolean(rows("select is_calculate from tbl_emp_discount_detail where id=@id", "@id", d).Rows[0][0]));
            // The February bonus stays free for a later month.
            Assert.False(Convert.ToBoolean(rows("select is_calculate from tbl_emp_discount_detail where id=@id", "@id", later).Rows[0][0]));
        }

        /// <summary>
        /// A month calculated through Calculate_class, as frm_calc_salary saves it.
        /// </summary>
        int calculate(int emp, double salary, int month, int year, int bonus, double prize, int deduction, double discount)
        {
            // Two detail entries, the first holding the bonus instalment id and the second the
            // deduction id; callers pass 0 where they have no operation.
            List<CalculateDetail_class> list = new List<CalculateDetail_class> { new CalculateDetail_class(bonus, 0, 0), new CalculateDetail_class(0, deduction, 0) };
            // Returns the new calculation's id; no dialog is involved, so a test can start from an
            // already calculated month.
            return new Calculate_class(emp, salary, month, year, discount, prize, 0, 1, 1, 1, list) { db = db }.add();
        }

        [Fact]
        public void SalaryIsPaidAndARefundRecorded()
        {
            string name = "سائق" + tag;
            int emp = new_employee(name, 1500);
            // March 2031: salary 1500, bonus 100, deduction 50, so the payment carries 1500 + 100
            // - 50 = 1550.
            int calc = calculate(emp, 1500, 3, 2031, new_operation(emp, 0, 100, new DateTime(2031, 3, 1)), 100, new_operation(emp, 1, 50, new DateTime(2031, 3, 2)), 50);
            string picked = null;
            List<string> seen = null;
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_salary f = salaries(3, 2031);
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_salary");
                    // The current cell chooses the row that btn_pay and btn_delete act on.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_emp"].Value) == name).Cells["cl_emp"];
                    // The payment voucher dialog is saved with the values it opens with.
                    dialogs.On<add_sanad_salary_frm>(a => Ui.Click(a, "btn_save"));
                    Ui.Click(f, "btn_pay");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_emp"].Value) == name);
                    Assert.Equal("مسدد", row.Cells["cl_paid"].Value);
                    // A paid salary's calculation is kept.
                    grid.CurrentCell = row.Cells["cl_emp"];
                    // The refusal notice is asserted after Ui.Run, and tbl_calculate is checked to
                    // still hold calc.
                    Ui.Click(f, "btn_delete");
                    f.Dispose();

                    // The refund: the employee found from part of the name through the picker.
                    frm_sanad_salary s = Ui.FromMenu<frm_sanad_salary>("مبالغمستردةToolStripMenuItem");
                    // This handler registers the picker's handler before pressing Return, since
                    // the picker opens from that key.
                    dialogs.On<add_sanad_salary_frm>(a =>
                    {
                        dialogs.On<select_emp_frm>(p =>
                        {
                            DataGridView g = Ui.Find<DataGridView>(p, "dg_groups");
                            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_name"].Value) == name).Cells["cl_name"];
                            g.CurrentRow.Selected = true;
                            Ui.Click(p, "btn_ok");
                        });
                        TextBox txtEmp = Ui.Find<TextBox>(a, "txtEmp");
                        // picked must later equal the full name, so the picker's choice has to
                        // replace this partial text.
                        txtEmp.Text = "سائ";
                        key(txtEmp, Keys.Return);
                        // Read once key returns; the test expects the picker's choice to be in the
                        // box by then.
                        picked = txtEmp.Text;
                        Ui.Set(a, "txtPayment", "120");
                        Ui.Click(a, "btn_save");
                    });
                    // btn_new opens the voucher dialog whose handler above fills in and saves the
                    // refund.
                    Ui.Click(s, "btn_new");
                    s.Dispose();
                    // The list is kept so it can be asserted after Ui.Run, outside the using
                    // block.
                    seen = dialogs.Seen;
                }
            });
            // The only notice was the refusal to delete the paid salary; neither voucher save
            // showed one.
            Assert.Equal(new[] { "لايمكن حذف راتب مسدد" }, seen);
            Assert.Equal(1, scalar("select count(*) from tbl_calculate where id=@c", "@c", calc));
            // The payment is the type 18 row for this employee, holding the net in f_mad and the
            // calculation id in f_tak_detail_id.
            DataTable paid = rows("select * from tbl_sand where f_sanad_type=18 and f_client_id=@e", "@e", emp);
            Assert.Equal(1, paid.Rows.Count);
            Assert.Equal(1550, Convert.ToDouble(paid.Rows[0]["f_mad"]));
            Assert.Equal(calc, Convert.ToInt32(paid.Rows[0]["f_tak_detail_id"]));
            Assert.Equal(name, picked);
            // The refund of 120 is the type 17 row, held in f_da with f_mad at 0.
            DataTable refund = rows("select * from tbl_sand where f_sanad_type=17 and f_client_id=@e", "@e", emp);
            Assert.Equal(1, refund.Rows.Count);
            Assert.Equal(120, Convert.ToDouble(refund.Rows[0]["f_da"]));
            Assert.Equal(0, Convert.ToDouble(refund.Rows[0]["f_mad"]));
        }

        [Fact]
        public void SalaryIsPaidAtTheRateItsCalculationWasMadeAt()
        {
            string name = "محاسب" + tag;
            int emp = new_employee(name, 1000);
            string currency = "عملة" + tag;
            // A new currency with value 2500, found again by its tagged name.
            db.pSelect("insert into tbl_curr(curr_name,curr_symbol,curr_value,curr_index) values(@a,'C',2500,1)", new object[] { "@a", currency });
            int curr_id = (int)scalar("select curr_id from tbl_curr where curr_name=@a", "@a", currency);
            // The month is calculated in that currency at a rate of 2400, not the card's 2500.
            int calc = new Calculate_class(emp, 400, 6, 2031, 0, 0, 0, 1, curr_id, 2400, new List<CalculateDetail_class>()) { db = db }.add();
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_salary f = salaries(6, 2031);
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_salary");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_emp"].Value) == name).Cells["cl_emp"];
                    dialogs.On<add_sanad_salary_frm>(a => Ui.Click(a, "btn_save"));
                    Ui.Click(f, "btn_pay");
                    f.Dispose();
                }
            });
            // Found by calculation id; the voucher must take its currency and rate from the
            // calculation.
            DataTable paid = rows("select * from tbl_sand where f_sanad_type=18 and f_tak_detail_id=@c", "@c", calc);
            Assert.Equal(1, paid.Rows.Count);
            Assert.Equal(curr_id, Convert.ToInt32(paid.Rows[0]["f_curr_id"]));
            Assert.Equal(2400, Convert.ToDouble(paid.Rows[0]["f_curr_value"]));
        }

        [Fact]
        public void SalaryStatementShowsTheMonthAndPrintsIt()
        {
            string name = "مندوب" + tag;
            int emp = new_employee(name, 2000);
            // April 2031: 2000 + 300 bonus - 75 deduction = 2225 net.
            calculate(emp, 2000, 4, 2031, new_operation(emp, 0, 300, new DateTime(2031, 4, 1)), 300, new_operation(emp, 1, 75, new DateTime(2031, 4, 2)), 75);
            List<string[]> shown = new List<string[]>();
            DataTable printed = null;
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_emp_bian f = Ui.FromMenu<frm_emp_bian>("كشفراتبموظفToolStripMenuItem");
                    Ui.Set(f, "txtEmp", name);
                    // The item text must match the combo's entry for the calculated month exactly.
                    Ui.Find<ComboBox>(f, "cbomonth").SelectedItem = "نيسان - 2031";
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_price");
                    Ui.Click(f, "btn_preview");
                    // The rows are read only once the grid holds some after the preview click.
                    Ui.Pump(() => grid.Rows.Count > 0);
                    foreach (DataGridViewRow r in grid.Rows)
                        shown.Add(new[] { Convert.ToString(r.Cells["cl_type"].Value), Convert.ToString(r.Cells["cl_puls"].Value), Convert.ToString(r.Cells["cl_minus"].Value) });
                    // Registered before btn_print; the handler takes the report's first data
                    // source and closes the viewer.
                    dialogs.On<reportviewersafiwin>(r =>
                    {
                        printed = (DataTable)r.reportViewer1.LocalReport.DataSources[0].Value;
                        r.Close();
                    });
                    Ui.Click(f, "btn_print");
                    f.Dispose();
                }
            });
            // Each row is its type, then the plus column, then the minus column; the net row puts
            // 2225 in the minus column.
            Assert.Equal(new[] { "الراتب الاساسي", "2000", "0" }, shown[0]);
            Assert.Equal(new[] { "مكافئات", "300", "0" }, shown[1]);
            Assert.Equal(new[] { "حسميات", "0", "75" }, shown[2]);
            Assert.Equal(new[] { "الراتب الصافي", "0", "2225" }, shown[3]);
            Assert.Equal(4, printed.Rows.Count);
            // The fourth printed row carries the net in its lose column.
            Assert.Equal("2225", Convert.ToString(printed.Rows[3]["lose"]));
        }

        [Fact]
        public void DeletingACalculationReleasesItsOperationsForTheNextOne()
        {
            string name = "حارس" + tag;
            int emp = new_employee(name, 900);
            int bonus = new_operation(emp, 0, 60, new DateTime(2031, 5, 3));
            int deduction = new_operation(emp, 1, 40, new DateTime(2031, 5, 4));
            int calc = calculate(emp, 900, 5, 2031, bonus, 60, deduction, 40);
            // Confirms the calculation marked the bonus as settled, so the check after the delete
            // shows a reset and not a flag that was never set.
            Assert.True(Convert.ToBoolean(rows("select is_calculate from tbl_emp_discount_detail where id=@id", "@id", bonus).Rows[0][0]));
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    // Built directly for May 2031 instead of through the menu.
                    frm_salary f = new frm_salary(5, 2031);
                    f.Show();
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_salary");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cl_emp"].Value) == name).Cells["cl_emp"];
                    // The calculation is unpaid, so the delete goes ahead; Dialogs answers any
                    // confirmation with Yes.
                    Ui.Click(f, "btn_delete");
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["cl_emp"].Value) == name);
                    f.Dispose();
                }
            });
            Assert.Equal(0, scalar("select count(*) from tbl_calculate where id=@c", "@c", calc));
            Assert.Equal(0, scalar("select count(*) from tbl_calculate_detail where id_calculate=@c", "@c", calc));
            // Both instalments are free again for the next calculation.
            foreach (int d in new[] { bonus, deduction })
                Assert.False(Convert.ToBoolean(rows("select is_calculate from tbl_emp_discount_detail where id=@id", "@id", d).Rows[0][0]));
        }

        [Fact]
        public void EmployeeWithSalaryOperationsIsNotDeleted()
        {
            string name = "فني" + tag;
            int emp = new_employee(name, 700);
            // An advance of 100 is enough to tie the employee to other records.
            new_operation(emp, 2, 100, new DateTime(2031, 7, 1));
            DeleteIsRefused(emp, name);
        }

        [Fact]
        public void EmployeeWithACalculatedMonthIsNotDeleted()
        {
            string name = "طباخ" + tag;
            int emp = new_employee(name, 600);
            // A calculated month with zero operation ids still ties the employee.
            calculate(emp, 600, 9, 2031, 0, 0, 0, 0);
            DeleteIsRefused(emp, name);
        }

        /// <summary>
        /// Deletes the employee from its card and checks that the card refuses it.
        /// </summary>
        void DeleteIsRefused(int emp, string name)
        {
            List<string> seen = null;
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frm_employee f = frm_employee.GetInstance();
                    f.Show();
                    // btn_search is clicked up to 50 times until the card with this id is loaded;
                    // the name check that follows catches a card that was never reached.
                    for (int i = 0; i < 50 && Ui.Find<Shadi_Label>(f, "txt_id").Button_Text != emp.ToString(); i++)
                        Ui.Click(f, "btn_search");
                    Assert.Equal(name, Ui.Find<TextBox>(f, "txtEmpName").Text);
                    Ui.Click(f, "btn_delete");
                    seen = dialogs.Seen;
                    f.Dispose();
                }
            });
            // Exactly one notice, trailing space included, and the employee row remains.
            Assert.Equal(new[] { "لايمكن حذف هذا الموظف لارتباطه بعمليات أخرى " }, seen);
            Assert.Equal(1, scalar("select count(*) from tbl_emp where id=@id", "@id", emp));
        }

        [Fact]
        public void SalaryOperationEditKeepsItsNoticeAndItsSettledInstalments()
        {
            string name = "كاتب" + tag;
            string notice = "ملاحظة" + tag;
            int emp = new_employee(name, 800);
            DateTime first = new DateTime(2031, 8, 1);
            List<EmpDiscountDetail_class> list = new List<EmpDiscountDetail_class>();
            for (int i = 0; i < 3; i++)
                list.Add(new EmpDiscountDetail_class(0, 100, 3, first.AddMonths(i), -1, false, ""));
            // An earlier operation of three instalments keeps the instalment ids above the operation ids.
            new EmpDiscount_class(emp, first, 300, 1, 1, 100, 2, "", list, new List<int>()) { db = db }.add();
            // This second operation is the one edited; its notice must survive the save.
            int op = new EmpDiscount_class(emp, first, 300, 1, 1, 100, 2, notice, list, new List<int>()) { db = db }.add();
            // The last instalment is already settled by a salary calculation.
            int settled = (int)scalar("select max(id) from tbl_emp_discount_detail where id_emp_discount=@h", "@h", op);
            new EmpDiscount_class { db = db }.update_is_calculate(true, settled);
            Ui.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    // The window opens on the newest operation.
                    frm_emp_discount f = Ui.FromMenu<frm_emp_discount>("العملياتعلىالرواتبToolStripMenuItem");
                    Assert.Equal(op.ToString(), Ui.Find<Shadi_Label>(f, "txt_id").Button_Text);
                    DataGridView grid = Ui.Find<DataGridView>(f, "dg_tak");
                    // An instalment removed with Delete in an edit that is then cancelled.
                    Ui.Click(f, "btn_update");
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    // dg_tak_KeyUp is called directly with Delete while row 1 is selected, so the
                    // three rows drop to two.
                    Ui.Handler(f, "dg_tak_KeyUp", grid, new KeyEventArgs(Keys.Delete));
                    Assert.Equal(2, grid.Rows.Count);
                    Ui.Click(f, "btn_cancel");
                    // btn_cancel brings the grid back to three rows.
                    Assert.Equal(3, grid.Rows.Count);
                    // The next edit: no redistribution over a settled instalment, then saved.
                    Ui.Click(f, "btn_update");
                    Ui.Click(f, "shadi_Round_Button4");
                    Ui.Click(f, "btn_save");
                    Assert.Empty(dialogs.Seen);
                    f.Dispose();
                }
            });
            Assert.Equal(notice, Convert.ToString(rows("select notice from tbl_emp_discount where id=@id", "@id", op).Rows[0][0]));
            DataTable det = rows("select id, is_calculate from tbl_emp_discount_detail where id_emp_discount=@h order by paymentdate", "@h", op);
            Assert.Equal(3, det.Rows.Count);
            // Ordered by date, row 2 is October; its unchanged id and settled flag show that the
            // instalment was kept and not rebuilt.
            Assert.Equal(settled, Convert.ToInt32(det.Rows[2]["id"]));
            Assert.True(Convert.ToBoolean(det.Rows[2]["is_calculate"]));
        }
    }
}
