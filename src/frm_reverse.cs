/*
 * Runs a booking form for restaurant tables over the tbl_reserve table, switching between browsing
 * and editing modes. The id field holds the mode: -1 means browsing a shown booking, 0 means a new
 * booking is being entered, and a positive value means that booking is being edited. New, update
 * and delete first check a per-button permission and then toggle which buttons are live through
 * btn_cancel_state and SetReadonly1. Save runs check, then adds or updates through
 * ReverseTable_class, and ends by returning to browsing. Navigation buttons, keyboard shortcuts
 * and the closing prompt all read the same id to decide what to do. The time is edited through
 * dateTimePicker4, which is mirrored into the hour and minute boxes and the date label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_reverse : Form
    {
        /// <summary>
        /// Every query and every helper class in this form uses this one database instance, which
        /// is handed to each helper through its db field.
        /// </summary>
        database db;
        /// <summary>
        /// Backing field for id, the form's mode flag: -1 browsing, 0 adding, greater than 0
        /// editing that booking id.
        /// </summary>
        private int _id;

        /// <summary>
        /// Set by the constructor to a booking to open, then reused as the mode flag once the form
        /// is running.
        /// </summary>
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// When not empty at load, the form opens straight into a new booking with this table
        /// preselected.
        /// </summary>
        private string _table_name;

        public string table_name
        {
            get
            {
                return _table_name;
            }
            set
            {
                _table_name = value;
            }
        }
        /// <summary>
        /// Hall name paired with table_name; it is copied into txtHole only when table_name is set.
        /// </summary>
        private string _hole_name;

        public string hole_name
        {
            get
            {
                return _hole_name;
            }
            set
            {
                _hole_name = value;
            }
        }
        /// <summary>
        /// The fields are set before InitializeComponent, so they are already in place when
        /// frm_reverse_Load runs.
        /// </summary>
        public frm_reverse(int id, string table_name, string hole_name)
        {
            db = new database();
            this.id = id;
            this.hole_name = hole_name;
            this.table_name = table_name;
            InitializeComponent();
        }

        /// <summary>
        /// Starts a new booking. The permission key is the form name joined to the button name, for
        /// example "frm_reverse_btn_new"; if the check fails, a message is shown and nothing
        /// changes.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            bool s = u.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id);
            if (s == false)
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            // Zero marks adding mode; save, cancel, the closing prompt and the shortcuts all
            // branch on this value.
            id = 0;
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

            // Two counters are computed: the next row id from the whole table, and the next
            // booking number restricted to bookings dated in the current year.
            DataTable dt1 = db.pSelect("select max(id) from tbl_reserve ");
            DataTable dt = db.pSelect("select max(f_no) from tbl_reserve where YEAR(date)=" + DateTime.Now.Year + "");
            int max = 0;

            // On an empty table MAX returns NULL, ToString gives "", and Convert.ToInt32 throws;
            // the catch leaves max at 0, so the first booking is shown as id 1.
            try
            {
                max = Convert.ToInt32(dt1.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }

            // Example: with MAX(id) = 41 the label shows 42. This is only a preview; the row id
            // itself is stored by ReverseTable_class.add.
            lbl_id.Button_Text = Convert.ToString(max + 1);

            // Same rule for the booking number, so it restarts at 1 in any year with no bookings
            // yet.
            int max1 = 0;
            try
            {
                max1 = Convert.ToInt32(dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            lblNo.Button_Text = Convert.ToString(max1 + 1);

            // clearText resets the picker to now before the fields are unlocked, so the date label
            // is filled from the fresh value.
            clearText();
            SetReadonly1(this, false);
            txtDate.Button_Text = dateTimePicker4.Value.Date.ToShortDateString();

        }
        /// <summary>
        /// Walks the control tree recursively, locking or unlocking the editable leaves. Containers
        /// with children are not changed themselves; only their contents are.
        /// </summary>
        private void SetReadonly1(System.Windows.Forms.Control c, bool read_only)
        {
            if (c == null)
                return;
            foreach (System.Windows.Forms.Control y in c.Controls)
            {

                // The navigation strip and the bottom button panel are skipped so their buttons
                // keep the state set by btn_cancel_state and the new and update handlers.
                if (y is ShadiControlLibrary.Shadi_Simple_Group && y.Name == "simple_groups")
                {
                    continue;
                }

                if (y is System.Windows.Forms.Panel)
                {
                    if (y.Name == "panel1") { continue; }
                }
                if (y.HasChildren)
                {
                    SetReadonly1(y, read_only);
                }
                else
                {
                    // TextBoxes are always repainted white, so a locked box does not take the grey
                    // read-only colour. This also unlocks txth1 and txtm1, which the designer sets
                    // read-only.
                    if (y is System.Windows.Forms.TextBox)
                    {
                        if (y.Name == "txt_search") { continue; }
                        ((System.Windows.Forms.TextBox)y).ReadOnly = read_only;
                        ((System.Windows.Forms.TextBox)y).BackColor = Color.White;
                    }
                    else if (y is System.Windows.Forms.RichTextBox)
                    {
                        ((System.Windows.Forms.RichTextBox)y).ReadOnly = read_only;
                    }
                    else if (y is System.Windows.Forms.Button)
                    {
                        ((System.Windows.Forms.Button)y).Enabled = !read_only;
                    }
                    else if (y is ShadiControlLibrary.Shadi_Round_Button)
                    {
                        ((ShadiControlLibrary.Shadi_Round_Button)y).Enabled = !read_only;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every input to empty and the time to the current moment. Hours and minutes are
        /// zero-padded to two digits: 9:05 becomes "09" and "05", while 14 stays "14".
        /// </summary>
        private void clearText()
        {
            dateTimePicker4.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker4.Value.Date.ToShortDateString();
            txtName.Clear();
            txtNotice.Clear();
            txtTable.Clear();
            txtHole.Button_Text = "";
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();
            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();
        }

        /// <summary>
        /// Puts the shown booking into editing mode, behind the same permission check as new.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            bool s = u.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id);
            if (s == false)
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }

            // Editing takes the id of the booking on screen. An empty label leaves the form
            // browsing.
            int edit_id;
            if (!int.TryParse(lbl_id.Button_Text, out edit_id)) return;
            // A positive id now means editing; btn_save_Click will call update with this value.
            id = edit_id;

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
        /// Sets the buttons for browsing mode: new, update and delete live, save and cancel greyed
        /// to Silver and disabled. This is the reverse of what the new and update handlers do.
        /// </summary>
        private void btn_cancel_state()
        {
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
        /// Leaves editing silently for first and last navigation, which then load their own
        /// booking. Unlike btn_cancel_Click it does not reload the newest booking.
        /// </summary>
        private void cancel()
        {

            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            id = -1;
        }
        /// <summary>
        /// Abandons adding or editing and returns to browsing on the newest booking. It is also
        /// called after every save and by the prev and next buttons while editing.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            int idl = 0, lblnol = 0;

            try
            {
                // In adding mode the labels hold the previewed next numbers, so one is subtracted.
                // Example: id label 42 gives 41, the real last id.
                if (id == 0)
                {
                    idl = Convert.ToInt32(lbl_id.Button_Text) - 1;
                    lblnol = Convert.ToInt32(lblNo.Button_Text) - 1;
                }
                else if (id > 0)
                {
                    idl = Convert.ToInt32(lbl_id.Button_Text);
                    lblnol = Convert.ToInt32(lblNo.Button_Text);
                }
                // Zero here means no booking existed before the abandoned one, or the form was
                // already browsing, so the labels are blanked. current_res below refills them if
                // any row exists.
                if (idl == 0)
                {
                    lbl_id.Button_Text = "";
                    lblNo.Button_Text = "";
                }
                DataTable dt = db.pSelect("SELECT MAX(id) from tbl_reserve ");
                int last_id = 0;
                try
                {
                    last_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    current_res(last_id);

                }
                catch (Exception ex)
                {
                }
                current_res(last_id);
            }
            catch (Exception ex)
            {
            }
            // Set last, so that current_res and the checks above ran under the previous mode.
            id = -1;

        }
        /// <summary>
        /// Loads one booking into the form by row id. If no row has that id, the method returns
        /// early and every field keeps its current value.
        /// </summary>
        private void current_res(int id)
        {
            Table_class t = new Table_class();
            t.db = db;
            DataTable dtreserve = db.pSelect("select * from tbl_reserve where id=" + id + "");
            if (dtreserve.Rows.Count == 0) return;
            String f_no = Convert.ToString(dtreserve.Rows[0]["f_no"]);
            String client_name = Convert.ToString(dtreserve.Rows[0]["client_name"]);
            String notice = Convert.ToString(dtreserve.Rows[0]["notice"]);
            int f_table_id = Convert.ToInt32(dtreserve.Rows[0]["f_table_id"]);
            DateTime date = Convert.ToDateTime(dtreserve.Rows[0]["date"]);
            // The time column fills the whole picker value, so the picker's date comes from it.
            // The separate date column is only shown in txtDate.
            DateTime time = Convert.ToDateTime(dtreserve.Rows[0]["time"]);

            txtName.Text = client_name;
            txtNotice.Text = notice;
            txtDate.Button_Text = date.ToShortDateString();
            dateTimePicker4.Value = time;
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();

            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();

            // The parameter id shadows the mode property, so this writes the loaded row id into
            // the label and leaves the mode unchanged.
            lbl_id.Button_Text = id.ToString();
            lblNo.Button_Text = f_no.ToString();

            // The table id is mapped back to its table and hall names through view_hole; the first
            // matching row is used.
            DataTable dt1 = db.pSelect("select * from view_hole where table_id=" + f_table_id + "");
            String f_table_name = Convert.ToString(dt1.Rows[0]["f_table_name"]);
            String f_hole_name = Convert.ToString(dt1.Rows[0]["f_hole_name"]);

            txtTable.Text = f_table_name;
            txtHole.Button_Text = f_hole_name;
        }

        /// <summary>
        /// Record which of the hour or minute boxes was clicked last. The up and down buttons act
        /// on that part and do nothing until one has been clicked.
        /// </summary>
        bool is_h1_seclect = false;
        bool is_m1_select = false;

        /// <summary>
        /// Steps the selected part forward by one. Because the whole DateTime moves, 23:30 plus an
        /// hour becomes 00:30 on the next day, and the date label is refreshed to match.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (is_h1_seclect)
            {
                dateTimePicker4.Value = dateTimePicker4.Value.AddHours(1);
            }
            else if (is_m1_select)
            {
                dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(1);

            }
            else
                return;
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();

            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();
            txtDate.Button_Text = dateTimePicker4.Value.Date.ToShortDateString();

        }

        /// <summary>
        /// Steps the selected part back by one. 00:00 minus a minute gives 23:59 on the previous
        /// day, which the date label then shows.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (is_h1_seclect)
            {
                dateTimePicker4.Value = dateTimePicker4.Value.AddHours(-1);
            }
            else if (is_m1_select)
            {
                dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(-1);

            }
            else
                return;
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();

            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();
            txtDate.Button_Text = dateTimePicker4.Value.Date.ToShortDateString();
        }

        private void txth1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking a box makes it the target of the up and down buttons and clears the other flag,
        /// so only one part is ever adjusted.
        /// </summary>
        private void txth1_Click(object sender, EventArgs e)
        {
            is_h1_seclect = true;
            is_m1_select = false;
            txth1.SelectAll();
        }

        private void txtm1_Click(object sender, EventArgs e)
        {
            is_m1_select = true;
            is_h1_seclect = false;
            txtm1.SelectAll();
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the date and time displays from the picker, then chooses the starting mode from
        /// the constructor arguments.
        /// </summary>
        private void frm_reverse_Load(object sender, EventArgs e)
        {
            txtDate.Button_Text = dateTimePicker4.Value.ToShortDateString();
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();

            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();
            if (!string.IsNullOrEmpty(table_name))
            {
                // Goes through the normal new-booking path, including its permission check, and
                // then puts the passed table and hall over the cleared fields.
                btn_new_Click(null, null);
                txtTable.Text = table_name;
                txtHole.Button_Text = hole_name;

            }
            else
            {
                btn_save.Up_Color = Color.Silver;
                btn_save.Up_Color2 = Color.Silver;
                btn_cancel.Up_Color = Color.Silver;
                btn_cancel.Up_Color2 = Color.Silver;
                btn_save.Enabled = false;
                btn_cancel.Enabled = false;

                SetReadonly1(this, true);
                // A positive id from the constructor opens that booking; any other value opens the
                // newest booking, or leaves the fields empty if the table has no rows.
                if (id > 0)
                {
                    current_res(id);
                    id = -1;
                }
                else
                {
                    DataTable dt = db.pSelect("SELECT MAX(id) from tbl_reserve");
                    int last_id = 0;
                    try
                    {

                        last_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                        current_res(last_id);
                    }
                    catch(Exception ex)
                    {

                    }
                    id = -1;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only while adding or editing (id 0 or above). Yes lets the close
        /// go ahead and No cancels it. A Windows shutdown skips the prompt.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (id >= 0)
            {
                var result = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟").ShowDialog();
                switch (result)
                {
                    case DialogResult.Yes: break;
                    case DialogResult.No: e.Cancel = true; break;
                }
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Checks the entry before saving and returns false after pointing a balloon tooltip at the
        /// failing field. The checks run in order: name present, table and hall pair exists, table
        /// not busy at the chosen time.
        /// </summary>
        public bool check()
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                toolTipmessage.Show("الرجاء ادخال الاسم", txtName, 0);
                toolTipmessage.Show("الرجاء ادخال الاسم", txtName, 5000);

                txtName.Focus();
                return false;
            }
            // The table and hall names are passed as parameters @a1 and @a2, and the pair must
            // match a row in view_hole.
            DataTable dt = db.pSelect("select * from view_hole where f_table_name=@a1 and f_hole_name=@a2", "@a1", "@a2", txtTable.Text, txtHole.Button_Text);

            if (dt.Rows.Count <= 0)
            {

                toolTipmessage.Show("الطاولة غير موجودة", txtTable, 0);
                toolTipmessage.Show("الطاولة غير موجودة", txtTable, 5000);

                txtTable.Focus();
                return false;
            }
            Table_class tb = new Table_class();

            tb.db = db;
            int tableid = tb.getTableId(txtTable.Text, txtHole.Button_Text);

            DataTable dtget = db.pSelect("select * from tbl_table where id=" + tableid + "");
            DateTime start_oten_date = Convert.ToDateTime(dtget.Rows[0]["start_open_date"]);
            bool is_ope = Convert.ToBoolean(dtget.Rows[0]["is_open"]);
            // An open table only blocks times strictly within two hours after it was opened.
            // Example: opened at 18:00, a booking for 19:30 is rejected, while 18:00 or 20:00
            // exactly pass.
            if (is_ope)
            { int shour = dateTimePicker4.Value.Hour;
                int sminuit = dateTimePicker4.Value.Minute;
                DateTime com = dateTimePicker4.Value;
                if (com < start_oten_date.AddHours(2) && com > start_oten_date)
                {
                    toolTipmessage.Show("الطاولة مشغولة", txtTable, 0);
                    toolTipmessage.Show("الطاولة مشغولة", txtTable, 5000);

                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Stores the booking. The date part and the full picker value are passed separately,
        /// matching the date and time columns that current_res reads back.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check())
                return;
            Table_class t = new Table_class();
            t.db = db;

            int tid = t.getTableId(txtTable.Text, txtHole.Button_Text);

            ReverseTable_class rt = new ReverseTable_class(Convert.ToInt32(lblNo.Button_Text), tid, dateTimePicker4.Value.Date, dateTimePicker4.Value, txtName.Text, txtNotice.Text);
            // Zero means adding; the numbers shown in the labels were computed by btn_new_Click.
            if (id == 0)
            {
                var result = new MyDialogResult_frm("تقوم بإضافة حجز.تريد المتابعة؟").ShowDialog();
                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            rt.add();
                            break;
                        }
                    case DialogResult.No:
                        {
                            break;
                        }
                }
            }
            else if (id > 0)
            {
                var result = new MyDialogResult_frm("تقوم بتعديل بيانات حجز.تريد المتابعة؟").ShowDialog();
                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            rt.update(id);
                            break;
                        }
                    case DialogResult.No:
                        {
                            break;
                        }
                }
            }
            // Save always finishes by returning to browsing on the newest booking, including when
            // the user answers No; before DialogResult, which under Mono closes in its setter.
            btn_cancel_Click(null, null);
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// Deletes the shown booking after the permission check and a confirmation. A blank or zero
        /// id label means nothing is shown, so it returns.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            bool s = u.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id);

            if (s == false)
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(lbl_id.Button_Text) || Convert.ToInt32(lbl_id.Button_Text) == 0) { return; }
            Table_class t = new Table_class();
            t.db = db;
            int id1 = Convert.ToInt32(lbl_id.Button_Text);

            // The table id is looked up from the shown names and passed to del along with the
            // booking id.
            int tableid = t.getTableId(txtTable.Text, txtHole.Button_Text);
            ReverseTable_class r = new ReverseTable_class();
            r.db = db;
            var result = new MyDialogResult_frm("تقوم بحذف حجز.تريد المتابعة؟").ShowDialog();
            switch (result)
            {
                case DialogResult.Yes:
                    {
                        r.del(id1, tableid);
                        // After deleting, the newest remaining booking is shown. If that read
                        // fails, for example because no rows are left, it falls back to the cancel
                        // path to reset the form.
                        DataTable dt = db.pSelect("SELECT MAX(id) from tbl_reserve");
                        int last_id = 0;
                        try
                        {
                            last_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                            current_res(last_id);
                        }
                        catch (Exception ex)
                        {
                            btn_cancel_Click(null, null);
                        }
                        break;
                    }
                case DialogResult.No:
                    {
                        break;
                    }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the table picker seeded with the typed table name and copies its chosen table and
        /// hall back into the form after the dialog closes.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_table_frm f = new select_table_frm(0, txtTable.Text, "", false);
            f.ShowDialog();
            txtTable.Text = f.f_table_name;
            txtHole.Button_Text = f.f_hole_name;
        }

        /// <summary>
        /// Enter resolves the typed text through get_tables, which returns the table name and sets
        /// the hall name through the ref argument.
        /// </summary>
        private void txtTable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Table_class t = new Table_class();
                t.db = db;

                string f_hole_name = "";
                string f_table_name = t.get_tables(txtTable.Text, ref f_hole_name);

                txtTable.Text = f_table_name;
                txtHole.Button_Text = f_hole_name;
            }
        }

        /// <summary>
        /// Focuses the hidden picker and sends Alt+Down so its calendar drops open;
        /// dateTimePicker4_CloseUp then copies the chosen date into txtDate.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker4.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker4_CloseUp(object sender, EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker4.Value.ToShortDateString());
            txtDate.Button_Text = s.ToString();
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker4.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Leaves any edit without a prompt and jumps to the lowest id. On an empty table first_id
        /// returns 0, and nothing loads unless a row has id 0.
        /// </summary>
        private void btn_first_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();
            current_res(first_id());
        }

        /// <summary>
        /// While adding or editing, this button cancels back to the newest booking instead of
        /// moving. While browsing, it moves to the id just below the shown one.
        /// </summary>
        private void btn_prev_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int curr_id = 0;
                try
                {
                    // An unreadable label leaves curr_id at 0; prev_id then finds no such row and
                    // returns 0, so the display stays the same.
                    curr_id = Convert.ToInt32(lbl_id.Button_Text);

                }
                catch (Exception ex)
                {
                }
                current_res(prev_id(curr_id));
            }
        }

        /// <summary>
        /// Mirrors btn_prev_Click, moving to the next higher id while browsing.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int curr_id = 0;
                try
                {
                    curr_id = Convert.ToInt32(lbl_id.Button_Text);

                }
                catch (Exception ex)
                {
                }
                current_res(next_id(curr_id));
            }
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();
            current_res(last_id());
        }
        /// <summary>
        /// Uses lead over rows ordered by id to find the neighbour. Example: with ids 3, 7, 12 and
        /// current 7, it returns 12. At 12 the neighbour is NULL, the conversion throws, and the
        /// current id is returned, so the view stays.
        /// </summary>
        private int next_id(int current_id)
        {

            try
            {
                string txt_select = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_reserve ) as t where id=" + current_id + "";

                DataTable dt = db.pSelect(txt_select);
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception ex)
            {
                return current_id;

            }

        }

        /// <summary>
        /// Returns the highest booking id, or 0 when the table is empty because the NULL maximum
        /// fails to convert.
        /// </summary>
        private int last_id()
        {
            try
            {
                string txt_select = "select max(id)as max_id from tbl_reserve ";

                DataTable dt = db.pSelect(txt_select);
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception ex)
            {
                return 0;

            }
        }

        /// <summary>
        /// Returns the lowest booking id, or 0 when the table is empty.
        /// </summary>
        private int first_id()
        {
            try
            {
                string txt_select = "select min(id)as min_id from tbl_reserve ";

                DataTable dt = db.pSelect(txt_select);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception ex)
            {
                return 0;

            }
        }

        /// <summary>
        /// Same window query as next_id but reads lag. With ids 3, 7, 12 and current 7 it returns
        /// 3, and at the first row it returns the current id.
        /// </summary>
        private int prev_id(int current_id)
        {

            try
            {
                string txt_select = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_reserve ) as t where id=" + current_id + "";

                DataTable dt = db.pSelect(txt_select);
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception ex)
            {
                return current_id;
            }

        }

        /// <summary>
        /// Keyboard shortcuts, received because the designer sets KeyPreview. Escape closes; Ctrl+S
        /// saves and Ctrl+E cancels only while adding or editing; Ctrl+Z (new), Ctrl+A (update) and
        /// Ctrl+D (delete) act only while browsing (id -1).
        /// </summary>
        private void frm_reverse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                // Save only makes sense when a new or edited booking is pending, which is id 0 or
                // above.
                if (id >= 0)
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
                if (id >= 0)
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
