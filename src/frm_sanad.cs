/*
 * Displays one row of tbl_sand at a time for the voucher type passed to the constructor (9 or 10),
 * with first, previous, next and last navigation plus new, edit and delete actions. The hidden
 * lbl_id label holds the id of the row on screen: current_sanad writes it together with the other
 * labels, and the previous, next, edit and delete handlers read it back. Navigation queries keep
 * only rows of the form's voucher type and the logged-in user's branch from frm_login.branch_id,
 * except that a branch id of 1 or lower admits every row whose f_branch_id is 1 or more. New, edit
 * and delete each check a per-button permission through Users_class before opening add_sanad_frm
 * or a confirmation dialog. The Activated handler reloads the shown row whenever the form regains
 * focus, so changes saved in those dialogs appear once they close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Melrero.Properties;
using ShadiControlLibrary;

namespace Melrero
{
    public class frm_sanad : Form
    {
        /// <summary>
        /// Single database instance handed to every helper class this form creates, so all lookups
        /// and deletes go through the same object.
        /// </summary>
        private readonly database db = new database();
        private IContainer components;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_date;
        private Shadi_Round_Button btn_delete;
        private Shadi_Round_Button btn_first;
        private Shadi_Round_Button btn_last;
        private Shadi_Round_Button btn_new;
        private Shadi_Round_Button btn_next;
        private Shadi_Round_Button btn_prev;
        private Shadi_Round_Button btn_update;
        private DateTimePicker dateTimePicker1;
        private Shadi_Label lbl_branch;
        private Shadi_Label lbl_client;
        private Shadi_Label lbl_curr;
        private Shadi_Label lbl_currValue;
        /// <summary>
        /// Hidden label whose text is the tbl_sand id of the shown row; it starts as "0", and
        /// handlers that fail to parse it treat the form as showing nothing.
        /// </summary>
        private Shadi_Label lbl_id;
        private Shadi_Label lbl_iso;
        private Shadi_Label lbl_notice;
        private Shadi_Label lbl_p;
        private Shadi_Label lbl_payment;
        /// <summary>
        /// Shows f_sanad_id, which is distinct from the table id in lbl_id; delete passes both to
        /// Sanad.del.
        /// </summary>
        private Shadi_Label lbl_sanad_id;
        private Shadi_Label lblarabicCurrency;
        private PictureBox pictureBox1;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private Shadi_Simple_Group shadi_Simple_Group26;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private Shadi_Label shadi_Label1;
        private Shadi_Label shadi_Label3;
        private Shadi_Label shadi_Label4;
        private Shadi_Label shadi_Label5;
        private Shadi_Label shadi_Label6;
        private Shadi_Label shadi_Label7;
        private Shadi_Label shadi_Label8;
        private Shadi_Label shadi_Label9;
        private Shadi_Label txtDate;

        /// <summary>
        /// Both properties are set before InitializeComponent, so they are already in place when
        /// Load and Activated read them.
        /// </summary>
        public frm_sanad(int id, int f_sanad_type)
        {
            this.f_sanad_type = f_sanad_type;
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// 9 selects the f_da column and its caption, 10 selects f_mad; any other value leaves the
        /// shown amount at 0 and the permission key empty.
        /// </summary>
        public int f_sanad_type { get; set; }

        /// <summary>
        /// Starting row id, used by Activated only while lbl_id still parses to 0 or cannot be
        /// parsed.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Replaces the designer's title and amount caption to match the voucher type; any type
        /// other than 9 or 10 keeps the designer text.
        /// </summary>
        private void frm_sanad_Load(object sender, EventArgs e)
        {
            if (f_sanad_type == 9)
            {
                shadi_Label3.Button_Text = "سندات القبض";
                lbl_p.Button_Text = ":دائن";
            }
            else if (f_sanad_type == 10)
            {
                shadi_Label3.Button_Text = "سندات الدفع";
                lbl_p.Button_Text = ":مدين";
            }
        }

        /// <summary>
        /// Loads row id into every label and then spells the amount out in words; id 0 is the
        /// "nothing to show" value returned by the navigation helpers, so it leaves the screen
        /// unchanged.
        /// </summary>
        public void current_sanad(int id)
        {
            if (id == 0) return;
            var clientClass = new Client_class
            {
                db = db
            };
            var currencyClass = new Currency_Class
            {
                db = db
            };
            var branch = new Branch_Class
            {
                db = db
            };
            // Expects exactly one row; every field below is read from Rows[0].
            var dt1 = db.pSelect("select * from tbl_sand where id=" + id);
            var f_sanad_id = Convert.ToInt32(dt1.Rows[index: 0]["f_sanad_id"]);
            var f_curr_id = Convert.ToInt32(dt1.Rows[index: 0]["f_curr_id"]);
            var f_client_id = Convert.ToInt32(dt1.Rows[index: 0]["f_client_id"]);
            var f_curr_value = float.Parse(dt1.Rows[index: 0]["f_curr_value"].ToString());
            double f_payment = 0;
            // The shown amount comes from a different column depending on voucher type and stays 0
            // for any other type.
            if (f_sanad_type == 9)
                f_payment = Convert.ToDouble(dt1.Rows[index: 0]["f_da"]);
            else if (f_sanad_type == 10) f_payment = Convert.ToDouble(dt1.Rows[index: 0]["f_mad"]);


            // Client, currency and branch ids are turned into names for display; delete later
            // turns the client and branch names back into ids.
            var f_client_name = clientClass.getClientName(f_client_id);
            var f_curr_name = currencyClass.getCurrencyname(f_curr_id);
            var f_branch_id = Convert.ToInt32(dt1.Rows[0]["f_branch_id"]);
            var branchName = branch.getbranchtName(f_branch_id);
            var f_date = Convert.ToDateTime(dt1.Rows[0]["f_sanad_date"]);
            var f_iso = Convert.ToString(dt1.Rows[index: 0]["f_iso"]);
            var f_notice = Convert.ToString(dt1.Rows[index: 0]["f_notice"]);
            lbl_sanad_id.Button_Text = f_sanad_id.ToString();
            lbl_id.Button_Text = id.ToString();
            lbl_client.Button_Text = f_client_name;
            lbl_curr.Button_Text = f_curr_name;
            lbl_currValue.Button_Text = f_curr_value.ToString();
            lbl_payment.Button_Text = f_payment.ToString();
            txtDate.Button_Text = f_date.ToShortDateString();
            lbl_branch.Button_Text = branchName;
            lbl_iso.Button_Text = f_iso;
            lbl_notice.Button_Text = f_notice;
            // Position from getCurrencyindex is used directly into the five-entry list below, so 0
            // to 4 pick Syria, USA, Europe, UAE and SaudiArabia in that order.
            var index = currencyClass.getCurrencyindex(lbl_curr.Button_Text);
            var arabicCurrency = new List<CurrencyInfo>
            {
                new CurrencyInfo(CurrencyInfo.Currencies.Syria),
                new CurrencyInfo(CurrencyInfo.Currencies.USA),
                new CurrencyInfo(CurrencyInfo.Currencies.Europe),
                new CurrencyInfo(CurrencyInfo.Currencies.UAE),
                new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia)
            };
            // An index outside 0 to 4, or amount text that does not parse as decimal, lands in the
            // catch and blanks the words label instead of failing the load.
            try
            {
                // The amount is read back from the label text just written, not from f_payment.
                var towords =
                    new ToWord(Convert.ToDecimal(lbl_payment.Button_Text), arabicCurrency[index]);
                lblarabicCurrency.Button_Text = towords.ConvertToArabic();
            }
            catch (Exception)
            {
                lblarabicCurrency.Button_Text = string.Empty;
            }
        }

        #region Refresh_form

        /// <summary>
        /// Opens the add dialog for a new voucher if the user holds the permission for this button
        /// and voucher type.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            var users = new Users_class
            {
                db = db
            };
            // Permission key is form name, type and button name; for type 9 that gives
            // "frm_sanad9_btn_new".
            var nameofPage = "";
            if (f_sanad_type == 9)
                nameofPage = Name + "9_" + btn_new.Name;
            else if (f_sanad_type == 10) nameofPage = Name + "10_" + btn_new.Name;

            if (users.is_active(nameofPage, frm_login.user_id) == false)
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                var takmos = new List<TakMos>();


                // Row id 0 and an empty TakMos list are passed for a new voucher.
                var frm1 = new add_sanad_frm(0, 0, f_sanad_type, "", "", 0, takmos, string.Empty);

                // Max id before the dialog; after it closes, a different max means a voucher was
                // saved, and that newest row is loaded.
                var lastId = last_id();
                frm1.ShowDialog();
                // Activated reloads the voucher on screen, so a voucher saved in the dialog is
                // shown here.
                if (last_id() != lastId) current_sanad(last_id());
            }
        }

        /// <summary>
        /// Opens the add dialog on the shown row, passing its id as the second argument, after the
        /// same permission check as new.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            var users = new Users_class
            {
                db = db
            };
            var nameofPage = "";
            if (f_sanad_type == 9)
                nameofPage = Name + "9_" + btn_update.Name;
            else if (f_sanad_type == 10) nameofPage = Name + "10_" + btn_update.Name;

            if (users.is_active(nameofPage, frm_login.user_id) == false)
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                // Unparseable label text leaves n at 0, and the early return below then skips the
                // dialog.
                var n = 0;
                try
                {
                    n = Convert.ToInt32(lbl_id.Button_Text);
                }
                catch (Exception)
                {
                }

                if (n == 0) return;
                var takmos = new List<TakMos>();


                var frm1 = new add_sanad_frm(0, n, f_sanad_type, "", "", 0, takmos, string.Empty);
                // Nothing is reloaded here; Activated refreshes the row when focus returns after
                // the dialog closes.
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the shown voucher after permission and confirmation, then shows the newest
        /// remaining voucher or closes the form.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            var users = new Users_class
            {
                db = db
            };
            var nameofPage = "";
            if (f_sanad_type == 9)
                nameofPage = Name + "9_" + btn_delete.Name;
            else if (f_sanad_type == 10) nameofPage = Name + "10_" + btn_delete.Name;

            if (users.is_active(nameofPage, frm_login.user_id) == false)
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                var currLog = new Sanad
                {
                    db = db
                };
                // Local id shadows the id property for the rest of this method.
                var id = 0;
                var sanad_id = 0;
                try
                {
                    id = Convert.ToInt32(lbl_id.Button_Text);
                    sanad_id = Convert.ToInt32(lbl_sanad_id.Button_Text);
                }
                catch (Exception)
                {
                }

                // Nothing is shown, so there is nothing to delete.
                if (id == 0) return;
                var branch = new Branch_Class
                {
                    db = db
                };
                var client = new Client_class
                {
                    db = db
                };
                var myResult = new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟");
                switch (myResult.ShowDialog())
                {
                    case DialogResult.Yes:
                        // Client and branch ids are looked up again from the names on screen
                        // rather than kept from the load.
                        currLog.del(id, client.getClienttId(lbl_client.Button_Text), sanad_id,
                            branch.getbranchtId(lbl_branch.Button_Text), f_sanad_type);
                        // Same branch rule as the navigation helpers: a user branch above 1 sees
                        // only that branch.
                        var brunch_filter = "";

                        var userBranch = frm_login.branch_id;
                        if (userBranch > 1)
                            brunch_filter = " and f_branch_id=" + userBranch;
                        else
                            brunch_filter = " and f_branch_id>=1";
                        var dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" +
                                            f_sanad_type + brunch_filter);
                        var lastid = 0;
                        // When no row of this type and branch remains, MAX returns NULL, the
                        // conversion throws, and the catch closes the form.
                        try
                        {
                            lastid = Convert.ToInt32(dt.Rows[index: 0][columnIndex: 0].ToString());
                            current_sanad(lastid);
                        }
                        catch (Exception)
                        {
                            Close();
                        }

                        break;

                    case DialogResult.No:
                        break;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This runs every time the form regains focus, including after the add/edit dialogs close,
        /// so the shown voucher is reloaded with any saved changes while it exists. Before any
        /// voucher is shown, a nonzero id passed to the constructor wins over the latest voucher.
        /// </summary>
        private void frm_sanad_Activated(object sender, EventArgs e)
        {
            // Parse failure keeps 0, which falls back to the constructor id.
            var shownId = 0;
            try
            {
                shownId = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {
            }

            if (shownId == 0) shownId = id;
            // Existence check, so a row deleted elsewhere or an unknown constructor id falls
            // through to the newest voucher.
            if (shownId > 0 && db.pSelect("select id from tbl_sand where id=@id", new object[] { "@id", shownId }).Rows.Count > 0)
            {
                current_sanad(shownId);
            }
            else
            {
                var brunch_filter = "";

                var userBranch = frm_login.branch_id;
                if (userBranch > 1)
                    brunch_filter = " and f_branch_id=" + userBranch;
                else
                    brunch_filter = " and f_branch_id>=1";
                var dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type +
                                    brunch_filter);
                var lastid = 0;
                // With no matching rows MAX is NULL and conversion throws; the catch leaves the
                // form showing whatever it had.
                try
                {
                    lastid = Convert.ToInt32(dt.Rows[index: 0][columnIndex: 0].ToString());
                    current_sanad(lastid);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Moves to the next id; if lbl_id cannot be parsed, currentId is 0, next_id returns 0, and
        /// current_sanad does nothing.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            var currentId = 0;
            try
            {
                currentId = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {
            }

            // At the last row next_id returns the same id, so the row is simply reloaded.
            current_sanad(next_id(currentId));
        }

        /// <summary>
        /// An empty set gives 0 from last_id, which current_sanad ignores.
        /// </summary>
        private void btn_last_Click(object sender, EventArgs e)
        {
            current_sanad(last_id());
        }

        /// <summary>
        /// Mirror of btn_next_Click; at the first row the same row is reloaded.
        /// </summary>
        private void btn_prev_Click(object sender, EventArgs e)
        {
            var currentId = 0;
            try
            {
                currentId = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {
            }

            current_sanad(prev_id(currentId));
        }

        /// <summary>
        /// First id of this type and branch, or 0 when there is none.
        /// </summary>
        private void btn_first_Click(object sender, EventArgs e)
        {
            current_sanad(first_id());
        }

        /// <summary>
        /// Neighbour lookup by id order, e.g. filtered ids 3, 7, 12: current 7 gives 12, while
        /// current 12 has a NULL lead, so the conversion throws and 12 comes back.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                var brunch_filter = "";

                var userBranch = frm_login.branch_id;
                if (userBranch > 1)
                    brunch_filter = " and f_branch_id=" + userBranch;
                else
                    brunch_filter = " and f_branch_id>=1";
                // The window functions run inside the subquery over the filtered set, so
                // neighbours skip rows of other types and branches; the outer WHERE then picks the
                // current row. A current id outside that set gives no row and also returns
                // current_id.
                var query =
                    "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=" +
                    f_sanad_type + brunch_filter + ") as t where id=" + current_id;
                var dt = db.pSelect(query);
                var nextId = Convert.ToInt32(dt.Rows[index: 0]["next_id"]);
                return nextId;
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Highest id of this type and branch; a NULL MAX on an empty set throws and becomes 0.
        /// </summary>
        private int last_id()
        {
            try
            {
                var brunch_filter = "";

                var userBranch = frm_login.branch_id;
                if (userBranch > 1)
                    brunch_filter = " and f_branch_id=" + userBranch;
                else
                    brunch_filter = " and f_branch_id>=1";
                var query = "select max(id)as max_id from tbl_sand where f_sanad_type=" + f_sanad_type + brunch_filter;
                var dt = db.pSelect(query);
                var lastId = Convert.ToInt32(dt.Rows[index: 0]["max_id"]);
                return lastId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lowest id of this type and branch; returns 0 when nothing matches, as last_id does.
        /// </summary>
        private int first_id()
        {
            try
            {
                var brunch_filter = "";

                var userBranch = frm_login.branch_id;
                if (userBranch > 1)
                    brunch_filter = " and f_branch_id=" + userBranch;
                else
                    brunch_filter = " and f_branch_id>=1";
                var query = "select min(id)as min_id from tbl_sand where f_sanad_type=" + f_sanad_type + brunch_filter;
                var dt = db.pSelect(query);
                var lastId = Convert.ToInt32(dt.Rows[index: 0]["min_id"]);
                return lastId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same query as next_id reading the lag column: with ids 3, 7, 12, current 7 gives 3 and
        /// current 3 stays 3.
        /// </summary>
        private int prev_id(int current_id)
        {
            try
            {
                var brunch_filter = "";

                var userBranch = frm_login.branch_id;
                if (userBranch > 1)
                    brunch_filter = " and f_branch_id=" + userBranch;
                else
                    brunch_filter = " and f_branch_id>=1";
                var query =
                    "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=" +
                    f_sanad_type + brunch_filter + ") as t where id=" + current_id;
                var dt = db.pSelect(query);
                var prevId = Convert.ToInt32(dt.Rows[index: 0]["prev_id"]);
                return prevId;
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form even while a child
        /// control has focus.
        /// </summary>
        private void frm_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Handlers ignore sender and args, so passing null is enough to run them.
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                // Ctrl+Z runs new, Ctrl+A edit and Ctrl+D delete, matching on the key's enum name;
                // each one goes through the same permission check as its button.
                btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                btn_delete_Click(null, null);
            }
        }

        #endregion

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the db field is not.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sanad));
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
            this.lbl_payment = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_branch = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_iso = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.lbl_payment)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_branch)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_iso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblarabicCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.btn_last);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Controls.Add(this.btn_first);
            this.shadi_Simple_Group5.Controls.Add(this.btn_prev);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Simple_Group26);
            this.shadi_Simple_Group5.Controls.Add(this.btn_next);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(1, 1);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(747, 61);
            this.shadi_Simple_Group5.TabIndex = 17;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "سندات القبض";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(314, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label3.Size = new System.Drawing.Size(433, 60);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // btn_last
            // 
            this.btn_last.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.Caption = "";
            this.btn_last.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_last.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_last.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_last.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_last.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_last.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_last.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_last.Image = ((System.Drawing.Image)(resources.GetObject("btn_last.Image")));
            this.btn_last.Image_Left_Migra = 2;
            this.btn_last.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_last.Image_Top_Migra = 0;
            this.btn_last.Location = new System.Drawing.Point(270, 10);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new System.Drawing.Size(40, 42);
            this.btn_last.String_Left_Migra = 0;
            this.btn_last.String_Top_Migra = 2;
            this.btn_last.TabIndex = 51;
            this.btn_last.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_last.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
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
            this.btn_first.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_first.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_first.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_first.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_first.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_first.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_first.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_first.Image = global::Melrero.Properties.Resources.first1;
            this.btn_first.Image_Left_Migra = 2;
            this.btn_first.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_first.Image_Top_Migra = 0;
            this.btn_first.Location = new System.Drawing.Point(56, 10);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new System.Drawing.Size(40, 42);
            this.btn_first.String_Left_Migra = 0;
            this.btn_first.String_Top_Migra = 2;
            this.btn_first.TabIndex = 49;
            this.btn_first.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_first.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Caption = "";
            this.btn_prev.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_prev.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_prev.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_prev.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_prev.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_prev.Image = global::Melrero.Properties.Resources.pre1;
            this.btn_prev.Image_Left_Migra = 2;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new System.Drawing.Point(98, 10);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(40, 42);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 2;
            this.btn_prev.TabIndex = 47;
            this.btn_prev.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_prev.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Controls.Add(this.lbl_sanad_id);
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(142, 11);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(83, 42);
            this.shadi_Simple_Group26.TabIndex = 48;
            // 
            // lbl_sanad_id
            // 
            this.lbl_sanad_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_sanad_id.Animation = true;
            this.lbl_sanad_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sanad_id.Button_Text = "٠";
            this.lbl_sanad_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_sanad_id.Color_Out = System.Drawing.Color.White;
            this.lbl_sanad_id.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sanad_id.Location = new System.Drawing.Point(3, 7);
            this.lbl_sanad_id.Name = "lbl_sanad_id";
            this.lbl_sanad_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.lbl_sanad_id.Size = new System.Drawing.Size(77, 28);
            this.lbl_sanad_id.TabIndex = 53;
            this.lbl_sanad_id.TabStop = false;
            // 
            // btn_next
            // 
            this.btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Caption = "";
            this.btn_next.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_next.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_next.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_next.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_next.Image = global::Melrero.Properties.Resources.next;
            this.btn_next.Image_Left_Migra = 2;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new System.Drawing.Point(228, 10);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(40, 42);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 2;
            this.btn_next.TabIndex = 50;
            this.btn_next.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_next.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.lbl_client);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(402, 127);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group6.TabIndex = 55;
            // 
            // lbl_client
            // 
            this.lbl_client.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_client.Animation = false;
            this.lbl_client.BackColor = System.Drawing.Color.Transparent;
            this.lbl_client.Button_Text = "";
            this.lbl_client.Color_Main = System.Drawing.Color.Black;
            this.lbl_client.Color_Out = System.Drawing.Color.White;
            this.lbl_client.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_client.ImageLocation = "";
            this.lbl_client.Location = new System.Drawing.Point(8, 3);
            this.lbl_client.Name = "lbl_client";
            this.lbl_client.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lbl_client.Size = new System.Drawing.Size(248, 36);
            this.lbl_client.TabIndex = 17;
            this.lbl_client.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.lbl_curr);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(8, 73);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group4.TabIndex = 51;
            // 
            // lbl_curr
            // 
            this.lbl_curr.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_curr.Animation = false;
            this.lbl_curr.BackColor = System.Drawing.Color.Transparent;
            this.lbl_curr.Button_Text = "";
            this.lbl_curr.Color_Main = System.Drawing.Color.Black;
            this.lbl_curr.Color_Out = System.Drawing.Color.White;
            this.lbl_curr.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_curr.ImageLocation = "";
            this.lbl_curr.Location = new System.Drawing.Point(9, 3);
            this.lbl_curr.Name = "lbl_curr";
            this.lbl_curr.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lbl_curr.Size = new System.Drawing.Size(238, 36);
            this.lbl_curr.TabIndex = 17;
            this.lbl_curr.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.lbl_currValue);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(8, 126);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group3.TabIndex = 53;
            // 
            // lbl_currValue
            // 
            this.lbl_currValue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_currValue.Animation = false;
            this.lbl_currValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_currValue.Button_Text = "";
            this.lbl_currValue.Color_Main = System.Drawing.Color.Black;
            this.lbl_currValue.Color_Out = System.Drawing.Color.White;
            this.lbl_currValue.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_currValue.ImageLocation = "";
            this.lbl_currValue.Location = new System.Drawing.Point(9, 3);
            this.lbl_currValue.Name = "lbl_currValue";
            this.lbl_currValue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.lbl_currValue.Size = new System.Drawing.Size(238, 36);
            this.lbl_currValue.TabIndex = 17;
            this.lbl_currValue.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.btn_date);
            this.shadi_Simple_Group12.Controls.Add(this.txtDate);
            this.shadi_Simple_Group12.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(402, 75);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group12.TabIndex = 61;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_date.Enabled = false;
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(220, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Button_Text = "";
            this.txtDate.Color_Main = System.Drawing.Color.Black;
            this.txtDate.Color_Out = System.Drawing.Color.White;
            this.txtDate.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDate.ImageLocation = "";
            this.txtDate.Location = new System.Drawing.Point(3, 3);
            this.txtDate.Name = "txtDate";
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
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
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.lbl_notice);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(8, 277);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(653, 42);
            this.shadi_Simple_Group1.TabIndex = 63;
            // 
            // lbl_notice
            // 
            this.lbl_notice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_notice.Animation = false;
            this.lbl_notice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_notice.Button_Text = "";
            this.lbl_notice.Color_Main = System.Drawing.Color.Black;
            this.lbl_notice.Color_Out = System.Drawing.Color.White;
            this.lbl_notice.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_notice.ImageLocation = "";
            this.lbl_notice.Location = new System.Drawing.Point(9, 3);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lbl_notice.Size = new System.Drawing.Size(639, 36);
            this.lbl_notice.TabIndex = 18;
            this.lbl_notice.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.lbl_payment);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(402, 175);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group2.TabIndex = 75;
            // 
            // lbl_payment
            // 
            this.lbl_payment.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_payment.Animation = false;
            this.lbl_payment.BackColor = System.Drawing.Color.Transparent;
            this.lbl_payment.Button_Text = "٠";
            this.lbl_payment.Color_Main = System.Drawing.Color.Crimson;
            this.lbl_payment.Color_Out = System.Drawing.Color.White;
            this.lbl_payment.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_payment.ImageLocation = "";
            this.lbl_payment.Location = new System.Drawing.Point(8, 3);
            this.lbl_payment.Name = "lbl_payment";
            this.lbl_payment.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.lbl_payment.Size = new System.Drawing.Size(248, 36);
            this.lbl_payment.TabIndex = 18;
            this.lbl_payment.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.lbl_branch);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(8, 175);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group7.TabIndex = 77;
            // 
            // lbl_branch
            // 
            this.lbl_branch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_branch.Animation = false;
            this.lbl_branch.BackColor = System.Drawing.Color.Transparent;
            this.lbl_branch.Button_Text = "";
            this.lbl_branch.Color_Main = System.Drawing.Color.Black;
            this.lbl_branch.Color_Out = System.Drawing.Color.White;
            this.lbl_branch.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_branch.ImageLocation = "";
            this.lbl_branch.Location = new System.Drawing.Point(8, 3);
            this.lbl_branch.Name = "lbl_branch";
            this.lbl_branch.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lbl_branch.Size = new System.Drawing.Size(239, 36);
            this.lbl_branch.TabIndex = 18;
            this.lbl_branch.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.lbl_iso);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(8, 229);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(653, 42);
            this.shadi_Simple_Group8.TabIndex = 79;
            // 
            // lbl_iso
            // 
            this.lbl_iso.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_iso.Animation = false;
            this.lbl_iso.BackColor = System.Drawing.Color.Transparent;
            this.lbl_iso.Button_Text = "";
            this.lbl_iso.Color_Main = System.Drawing.Color.Black;
            this.lbl_iso.Color_Out = System.Drawing.Color.White;
            this.lbl_iso.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_iso.ImageLocation = "";
            this.lbl_iso.Location = new System.Drawing.Point(9, 3);
            this.lbl_iso.Name = "lbl_iso";
            this.lbl_iso.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lbl_iso.Size = new System.Drawing.Size(639, 36);
            this.lbl_iso.TabIndex = 18;
            this.lbl_iso.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":الايصال";
            this.shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(662, 233);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label9.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label9.TabIndex = 78;
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":الفرع";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(274, 179);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label7.Size = new System.Drawing.Size(67, 28);
            this.shadi_Label7.TabIndex = 76;
            this.shadi_Label7.TabStop = false;
            // 
            // lbl_id
            // 
            this.lbl_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_id.Animation = true;
            this.lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id.Button_Text = "0";
            this.lbl_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_id.Color_Out = System.Drawing.Color.White;
            this.lbl_id.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_id.Location = new System.Drawing.Point(34, 395);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lbl_id.Size = new System.Drawing.Size(77, 28);
            this.lbl_id.TabIndex = 54;
            this.lbl_id.TabStop = false;
            this.lbl_id.Visible = false;
            // 
            // lbl_p
            // 
            this.lbl_p.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.lbl_p.Animation = true;
            this.lbl_p.BackColor = System.Drawing.Color.Transparent;
            this.lbl_p.Button_Text = ":المبلغ";
            this.lbl_p.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_p.Color_Out = System.Drawing.Color.White;
            this.lbl_p.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_p.Location = new System.Drawing.Point(667, 179);
            this.lbl_p.Name = "lbl_p";
            this.lbl_p.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.lbl_p.Size = new System.Drawing.Size(80, 28);
            this.lbl_p.TabIndex = 74;
            this.lbl_p.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(329, 387);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 68;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(435, 387);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 69;
            this.btn_delete.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(541, 387);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 72;
            this.btn_update.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(647, 387);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 73;
            this.btn_new.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // lblarabicCurrency
            // 
            this.lblarabicCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lblarabicCurrency.Animation = true;
            this.lblarabicCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblarabicCurrency.Button_Text = "صفر";
            this.lblarabicCurrency.Color_Main = System.Drawing.Color.Maroon;
            this.lblarabicCurrency.Color_Out = System.Drawing.Color.White;
            this.lblarabicCurrency.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblarabicCurrency.Location = new System.Drawing.Point(8, 324);
            this.lblarabicCurrency.Name = "lblarabicCurrency";
            this.lblarabicCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.AR;
            this.lblarabicCurrency.Size = new System.Drawing.Size(739, 47);
            this.lblarabicCurrency.TabIndex = 66;
            this.lblarabicCurrency.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":ملاحظات";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(665, 281);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label1.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label1.TabIndex = 62;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":التاريخ";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(667, 82);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label8.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label8.TabIndex = 60;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":العميل";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(667, 130);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label6.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label6.TabIndex = 54;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":العملة";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(274, 84);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label5.Size = new System.Drawing.Size(63, 28);
            this.shadi_Label5.TabIndex = 50;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":التعادل";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(274, 133);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.En;
            this.shadi_Label4.Size = new System.Drawing.Size(67, 28);
            this.shadi_Label4.TabIndex = 52;
            this.shadi_Label4.TabStop = false;
            // 
            // frm_sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 446);
            this.Controls.Add(this.shadi_Simple_Group8);
            this.Controls.Add(this.shadi_Label9);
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
            this.Name = "frm_sanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frm_sanad_Activated);
            this.Load += new System.EventHandler(this.frm_sanad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_sanad_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.lbl_payment)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_branch)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_iso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblarabicCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
