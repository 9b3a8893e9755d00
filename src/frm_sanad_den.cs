/*
 * Displays one stored entry of a single kind (type 11 or type 12) from tbl_sand, one entry at a
 * time, filtered by the logged-in branch. The form keeps no cursor of its own: the hidden lbl_id
 * label holds the row id on screen, and navigation, edit and delete all read it back from there.
 * current_sanad is the single path that fills every label, and Load, Activated, the navigation
 * buttons and the delete handler all end in it. New, edit and delete first check the user's rights
 * for a control name built from the form name, the entry type and the button name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Melrero
{
    /// <summary>
    /// Read-only viewer for entries of one type, with permission-gated actions that open
    /// add_sanad_den_frm or delete through the Sanad class.
    /// </summary>
    public class frm_sanad_den : System.Windows.Forms.Form
    {
        /// <summary>
        /// One database object, created in the constructor and handed to every helper class the
        /// form uses, so all queries go through the same instance.
        /// </summary>
        private database db;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Round_Button btn_last;
        private ShadiControlLibrary.Shadi_Round_Button btn_first;
        private ShadiControlLibrary.Shadi_Round_Button btn_prev;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        private ShadiControlLibrary.Shadi_Label lbl_sanad_id;
        private ShadiControlLibrary.Shadi_Round_Button btn_next;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDate;
        private DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label lblarabicCurrency;
        private ShadiControlLibrary.Shadi_Label lbl_client;
        private ShadiControlLibrary.Shadi_Label lbl_curr;
        private ShadiControlLibrary.Shadi_Label lbl_currValue;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Label lbl_notice;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Label lbl_mad;
        private ShadiControlLibrary.Shadi_Label lbl_p;
        private ShadiControlLibrary.Shadi_Label lbl_id;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label lbl_branch;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ShadiControlLibrary.Shadi_Label lbl_da;
        private ShadiControlLibrary.Shadi_Label lbl_p2;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private ShadiControlLibrary.Shadi_Label lbl_iso;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        /// <summary>
        /// Entry type chosen by the caller. Only 11 and 12 get titles, captions, balance wording
        /// and permission names; other values leave the designer defaults in place.
        /// </summary>
        private int _f_sanad_type;

        public int f_sanad_type
        {
            get
            {
                return _f_sanad_type;
            }
            set
            {
                _f_sanad_type = value;
            }
        }
        /// <summary>
        /// Row id requested by the caller. Activated uses it only while lbl_id still reads 0, so it
        /// matters just for the first display.
        /// </summary>
        private int _id;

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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// db must exist before InitializeComponent, because the events wired there may fire as
        /// soon as the form is shown and they query through db.
        /// </summary>
        public frm_sanad_den(int id, int f_sanad_type)
        {
            db = new database();
            this.f_sanad_type = f_sanad_type;
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before the first Activated, so the title and the two side captions match the
        /// type before any entry is drawn.
        /// </summary>
        private void frm_sanad_Load(object sender, EventArgs e)
        {
            if (f_sanad_type == 11)
            {
                shadi_Label3.Button_Text = "ديون افتتاحية";
                lbl_p.Button_Text = ":عليه";
                lbl_p2.Button_Text = ":له";
            }
            else if (f_sanad_type == 12)
            {
                shadi_Label3.Button_Text = "ديون معدومة";
                lbl_p.Button_Text = ":ربح";
                lbl_p2.Button_Text = ":خسارة";
            }
        }

        /// <summary>
        /// Fills every label from one tbl_sand row. An id of 0 means nothing to show, so the screen
        /// is left as it was; the navigation helpers return 0 on failure, which relies on this.
        /// Otherwise a row with this id is expected to exist.
        /// </summary>
        public void current_sanad(int id)
        {
            if (id == 0)
                return;
            // The client, currency and branch helpers get the shared db so they can turn stored
            // ids into the names shown on screen.
            Client_class currClient = new Client_class();
            Currency_Class currCurr = new Currency_Class();
            currClient.db = db;
            currCurr.db = db;
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            DataTable data = db.pSelect("select * from tbl_sand where id=" + id);
            int f_sanad_id = Convert.ToInt32(data.Rows[0]["f_sanad_id"]);
            int f_curr_id = Convert.ToInt32(data.Rows[0]["f_curr_id"]);
            int f_client_id = Convert.ToInt32(data.Rows[0]["f_client_id"]);
            float f_curr_value = float.Parse(data.Rows[0]["f_curr_value"].ToString());
            double f_mad = Convert.ToDouble(data.Rows[0]["f_mad"]);
            double f_da = Convert.ToDouble(data.Rows[0]["f_da"]);
            string f_client_name = currClient.getClientName(f_client_id);
            string f_curr_name = currCurr.getCurrencyname(f_curr_id);
            int f_branch_id = Convert.ToInt32(data.Rows[0]["f_branch_id"]);
            string f_branch_name = bc.getbranchtName(f_branch_id);
            DateTime f_sanad_date = Convert.ToDateTime(data.Rows[0]["f_sanad_date"]);
            string f_iso = Convert.ToString(data.Rows[0]["f_iso"]);
            string f_notice = Convert.ToString(data.Rows[0]["f_notice"]);
            lbl_sanad_id.Button_Text = f_sanad_id.ToString();
            // The row id goes into the hidden lbl_id, which the navigation, edit and delete
            // handlers read back as the current position.
            lbl_id.Button_Text = id.ToString();
            lbl_client.Button_Text = f_client_name;
            lbl_curr.Button_Text = f_curr_name;
            lbl_currValue.Button_Text = f_curr_value.ToString();
            lbl_mad.Button_Text = f_mad.ToString();
            lbl_da.Button_Text = f_da.ToString();
            lbl_notice.Button_Text = f_notice;
            txtDate.Button_Text = f_sanad_date.ToShortDateString();
            lbl_branch.Button_Text = f_branch_name;
            lbl_iso.Button_Text = f_iso;
            // The balance line is chosen by comparing the two totals. For example, f_mad 500 and
            // f_da 200 picks the first message with 300 appended; 200 and 500 picks the second
            // with 300; equal totals pick the third, which has no amount.
            if (f_sanad_type == 11)
            {
                if (f_mad > f_da)
                    shadi_Label2.Button_Text = "الحساب مدين بمبلغ " + Math.Abs(f_mad - f_da);
                else if (f_mad < f_da)
                    shadi_Label2.Button_Text = "الحساب دائن بمبلغ " + Math.Abs(f_mad - f_da);
                else
                    shadi_Label2.Button_Text = "الحساب مرصد ";
            }
            else if (f_sanad_type == 12)
            {
                if (f_mad > f_da)
                    shadi_Label2.Button_Text = "الحساب رابح بمبلغ " + Math.Abs(f_mad - f_da);
                else if (f_mad < f_da)
                    shadi_Label2.Button_Text = "الحساب خاسر بمبلغ " + Math.Abs(f_mad - f_da);
                else
                    shadi_Label2.Button_Text = "الحساب مرصد ";
            }
            // The currency index comes from the displayed currency name and selects from the five
            // CurrencyInfo entries built below, so it only works if it lines up with their order.
            int i2 = currCurr.getCurrencyindex(lbl_curr.Button_Text);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            // Any failure here, such as an index outside the five entries or a conversion error,
            // clears the amount-in-words label and leaves the other fields filled.
            try
            {
                // The amount written out in words is the absolute difference of the two totals,
                // the same figure the balance line shows. For example, 500 and 200 give 300.
                ToWord toWord = new ToWord(Convert.ToDecimal(Math.Abs(f_mad - f_da)), currencies[i2]);
                lblarabicCurrency.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception Ex)
            {
                lblarabicCurrency.Button_Text = string.Empty;
            }
        }

        /// <summary>
        /// Also reached through Ctrl+Z from the KeyDown handler with null arguments, which are not
        /// used.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;
            string control_name = "";
            // The permission name joins the form name, the type and the button name. For type 11
            // this gives "frm_sanad_den11_btn_new", because InitializeComponent sets the form's
            // Name to "frm_sanad_den".
            if (f_sanad_type == 11)
                control_name = this.Name + "11_" + btn_new.Name;
            else if (f_sanad_type == 12)
                control_name = this.Name + "12_" + btn_new.Name;
            if (!uc.is_active(control_name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                // An id of 0 opens the add form in create mode. Activated reloads the entry on
                // screen, so the new entry is shown here once the dialog has saved it.
                add_sanad_den_frm frm = new add_sanad_den_frm(0, f_sanad_type);
                // The newest id is taken before the modal dialog opens. If it differs afterwards,
                // the dialog added a row. For example, 15 before and 16 after shows entry 16.
                int last = last_id();
                frm.ShowDialog();
                if (last_id() != last) current_sanad(last_id());
            }
        }

        /// <summary>
        /// Also reached through Ctrl+A. Edits go through add_sanad_den_frm with the current row id,
        /// and Activated redraws the entry once the dialog closes.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;
            string control_name = "";
            if (f_sanad_type == 11)
                control_name = this.Name + "11_" + btn_update.Name;
            else if (f_sanad_type == 12)
                control_name = this.Name + "12_" + btn_update.Name;
            if (!uc.is_active(control_name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                // If the hidden label does not parse, or no entry has been shown yet, id stays 0
                // and no dialog opens.
                int id = 0;
                try
                {
                    id = Convert.ToInt32(lbl_id.Button_Text);
                }
                catch (Exception)
                {
                }
                if (id == 0)
                    return;
                add_sanad_den_frm frm = new add_sanad_den_frm(id, f_sanad_type);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Also reached through Ctrl+D. Deletes the shown entry after a Yes/No confirmation, then
        /// moves to the newest remaining entry of this type.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;
            string control_name = "";
            if (f_sanad_type == 11)
                control_name = this.Name + "11_" + btn_delete.Name;
            else if (f_sanad_type == 12)
                control_name = this.Name + "12_" + btn_delete.Name;
            if (!uc.is_active(control_name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Sanad sanadClass = new Sanad();
                sanadClass.db = db;
                // As named here, sanad_id gets the row id from lbl_id and id gets the entry number
                // from lbl_sanad_id; del receives them in that order.
                int sanad_id = 0;
                int id = 0;
                // Both conversions share one try block. If the first succeeds and the second
                // fails, sanad_id is set and id stays 0.
                try
                {
                    sanad_id = Convert.ToInt32(lbl_id.Button_Text);
                    id = Convert.ToInt32(lbl_sanad_id.Button_Text);
                }
                catch (Exception Ex)
                {
                }
                if (sanad_id == 0)
                    return;
             
                Branch_Class currBranch = new Branch_Class();
                currBranch.db = db;
                Client_class client_class = new Client_class();
                client_class.db = db;
                MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟");
                switch (frm.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // The client and branch ids passed to del are looked up again from the
                        // names on screen, not kept from the loaded row.
                        sanadClass.del(sanad_id, client_class.getClienttId(lbl_client.Button_Text),
                        id, currBranch.getbranchtId(lbl_branch.Button_Text), f_sanad_type);
                        string branch_where = "";
                            int bid = frm_login.branch_id;
                            // A branch id above 1 limits the search to that branch, for example "
                            // and f_branch_id=3". Branch 1 or lower matches every branch with id 1
                            // or more. The navigation helpers build the same filter.
                            if (bid > 1)
                            {
                                branch_where = " and f_branch_id=" + bid;
                            }
                            else
                                branch_where = " and f_branch_id>=1";
                            DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type + branch_where);
                            int max_id = 0;
                            try
                            {
                                // If no entries of this type remain in scope, MAX returns null,
                                // the conversion throws, and the form closes instead of showing a
                                // stale entry.
                                max_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                                current_sanad(max_id);
                            }
                            catch (Exception Ex)
                            {
                                this.Close();
                            }
                        break;
                    // No just closes the confirmation and leaves the entry on screen.
                    case System.Windows.Forms.DialogResult.No:
                        break;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Activated also fires each time the form regains focus, for example after the add or edit
        /// dialog closes. This reloads the entry on screen so any edits show up. Before any entry
        /// is shown, a nonzero id passed to the constructor picks the entry, and 0 means show the
        /// newest one.
        /// </summary>
        private void frm_sanad_den_Activated(object sender, EventArgs e)
        {
            int shown_id = 0;
            // TryParse leaves 0 when the label does not parse, and 0 also means nothing has been
            // shown yet. In both cases the constructor id is used.
            int.TryParse(lbl_id.Button_Text, out shown_id);
            if (shown_id == 0) shown_id = id;
            // The existence check uses a parameter and returns no data. If the entry was deleted
            // elsewhere, the form falls back to the newest entry instead of calling current_sanad
            // with a missing id.
            if (shown_id > 0 && db.pSelect("select id from tbl_sand where id=@id", new object[] { "@id", shown_id }).Rows.Count > 0)
            {
                current_sanad(shown_id);
            }
            else
            {
                string branch_where = "";
                int bid = frm_login.branch_id;
                if (bid > 1)
                {
                    branch_where = " and f_branch_id=" + bid;
                }
                else
                    branch_where = " and f_branch_id>=1";
                // This is the same branch-scoped maximum used after a delete. If it fails, the
                // screen keeps its designer defaults.
                DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type + branch_where);
                int max_id = 0;
                try
                {
                    max_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    current_sanad(max_id);
                }
                catch (Exception Ex)
                {
                }
            }
        }

        /// <summary>
        /// Wired to AutoSizeChanged in InitializeComponent; it has no body.
        /// </summary>
        private void frm_sanad_den_AutoSizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gets the following id within the same type and branch scope. LEAD over the ids in
        /// ascending order gives each row its successor. For example, with ids 4, 7 and 9, current
        /// 7 gives 9.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                    string branch_where = "";
                    int bid = frm_login.branch_id;
                    if(bid>1)
                    {
                        branch_where = " and f_branch_id=" + bid;
                    }
                    else
                        branch_where = " and f_branch_id>=1";
                string sql = "select prev_id, next_id,id from (select lag(id) " +
                    "over (order by id) as prev_id,lead(id) over (order by id) " +
                    "as next_id,id from tbl_sand where f_sanad_type="+ f_sanad_type + branch_where + ") as t where id=" + current_id;
                    DataTable dt = db.pSelect(sql);
                    // On the last row next_id is null, and converting DBNull throws. An id outside
                    // the scope returns no row, so Rows[0] throws. Either way the current id comes
                    // back and the view stays put.
                    return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception Ex)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Newest id for this type and branch scope, or 0 when there are none or the query fails.
        /// current_sanad ignores 0.
        /// </summary>
        private int last_id()
        {
            try
            {
                    string branch_where = "";
                    int bid = frm_login.branch_id;
                    if(bid>1)
                    {
                        branch_where = " and f_branch_id=" + bid;
                    }
                    else
                        branch_where = " and f_branch_id>=1";
                    string sql = "select max(id)as max_id from tbl_sand where f_sanad_type=" + f_sanad_type + branch_where;
                    DataTable dt = db.pSelect(sql);
                    return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Oldest id for this type and branch scope, with the same fallback to 0 as last_id.
        /// </summary>
        private int first_id()
        {
            try
            {
                    string branch_where = "";
                    int bid = frm_login.branch_id;
                    if(bid>1)
                    {
                        branch_where = " and f_branch_id=" + bid;
                    }
                    else
                        branch_where = " and f_branch_id>=1";
                    string sql = "select min(id)as min_id from tbl_sand where f_sanad_type=" + f_sanad_type + branch_where;
                    DataTable dt = db.pSelect(sql);
                    return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Mirror of next_id using LAG. With ids 4, 7 and 9, current 7 gives 4, and current 4 has a
        /// null predecessor, so it stays 4.
        /// </summary>
        private int prev_id(int current_id)
        {
            try
            {
                    string branch_where = "";
                    int bid = frm_login.branch_id;
                    if(bid>1)
                    {
                        branch_where = " and f_branch_id=" + bid;
                    }
                    else
                        branch_where = " and f_branch_id>=1";
                    string sql = "select prev_id, next_id,id from (select lag(id) over " +
                    "(order by id) as prev_id,lead(id) over (order by id) as next_id,id " +
                    "from tbl_sand where f_sanad_type=" + f_sanad_type + branch_where + ") " +
                    "as t where id=" + current_id;
                    DataTable dt = db.pSelect(sql);
                    return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception Ex)
            {
                return current_id;
            }
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            // Starts at 0 so that an unparsable label still gives next_id a value. With no
            // matching row, next_id returns that same 0 and current_sanad does nothing.
            int id = 0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception Ex)
            {
            }
            current_sanad(next_id(id));
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            current_sanad(last_id());
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception Ex)
            {
            }
            current_sanad(prev_id(id));
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            current_sanad(first_id());
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// control. Esc closes, and Ctrl with Z, A or D runs new, edit or delete.
        /// </summary>
        private void frm_sanad_den_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                this.btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                this.btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                this.btn_delete_Click(null, null);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the group and round-button
        /// controls created with it, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, Activated, KeyDown, AutoSizeChanged and button
        /// Click handlers. lbl_id starts as "0" and is hidden; the date picker and the disabled
        /// date button are never read by the code above. The title, captions and balance line set
        /// here are the defaults that Load and current_sanad replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sanad_den));
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.btn_last = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_first = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_prev = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_sanad_id = new ShadiControlLibrary.Shadi_Label();
            this.btn_next = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_client = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_curr = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_currValue = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDate = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_notice = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_mad = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_branch = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_da = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.lbl_p2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.lbl_id = new ShadiControlLibrary.Shadi_Label();
            this.lbl_p = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lblarabicCurrency = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_iso = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sanad_id)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_client)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_curr)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_currValue)).BeginInit();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_notice)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_mad)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_branch)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_da)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblarabicCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_iso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.btn_last);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Controls.Add(this.btn_first);
            this.shadi_Simple_Group5.Controls.Add(this.btn_prev);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Simple_Group26);
            this.shadi_Simple_Group5.Controls.Add(this.btn_next);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(1, 1);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(753, 61);
            this.shadi_Simple_Group5.TabIndex = 17;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "ديون افتتاحية";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(329, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(418, 60);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // btn_last
            // 
            this.btn_last.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.Caption = "";
            this.btn_last.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_last.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_last.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_last.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_last.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_last.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_last.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_last.Image = ((System.Drawing.Image)(resources.GetObject("btn_last.Image")));
            this.btn_last.Image_Left_Migra = 2;
            this.btn_last.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_last.Image_Top_Migra = 0;
            this.btn_last.Location = new System.Drawing.Point(272, 10);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new System.Drawing.Size(40, 42);
            this.btn_last.String_Left_Migra = 0;
            this.btn_last.String_Top_Migra = 2;
            this.btn_last.TabIndex = 51;
            this.btn_last.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_last.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 61);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btn_first
            // 
            this.btn_first.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.Caption = "";
            this.btn_first.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_first.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_first.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_first.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_first.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_first.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_first.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_first.Image = global::Melrero.Properties.Resources.first1;
            this.btn_first.Image_Left_Migra = 2;
            this.btn_first.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_first.Image_Top_Migra = 0;
            this.btn_first.Location = new System.Drawing.Point(58, 10);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new System.Drawing.Size(40, 42);
            this.btn_first.String_Left_Migra = 0;
            this.btn_first.String_Top_Migra = 2;
            this.btn_first.TabIndex = 49;
            this.btn_first.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_first.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Caption = "";
            this.btn_prev.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_prev.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_prev.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_prev.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_prev.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_prev.Image = global::Melrero.Properties.Resources.pre1;
            this.btn_prev.Image_Left_Migra = 2;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new System.Drawing.Point(100, 10);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(40, 42);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 2;
            this.btn_prev.TabIndex = 47;
            this.btn_prev.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_prev.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Controls.Add(this.lbl_sanad_id);
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(144, 11);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(83, 42);
            this.shadi_Simple_Group26.TabIndex = 48;
            // 
            // lbl_sanad_id
            // 
            this.lbl_sanad_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_sanad_id.Animation = true;
            this.lbl_sanad_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sanad_id.Button_Text = "٠";
            this.lbl_sanad_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_sanad_id.Color_Out = System.Drawing.Color.White;
            this.lbl_sanad_id.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sanad_id.Location = new System.Drawing.Point(3, 7);
            this.lbl_sanad_id.Name = "lbl_sanad_id";
            this.lbl_sanad_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_sanad_id.Size = new System.Drawing.Size(77, 28);
            this.lbl_sanad_id.TabIndex = 53;
            this.lbl_sanad_id.TabStop = false;
            // 
            // btn_next
            // 
            this.btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Caption = "";
            this.btn_next.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_next.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_next.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_next.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_next.Image = global::Melrero.Properties.Resources.next;
            this.btn_next.Image_Left_Migra = 2;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new System.Drawing.Point(230, 10);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(40, 42);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 2;
            this.btn_next.TabIndex = 50;
            this.btn_next.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_next.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.lbl_client);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(401, 121);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group6.TabIndex = 55;
            // 
            // lbl_client
            // 
            this.lbl_client.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_client.Animation = false;
            this.lbl_client.BackColor = System.Drawing.Color.Transparent;
            this.lbl_client.Button_Text = "";
            this.lbl_client.Color_Main = System.Drawing.Color.Black;
            this.lbl_client.Color_Out = System.Drawing.Color.White;
            this.lbl_client.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_client.ImageLocation = "";
            this.lbl_client.Location = new System.Drawing.Point(8, 3);
            this.lbl_client.Name = "lbl_client";
            this.lbl_client.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_client.Size = new System.Drawing.Size(249, 36);
            this.lbl_client.TabIndex = 17;
            this.lbl_client.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.lbl_curr);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(8, 75);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group4.TabIndex = 51;
            // 
            // lbl_curr
            // 
            this.lbl_curr.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_curr.Animation = false;
            this.lbl_curr.BackColor = System.Drawing.Color.Transparent;
            this.lbl_curr.Button_Text = "";
            this.lbl_curr.Color_Main = System.Drawing.Color.Black;
            this.lbl_curr.Color_Out = System.Drawing.Color.White;
            this.lbl_curr.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_curr.ImageLocation = "";
            this.lbl_curr.Location = new System.Drawing.Point(8, 3);
            this.lbl_curr.Name = "lbl_curr";
            this.lbl_curr.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_curr.Size = new System.Drawing.Size(248, 36);
            this.lbl_curr.TabIndex = 17;
            this.lbl_curr.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.lbl_currValue);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(8, 125);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group3.TabIndex = 53;
            // 
            // lbl_currValue
            // 
            this.lbl_currValue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_currValue.Animation = false;
            this.lbl_currValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_currValue.Button_Text = "";
            this.lbl_currValue.Color_Main = System.Drawing.Color.Black;
            this.lbl_currValue.Color_Out = System.Drawing.Color.White;
            this.lbl_currValue.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_currValue.ImageLocation = "";
            this.lbl_currValue.Location = new System.Drawing.Point(8, 3);
            this.lbl_currValue.Name = "lbl_currValue";
            this.lbl_currValue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_currValue.Size = new System.Drawing.Size(248, 36);
            this.lbl_currValue.TabIndex = 17;
            this.lbl_currValue.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.btn_date);
            this.shadi_Simple_Group12.Controls.Add(this.txtDate);
            this.shadi_Simple_Group12.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(401, 71);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group12.TabIndex = 61;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_date.Enabled = false;
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(220, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Button_Text = "";
            this.txtDate.Color_Main = System.Drawing.Color.Black;
            this.txtDate.Color_Out = System.Drawing.Color.White;
            this.txtDate.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDate.ImageLocation = "";
            this.txtDate.Location = new System.Drawing.Point(3, 3);
            this.txtDate.Name = "txtDate";
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtDate.Size = new System.Drawing.Size(211, 36);
            this.txtDate.TabIndex = 16;
            this.txtDate.TabStop = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(146, 24);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.Value = new System.DateTime(2019, 6, 1, 17, 11, 11, 0);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.lbl_notice);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(8, 274);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(652, 42);
            this.shadi_Simple_Group1.TabIndex = 63;
            // 
            // lbl_notice
            // 
            this.lbl_notice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_notice.Animation = false;
            this.lbl_notice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_notice.Button_Text = "";
            this.lbl_notice.Color_Main = System.Drawing.Color.Black;
            this.lbl_notice.Color_Out = System.Drawing.Color.White;
            this.lbl_notice.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_notice.ImageLocation = "";
            this.lbl_notice.Location = new System.Drawing.Point(9, 3);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_notice.Size = new System.Drawing.Size(638, 36);
            this.lbl_notice.TabIndex = 18;
            this.lbl_notice.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.lbl_mad);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(401, 171);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group2.TabIndex = 75;
            // 
            // lbl_mad
            // 
            this.lbl_mad.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_mad.Animation = false;
            this.lbl_mad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mad.Button_Text = "٠";
            this.lbl_mad.Color_Main = System.Drawing.Color.Crimson;
            this.lbl_mad.Color_Out = System.Drawing.Color.White;
            this.lbl_mad.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_mad.ImageLocation = "";
            this.lbl_mad.Location = new System.Drawing.Point(8, 3);
            this.lbl_mad.Name = "lbl_mad";
            this.lbl_mad.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_mad.Size = new System.Drawing.Size(249, 36);
            this.lbl_mad.TabIndex = 18;
            this.lbl_mad.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.lbl_branch);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(401, 221);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group7.TabIndex = 77;
            // 
            // lbl_branch
            // 
            this.lbl_branch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_branch.Animation = false;
            this.lbl_branch.BackColor = System.Drawing.Color.Transparent;
            this.lbl_branch.Button_Text = "";
            this.lbl_branch.Color_Main = System.Drawing.Color.Black;
            this.lbl_branch.Color_Out = System.Drawing.Color.White;
            this.lbl_branch.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_branch.ImageLocation = "";
            this.lbl_branch.Location = new System.Drawing.Point(8, 3);
            this.lbl_branch.Name = "lbl_branch";
            this.lbl_branch.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_branch.Size = new System.Drawing.Size(249, 36);
            this.lbl_branch.TabIndex = 18;
            this.lbl_branch.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.lbl_da);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(8, 175);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group8.TabIndex = 79;
            // 
            // lbl_da
            // 
            this.lbl_da.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_da.Animation = false;
            this.lbl_da.BackColor = System.Drawing.Color.Transparent;
            this.lbl_da.Button_Text = "٠";
            this.lbl_da.Color_Main = System.Drawing.Color.Crimson;
            this.lbl_da.Color_Out = System.Drawing.Color.White;
            this.lbl_da.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_da.ImageLocation = "";
            this.lbl_da.Location = new System.Drawing.Point(8, 3);
            this.lbl_da.Name = "lbl_da";
            this.lbl_da.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_da.Size = new System.Drawing.Size(248, 36);
            this.lbl_da.TabIndex = 18;
            this.lbl_da.TabStop = false;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "الحساب مرصد";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label2.Location = new System.Drawing.Point(1, 323);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(747, 32);
            this.shadi_Label2.TabIndex = 80;
            this.shadi_Label2.TabStop = false;
            // 
            // lbl_p2
            // 
            this.lbl_p2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_p2.Animation = true;
            this.lbl_p2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_p2.Button_Text = ":دائن";
            this.lbl_p2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_p2.Color_Out = System.Drawing.Color.White;
            this.lbl_p2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_p2.Location = new System.Drawing.Point(279, 182);
            this.lbl_p2.Name = "lbl_p2";
            this.lbl_p2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_p2.Size = new System.Drawing.Size(67, 28);
            this.lbl_p2.TabIndex = 78;
            this.lbl_p2.TabStop = false;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":الفرع";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(668, 227);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label7.TabIndex = 76;
            this.shadi_Label7.TabStop = false;
            // 
            // lbl_id
            // 
            this.lbl_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_id.Animation = true;
            this.lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id.Button_Text = "0";
            this.lbl_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_id.Color_Out = System.Drawing.Color.White;
            this.lbl_id.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_id.Location = new System.Drawing.Point(43, 403);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_id.Size = new System.Drawing.Size(77, 28);
            this.lbl_id.TabIndex = 54;
            this.lbl_id.TabStop = false;
            this.lbl_id.Visible = false;
            // 
            // lbl_p
            // 
            this.lbl_p.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_p.Animation = true;
            this.lbl_p.BackColor = System.Drawing.Color.Transparent;
            this.lbl_p.Button_Text = ":مدين";
            this.lbl_p.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_p.Color_Out = System.Drawing.Color.White;
            this.lbl_p.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_p.Location = new System.Drawing.Point(668, 179);
            this.lbl_p.Name = "lbl_p";
            this.lbl_p.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_p.Size = new System.Drawing.Size(80, 28);
            this.lbl_p.TabIndex = 74;
            this.lbl_p.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(330, 401);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 68;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(436, 401);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 69;
            this.btn_delete.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(542, 401);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 72;
            this.btn_update.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(648, 401);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 73;
            this.btn_new.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // lblarabicCurrency
            // 
            this.lblarabicCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblarabicCurrency.Animation = true;
            this.lblarabicCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblarabicCurrency.Button_Text = "صفر";
            this.lblarabicCurrency.Color_Main = System.Drawing.Color.Maroon;
            this.lblarabicCurrency.Color_Out = System.Drawing.Color.White;
            this.lblarabicCurrency.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblarabicCurrency.Location = new System.Drawing.Point(1, 357);
            this.lblarabicCurrency.Name = "lblarabicCurrency";
            this.lblarabicCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblarabicCurrency.Size = new System.Drawing.Size(747, 32);
            this.lblarabicCurrency.TabIndex = 66;
            this.lblarabicCurrency.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":ملاحظات";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(661, 283);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label1.TabIndex = 62;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":التاريخ";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(668, 78);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label8.TabIndex = 60;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":العميل";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(668, 126);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label6.TabIndex = 54;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":العملة";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(279, 84);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(63, 28);
            this.shadi_Label5.TabIndex = 50;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":التعادل";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(279, 133);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(67, 28);
            this.shadi_Label4.TabIndex = 52;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Controls.Add(this.lbl_iso);
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(8, 227);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group9.TabIndex = 82;
            // 
            // lbl_iso
            // 
            this.lbl_iso.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_iso.Animation = false;
            this.lbl_iso.BackColor = System.Drawing.Color.Transparent;
            this.lbl_iso.Button_Text = "";
            this.lbl_iso.Color_Main = System.Drawing.Color.Black;
            this.lbl_iso.Color_Out = System.Drawing.Color.White;
            this.lbl_iso.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_iso.ImageLocation = "";
            this.lbl_iso.Location = new System.Drawing.Point(8, 3);
            this.lbl_iso.Name = "lbl_iso";
            this.lbl_iso.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_iso.Size = new System.Drawing.Size(248, 36);
            this.lbl_iso.TabIndex = 18;
            this.lbl_iso.TabStop = false;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":الايصال";
            this.shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(272, 236);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label10.TabIndex = 81;
            this.shadi_Label10.TabStop = false;
            // 
            // frm_sanad_den
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 455);
            this.Controls.Add(this.shadi_Simple_Group9);
            this.Controls.Add(this.shadi_Label10);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.shadi_Simple_Group8);
            this.Controls.Add(this.lbl_p2);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.shadi_Label7);
            this.Controls.Add(this.lbl_id);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.lbl_p);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.lblarabicCurrency);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.shadi_Simple_Group12);
            this.Controls.Add(this.shadi_Label8);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Label6);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Label5);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sanad_den";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AutoSizeChanged += new System.EventHandler(this.frm_sanad_den_AutoSizeChanged);
            this.Activated += new System.EventHandler(this.frm_sanad_den_Activated);
            this.Load += new System.EventHandler(this.frm_sanad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_sanad_den_KeyDown);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sanad_id)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_client)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_curr)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_currValue)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_notice)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_mad)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_branch)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_da)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblarabicCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_iso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
