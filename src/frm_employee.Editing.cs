/*
 * Drives the employee form's record lifecycle: closing, deleting, saving, validating, stepping
 * through stored employees, keyboard shortcuts and Return-key focus order. The is_new field holds
 * the edit state for all of them. Zero means browsing, 1 means a new employee is being added, and
 * 2 means an existing one is being edited; any value above zero counts as unsaved work. Saving
 * always runs check() first. It then builds an Emp_class from the boxes and calls add or update
 * according to is_new. Salary boxes are recalculated from the monthly salary, working days and
 * working hours whenever the salary or day count changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Melrero
{
    public partial class frm_employee : Form
    {
        /// <summary>
        /// Decides whether the form may close. Windows shutdown is never blocked. When there is no
        /// unsaved record, Cancel is forced back to false, so the form closes even if earlier
        /// handling set it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (is_new > 0)
            {
                System.ComponentModel.CancelEventArgs ee = new System.ComponentModel.CancelEventArgs();
                // This matches the name of CloseReason.ApplicationExitCall, so it catches closes
                // started by Application.Exit elsewhere in the program.
                if (e.CloseReason.ToString() == "ApplicationExitCall")
                {
                    // The form is maximized and raised so the user sees which window holds the
                    // unsaved employee before the modal message appears.
                    this.WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message ms = new message("لديك موظف غير محفوظ .الرجاء حفظ المندوب قبل اغلاق البرنامج");
                    ms.ShowDialog();
                    // Setting e.Cancel keeps this form open. ee.Cancel is also set before it is
                    // handed to Application.Exit.
                    e.Cancel = true;
                    ee.Cancel = true;
                    System.Windows.Forms.Application.Exit(ee);
                }
                else
                {
                    // Closes started by the user or the form itself ask for confirmation instead
                    // of refusing outright.
                    MyDialogResult_frm fr = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                    // Yes leaves Cancel untouched, so the close goes ahead and unsaved input is
                    // lost. No cancels the close. Any other dialog result also leaves Cancel as it
                    // was.
                    switch (fr.ShowDialog())
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            e.Cancel = true;
                            break;
                    }
                }
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Deletes the shown employee, but only when the user holds the right, an id is shown, the
        /// employee has no linked rows, and the user confirms. Each failed condition ends the
        /// handler without touching the record.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            var user_control = new Users_class();
            user_control.db = db;
            message ms;
            // The permission key joins the form's Name and the button's Name with an underscore.
            // With the names "frm_employee" and "btn_delete" the key is "frm_employee_btn_delete",
            // checked for the logged-in user id.
            if (!user_control.is_active(
              this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                 ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            // With no record shown there is nothing to delete, so the handler returns without a
            // message.
            if (string.IsNullOrEmpty(txt_id.Button_Text))
            {

                return;
            }
            // txt_id.Button_Text must hold an integer at this point; the same id is used in all
            // three queries below.
            int id = Convert.ToInt32(txt_id.Button_Text);
            // Each query only counts rows; the three counts are summed in the test below.
            DataTable dt_discount = db.pSelect("select * from "
                + "tbl_emp_discount where emp_id=" + id);
            DataTable dt_salary = db.pSelect("select * from"
                + " tbl_calculate where emp_id=" + id);
            DataTable dt_sand = db.pSelect("select * from tbl_sand"
                + " where f_client_id =" + id + " and "
                + " ( f_sanad_type=17 or f_sanad_type=18 )");
            // Deletion is refused when the employee has discount rows, salary rows or vouchers of
            // types 17 or 18 in tbl_sand. id is set to -1 in that branch so no later step uses the real id.
            if (dt_discount.Rows.Count + dt_salary.Rows.Count + dt_sand.Rows.Count > 0)
            {
                ms = new message("لايمكن حذف هذا الموظف لارتباطه بعمليات أخرى ");
                ms.ShowDialog();
                id = -1;
            }
            else
            {
                var emp = new Emp_class();
                emp.db = db;
                MyDialogResult_frm dialog =
                    new MyDialogResult_frm("تقوم بحذف موظف"
                    + " .هل تريد المتابعة؟");
                // Only Yes calls emp.del. No, or any other result, leaves the record in place.
                switch (dialog.ShowDialog())
                {
                    case DialogResult.Yes:
                        emp.del(id);
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// The working-days box accepts digits and control keys such as Backspace, so only whole
        /// numbers can be typed.
        /// </summary>
        private void txtnumDwam_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                        && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The hour, salary, day-wage and hour-wage boxes share this filter, which also lets '.'
        /// through. More than one dot can be typed; check() rejects text that double.TryParse
        /// cannot read.
        /// </summary>
        private void txtHours_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) &&
                !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtSalary_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) &&
                 !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtDaySalary_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) &&
                !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtHourSalary_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) &&
                !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void shadi_Label9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Derives the day wage and the hour wage from the monthly salary, the number of working
        /// days and the span between the two time pickers. Both results are rounded to whole
        /// numbers. Any parse failure leaves the boxes unchanged.
        /// </summary>
        private void calculate_rate()
        {
            int numDwam = 0;
            double total_salary = 0; double day_salary; double hour_salary;
            try
            {
                // Text that is empty or not an integer leaves numDwam at 0, which ends the method
                // below.
                numDwam = Convert.ToInt32(txtnumDwam.Text);

            }
            catch (Exception) { }
            DateTime t1;
            t1 = dateTimeStart.Value;
            // The whole DateTime values are subtracted, so the date parts of the two pickers count
            // as well as the times.
            double dwamhour = dateTimeEnd.Value.Subtract(t1).TotalHours;
            // Zero working days would divide by zero, so nothing is recalculated.
            if (numDwam == 0)
                return;
            // A zero-hour span leaves the wage boxes unchanged.
            if (dwamhour == 0)
            {

            }
            else
            {
                try
                {
                    total_salary = Convert.ToDouble(txtSalary.Text);
                    // Math.Round here rounds halves to the nearest even number. The hour wage is
                    // taken from this rounded day wage, not from the raw quotient.
                    day_salary = System.Math.Round((total_salary / numDwam));
                    hour_salary = System.Math.Round(day_salary / dwamhour);
                    // The salary is written back only while its box is not being typed in. Writing
                    // it re-raises txtSalary's TextChanged and runs this method again. The second
                    // pass gets the same numbers, so the text does not change and the recursion stops.
                    if (!txtSalary.Focused)
                        txtSalary.Text = total_salary.ToString();
                    txtDaySalary.Text = day_salary.ToString();
                    txtHourSalary.Text = hour_salary.ToString();


                }
                catch (Exception) { }
            }

        }
        /// <summary>
        /// Saves the form as a new or updated employee after check() passes. The confirmation
        /// dialog comes only after all values are gathered.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check())
                return;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            int branch_id = 0;
            // An empty branch box falls back to the branch id stored at login; otherwise the
            // branch is looked up by its displayed name.
            if (string.IsNullOrEmpty(txtBranch.Text))
            {
                branch_id = frm_login.branch_id;
            }
            else
                branch_id = branch.getbranchtId(txtBranch.Text);
            // Times are joined as typed with no padding. For example, hour "8" and minute "5" give
            // "8:5".
            string time1 = txth1.Text + ":" + txtm1.Text;
            string time2 = txth2.Text + ":" + txtm2.Text;
            int currency_id = currency.getCurrencyId(cboCurrency.Text);
            // The numeric conversions depend on check() having passed. It has verified the day
            // count and the three money boxes, but for the employee number it only checks that the
            // text is present and not a duplicate.
            Emp_class emp = new Emp_class(Convert.ToInt32(txtempNo.Text),
                txtEmpName.Text, branch_id, cboGender.Text
                , dateTimePicker1.Value,
                txtFather.Text, txtMother.Text, cboBlod.Text,
                txtPhone.Text, txtMobile.Text, txtAddress.Text,
                txtEmail.Text, txtPersonalNotice.Text, cboDegree.Text,
                txtDepartment.Text, txtQNotice.Text, time1, time2,
                Convert.ToInt32(txtnumDwam.Text),
                 Convert.ToDouble(txtSalary.Text),
                 Convert.ToDouble(txtDaySalary.Text),
                 Convert.ToDouble(txtHourSalary.Text), currency_id,
                 txtDwamNotice.Text, this.checkBox1.Checked);

            emp.db = db;
            // An is_new value of 1 adds, 2 updates, and any other value does nothing.
            switch (is_new)
            {
                case 1:
                    MyDialogResult_frm dialog =
                        new MyDialogResult_frm("تقوم باضافة موظف"
                        + " .هل تريد المتابعة؟");
                    switch (dialog.ShowDialog())
                    {
                        case DialogResult.Yes:

                            emp.add();
                            // The cancel handler runs only after a confirmed save. Answering No
                            // keeps the entered data on screen.
                            btn_cancel_Click(null, null);
                            break;
                        case DialogResult.No:
                            break;
                    }
                    break;
                case 2:

                    dialog =
                        new MyDialogResult_frm("تقوم بتعديل بيانات موظف"
                        + " .هل تريد المتابعة؟");
                    switch (dialog.ShowDialog())
                    {
                        case DialogResult.Yes:

                            // The update targets the id shown in txt_id, which check() also used
                            // to leave this employee out of the duplicate tests.
                            emp.update
                                (int.Parse(txt_id.Button_Text));
                            btn_cancel_Click(null, null);
                            break;
                        case DialogResult.No:
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// A change in the working-day count recalculates the wages.
        /// </summary>
        private void txtnumDwam_TextChanged(object sender, EventArgs e)
        {
            calculate_rate();
        }

        /// <summary>
        /// A change in the monthly salary also recalculates the wages; calculate_rate guards
        /// against writing back into this box while it has focus.
        /// </summary>
        private void txtSalary_TextChanged(object sender, EventArgs e)
        {
            calculate_rate();
        }
        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure. Each failure shows a
        /// message, focuses the offending box and selects its text, then returns false. Later
        /// fields are not examined until the earlier ones pass.
        /// </summary>
        private bool check()
        {
            int f = 0;
            // For a new record the id box is empty or unreadable, so f stays 0. The duplicate
            // queries then compare against every employee whose id is not 0.
            try
            {
                f = Convert.ToInt32(txt_id.Button_Text);
            }
            catch (Exception)
            {

            }
            message ms;
            double parsed;
            if (string.IsNullOrEmpty(txtempNo.Text))
            {
                ms = new message("الرجاء ادخال الرقم الذاتي");
                ms.ShowDialog();
                txtempNo.Focus();
                txtempNo.SelectAll();
                return false;

            }
            else
            {

                // The employee number is passed as parameter @a. The id<>f filter lets an edited
                // employee keep its own number.
                DataTable dt1 = db.pSelect("select * from tbl_emp where emp_no =@a and id<> " + f,
                    "@a", txtempNo.Text, false);
                if (dt1.Rows.Count > 0)
                {
                    ms = new message("لايمكنك ادخال رقم ذاتي مكرر");
                    ms.ShowDialog();
                    txtempNo.Focus();
                    txtempNo.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtEmpName.Text))
                {
                    ms = new message("الرجاء ادخال اسم الموظف");
                    ms.ShowDialog();
                    txtEmpName.Focus();
                    txtEmpName.SelectAll();
                    return false;
                }

                // Employee names must also be unique, checked the same way as the number.
                DataTable dt = db.pSelect("select * from tbl_emp where emp_name =@a and id<> " + f,
                    "@a", txtEmpName.Text, false);
                if (dt.Rows.Count > 0)
                {
                    ms = new message("لايمكنك ادخال اسم موظف مكرر");
                    ms.ShowDialog();
                    txtEmpName.Focus();
                    txtEmpName.SelectAll();
                    return false;
                }
                // Example: 08:00 to 16:00 gives 8 hours and passes. An end equal to or before the
                // start gives 0 or less and fails.
                double dwamhour = dateTimeEnd.Value.Subtract(dateTimeStart.Value).TotalHours;
                if (dwamhour <= 0)
                {
                    ms = new message("أوقات الدوام خاطئة ");
                    ms.ShowDialog();
                    // shadi_RxButton5_Click is called before focusing each working-time field, the
                    // same call txtQNotice_KeyDown makes before moving to txtnumDwam.
                    shadi_RxButton5_Click(null, null);
                    txth1.Focus();
                    txth1.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtnumDwam.Text))
                {
                    ms = new message("الرجاء ادخال ايام الدوام");
                    ms.ShowDialog();
                    shadi_RxButton5_Click(null, null);
                    txtnumDwam.Focus();
                    txtnumDwam.SelectAll();
                    return false;
                }
                // The key filter limits this box to digits; this test rejects the exact text "0".
                if (txtnumDwam.Text.Equals("0"))
                {
                    ms = new message("الرجاء أدخل رقم أيام دوام أكبر من الصفر");
                    ms.ShowDialog();
                    shadi_RxButton5_Click(null, null);
                    txtnumDwam.Focus();
                    txtnumDwam.SelectAll();
                    return false;
                }
                // Each money box must be non-empty and readable as a double in the current
                // culture.
                if (string.IsNullOrEmpty(txtSalary.Text) || !double.TryParse(txtSalary.Text, out parsed))
                {
                    ms = new message("الرجاء ادخال الراتب");
                    ms.ShowDialog();
                    shadi_RxButton5_Click(null, null);
                    txtSalary.Focus();
                    txtSalary.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtDaySalary.Text) || !double.TryParse(txtDaySalary.Text, out parsed))
                {
                    ms = new message("الرجاء ادخال أجرة اليوم");
                    ms.ShowDialog();
                    shadi_RxButton5_Click(null, null);
                    txtDaySalary.Focus();
                    txtDaySalary.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtHourSalary.Text) || !double.TryParse(txtHourSalary.Text, out parsed))
                {
                    ms = new message("الرجاء ادخال أجرة الساعة");
                    ms.ShowDialog();
                    shadi_RxButton5_Click(null, null);
                    txtHourSalary.Focus();
                    txtHourSalary.SelectAll();
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Moves to the lowest id. Unsaved input is first discarded through cancel(), and the move
        /// still happens.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (is_new > 0)
                cancel();
            current_emp(first_id());
        }

        /// <summary>
        /// Moves to the previous id. While a record is being added or edited it only runs the
        /// cancel handler and does not move.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (is_new > 0)
            {
                btn_cancel_Click(null, null);

            }
            else
            {
                // An empty or unreadable id leaves f at 0; prev_id then finds no row and returns
                // 0.
                int f = 0;
                try
                {
                    f = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception)
                {

                }
                current_emp(prev_id(f));
            }
        }
        /// <summary>
        /// Returns the highest id, or 0 when the query fails. On an empty table MAX gives DBNull,
        /// and Convert.ToInt32 throws on DBNull.
        /// </summary>
        private int last_id()
        {
            try
            {
                string sql = "select max(id)as max_id from tbl_emp";
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the lowest id. An empty table or a failed query gives 0, as in last_id.
        /// </summary>
        private int first_id()
        {
            try
            {
                string sql = "select min(id)as min_id from tbl_emp";
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the id just below current_id in id order. On any failure it returns current_id,
        /// so navigation stays on the same record.
        /// </summary>
        private int prev_id(int current_id)
        {
            try
            {
                // LAG and LEAD run over the whole table before the outer filter picks one row.
                // With ids 3, 7 and 9 and current id 7, prev_id is 3 and next_id is 9.
                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id)" +
                    " as prev_id,lead(id) over" +
                    " (order by id) as next_id,id from tbl_emp" +
                    " ) as t where id=" + current_id;
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception)
            {
                // At the first row prev_id is NULL and the conversion throws. An unknown id yields
                // no row and Rows[0] throws. Both cases land here.
                return current_id;
            }
        }

        /// <summary>
        /// Mirrors prev_id but reads next_id. At the last row, or for an unknown id, it returns
        /// current_id.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                string sql = "select prev_id, next_id,id from " +
                    "(select lag(id) over (order by id)" +
                    " as prev_id,lead(id) over" +
                    " (order by id) as next_id,id from tbl_emp" +
                    " ) as t where id=" + current_id;
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }
        /// <summary>
        /// Moves to the next id. As with the previous button, an open edit is cancelled instead of
        /// moving.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            if (is_new > 0)
            {
                btn_cancel_Click(null, null);

            }
            else
            {
                int f = 0;
                try
                {
                    f = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception)
                {

                }
                current_emp(next_id(f));
            }
        }

        /// <summary>
        /// Moves to the highest id, discarding unsaved input first through cancel().
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (is_new > 0)
                cancel();
            current_emp(last_id());
        }

        /// <summary>
        /// Keyboard shortcuts; the form only sees keys typed in child controls when its KeyPreview
        /// is on. Escape closes the form. Ctrl+S saves and Ctrl+E cancels, but only while editing.
        /// Ctrl+Z starts a new record, Ctrl+A starts an update and Ctrl+D deletes, but only while
        /// browsing.
        /// </summary>
        private void frm_employee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else
                if (e.Control && e.KeyCode.ToString() == "S")
            {
                if (is_new > 0)
                    btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (is_new == 0)
                    btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (is_new == 0)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (is_new > 0)
                    btn_cancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (is_new == 0)
                    btn_delete_Click(null, null);
            }
        }

        /// <summary>
        /// While editing, each Enter handler passes setColorEnterLeve the focused control's name
        /// and the name of a paired group control. While browsing it calls NonsetColorEnterLeve for
        /// the whole form instead.
        /// </summary>
        private void txtempNo_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtempNo.Name, shadi_Simple_Group4.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtEmpName_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtEmpName.Name, shadi_Simple_Group6.Name);
            else
                Users_class.NonsetColorEnterLeve(this);

        }

        private void txtBranch_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtBranch.Name, shadi_Simple_Group29.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void cboDegree_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, cboDegree.Name, shadi_Simple_Group32.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtDepartment_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtDepartment.Name, shadi_Simple_Group31.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtQNotice_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtQNotice.Name, shadi_Simple_Group18.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void cboGender_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, cboGender.Name, shadi_Simple_Group7.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtDate.Name, shadi_Simple_Group19.Name);
            else
                Users_class.NonsetColorEnterLeve(this);

        }

        private void txtFather_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtFather.Name, shadi_Simple_Group9.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtMother_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtMother.Name, shadi_Simple_Group25.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void cboBlod_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, cboBlod.Name, shadi_Simple_Group12.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtPhone_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtPhone.Name, shadi_Simple_Group10.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtMobile_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtMobile.Name, shadi_Simple_Group11.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtAddress_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtAddress.Name, shadi_Simple_Group17.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtEmail.Name, shadi_Simple_Group13.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtPersonalNotice_Enter(object sender, EventArgs e)
        {
            // The paired control name here comes from dd.
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtPersonalNotice.Name, dd.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }


        private void txth1_Enter(object sender, EventArgs e)
        {

        }

        private void txtnumDwam_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtnumDwam.Name, shadi_Simple_Group28.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtSalary_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtSalary.Name, shadi_Simple_Group30.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtDaySalary_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtDaySalary.Name, shadi_Simple_Group27.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtHourSalary_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtHourSalary.Name, shadi_Simple_Group24.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void cboCurrency_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, cboCurrency.Name, shadi_Simple_Group8.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// This runs on every key pressed in txtDwamNotice, not when the box is entered, with the
        /// same two calls as the Enter handlers.
        /// </summary>
        private void txtDwamNotice_KeyDown(object sender, KeyEventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtDwamNotice.Name, shadi_Simple_Group22.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Return moves focus along a fixed chain: gender, birth date, father, mother, blood,
        /// phone, mobile, address, email, personal notice, degree, department, qualification
        /// notice, working days, salary, day wage, hour wage, currency, working notice. SelectAll
        /// on each target makes new typing replace the old text.
        /// </summary>
        private void cboGender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dateTimePicker1.Focus();
                dateTimePicker1.Select();

            }
        }

        private void dateTimePicker1_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtFather.Focus();
                txtFather.SelectAll();

            }
        }

        private void txtFather_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMother.Focus();
                txtMother.SelectAll();
            }
        }

        private void txtMother_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboBlod.Focus();
                cboBlod.SelectAll();
            }
        }

        private void cboBlod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPhone.Focus();
                txtPhone.SelectAll();
            }
        }

        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMobile.Focus();
                txtMobile.SelectAll();
            }
        }

        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAddress.Focus();
                txtAddress.SelectAll();
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtEmail.Focus();
                txtEmail.SelectAll();
            }
        }

        private void txtEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPersonalNotice.Focus();
                txtPersonalNotice.SelectAll();
            }
        }

        private void txtPersonalNotice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // shadi_RxButton2_Click is called before focus moves to cboDegree in the next
                // group of fields.
                shadi_RxButton2_Click(null, null);
                cboDegree.Focus();
                cboDegree.SelectAll();
            }
        }

        private void cboDegree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDepartment.Focus();
                txtDepartment.SelectAll();
            }
        }

        private void txtDepartment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtQNotice.Focus();
                txtQNotice.SelectAll();
            }
        }

        private void txtQNotice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // shadi_RxButton5_Click is called before focus moves to txtnumDwam, the same call
                // check() makes before focusing working-time fields.
                shadi_RxButton5_Click(null, null);
                txtnumDwam.Focus();
                txtnumDwam.SelectAll();
            }
        }

        private void txtnumDwam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSalary.Focus();
                txtSalary.SelectAll();
            }
        }

        private void txtSalary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDaySalary.Focus();
                txtDaySalary.SelectAll();
            }
        }

        private void txtDaySalary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtHourSalary.Focus();
                txtHourSalary.SelectAll();
            }
        }

        private void txtHourSalary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboCurrency.Focus();
                cboCurrency.SelectAll();
            }
        }

        private void cboCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDwamNotice.Focus();
                txtDwamNotice.SelectAll();
            }
        }

        /// <summary>
        /// Return in the name box moves to the branch box, a separate start of the chain from the
        /// one beginning at gender.
        /// </summary>
        private void txtEmpName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBranch.Focus();
                txtBranch.SelectAll();
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true and the
        /// container exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
