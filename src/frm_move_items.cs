/*
 * Builds an item movement report. The user picks an item and can narrow it by group, store,
 * branch, client, mandob, bill types, unit, currency and period. The preview button turns those
 * choices into a SQL where clause, and a background worker passes it to get_move. Each text box is
 * filled either by pressing Enter, which hands the typed text to a lookup class that shares the
 * form's db, or by a picker dialog whose choice is written back into the box. The period combo's
 * handler keeps first_date and end_date as a half-open range and mirrors that range into the two
 * date pickers and their labels. When the form is opened with an item name, Load fills the boxes
 * and starts the preview at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Melrero
{
    public partial class frm_move_items : Form
    {
        String item_name;

        /// <summary>
        /// Set from the constructor argument; a non-empty value makes the Load handler fill the
        /// boxes and run a preview straight away.
        /// </summary>
        public String f_item_name
        {
            get { return item_name; }
            set { item_name = value; }
        }
        String branch_name;

        /// <summary>
        /// Set from the constructor argument and copied into the branch box on Load when an item
        /// name was also given.
        /// </summary>
        public String f_branch_name
        {
            get { return branch_name; }
            set { branch_name = value; }
        }
        String store_name;

        /// <summary>
        /// Set from the constructor argument and copied into the store box on Load when an item
        /// name was also given.
        /// </summary>
        public String f_store_name
        {
            get { return store_name; }
            set { store_name = value; }
        }
        /// <summary>
        /// Start of the report period, inclusive, always set to a midnight date by the period
        /// handler.
        /// </summary>
        DateTime first_date;
        DateTime end_date;

        /// <summary>
        /// Receives the rows returned by get_move; it is reassigned inside the background worker's
        /// DoWork.
        /// </summary>
        List<Move_items_Class> listresult = new List<Move_items_Class>();
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        /// <summary>
        /// One database object is shared by this form and every lookup class it creates; each
        /// handler assigns it to the helper's db before calling the helper.
        /// </summary>
        database db;
        private IContainer components = null;

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        private System.Windows.Forms.TextBox txtMandob;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txtGroup;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.TextBox txtItemName;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtStore;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.DataGridView dg_price;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private System.Windows.Forms.ComboBox cboUnits;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ShadiControlLibrary.Shadi_Label txtraseed;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label txtvalueout;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Label txtvalueIn;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group20;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private ShadiControlLibrary.Shadi_Label txtvalue;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_store;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_countbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_raseed;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mandob;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_branch;

        /// <summary>
        /// Stores the three preset values, then creates the database object before the designer
        /// setup and load() run, so that everything after it can use db.
        /// </summary>
        public frm_move_items(String f_item_name, String f_branch_name, String f_store_name)
        {
            this.f_item_name = f_item_name;
            this.f_branch_name = f_branch_name;
            this.f_store_name = f_store_name;
            db = new database();
            InitializeComponent();
            load();
        }

        /// <summary>
        /// On Enter, the typed text goes to the item lookup and the box is replaced with whatever
        /// the lookup returns. The ref string filled by the lookup is not used here.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class item = new Items_class();
                item.db=db;
                string s = "";
                string result = item.get_items(txtItemName.Text, 1, true, ref s);
                txtItemName.Text = result;
            }
        }

        /// <summary>
        /// Opens the item picker. Before that it searches item names with LIKE, using the typed
        /// text or, for "symbol-name" text, only the name part.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string s = txtItemName.Text;
            // For "A12-Cable" this takes "Cable". Only the text between the first and second dash
            // is kept, so a name that contains a dash is cut short.
            if (txtItemName.Text.Contains('-'))
            {
                string[] d = txtItemName.Text.Split('-');
                s = d[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", s, true);
            select_item_frm frm = new select_item_frm(dt, s);
            DialogResult d1 = frm.ShowDialog();
            // Any result other than Yes leaves the box unchanged.
            if (d1 != DialogResult.Yes) return;
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            // The picker's fields are read through the class name and are shared, so they are
            // cleared here so that the next picker session does not start with this choice.
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
            select_item_frm.f_item_id = 0;
        }

        /// <summary>
        /// On Enter, the typed group text is replaced with the result of the group lookup.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                string result = groups.get_groups(txtGroup.Text);
                txtGroup.Text = result;
            }
        }

        /// <summary>
        /// Works like the item picker button, but searches tbl_groups by name and writes the choice
        /// back as "symbol-name".
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string s = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                string[] d = txtGroup.Text.Split('-');
                s = d[1];
            }
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", s, true);
            groups_frm frm = new groups_frm(dt, s);
            DialogResult d1 = frm.ShowDialog();
            if (d1 != DialogResult.Yes) return;
            // Writes the choice back in the same "symbol-name" form that the preview later splits
            // on the dash.
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        /// <summary>
        /// On Enter, resolves the store text within a branch. The branch is the one named in
        /// txtBranch, or the logged-in user's branch when that box is empty.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Store_Class g = new Store_Class();
                g.db = db;
                Branch_Class b = new Branch_Class();
                b.db=db;
                string b_name = txtBranch.Text;
                // The starting value of 1 is always overwritten by one of the two branches below.
                int b_id = 1;
                if (string.IsNullOrEmpty(b_name))
                {
                    b_id = frm_login.branch_id;
                }
                else
                    b_id = b.getbranchtId(b_name);
                string result =g. get_stories(txtStore.Text, b_id);
                txtStore.Text = result;
            }
        }

        /// <summary>
        /// Opens the store picker scoped to the same branch rule as the Enter lookup, then copies
        /// the picker's store name back whatever way the dialog was closed.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db=db;
            string b_name = txtBranch.Text;
            int b_id = 1;
            if (string.IsNullOrEmpty(b_name))
            {
                b_id = frm_login.branch_id;
            }
            else
                b_id = b.getbranchtId(b_name);
            select_store_frm frm = new select_store_frm(txtStore.Text, b_id);
            frm.ShowDialog();
            txtStore.Text = frm.f_store_name;
        }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Mandob_class mandobs = new Mandob_class();
                mandobs.db=db;
                string result = mandobs.get_mandobs(txtMandob.Text);
                txtMandob.Text = result;
            }
        }

        /// <summary>
        /// Opens the mandob picker with the typed text and copies its mandob_name back
        /// unconditionally.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_mandob_frm frm = new select_mandob_frm(txtMandob.Text);
            frm.ShowDialog();
            txtMandob.Text = frm.mandob_name;
        }

        /// <summary>
        /// Only the custom-range period (index 6) lets the user open the start-date calendar.
        /// Focusing the picker and sending Alt+Down drops its calendar open.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Same as the start-date button, but for dateTimePicker2, the end date.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Shows the chosen start date and reruns the period handler. With index 6 that handler
        /// rebuilds first_date and end_date from the pickers. With any other index it resets the
        /// pickers to that period's dates, which overrides the pick.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder c = new StringBuilder();
            c.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = c.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Shows the chosen end date and reruns the period handler, with the same effect per index
        /// as the start-date close-up.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder c = new StringBuilder();
            c.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = c.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Loads the exchange rate for the selected currency name into txtCurValue.
        /// </summary>
        private void cboCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                // If there is no row for the currency, Rows[0] throws and the catch writes "1".
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                txtCurValue.Text = "1";
            }
        }

        /// <summary>
        /// Maps the period index to first_date and end_date. dateTimePicker1 gets the first day and
        /// dateTimePicker2 the last included day, and both labels are refreshed at the end. An
        /// index outside 0–7, such as -1 when nothing is selected, keeps the previous dates and
        /// only refreshes the labels.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Today: the range is today to tomorrow, and both pickers show today.
            if (cboPeriod.SelectedIndex == 0)
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                // Yesterday: the range is yesterday to today, and both pickers show yesterday.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;

            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                // Current month: on the 10th of a 30-day month, days_passed = 9 and days_in_month = 30. That gives
                // first_date as the 1st and end_date as the 1st of the next month, because 10 +
                // (30 − 9) = 31, which rolls over to the next day.
                int days_passed = DateTime.Today.Day - 1;
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                dateTimePicker1.Value = first_date;
                // The picker shows the last day of the month, one day before the exclusive end.
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)
            {
                // Current quarter: for example, month 5 falls in the second case, giving 1 April
                // to 1 July, and dateTimePicker2 shows 30 June.
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1);
                }
                else if (month <= 6 && month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1);
                }
                else if (month <= 9 && month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1);
                }
                else if (month <= 12 && month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1);
                    // The fourth quarter ends at 1 January of the next year.
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }

            else if (cboPeriod.SelectedIndex == 4)
            {
                // Year to date: from 1 January up to and including today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                // Whole current year: from 1 January to 1 January of the next year, and
                // dateTimePicker2 shows 31 December.
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // Custom range: .Date drops any time of day, and one day is added to the end so
                // that bills on the last chosen day still pass the "<" bound.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                // From the start: the range begins at the earlier of the first bill date and the
                // first sanad date and runs through today.
                DateTime first_bill_date, first_sanad_date;
                try
                {
                    // An empty table makes min() return a database null, which Convert.ToDateTime
                    // rejects. The catch then falls back to yesterday.
                    first_bill_date = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_bill_date = DateTime.Today.AddDays(-1);
                }
                try
                {
                    first_sanad_date = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_sanad_date = DateTime.Today.AddDays(-1);
                }
                // When both dates are equal, the sanad date is taken; it is the same day either
                // way.
                int compare = DateTime.Compare(first_bill_date, first_sanad_date);
                if (compare < 0)
                    first_date = first_bill_date;
                else
                    first_date = first_sanad_date;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            // Every path ends by copying both pickers into the date labels in short date format.
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb2.ToString();
        }

        /// <summary>
        /// Runs when the form is shown. A preset item name fills the item, store and branch boxes
        /// and starts the preview with no click.
        /// </summary>
        private void frm_move_items_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(f_item_name))
            {
                txtItemName.Text = f_item_name;
                txtStore.Text = f_store_name;
                txtBranch.Text = f_branch_name;
                btn_preview_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the client picker with the typed text and the value 2, and copies client_name back
        /// unconditionally.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm frm = new select_client_frm(txtClient.Text, 2);
            frm.ShowDialog();
            txtClient.Text = frm.client_name;
        }

        /// <summary>
        /// On Enter, resolves the typed client text through get_clients with the same value 2 the
        /// picker uses. The constructor arguments besides the name are fixed values.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Client_class cl = new Client_class(txtClient.Text,"","","","","","","","","","", 0, 0, false, 15, "غير محدد");
                cl.db=db;
                string result = cl.get_clients(txtClient.Text, 2);
                txtClient.Text = result;
            }
        }

        /// <summary>
        /// Checks that the user may use this button, validates the item, builds the where clause
        /// from every filter, reads the currency rate and hands all of it to the background worker.
        /// Each failed id lookup hides the progress bar, shows the exception text and stops.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class ucl = new Users_class();
            ucl.db = db;
            // The permission key joins the form's Name and the button's Name with an underscore.
            if (!ucl.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                // Without permission, a modal message is shown and nothing else runs.
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txtItemName.Text))
            {
                // An empty item box shows a hint under it for five seconds, moves focus there and
                // stops the preview.
                toolTipmessage.Show("الرجاء اختيار المادة", txtItemName, 0);
                toolTipmessage.Show("الرجاء اختيار المادة", txtItemName, 5000);
                txtItemName.Focus();
                return;
            }
            // A second click while a report is still running does nothing.
            if (backgroundWorker1.IsBusy) return;
            // Initialize the Bar
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            Items_class mt = new Items_class();
            Store_Class g = new Store_Class();
            Groups_class grc = new Groups_class();
            Client_class cl = new Client_class();
            Mandob_class mandobc = new Mandob_class();
            mt.db = db;
            g.db = db;
            grc.db = db;
            cl.db = db;
            mandobc.db = db;
            string s = "";
            // Each checked entry's position in the list maps to a fixed f_bill_type number, and
            // the conditions are joined with "or". Entries 5 and 6 map to 7 and 6, and entry 8
            // maps to 19. For example, checking entries 0 and 5 builds "f_bill_type=1 or
            // f_bill_type=7 or ".
            if (checkedListBox1.CheckedItems.Count != 0)
            {
                for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
                {
                    int j = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[i].ToString());
                    if (j == 0)
                        s += "f_bill_type=1 or ";
                    else if (j == 1)
                        s += "f_bill_type=2 or ";
                    else if (j == 2)
                        s += "f_bill_type=3 or ";
                    else if (j == 3)
                        s += "f_bill_type=4 or ";
                    else if (j == 4)
                        s += "f_bill_type=5 or ";
                    else if (j == 5)
                        s += "f_bill_type=7 or ";
                    else if (j == 6)
                        s += "f_bill_type=6 or ";
                    else if (j == 7)
                        s += "f_bill_type=8 or ";
                    else if (j == 8)
                        s += "f_bill_type=19 or ";
            

                }
                // Removing the last three characters drops the trailing "or " and leaves a
                // harmless space, as in "f_bill_type=1 or f_bill_type=7 ".
                s = s.Remove(s.Length - 3);
            }
            else
                s = "f_bill_type=-111";
            string i_name = txtItemName.Text; ;
            // Item and group text in "symbol-name" form is reduced to the part after the first
            // dash before the id lookup.
            if (txtItemName.Text.Contains('-'))
            {
                string[] d = txtItemName.Text.Split('-');
                i_name = d[1];
            }

            string g_name = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                string[] d = txtGroup.Text.Split('-');
                g_name = d[1];
            }
            string s_name = txtStore.Text;
            string c_name = txtClient.Text;
            string m_name = txtMandob.Text;
            // The unit combo's selected index goes to the worker as it is; -1 means no unit is
            // selected.
            int u = cboUnits.SelectedIndex;
            int itm_Natla = 0;
            // If the id lookup throws, the catch below shows the error and the report stops. An
            // empty item name gives "<>0" instead of "<>-1".
            string i_con = " f_item_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(i_name))
                    i_con = " f_item_id<>0";
                else
                {
                    itm_Natla = mt.getItemtId(i_name);
                    i_con = "f_item_id=" + itm_Natla;
                }
            }
            catch (Exception ex) { progressBar1.Visible = false; new message(ex.Message).ShowDialog(); return; }
            int agl_Natla = 0;
            // An empty group box leaves the condition as f_group_id<>-1; otherwise the name is
            // turned into an id equality test. The store, client and mandob filters below follow
            // the same pattern.
            string g_con = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(g_name))
                    g_con = " f_group_id<>-1";
                else
                {
                    agl_Natla = grc.getGrouptId(g_name);
                    g_con = "f_group_id="+agl_Natla;
                }
            }
            catch (Exception ex) { progressBar1.Visible = false; new message(ex.Message).ShowDialog(); return; }
            int store_Natla = 0;
            string s_con = " f_store_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(s_name))
                    s_con = " f_store_id<>-1";
                else
                {
                    store_Natla = g.getStoretId(s_name);
                    s_con = "f_store_id="+store_Natla;
                }
            }
            catch (Exception ex) { progressBar1.Visible = false; new message(ex.Message).ShowDialog(); return; }
            int c_Natla = 0;
            string c_con = " f_client_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(c_name))
                    c_con = " f_client_id<>-1";
                else
                {
                    c_Natla = cl.getClienttId(c_name);
                    c_con = "f_client_id="+c_Natla;
                }
            }
            catch (Exception ex) { progressBar1.Visible = false; new message(ex.Message).ShowDialog(); return; }
            int m_Natla = 0;
            string m_con = " f_mandob_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(m_name))
                    m_con = " f_mandob_id<>-1";
                else
                {
                    m_Natla = mandobc.getmandobtId(m_name);
                    m_con = " f_mandob_id=" + m_Natla;
                }
            }
            catch (Exception ex) { progressBar1.Visible = false; new message(ex.Message).ShowDialog(); return; }
            string b_name = "";
            b_name = txtBranch.Text;
            // An empty branch box filters on the logged-in user's branch, as the store lookup and
            // store picker do.
            string b_con = " f_branch_id=1";
            // An empty branch box falls back to the logged-in user's branch. Otherwise the typed
            // name is converted to an id; this lookup is not inside a try block.
            if (string.IsNullOrEmpty(b_name))
                b_con = " f_branch_id=" + frm_login.branch_id;
            else
            {
                Branch_Class branch_class = new Branch_Class();
                branch_class.db = db;
                int b_id = branch_class.getbranchtId(b_name);
                b_con = " f_branch_id=" + b_id;
            }
            // Joins all conditions with "and" and appends the date bounds as @first_date and
            // @end_date placeholders, inclusive at the start and exclusive at the end. For
            // example, with only the item chosen it reads "where (f_bill_type=-111 ) and
            // f_item_id=5 and  f_group_id<>-1 and ..." and ends with the date bounds.
            string res_con = "where (" + s + " ) and " + i_con + " and " + g_con + " and " + s_con + " and " + c_con + " and " + b_con + " and " + m_con+" and f_bill_date >= @first_date and f_bill_date < @end_date";
            List<Myclass> myclass = new List<Myclass>();
            // If the currency box is empty or holds text that is not a number, the preview stops
            // and hides the progress bar. The currency handler writes "1" when no rate row is
            // found, so an unknown currency converts at a rate of 1.
            double curr_value_to;
            if (!double.TryParse(txtCurValue.Text, out curr_value_to))
            {
                progressBar1.Visible = false;
                return;
            }
            // Packs the clause, unit index, period index and rate into one object in a list,
            // because RunWorkerAsync takes a single argument.
            myclass.Add(new Myclass(res_con, u, cboPeriod.SelectedIndex,curr_value_to));
            // The three totals are reset to zero before the new run starts.
            txtvalueIn.Button_Text = "0";
            txtvalueout.Button_Text = "0";
            txtraseed.Button_Text = "0";
            backgroundWorker1.RunWorkerAsync(myclass);
        }

        /// <summary>
        /// Runs on the worker thread. It unpacks the first element of the list passed to
        /// RunWorkerAsync, calls get_move with its four values and stores the result in listresult.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> myclass = new List<Myclass>();
            // The new list created on the line above is replaced at once by the argument list;
            // only element 0 is read.
            myclass = (List<Myclass>)e.Argument;
            int index = myclass[0].index;
            string res_con = myclass[0].res_con;
            int index_period = myclass[0].index_period;
            double curr_value_to = myclass[0].curr_value_to;
            listresult = get_move(index, res_con, index_period, curr_value_to);
        }
    }
}
