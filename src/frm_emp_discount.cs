/*
 * Edits per-employee amounts of a chosen type (from cboTypeProcess): a master record with total,
 * currency, rate, first-payment amount and notes, plus a grid of dated payment rows. The id
 * property acts as the form's mode: 0 while a new record is entered, the record's id while it is
 * edited, and -1 while browsing after a cancel or save. The apply button splits the total into
 * monthly rows, check makes sure the rows add up to the total, and btn_save_Click hands the
 * master, the rows and listdel to EmpDiscount_class. After every save or cancel the newest record
 * is reloaded. Navigation buttons move through records by id, and keyboard shortcuts call the same
 * handlers depending on id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_emp_discount : Form
    {
        /// <summary>
        /// The single database object used by every query in the form, handed to Emp_class,
        /// Users_class, EmpDiscount_class and Currency_Class through their db property.
        /// </summary>
        private database db;


       /// <summary>
       /// The form's mode: 0 means a new record is being entered, a positive value is the record
       /// being edited, and -1 means browsing. Only btn_cancel_Click sets -1. The shortcuts,
       /// dg_tak_CellClick and the navigation buttons test it. The constructor value stays until
       /// the first cancel.
       /// </summary>
       public int id { get; set; }
        /// <summary>
        /// Set by the apply button once it has regenerated the rows. On an update it makes
        /// btn_save_Click call update_with_del instead of update_no_del. btn_cancel_state resets
        /// it.
        /// </summary>
        bool is_dis_click = false;
        /// <summary>
        /// Detail ids the user removed from the grid. They are passed to EmpDiscount_class on save,
        /// and btn_cancel_state clears the list.
        /// </summary>
        List<int> listdel = new List<int>();


        /// <summary>
        /// The argument becomes the initial mode value. Load still shows the newest record whatever
        /// it is.
        /// </summary>
        public frm_emp_discount(int id)
        {
            db = new database();
            this.id = id;
            InitializeComponent();
        }


        /// <summary>
        /// One picker reused for every date cell. dg_tak_CellClick adds it to the grid and places
        /// it over the clicked cell, and DateTimePickerClose hides it again.
        /// </summary>
        DateTimePicker dateTimePickercell = new DateTimePicker();
        /// <summary>
        /// Removes the selected row from dg_tak and records its stored detail id in listdel, so the
        /// save can remove it from the database. With FullRowSelect the selection holds every cell
        /// of the row, and the RowIndex check skips cells left over once their row is gone. Rows
        /// made by the apply button have no cl_id, so Value.ToString() throws and the catch removes
        /// the row without recording an id.
        /// </summary>
        void delfromtak()
        {
            int id;
            foreach (DataGridViewCell item in dg_tak.SelectedCells)
            {
                if (item.RowIndex < 0)
                    continue;
                try
                {
                    if (item.Selected)
                    {
                        id = System.Convert.ToInt32(dg_tak.Rows[item.RowIndex].Cells["cl_id"].Value.ToString());
                        listdel.Add(id);
                        dg_tak.Rows.RemoveAt(item.RowIndex);
                    }
                }
                catch (Exception)
                {
                    dg_tak.Rows.RemoveAt(item.RowIndex);
                }
            }
        }

        /// <summary>
        /// Starts in the browse layout. Save and cancel are disabled and greyed, the currency list
        /// is read from tbl_curr in curr_id order, and the fields are cleared and made read-only.
        /// Then the record with the highest id is loaded.
        /// </summary>
        private void frm_emp_discount_Load(object sender, EventArgs e)
        {
            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            System.Data.DataTable dtcurr = db.pSelect("select curr_name from tbl_curr order by curr_id");

            cboCurrency.DataSource = dtcurr;
            cboCurrency.DisplayMember = "curr_name";
            // With no rows in tbl_curr, setting SelectedIndex to 0 throws
            // ArgumentOutOfRangeException.
            cboCurrency.SelectedIndex = 0;
            // Index 0 is the first entry of cboTypeProcess.Items as listed in the designer. The
            // stored type_discount is this same index.
            cboTypeProcess.SelectedIndex = 0;

            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            SetReadonly1(this, true);
            clearText();
            System.Data.DataTable d = db.pSelect("SELECT MAX(id) from tbl_emp_discount");
            int idCurr = 0;
            try
            {
                // On an empty table MAX(id) is DBNull, which gives no digits, so Convert.ToInt32
                // throws FormatException. The catch then leaves the cleared form, and it also
                // swallows any failure inside current_emp_discount.
                idCurr = System.Convert.ToInt32(d.Rows[0][0].ToString());
                current_emp_discount(idCurr);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills every field and the grid from tbl_emp_discount and its detail rows for the given
        /// id. It returns without touching the form when no master row exists, so loading 0 or a
        /// missing id keeps the previous display. Nothing here is wrapped in try: a curr_id missing
        /// from tbl_curr makes the Rows[0] lookup throw, and only some callers catch that.
        /// </summary>
        void current_emp_discount(int id)
        {
            Emp_class empclass = new Emp_class();
            empclass.db = db;
            System.Data.DataTable dt = db.pSelect("select * from tbl_emp_discount where id=" + id);
            System.Data.DataTable dtdet = db.pSelect("select * from tbl_emp_discount_detail where id_emp_discount=" + id);

            if (dt.Rows.Count == 0)
            {
                return;
            }
            int bill_no = System.Convert.ToInt32(dt.Rows[0]["my_id"]);
            int emp_id = System.Convert.ToInt32(dt.Rows[0]["emp_id"]);
            DateTime date = System.Convert.ToDateTime(dt.Rows[0]["date"]);
            double total = System.Convert.ToDouble(dt.Rows[0]["total"]);
            int curr_id = System.Convert.ToInt32(dt.Rows[0]["curr_id"]);
            double curr_value = System.Convert.ToDouble(dt.Rows[0]["curr_value"]);
            int type_discount = System.Convert.ToInt32(dt.Rows[0]["type_discount"]);
            string notice = System.Convert.ToString(dt.Rows[0]["notice"]);
            // The value goes through Convert.ToInt32, so a fractional stored amount is rounded to
            // a whole number before display, round-half-to-even (2.5 becomes 2).
            double firstpayment = System.Convert.ToInt32(dt.Rows[0]["firstpayment"]);
            string empname = empclass.getEmpName(emp_id);

            txtEmp.Text = empname;
            txt_bill_no.Button_Text = bill_no.ToString();
            txt_id.Button_Text = id.ToString();
            // type_discount is stored as the combo index, so the item order in
            // cboTypeProcess.Items must match the stored values. txtTypeProcess shows the text in
            // read-only mode, where the combo is hidden.
            cboTypeProcess.SelectedIndex = type_discount;
            txtTypeProcess.Text = cboTypeProcess.Text;
            // Set before txtFirstPayment because txtTotal_TextChanged copies the total into
            // txtFirstPayment. The stored first payment written a few lines later then overrides
            // that copy.
            txtTotal.Text = total.ToString();
            dateTimePicker1.Value = date;
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            string currname = System.Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id="
                    + curr_id).Rows[0][0]);
            // cboCurrency is a DropDownList, so setting Text selects the matching item. When the
            // selection changes, cboCurrency_SelectedIndexChanged reloads the rate from tbl_curr,
            // and the stored curr_value written next replaces it.
            cboCurrency.Text = currname;
            txtCurrency.Text = currname;
            txtCurrValue.Text = curr_value.ToString();
            txtFirstPayment.Text = firstpayment.ToString();
            txtNotice.Text = notice;


            dg_tak.Rows.Clear();
            // Adds all blank rows at once and fills them by index. cl_n is the 1-based position,
            // and cl_id keeps the detail row's id for later updates and deletions.
            dg_tak.Rows.Add(dtdet.Rows.Count);
            for (int i = 0; i < dtdet.Rows.Count; i++)
            {
                dg_tak.Rows[i].Cells["cl_n"].Value = (i + 1);
                int idd = System.Convert.ToInt32(dtdet.Rows[i]["id"]);
                double payment = System.Convert.ToDouble(dtdet.Rows[i]["payment"]);
                DateTime paymentdate = System.Convert.ToDateTime(dtdet.Rows[i]["paymentdate"]);
                bool iscalculate = System.Convert.ToBoolean(dtdet.Rows[i]["is_calculate"]);
                string bian = System.Convert.ToString(dtdet.Rows[i]["bian"]);
                dg_tak.Rows[i].Cells["cl_id"].Value = idd;
                dg_tak.Rows[i].Cells["cl_value"].Value = payment;
                dg_tak.Rows[i].Cells["cl_date"].Value = paymentdate;
                // is_calculate picks the check or uncheck image for cl_is_paid. The apply button
                // refuses to redistribute while any row is marked calculated in the database.
                if (iscalculate)
                {
                    dg_tak.Rows[i].Cells["cl_is_paid"].Value = Properties.Resources.check;
                }
                else
                    dg_tak.Rows[i].Cells["cl_is_paid"].Value = Properties.Resources.uncheck;
                dg_tak.Rows[i].Cells["cl_bian"].Value = bian;
            }

        }

        /// <summary>
        /// Switches the editing state of the whole form. The read-only view shows txtCurrency and
        /// txtTypeProcess, and editing shows the two combos in their place. It recurses into
        /// containers but skips simple_groups (title and navigation buttons) and panel1 (action
        /// buttons), so those keep working in both states. Round buttons inside the edited groups,
        /// such as btn_date, shadi_Round_Button1 and shadi_Round_Button4, are disabled while
        /// read-only.
        /// </summary>
        void SetReadonly1(Control c, bool read_only)
        {
            // Set directly because the loop only reaches its DataGridView branch for a grid that
            // has no child controls.
            dg_tak.ReadOnly = read_only;
            txtCurrency.Visible = read_only;
            cboCurrency.Visible = !read_only;
            txtTypeProcess.Visible = read_only;
            cboTypeProcess.Visible = !read_only;
            if (c == null)
            {

                return;
            }
            foreach (Control item in c.Controls)
            {
                if (item is Shadi_Simple_Group && item.Name == "simple_groups")
                {
                    continue;
                }
                if (item is Panel && item.Name == "panel1")
                {
                    continue;
                }
                if (item.HasChildren)
                {

                    SetReadonly1(item, read_only);

                }
                else
                {
                    // A read-only TextBox is drawn with the system control colour unless BackColor
                    // is set. Setting White keeps view and edit looking the same.
                    if (item is TextBox)
                    {
                        (item as TextBox).ReadOnly = read_only;
                        (item as TextBox).BackColor = Color.White;

                    }
                    else if (item is DataGridView)
                    {
                        (item as DataGridView).ReadOnly = read_only;
                    }
                    else if (item is Shadi_Round_Button)
                    {
                        (item as Shadi_Round_Button).Enabled = !read_only;
                    }

                }
            }
        }

        /// <summary>
        /// Resets the entry fields. Order matters because txtTotal_TextChanged copies txtTotal into
        /// txtFirstPayment: the last line sets txtTotal to "0", which leaves txtFirstPayment at
        /// "0", not the "1" set just before. The date label is refreshed after dateTimePicker1 is
        /// reset to now. txt_id and txt_bill_no are not touched.
        /// </summary>
        void clearText()
        {
            cboCurrency.SelectedIndex = 0;
            cboTypeProcess.SelectedIndex = 0;
            dateTimePickercell.Visible = false;
            // Set after the currency reset, so it replaces any rate that
            // cboCurrency_SelectedIndexChanged loaded.
            txtCurrValue.Text = "1";
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtCurrency.Clear();
            txtNotice.Clear();
            txtEmp.Clear();
            txtTypeProcess.Clear();
            txtTotal.Clear();
            dateTimePicker1.Value = System.DateTime.Now;
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            dg_tak.Rows.Clear();
            txtFirstPayment.Text = "1";
            txtTotal.Text = "0";
        }

        /// <summary>
        /// Enter opens select_emp_frm seeded with the typed text, and its emp_name replaces txtEmp
        /// once the dialog closes. check later requires that exact name to exist in tbl_emp.
        /// </summary>
        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                select_emp_frm empfrm = new select_emp_frm(txtEmp.Text);
                empfrm.ShowDialog();
                txtEmp.Text = empfrm.emp_name;
            }
        }

        /// <summary>
        /// The same employee picker that Enter opens in txtEmp.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_emp_frm empfrm = new select_emp_frm(txtEmp.Text);
            empfrm.ShowDialog();
            txtEmp.Text = empfrm.emp_name;
        }

        /// <summary>
        /// Enters new-record mode after a permission check for frm_login.user_id. The check uses
        /// the form name joined to the button name, here "frm_emp_discount_btn_new". It sets id to
        /// 0, swaps which buttons are enabled, previews the next ids and unlocks the fields.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id))
            {
                message messagefrm = new message("ليس لديك صلاحية الوصول ");
                messagefrm.ShowDialog();
                return;
            }

            id = 0;
            cboCurrency.Visible = true;
            txtCurrency.Visible = false;
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_new.Up_Color = Color.Silver;
            btn_new.Up_Color2 = Color.Silver;
            btn_delete.Up_Color = Color.Silver;
            btn_delete.Up_Color2 = Color.Silver;
            btn_update.Up_Color = Color.Silver;
            btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;
            btn_save.Up_Color = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);

            System.Data.DataTable d = db.pSelect("select max(id) from tbl_emp_discount ");
            // my_id is counted per calendar year. If this year's highest my_id is 14, the new bill
            // shows 15. With no rows this year, MAX is null, the conversion below throws, and the
            // number starts at 1.
            System.Data.DataTable d2 = db.pSelect("select max(my_id) from tbl_emp_discount where YEAR(date)=" + DateTime.Now.Year);
            int max_id = 0;
            try
            {
                max_id = System.Convert.ToInt32(d.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }

            // A preview of max(id)+1. btn_save_Click passes this label text as the master id of
            // every detail row, and btn_cancel_Click subtracts 1 again when a new entry is
            // cancelled.
            txt_id.Button_Text = System.Convert.ToString(max_id + 1);
            int bill_no = 0;
            try
            {
                bill_no = System.Convert.ToInt32(d2.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            txt_bill_no.Button_Text = System.Convert.ToString(bill_no + 1);


            // clearText leaves txt_id and txt_bill_no alone, so the preview survives.
            clearText();
            SetReadonly1(this, false);
        }

        /// <summary>
        /// Enters edit mode for the record currently shown, taking id from txt_id. Nothing happens
        /// when txt_id is empty or 0.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id))
            {
                message messagefrm = new message("ليس لديك صلاحية الوصول ");
                messagefrm.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(txt_id.Button_Text) || System.Convert.ToInt32(txt_id.Button_Text) == 0)
                return;
            id = System.Convert.ToInt32(txt_id.Button_Text);

            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_new.Up_Color = Color.Silver;
            btn_new.Up_Color2 = Color.Silver;
            btn_delete.Up_Color = Color.Silver;
            btn_delete.Up_Color2 = Color.Silver;
            btn_update.Up_Color = Color.Silver;
            btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;
            btn_save.Up_Color = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
            SetReadonly1(this, false);
        }

        /// <summary>
        /// Puts the buttons back in the browse layout and forgets the redistribution flag and
        /// pending deletions. It changes neither the fields nor id.
        /// </summary>
        private void btn_cancel_state()
        {
            is_dis_click = false;
            listdel.Clear();
            btn_new.Enabled = true;
            btn_delete.Enabled = true;
            btn_update.Enabled = true;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            btn_new.Up_Color = Color.FromArgb(228, 228, 248);
            btn_new.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_update.Up_Color = Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
        }

        /// <summary>
        /// Used by the first and last navigation buttons before they load a record. Unlike
        /// btn_cancel_Click, it neither reloads the newest record nor sets id to -1.
        /// </summary>
        private void cancel()
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
        }

        /// <summary>
        /// Leaves new or edit mode, shows the newest record and sets id to -1 for browsing.
        /// btn_save_Click also calls it after every save.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            int current_id = 0;
            int bill_no = 0;
            try
            {
                // In new mode the labels hold the max+1 preview, so 1 is subtracted. A result of 0
                // means the preview was built from an empty table (0 + 1 - 1), and the labels are
                // blanked.
                if (id == 0)
                {
                    current_id = Convert.ToInt32(txt_id.Button_Text) - 1;
                    bill_no = Convert.ToInt32(txt_bill_no.Button_Text) - 1;
                }
                else if (id > 0)
                {
                    current_id = Convert.ToInt32(txt_id.Button_Text);
                    bill_no = Convert.ToInt32(txt_bill_no.Button_Text);
                }
                if (current_id == 0)
                {
                    txt_id.Button_Text = "";
                    txt_bill_no.Button_Text = "";
                }
                // The record shown is always the one with the highest id, whatever current_id
                // holds. On an empty table the conversion throws and max_id stays 0, and
                // current_emp_discount(0) returns early when no row has id 0.
                System.Data.DataTable d = db.pSelect("SELECT MAX(id) from tbl_emp_discount ");
                int max_id = 0;
                try
                {
                    max_id = System.Convert.ToInt32(d.Rows[0][0].ToString());
                    current_emp_discount(max_id);
                }
                catch (Exception ex)
                {

                }

                current_emp_discount(max_id);

            }
            catch (Exception ex)
            {

            }

            // Outside the outer try, so browse mode is set even when reloading failed.
            id = -1;
        }

        /// <summary>
        /// After a permission check and a confirmation, deletes the shown record through
        /// EmpDiscount_class.del. The employee id passed along is looked up from the name in
        /// txtEmp. A loaded id is required.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                message messagefrm = new message("ليس لديك صلاحية الوصول ");
                messagefrm.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(txt_id.Button_Text) || System.Convert.ToInt32(txt_id.Button_Text) == 0)
                return;

            int emp_id = new Emp_class { db = db }.getEmptId(txtEmp.Text);
            EmpDiscount_class empdis = new EmpDiscount_class();
            empdis.db = db;
            int id_current = System.Convert.ToInt32(txt_id.Button_Text);
            MyDialogResult_frm myresultfrm = new MyDialogResult_frm("تقوم بعملية حذف .هل ترغب بالمتابعة.؟");
            switch (myresultfrm.ShowDialog())
            {
                case DialogResult.Yes:

                    empdis.del(id_current, emp_id);

                    break;
                case DialogResult.No:
                    break;

                default:
                    break;

            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The apply button splits txtTotal into rows of txtFirstPayment each, one month apart,
        /// starting at dateTimePicker1. It refuses when either amount is not positive, or when any
        /// current row's detail id is marked is_calculate in the database. In that case the message
        /// depends on cboTypeProcess.SelectedIndex. On an existing record it asks before replacing
        /// the rows.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTotal.Text) || System.Convert.ToDouble(txtTotal.Text) <= 0)
            {
                toolTipmessage.Show("المبلغ الاجمالي خاطئ ", txtTotal, 0);
                toolTipmessage.Show("المبلغ الاجمالي خاطئ ", txtTotal, 5000);
                txtTotal.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtFirstPayment.Text) || System.Convert.ToDouble(txtFirstPayment.Text) <= 0)
            {
                toolTipmessage.Show("قيمة الدفعة خاطئة ", txtFirstPayment, 0);
                toolTipmessage.Show("قيمة الدفعة خاطئة ", txtFirstPayment, 5000);
                txtFirstPayment.Focus();
                return;
            }
            string message = string.Empty;
            for (int i = 0; i < dg_tak.Rows.Count; i++)
            {
                // Rows made earlier by this button have a null cl_id, which Convert.ToInt32 turns
                // into 0. The check is therefore aimed at rows loaded from
                // tbl_emp_discount_detail.
                int id1 = System.Convert.ToInt32(dg_tak.Rows[i].Cells["cl_id"].Value);
                System.Data.DataTable dt = db.pSelect(" select * from tbl_emp_discount_detail where id_emp_discount<>0 and " +
                    " id=" + id1 + " and is_calculate='true'");
                if (dt.Rows.Count > 0)
                {
                    if (cboTypeProcess.SelectedIndex == 0)
                    {
                        toolTipmessage.Show("لايمكنك توزيع المكافئات لوجود مكافئات تم حسابها ", shadi_Round_Button4, 0);
                        toolTipmessage.Show("لايمكنك توزيع المكافئات لوجود مكافئات تم حسابها ", shadi_Round_Button4, 5000);
                    }
                    else if (cboTypeProcess.SelectedIndex == 1)
                    {
                        toolTipmessage.Show("لايمكنك توزيع السلف لوجود سلف تم حسابها ", shadi_Round_Button4, 0);
                        toolTipmessage.Show("لايمكنك توزيع السلف لوجود سلف تم حسابها ", shadi_Round_Button4, 5000);
                    }
                    else if (cboTypeProcess.SelectedIndex == 2)
                    {
                        toolTipmessage.Show("لايمكنك توزيع الاقساط لوجود أقساط تم حسابها ", shadi_Round_Button4, 0);
                        toolTipmessage.Show("لايمكنك توزيع الاقساط لوجود أقساط تم حسابها ", shadi_Round_Button4, 5000);
                    }
                    return;
                }
            }
            // Set ahead of the confirmation below. It marks that the grid was regenerated, so
            // btn_save_Click uses update_with_del.
            is_dis_click = true;
            if (id > 0)
            {
                MyDialogResult_frm myresultfrm = new MyDialogResult_frm("سيتم اعادة التوزيع؟هل ترغب بالمتابعة؟");
                // Only No stops here. Yes, and any other result, continue to the redistribution.
                switch (myresultfrm.ShowDialog())
                {
                    case DialogResult.Yes:

                        break;
                    case DialogResult.No:
                        return;
                }
            }

            // The row count is total / firstpayment rounded up. A total of 1000 with a first
            // payment of 300 gives mod 100 and divide 3, raised to 4 rows: 300, 300, 300 and 100.
            // A total of 900 gives mod 0 and exactly 3 rows of 300.
            double total = System.Convert.ToDouble(txtTotal.Text);
            double firstpayment = System.Convert.ToDouble(txtFirstPayment.Text);
            double mod = total % firstpayment;
            int divide = (int)(total / firstpayment);
            if (mod > 0)
                divide++;

            int add_month_for_date_payment = 0;
            DateTime firstdate = System.Convert.ToDateTime(dateTimePicker1.Value);

            dg_tak.Rows.Clear();
            for (int i = 0; i < divide; i++)
            {
                dg_tak.Rows.Add();
                dg_tak.Rows[i].Cells["cl_n"].Value = (i + 1);
                // total shrinks after each row, so the last row takes whatever is left. When the
                // remainder equals firstpayment, the else branch writes that same amount.
                if (total > firstpayment)

                    dg_tak.Rows[i].Cells["cl_value"].Value = firstpayment;
                else
                {
                    dg_tak.Rows[i].Cells["cl_value"].Value = total;
                }
                // The first row uses the picked date, with 0 months added. Each later row adds one
                // month to the previous row's date, because firstdate is reassigned below.
                // Month-end clamping therefore carries forward: January 31 gives February 28 (or
                // 29), then March 28.
                dg_tak.Rows[i].Cells["cl_date"].Value = firstdate.AddMonths(add_month_for_date_payment);
                dg_tak.Rows[i].Cells["cl_is_paid"].Value = Properties.Resources.uncheck;

                // The description depends on cboTypeProcess.SelectedIndex and includes the row
                // number and the row's short date.
                if (cboTypeProcess.SelectedIndex == 0)
                    dg_tak.Rows[i].Cells["cl_bian"].Value = "المكافئة رقم " + (i + 1) + " بتاريخ " + System.Convert.ToDateTime(dg_tak.Rows[i].Cells["cl_date"].Value).ToShortDateString();
                else if (cboTypeProcess.SelectedIndex == 1)
                    dg_tak.Rows[i].Cells["cl_bian"].Value = "السلفة رقم " + (i + 1) + " بتاريخ " + System.Convert.ToDateTime(dg_tak.Rows[i].Cells["cl_date"].Value).ToShortDateString();
                else if (cboTypeProcess.SelectedIndex == 2)
                    dg_tak.Rows[i].Cells["cl_bian"].Value = "القسط رقم " + (i + 1) + " بتاريخ " + System.Convert.ToDateTime(dg_tak.Rows[i].Cells["cl_date"].Value).ToShortDateString(); ;

                total -= firstpayment;
                firstdate = System.Convert.ToDateTime(dg_tak.Rows[i].Cells["cl_date"].Value);
                add_month_for_date_payment = 1;
            }
        }

        /// <summary>
        /// Fills txtCurrValue with the rate stored for the chosen currency name, using a
        /// parameterized query. When no row matches, Rows[0] throws and the rate falls back to 1.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurrValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurrValue.Text = "1";
            }
        }

        /// <summary>
        /// Opens dateTimePicker1's calendar by focusing it and sending Alt+Down.
        /// dateTimePicker1_CloseUp then copies the chosen date into txtDatefirst, which is what the
        /// form displays.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");

        }

        /// <summary>
        /// The chosen value stays in dateTimePicker1.Value, which the apply button and save read.
        /// The label is only the display.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());

            txtDatefirst.Button_Text = sb.ToString();
        }

        /// <summary>
        /// Same as btn_date_Click, so clicking the date label also opens the calendar.
        /// </summary>
        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");

        }

        /// <summary>
        /// Validates before saving and stops at the first failure. The grid must not be empty,
        /// total and payment must be positive, the rows must add up to the total, and the employee
        /// name must be filled in and found in tbl_emp. For example, a total of 1000 with rows of
        /// 300, 300 and 300 adds up to 900 and is rejected with a gap of 100.
        /// </summary>
        private bool check()
        {
            if (dg_tak.Rows.Count == 0)
            {
                message messagefrm = new message("الجدول فارغ .لايمكنك الحفظ");
                messagefrm.ShowDialog();
                return false;
            }
            if (string.IsNullOrEmpty(txtTotal.Text) || System.Convert.ToDouble(txtTotal.Text) <= 0)
            {
                toolTipmessage.Show("المبلغ الاجمالي خاطئ ", txtTotal, 0);
                toolTipmessage.Show("المبلغ الاجمالي خاطئ ", txtTotal, 5000);
                txtTotal.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtFirstPayment.Text) || System.Convert.ToDouble(txtFirstPayment.Text) <= 0)
            {
                toolTipmessage.Show("قيمة القسط خاطئة ", txtFirstPayment, 0);
                toolTipmessage.Show("قيمة القسط خاطئة ", txtFirstPayment, 5000);
                txtFirstPayment.Focus();
                return false;
            }
            decimal total = System.Convert.ToDecimal(culclulate_payment());
            decimal payment = System.Convert.ToDecimal(System.Convert.ToDouble(txtTotal.Text));
            // The sums are compared as decimals, so tiny double rounding differences are dropped.
            // A real difference blocks the save and shows the absolute gap.
            if (total > payment)
            {
                message messagefrm = new message("مجموع الدفعات أكبر من المبلغ الاجمالي بقيمة " + System.Math.Abs(total - payment));
                messagefrm.ShowDialog();
                return false;
            }
            if (total < payment)
            {
                message messagefrm = new message("مجموع الدفعات أقل من المبلغ الاجمالي بقيمة " + System.Math.Abs(total - payment));
                messagefrm.ShowDialog();
                return false;
            }
            // Together with the next check this rejects both an unknown name and an empty one. The
            // lookup only runs when there is text.
            if (!string.IsNullOrEmpty(txtEmp.Text))
            {

                System.Data.DataTable dt = db.pSelect("select * from tbl_emp where emp_name=@a", "@a", txtEmp.Text, false);
                if (dt.Rows.Count == 0)
                {
                    toolTipmessage.Show("الموظف غير موجود", txtEmp, 0);
                    toolTipmessage.Show("الموظف غير موجود", txtEmp, 5000);
                    txtEmp.Focus();
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtEmp.Text))
            {
                toolTipmessage.Show("الرجاء اختر موظف", txtEmp, 0);
                toolTipmessage.Show("الرجاء اختر موظف", txtEmp, 5000);
                txtEmp.Focus();
                return false;
            }

            return true;
        }
        public double culclulate_payment()
        {
            double total = 0;
            for (int i = 0; i < dg_tak.Rows.Count; i++)
            {
                total += System.Convert.ToDouble(dg_tak.Rows[i].Cells["cl_value"].Value);
            }
            return total;
        }
        /// <summary>
        /// Builds the master object and its detail list from the form and writes them. id 0 calls
        /// add. A positive id calls update_with_del or update_no_del, depending on whether the rows
        /// were redistributed. listdel carries the ids removed from the grid.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            if (!check())
                return;

            Currency_Class curclass = new Currency_Class();
            curclass.db = db;
            // The currency id is looked up from the combo text, not from txtCurrency.
            int curr_id = curclass.getCurrencyId(cboCurrency.Text);
            List<EmpDiscountDetail_class> list = new List<EmpDiscountDetail_class>();

            for (int i = 0; i < dg_tak.Rows.Count; i++)
            {
                // A row with a null cl_id, made by the apply button, converts to 0. The value -1
                // stays only when the conversion throws, for example on a non-numeric value.
                int detail_id = -1; try
                {
                    detail_id = System.Convert.ToInt32(dg_tak.Rows[i].Cells["cl_id"].Value);
                }
                catch (Exception) { }
                // Every detail gets the master id from txt_id, the current row count and the same
                // false flag, whatever image cl_is_paid shows.
                list.Add(new EmpDiscountDetail_class(
                    System.Convert.ToInt32(txt_id.Button_Text),
                    System.Convert.ToDouble(dg_tak.Rows[i].Cells["cl_value"].Value),
                    dg_tak.Rows.Count, System.Convert.ToDateTime(dg_tak.Rows[i].Cells["cl_date"].Value),
                    detail_id, false, System.Convert.ToString(dg_tak.Rows[i].Cells["cl_bian"].Value)));
            }

            Emp_class empclass = new Emp_class();
            empclass.db = db;
            // اسم موظف
            int emp_id = empclass.getEmptId(txtEmp.Text);
            EmpDiscount_class master_disc = new EmpDiscount_class(emp_id, dateTimePicker1.Value
                , System.Convert.ToDouble(txtTotal.Text), curr_id, System.Convert.ToDouble(txtCurrValue.Text),
                System.Convert.ToDouble(txtFirstPayment.Text), cboTypeProcess.SelectedIndex, txtNotice.Text, list, listdel);
            if (id == 0)
            {
                MyDialogResult_frm myresultfrm = new MyDialogResult_frm("تقوم بالاضافة. هل ترغب بالمتابعة؟");
                switch (myresultfrm.ShowDialog())
                {
                    case DialogResult.Yes:
                        master_disc.add();
                        break;
                    case DialogResult.No:
                        break;

                    default:
                        break;
                }
            }
            else if (id > 0)
            {
                MyDialogResult_frm myresultfrm = new MyDialogResult_frm("تقوم بتعديل البيانات .هل ترغب بالمتابعة؟");
                switch (myresultfrm.ShowDialog())
                {
                    case DialogResult.Yes:
                        if (is_dis_click)
                        {
                            master_disc.update_with_del(id);
                        }
                        else
                        {
                            master_disc.update_no_del(id);
                        }
                        break;
                    case DialogResult.No:
                        break;

                    default:
                        break;

                }
            }
            // Runs whatever the dialog answer, so choosing No also leaves edit mode, drops the
            // unsaved changes and shows the newest record.
            btn_cancel_Click(null, null);
        }

        private void dg_tak_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors the total into the first payment, so by default the apply button makes one row
        /// covering the whole total. Lowering txtFirstPayment afterwards splits it.
        /// </summary>
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            txtFirstPayment.Text = txtTotal.Text;
        }

        /// <summary>
        /// The next-record button. When not browsing (id of 0 or more, including right after
        /// opening), it only runs btn_cancel_Click, which shows the newest record. Otherwise it
        /// loads next_id of the shown id and stays put at the end.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            if (!(id < 0))
            {
                btn_cancel_Click(null, null);

            }
            else
            {
                int currid = 0;
                try
                {
                    currid = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception ex)
                {

                }
                current_emp_discount(next_id(currid));
            }

        }

        /// <summary>
        /// The last-record button. When not browsing it resets the buttons through cancel(), then
        /// loads last_id.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (!(id < 0))
                cancel();
            current_emp_discount(last_id());

        }

        
        /// <summary>
        /// Moves to the previous record, mirroring the next button. If txt_id is not a number it
        /// cancels first; prev_id(0) then returns 0, and loading 0 does nothing when no such row
        /// exists.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (!(id < 0))
            {
                btn_cancel_Click(null, null);

            }
            else
            {
                int currid = 0;
                try
                {
                    currid = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception ex)
                {
                    btn_cancel_Click(null, null);
                }
                current_emp_discount(prev_id(currid));
            }
        }

        /// <summary>
        /// The first-record button, mirroring shadi_Round_Button6 but using first_id.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (!(id < 0))
                cancel();
            current_emp_discount(first_id());
        }

        /// <summary>
        /// The highest id, or 0 on an empty table, where MAX is DBNull and the conversion throws.
        /// </summary>
        int last_id()
        {
            try
            {
                string sql = "select max(id)as max_id from tbl_emp_discount"; System.Data.DataTable dt = db.pSelect(sql);
                return System.Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        int first_id()
        {
            try
            {
                string sql = "select min(id)as min_id from tbl_emp_discount"; System.Data.DataTable dt = db.pSelect(sql);
                return System.Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// lag and lead over id order give the neighbours of current_id. At the first record
        /// prev_id is NULL, the conversion throws and current_id is returned, so the view stays
        /// put. An id that is not in the table also returns itself.
        /// </summary>
        int prev_id(int current_id)
        {
            try
            {
                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id," +
                    "lead(id) over (order by id) as next_id,id from tbl_emp_discount ) as t" + " where id=" + current_id;
                System.Data.DataTable dt = db.pSelect(sql);

                return System.Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }
        /// <summary>
        /// The same query read through lead. At the newest record next_id is NULL, and current_id
        /// is returned.
        /// </summary>
        int next_id(int current_id)
        {
            try
            {
                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) " +
                    "over (order by id) as next_id,id from tbl_emp_discount ) as t" + " where id=" + current_id;
                System.Data.DataTable dt = db.pSelect(sql);

                return System.Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }


        /// <summary>
        /// Hooks the key filter onto each editing control the grid shows. The filter decides for
        /// itself which column it applies to.
        /// </summary>
        private void dg_tak_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress2);
            }
            catch (Exception)
            {

            }
        }


        void Control_KeyPress2(object sender, KeyPressEventArgs e)
        {


            // Column index 1 is cl_value in the designer's column order. There, only digits, '.'
            // and control keys such as Backspace reach the cell.
            if (dg_tak.CurrentCell.ColumnIndex == 1) //Desired Column
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// The same digits-and-dot filter used for txtTotal and txtFirstPayment.
        /// </summary>
        private void txtCurrValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// In new or edit mode, clicking a cl_date cell (column index 2) lays the shared picker
        /// over that cell's display rectangle, and picker changes are written into the current
        /// cell. In browse mode (id below 0) nothing happens.
        /// </summary>
        private void dg_tak_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (id < 0)
                return;
            if (e.ColumnIndex == 2)
            {
                dateTimePickercell.Visible = true;
                dg_tak.Controls.Add(dateTimePickercell);
                dateTimePickercell.Format = DateTimePickerFormat.Short;
                dateTimePickercell.RightToLeftLayout = true;
                Rectangle oRectangle = dg_tak.GetCellDisplayRectangle(e.ColumnIndex,
                    e.RowIndex, true);

                dateTimePickercell.Size = new Size(oRectangle.Width, oRectangle.Height);
                dateTimePickercell.Location = new Point(oRectangle.X, oRectangle.Y);
                dateTimePickercell.TextChanged += new EventHandler(
                    DateTimePickerChange);
                dateTimePickercell.CloseUp += new EventHandler(
                    DateTimePickerClose);
            }
        }
        private void DateTimePickerChange(object sender, EventArgs e)
        {
            // Stores the picker text, a string, in the cell. check and save read it back through
            // Convert.ToDateTime, so it depends on the current culture's short date format.
            dg_tak.CurrentCell.Value = dateTimePickercell.Text.ToString();
        }

        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
        }




        /// <summary>
        /// Alternates the row background by index parity: rows 0, 2, 4 get the grey tone and rows
        /// 1, 3, 5 the second tone.
        /// </summary>
        private void dg_tak_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor =
                    System.Drawing.Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor =
                    System.Drawing.Color.FromArgb(241, 224, 214);
        }

        private void txtFirstPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Delete removes the selected row through delfromtak. The handler does not look at id.
        /// </summary>
        private void dg_tak_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                delfromtak();

            }
        }

        /// <summary>
        /// Form-level shortcuts, seen before child controls because KeyPreview is on. Esc closes
        /// the form. Ctrl+S saves and Ctrl+E cancels only while not browsing. Ctrl+Z (new), Ctrl+A
        /// (edit) and Ctrl+D (delete) work only when id is exactly -1. They call the handlers
        /// directly, so the permission checks inside still apply, but the buttons' Enabled state is
        /// never consulted.
        /// </summary>
        private void frm_emp_discount_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                if (!(id < 0))
                    btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (id == -1)
                    btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (id == -1)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (!(id < 0))
                    btn_cancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (id == -1)
                    btn_delete_Click(null, null);
            }

        }


    }
}
