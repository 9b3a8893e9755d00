/*
 * Loads the single settings row from tbl_box_tools into the form's check boxes, combo boxes and
 * two hidden time pickers, and writes the edited values back through BoxTools. The hidden pickers
 * dateTimePicker4 (first time) and dateTimePicker3 (second time) hold the real times. The
 * read-only text boxes only show their hours and minutes. Clicking an hour or minute box chooses
 * which part the up/down buttons step. Saving asks for confirmation, turns the chosen currency
 * name back into an id, and sets DialogResult to Yes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_box_tools : Form
    {
        /// <summary>
        /// Say which part of the first time the up/down buttons change. Only one is true after a
        /// click. Both start false, so the buttons do nothing until the hour or minute box is
        /// clicked.
        /// </summary>
        bool is_h1_seclect = false;
        bool is_m1_select = false;

        /// <summary>
        /// Same pair for the second time, set by txth2/txtm2 and used by button4 and button3.
        /// </summary>
        bool is_h2_seclect = false;
        bool is_m2_select = false;

        /// <summary>
        /// One connection object is shared by loading and saving; it is handed to Currency_Class
        /// and BoxTools in btn_save_Click.
        /// </summary>
        database db;

        public frm_box_tools()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only the first row is read, so the table is expected to hold at least one row.
            DataTable dt = db.pSelect("select * from tbl_box_tools");
            bool is_use_time = Convert.ToBoolean(dt.Rows[0]["is_use_time"]);
            bool is_all_branch = Convert.ToBoolean(dt.Rows[0]["is_all_branch"]);
            bool is_last_ras = Convert.ToBoolean(dt.Rows[0]["is_last_ras"]);
            int period_index = Convert.ToInt32(dt.Rows[0]["period_index"]);
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            int index_ta = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            DateTime first = Convert.ToDateTime(dt.Rows[0]["first"]);
            DateTime second = Convert.ToDateTime(dt.Rows[0]["second"]);

            checkusetime.Checked = is_use_time;
            checkLastRas.Checked = is_last_ras;
            checkBox1.Checked = is_all_branch;

            // The stored id is turned into a name because the combo below is bound to names only
            // and is selected by setting its Text.
            string curr_name = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + curr_id).Rows[0][0]);

            // The data source carries no id column, so saving recovers the id from the displayed
            // name through getCurrencyId.
            DataTable curr_dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = curr_dt;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.Text = curr_name;

            // These indexes refer to the items the designer put in the lists: two for the currency
            // type and eight for the period. A stored index outside that range makes the
            // SelectedIndex setter throw.
            cboCurrencyType.SelectedIndex = index_ta;
            cboPeriod.SelectedIndex = period_index;

            dateTimePicker4.Value = first;
            dateTimePicker3.Value = second;

            // Zero-pads to two digits, e.g. 7:05 shows "07" and "05"; the same padding is repeated
            // after every step below.
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();

            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();

            if (dateTimePicker3.Value.Hour < 10)
                txth2.Text = "0" + dateTimePicker3.Value.Hour.ToString();
            else
                txth2.Text = dateTimePicker3.Value.Hour.ToString();

            if (dateTimePicker3.Value.Minute < 10)
                txtm2.Text = "0" + dateTimePicker3.Value.Minute.ToString();
            else
                txtm2.Text = dateTimePicker3.Value.Minute.ToString();
        }

        /// <summary>
        /// Steps the first time up one hour or one minute. Minutes carry into hours: 08:59 plus one
        /// minute gives 09:00, and both boxes are refreshed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Time steps are ignored while "use time" is unchecked.
            if (!checkusetime.Checked)
                return;
            if (is_h1_seclect)
                dateTimePicker4.Value = dateTimePicker4.Value.AddHours(1);
            else if (is_m1_select)
                dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(1);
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
        }

        /// <summary>
        /// Makes minutes the active part of the first time and clears the hour flag.
        /// </summary>
        private void txtm1_Click(object sender, EventArgs e)
        {
            is_m1_select = true;
            is_h1_seclect = false;
            txtm1.SelectAll();
        }

        private void txth1_Click(object sender, EventArgs e)
        {
            is_h1_seclect = true;
            is_m1_select = false;
            txth1.SelectAll();
        }

        private void txtm2_Click(object sender, EventArgs e)
        {
            is_m2_select = true;
            is_h2_seclect = false;
            txtm2.SelectAll();
        }

        private void txth2_Click(object sender, EventArgs e)
        {
            is_h2_seclect = true;
            is_m2_select = false;
            txth2.SelectAll();
        }

        /// <summary>
        /// Steps the first time down; 10:00 minus one minute shows "09" and "59".
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!checkusetime.Checked)
                return;
            if (is_h1_seclect)
                dateTimePicker4.Value = dateTimePicker4.Value.AddHours(-1);
            else if (is_m1_select)
                dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(-1);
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
        }

        /// <summary>
        /// Steps the second time up, mirroring button1 but driven by the second pair of flags.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (!checkusetime.Checked)
                return;
            if (is_h2_seclect)
                dateTimePicker3.Value = dateTimePicker3.Value.AddHours(1);
            else if (is_m2_select)
                dateTimePicker3.Value = dateTimePicker3.Value.AddMinutes(1);
            else
                return;
            if (dateTimePicker3.Value.Hour < 10)
                txth2.Text = "0" + dateTimePicker3.Value.Hour.ToString();
            else
                txth2.Text = dateTimePicker3.Value.Hour.ToString();

            if (dateTimePicker3.Value.Minute < 10)
                txtm2.Text = "0" + dateTimePicker3.Value.Minute.ToString();
            else
                txtm2.Text = dateTimePicker3.Value.Minute.ToString();
        }

        /// <summary>
        /// Steps the second time down, mirroring button2.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!checkusetime.Checked)
                return;
            if (is_h2_seclect)
                dateTimePicker3.Value = dateTimePicker3.Value.AddHours(-1);
            else if (is_m2_select)
                dateTimePicker3.Value = dateTimePicker3.Value.AddMinutes(-1);
            else
                return;
            if (dateTimePicker3.Value.Hour < 10)
                txth2.Text = "0" + dateTimePicker3.Value.Hour.ToString();
            else
                txth2.Text = dateTimePicker3.Value.Hour.ToString();

            if (dateTimePicker3.Value.Minute < 10)
                txtm2.Text = "0" + dateTimePicker3.Value.Minute.ToString();
            else
                txtm2.Text = dateTimePicker3.Value.Minute.ToString();
        }

        /// <summary>
        /// Closes without saving; unlike save, it does not set DialogResult to Yes.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the settings unchanged.
            MyDialogResult_frm dig = new MyDialogResult_frm("تقوم بحفظ اعدادات الصندوق.تريد المتابعة؟");
            DialogResult dt = dig.ShowDialog();
            if (dt != DialogResult.Yes)
                return;

            Currency_Class a = new Currency_Class();
            a.db = this.db;
            int curr_id = a.getCurrencyId(cboCurrency.Text);
            // Argument order matches the columns read in Load: period index, currency id,
            // currency-type index, use time, all branches, previous balance, first time, second
            // time.
            BoxTools box = new BoxTools(cboPeriod.SelectedIndex, curr_id, cboCurrencyType.SelectedIndex, checkusetime.Checked, checkBox1.Checked, checkLastRas.Checked, dateTimePicker4.Value, dateTimePicker3.Value);
            box.db = this.db;
            box.save();

            // Yes tells the caller that new settings were saved.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus.
        /// Escape closes and Ctrl+S saves, including the confirmation dialog.
        /// </summary>
        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if( e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }
    }
}
