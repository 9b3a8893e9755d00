/*
 * Shows one row of tbl_sand at a time for the voucher type given to the constructor, and lets the
 * user browse, add, edit and delete rows of that type. Types 13 and 14 are handled: they pick the
 * heading, the amount caption and whether the amount comes from f_da or f_mad. The hidden lbl_id
 * label holds the row id on screen as text. Navigation, edit, delete and the Activated reload all
 * read that id back from the label. Every id query filters by f_sanad_type and by the logged-in
 * branch. The add, edit and delete buttons first check a permission key before opening
 * add_sanad_dept_frm or deleting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Melrero
{
    public class frm_sanad_dept : Form
    {
        /// <summary>
        /// One database object, created in the constructor and handed to every helper class this
        /// form builds, so all of them share it.
        /// </summary>
        database db;

        /// <summary>
        /// Voucher type for every query and permission key. Only 13 and 14 have branches. With any
        /// other value the heading keeps its designer text, the amount shows 0 and the permission
        /// key stays empty.
        /// </summary>
        public int f_sanad_type { get; set; }



        /// <summary>
        /// Row to show first. Activated falls back to it only while lbl_id still reads 0, so it has
        /// no effect once a row is on screen.
        /// </summary>
        public int id { get; set; }

        
        public frm_sanad_dept(int id,int f_sanad_type)
        {
            // Assigned before InitializeComponent, so db and both properties are set before Load
            // and Activated can run.
            db = new database();
            this.f_sanad_type = f_sanad_type;
            this.id = id;
            InitializeComponent();
        }

        private void frm_sanad_Load(object sender, EventArgs e)
        {
            // Sets the captions so they match the column current_sanad reads: type 13 shows f_da
            // and type 14 shows f_mad.
            if (f_sanad_type == 13)
            {
                
                shadi_Label3.Button_Text = "الايداعات";
                lbl_p.Button_Text = ":دائن";
            }
            else if (f_sanad_type == 14)
            {
                
                shadi_Label3.Button_Text = "السحوبات";
                lbl_p.Button_Text = ":مدين";
            }
        }


        /// <summary>
        /// Fills every label from one tbl_sand row. Ids are resolved to names through the partner,
        /// currency and branch helpers. An id of 0 returns at once and leaves the screen unchanged,
        /// which is how the navigation methods signal that no row was found.
        /// </summary>
        public void current_sanad(int id)
        {
            if (id == 0)
                return;


            Partner_class clPrt = new Partner_class();
            Currency_Class curr = new Currency_Class();

            clPrt.db = db;
            curr.db = db;
            Branch_Class b_curr = new Branch_Class();
            b_curr.db = db;




            // Callers pass ids that came from tbl_sand queries. Rows[0] is read without a
            // row-count check.
            DataTable dt = db.pSelect("select * from tbl_sand where id=" + id);

            // f_sanad_id is the voucher number shown in the header. It is kept apart from the row
            // id, which goes into the hidden lbl_id.
            int id_sanad = Convert.ToInt32(dt.Rows[0]["f_sanad_id"]);
            int curr_id = Convert.ToInt32(dt.Rows[0]["f_curr_id"]);
            int client_id = Convert.ToInt32(dt.Rows[0]["f_client_id"]);
            float curr_value = float.Parse(dt.Rows[0]["f_curr_value"].ToString());
            // Stays 0 for any type other than 13 or 14.
            double payment = 0;
            if (f_sanad_type == 13)
                payment = Convert.ToDouble(dt.Rows[0]["f_da"]);
            else if (f_sanad_type == 14)
                payment = Convert.ToDouble(dt.Rows[0]["f_mad"]);
            
            string client = clPrt.getpartnerName(client_id);
            string currName = curr.getCurrencyname(curr_id);
            int f_branch_id = Convert.ToInt32(dt.Rows[0]["f_branch_id"]);
            string branch_name = b_curr.getbranchtName(f_branch_id);
            DateTime date = Convert.ToDateTime(dt.Rows[0]["f_sanad_date"]);
            string lbl_di = Convert.ToString(dt.Rows[0]["f_iso"]);
           

            string lbl_not = Convert.ToString(dt.Rows[0]["f_notice"]);

          

            // lbl_sanad_id and lbl_id are read back later: delete uses both, and navigation and
            // edit use lbl_id.
            lbl_sanad_id.Button_Text = id_sanad.ToString();
            lbl_id.Button_Text = id.ToString();
            lbl_client.Button_Text = client;
            lbl_curr.Button_Text = currName;
            lbl_currValue.Button_Text = curr_value.ToString();
            lbl_payment.Button_Text = payment.ToString();
            txtDate.Button_Text = date.ToShortDateString();
            lbl_branch.Button_Text = branch_name;
            lbl_iso.Button_Text = lbl_di;
            lbl_notice.Button_Text = lbl_not;
               
            
            // The index is a position in the list built below, so the order Syria, USA, Europe,
            // UAE, SaudiArabia must match the numbering that getCurrencyindex returns for a name.
            int index = curr.getCurrencyindex(lbl_curr.Button_Text);
            List<CurrencyInfo> cur = new List<CurrencyInfo>();
            cur.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            cur.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            cur.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            cur.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            cur.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            // An index outside 0 to 4, or amount text that does not parse as decimal, lands in the
            // catch and leaves the words label empty instead of failing the load.
            try
            {
                // The amount goes through the label text and back, e.g. payment 1500 is shown as
                // "1500", parsed to 1500m and spelled out in Arabic words for the chosen currency.
                ToWord toWord = new ToWord(Convert.ToDecimal(lbl_payment.Button_Text), cur[index]);
                lblarabicCurrency.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception)
            {
                lblarabicCurrency.Button_Text = string.Empty;
            }
        }

        

        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;

            // The key joins the form Name, the type and the button Name. For type 13 it becomes
            // "frm_sanad_dept13_btn_new".
            String col = "";
            if (f_sanad_type == 13)
                col = this.Name + "13_" + btn_new.Name;

            else if (f_sanad_type == 14)
                col = this.Name + "14_" + btn_new.Name;
            if (users.is_active(col, frm_login.user_id) == false)
            {
                message mm = new message("ليس لديك صلاحية الوصول ");
                mm.ShowDialog();
            }

            else
            {
                // Id 0 opens the dialog for a new voucher of the same type. Activated reloads the
                // voucher on screen, so the new voucher is shown here once the dialog has saved it.
                add_sanad_dept_frm sanad = new add_sanad_dept_frm(0, f_sanad_type);

                // The max id is taken before the dialog opens. If it differs afterwards, e.g. 57
                // before and 58 after, the new row 58 is shown. If the dialog was cancelled, the
                // current row stays.
                int last = last_id();
                sanad.ShowDialog();
                if (last_id() != last) current_sanad(last_id());
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;

            String col = "";
            if (f_sanad_type == 13)
                col = this.Name + "13_" + btn_update.Name;

            else if (f_sanad_type == 14)
                col = this.Name + "14_" + btn_update.Name;
            if (users.is_active(col, frm_login.user_id) == false)
            {
                message mm = new message("ليس لديك صلاحية الوصول ");
                mm.ShowDialog();
            }

            else
            {

                // This local shadows the id property. If lbl_id is unparsable or 0, no row is
                // shown and the edit dialog is not opened.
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

                add_sanad_dept_frm sanad = new add_sanad_dept_frm(id, f_sanad_type);

                // No reload is needed here: closing the dialog reactivates this form, and
                // Activated reloads the row on screen.
                sanad.ShowDialog();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;

            String col = "";
            if (f_sanad_type == 13)
                col = this.Name + "13_" + btn_delete.Name;

            else if (f_sanad_type == 14)
                col = this.Name + "14_" + btn_delete.Name;
            if (users.is_active(col, frm_login.user_id) == false)
            {
                message mm = new message("ليس لديك صلاحية الوصول ");
                mm.ShowDialog();
            }

            else
            {


                Sanad sand = new Sanad();
                sand.db = db;

                // Both ids come from the labels. A parse failure leaves id at 0, and the method
                // then returns without asking.
                int id = 0;
                int f_sanad_id = 0;
                try
                {
                    id = Convert.ToInt32(lbl_id.Button_Text);
                    f_sanad_id = Convert.ToInt32(lbl_sanad_id.Button_Text);
                }
                catch (Exception)
                {

                }

                if (id == 0)
                    return;
                Branch_Class branch = new Branch_Class();
                branch.db = db;

                Partner_class clPr = new Partner_class();
                clPr.db = db;



                MyDialogResult_frm mm = new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟");

                switch (mm.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:


                        // Partner and branch ids are looked up again from the names on screen and
                        // passed to del together with both ids and the type.
                        sand.del(id, clPr.getpartnertId(lbl_client.Button_Text), f_sanad_id, branch.getbranchtId(lbl_branch.Button_Text), f_sanad_type);

                        string n = "";
                        int f_branch_id = frm_login.branch_id;
                        // A branch id above 1 limits the query to that branch, e.g. 3 gives " and
                        // f_branch_id=3". Otherwise every branch with an id of 1 or more is
                        // included.
                        if (f_branch_id > 1)
                        {
                            n = " and f_branch_id=" + f_branch_id + "";
                        }
                        else
                            n = " and f_branch_id>=1";
                        DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type + n);
                        int max_id = 0;
                        try
                        {
                            // When no row of this type remains, MAX returns NULL. ToString gives
                            // "" and Convert.ToInt32 throws, so the form closes instead of showing
                            // an empty voucher.
                            max_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                            current_sanad(max_id);

                        }
                        catch (Exception)
                        {
                            Close();
                        }

                        break;

                    // No leaves the record and the screen untouched.
                    case DialogResult.No:
                        break;
                }

            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Activated fires every time the form regains focus, including after the add/edit dialogs
        /// close. That is how edited data gets reloaded. The row on screen is reloaded while it
        /// exists; before any row is shown, a non-zero id passed to the constructor picks the row.
        /// Otherwise it jumps back to the newest row.
        /// </summary>
        private void frm_sanad_Activated(object sender, EventArgs e)
        {
            int shown_id = 0;
            int.TryParse(lbl_id.Button_Text, out shown_id);
            if (shown_id == 0) shown_id = id;
            // The existence check is parameterized. A row that has been deleted meanwhile falls
            // through to the newest row.
            if (shown_id > 0 && db.pSelect("select id from tbl_sand where id=@id", new object[] { "@id", shown_id }).Rows.Count > 0)
            {
                current_sanad(shown_id);
            }
            else
            {
                string n = "";
                int f_branch_id = frm_login.branch_id;
                if (f_branch_id > 1)
                {
                    n = " and f_branch_id=" + f_branch_id + "";
                }
                else
                    n = " and f_branch_id>=1";
                DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type + n);
                int max_id = 0;




                try
                {
                    // With no rows, MAX is NULL and the conversion throws. The catch swallows it,
                    // so the labels keep whatever they showed before.
                    max_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    current_sanad(max_id);

                }
                catch (Exception)
                {
                }

            }

        }



        /// <summary>
        /// lag and lead over id give each row's neighbours within the same type and branch filter.
        /// For ids 4, 7 and 9, the next of 7 is 9. For 9, next_id is NULL, the cast throws and 9 is
        /// returned, so the screen stays on the last row. An id outside the set (e.g. 0) yields no
        /// row, and current_id is returned.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                string n = "";
                int f_branch_id = frm_login.branch_id;
                if (f_branch_id > 1)
                {
                    n = " and f_branch_id=" + f_branch_id + "";
                }
                else
                    n = " and f_branch_id>=1";
                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=" + f_sanad_type + n + ") as t where id=" + current_id + "";

                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Highest id for this type and branch filter, or 0 when none exist: MAX is NULL, the
        /// conversion throws and the catch returns 0. current_sanad treats 0 as a no-op.
        /// </summary>
        private int last_id()
        {
            try
            {
                string n = "";
                int f_branch_id = frm_login.branch_id;
                if (f_branch_id > 1)
                {
                    n = " and f_branch_id=" + f_branch_id + "";
                }
                else
                    n = " and f_branch_id>=1";
                string sql = "select max(id)as max_id from tbl_sand where f_sanad_type=" + f_sanad_type + n;


                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same as last_id but with MIN, also returning 0 when no row matches.
        /// </summary>
        private int first_id()
        {
            try
            {
                string n = "";
                int f_branch_id = frm_login.branch_id;
                if (f_branch_id > 1)
                {
                    n = " and f_branch_id=" + f_branch_id + "";
                }
                else
                    n = " and f_branch_id>=1";


                string sql = "select min(id)as min_id from tbl_sand where f_sanad_type=" + f_sanad_type + n;


                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Mirror of next_id: on the first row prev_id is NULL, so current_id comes back and the
        /// screen stays put.
        /// </summary>
        private int prev_id(int current_id)
        {
            try
            {
                string n = "";
                int f_branch_id = frm_login.branch_id;
                if (f_branch_id > 1)
                {
                    n = " and f_branch_id=" + f_branch_id + "";
                }
                else
                    n = " and f_branch_id>=1";


                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=" + f_sanad_type + n + ") as t where id=" + current_id + "";

                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            // Stays 0 when the label does not parse. next_id then finds no row and returns 0,
            // which current_sanad ignores.
            int current_id = 0;
            try
            {
                current_id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {

            }
            current_sanad(next_id(current_id));
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            // 0 when the filter matches nothing, which leaves the screen as it is.
            current_sanad(last_id());
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            int current_id = 0;
            try
            {
                current_id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {

            }
            current_sanad(prev_id(current_id));
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            current_sanad(first_id());
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form whichever
        /// control has focus. The handlers are called with null sender and args, which none of them
        /// read.
        /// </summary>
        private void frm_sanad_dept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
               
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z") // Ctrl+Z
            {
                btn_new_Click(null, null);
            }

            else if (e.Control && e.KeyCode.ToString() == "A") // Ctrl+A
            {
                btn_update_Click(null, null);
            }

            else if (e.Control && e.KeyCode.ToString() == "D") // Ctrl+D
            {
                btn_delete_Click(null, null);
            }
        }

        private IContainer components = null;

        /// <summary>
        /// components owns the controls built with this.components, so they are disposed with the
        /// form.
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
        /// Builds the layout, sets Name to "frm_sanad_dept" (used in the permission keys), hides
        /// lbl_id, and wires Load, Activated, KeyDown and the button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_sanad_dept));
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.btn_last = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.pictureBox1 = new PictureBox();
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
            this.dateTimePicker1 = new DateTimePicker();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_notice = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_payment = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_branch = new ShadiControlLibrary.Shadi_Label();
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
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_iso = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5.SuspendLayout();
            ((ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group26.SuspendLayout();
            ((ISupportInitialize)(this.lbl_sanad_id)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((ISupportInitialize)(this.lbl_client)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((ISupportInitialize)(this.lbl_curr)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((ISupportInitialize)(this.lbl_currValue)).BeginInit();
            this.shadi_Simple_Group12.SuspendLayout();
            ((ISupportInitialize)(this.txtDate)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((ISupportInitialize)(this.lbl_notice)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((ISupportInitialize)(this.lbl_payment)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((ISupportInitialize)(this.lbl_branch)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((ISupportInitialize)(this.lbl_id)).BeginInit();
            ((ISupportInitialize)(this.lbl_p)).BeginInit();
            ((ISupportInitialize)(this.lblarabicCurrency)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label8)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((ISupportInitialize)(this.lbl_iso)).BeginInit();
            ((ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = Color.Transparent;
            this.shadi_Simple_Group5.Color1 = Color.WhiteSmoke;
            this.shadi_Simple_Group5.Color2 = Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.btn_last);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Controls.Add(this.btn_first);
            this.shadi_Simple_Group5.Controls.Add(this.btn_prev);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Simple_Group26);
            this.shadi_Simple_Group5.Controls.Add(this.btn_next);
            this.shadi_Simple_Group5.Location = new Point(1, 1);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new Size(752, 61);
            this.shadi_Simple_Group5.TabIndex = 17;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = Color.Transparent;
            this.shadi_Label3.Button_Text = "سندات القبض";
            this.shadi_Label3.Color_Main = Color.Maroon;
            this.shadi_Label3.Color_Out = Color.White;
            this.shadi_Label3.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new Point(316, 0);
            this.shadi_Label3.Margin = new Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new Size(431, 60);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // btn_last
            // 
            this.btn_last.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_last.BackColor = Color.Transparent;
            this.btn_last.Caption = "";
            this.btn_last.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_last.Cursor = Cursors.Hand;
            this.btn_last.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_last.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_last.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_last.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_last.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_last.Image = ((Image)(resources.GetObject("btn_last.Image")));
            this.btn_last.Image_Left_Migra = 2;
            this.btn_last.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_last.Image_Top_Migra = 0;
            this.btn_last.Location = new Point(272, 10);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new Size(40, 42);
            this.btn_last.String_Left_Migra = 0;
            this.btn_last.String_Top_Migra = 2;
            this.btn_last.TabIndex = 51;
            this.btn_last.Up_Color = Color.WhiteSmoke;
            this.btn_last.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_last.Click += new EventHandler(this.btn_last_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 61);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btn_first
            // 
            this.btn_first.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_first.BackColor = Color.Transparent;
            this.btn_first.Caption = "";
            this.btn_first.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_first.Cursor = Cursors.Hand;
            this.btn_first.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_first.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_first.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_first.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_first.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_first.Image = Melrero.Properties.Resources.first1;
            this.btn_first.Image_Left_Migra = 2;
            this.btn_first.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_first.Image_Top_Migra = 0;
            this.btn_first.Location = new Point(58, 10);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new Size(40, 42);
            this.btn_first.String_Left_Migra = 0;
            this.btn_first.String_Top_Migra = 2;
            this.btn_first.TabIndex = 49;
            this.btn_first.Up_Color = Color.WhiteSmoke;
            this.btn_first.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_first.Click += new EventHandler(this.btn_first_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_prev.BackColor = Color.Transparent;
            this.btn_prev.Caption = "";
            this.btn_prev.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_prev.Cursor = Cursors.Hand;
            this.btn_prev.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_prev.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_prev.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_prev.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_prev.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_prev.Image = Melrero.Properties.Resources.pre1;
            this.btn_prev.Image_Left_Migra = 2;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new Point(100, 10);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new Size(40, 42);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 2;
            this.btn_prev.TabIndex = 47;
            this.btn_prev.Up_Color = Color.WhiteSmoke;
            this.btn_prev.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_prev.Click += new EventHandler(this.btn_prev_Click);
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group26.BackColor = Color.Transparent;
            this.shadi_Simple_Group26.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group26.Color2 = Color.White;
            this.shadi_Simple_Group26.Controls.Add(this.lbl_sanad_id);
            this.shadi_Simple_Group26.Location = new Point(144, 11);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.Size = new Size(83, 42);
            this.shadi_Simple_Group26.TabIndex = 48;
            // 
            // lbl_sanad_id
            // 
            this.lbl_sanad_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_sanad_id.Animation = true;
            this.lbl_sanad_id.BackColor = Color.Transparent;
            this.lbl_sanad_id.Button_Text = "٠";
            this.lbl_sanad_id.Color_Main = Color.Black;
            this.lbl_sanad_id.Color_Out = Color.White;
            this.lbl_sanad_id.FONT = new Font("Tahoma", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sanad_id.Location = new Point(3, 7);
            this.lbl_sanad_id.Name = "lbl_sanad_id";
            this.lbl_sanad_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_sanad_id.Size = new Size(77, 28);
            this.lbl_sanad_id.TabIndex = 53;
            this.lbl_sanad_id.TabStop = false;
            // 
            // btn_next
            // 
            this.btn_next.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_next.BackColor = Color.Transparent;
            this.btn_next.Caption = "";
            this.btn_next.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_next.Cursor = Cursors.Hand;
            this.btn_next.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_next.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_next.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_next.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_next.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_next.Image = Melrero.Properties.Resources.next;
            this.btn_next.Image_Left_Migra = 2;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new Point(230, 10);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new Size(40, 42);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 2;
            this.btn_next.TabIndex = 50;
            this.btn_next.Up_Color = Color.WhiteSmoke;
            this.btn_next.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_next.Click += new EventHandler(this.btn_next_Click);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = Color.Transparent;
            this.shadi_Simple_Group6.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.lbl_client);
            this.shadi_Simple_Group6.Location = new Point(401, 127);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new Size(260, 42);
            this.shadi_Simple_Group6.TabIndex = 55;
            // 
            // lbl_client
            // 
            this.lbl_client.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_client.Animation = false;
            this.lbl_client.BackColor = Color.Transparent;
            this.lbl_client.Button_Text = "";
            this.lbl_client.Color_Main = Color.Black;
            this.lbl_client.Color_Out = Color.White;
            this.lbl_client.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_client.ImageLocation = "";
            this.lbl_client.Location = new Point(5, 4);
            this.lbl_client.Name = "lbl_client";
            this.lbl_client.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_client.Size = new Size(249, 36);
            this.lbl_client.TabIndex = 17;
            this.lbl_client.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = Color.Transparent;
            this.shadi_Simple_Group4.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.lbl_curr);
            this.shadi_Simple_Group4.Location = new Point(8, 73);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new Size(260, 42);
            this.shadi_Simple_Group4.TabIndex = 51;
            // 
            // lbl_curr
            // 
            this.lbl_curr.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_curr.Animation = false;
            this.lbl_curr.BackColor = Color.Transparent;
            this.lbl_curr.Button_Text = "";
            this.lbl_curr.Color_Main = Color.Black;
            this.lbl_curr.Color_Out = Color.White;
            this.lbl_curr.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_curr.ImageLocation = "";
            this.lbl_curr.Location = new Point(7, 3);
            this.lbl_curr.Name = "lbl_curr";
            this.lbl_curr.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_curr.Size = new Size(249, 36);
            this.lbl_curr.TabIndex = 17;
            this.lbl_curr.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = Color.Transparent;
            this.shadi_Simple_Group3.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.lbl_currValue);
            this.shadi_Simple_Group3.Location = new Point(8, 126);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new Size(260, 42);
            this.shadi_Simple_Group3.TabIndex = 53;
            // 
            // lbl_currValue
            // 
            this.lbl_currValue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_currValue.Animation = false;
            this.lbl_currValue.BackColor = Color.Transparent;
            this.lbl_currValue.Button_Text = "";
            this.lbl_currValue.Color_Main = Color.Black;
            this.lbl_currValue.Color_Out = Color.White;
            this.lbl_currValue.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_currValue.ImageLocation = "";
            this.lbl_currValue.Location = new Point(7, 3);
            this.lbl_currValue.Name = "lbl_currValue";
            this.lbl_currValue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_currValue.Size = new Size(249, 36);
            this.lbl_currValue.TabIndex = 17;
            this.lbl_currValue.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = Color.Transparent;
            this.shadi_Simple_Group12.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.btn_date);
            this.shadi_Simple_Group12.Controls.Add(this.txtDate);
            this.shadi_Simple_Group12.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group12.Location = new Point(401, 75);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new Size(260, 42);
            this.shadi_Simple_Group12.TabIndex = 61;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_date.Cursor = Cursors.Hand;
            this.btn_date.Dock = DockStyle.Right;
            this.btn_date.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_date.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_date.Enabled = false;
            this.btn_date.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_date.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_date.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_date.Image = ((Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new Point(220, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = Color.WhiteSmoke;
            this.btn_date.Up_Color2 = Color.FromArgb(228, 228, 248);
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = Color.Transparent;
            this.txtDate.Button_Text = "";
            this.txtDate.Color_Main = Color.Black;
            this.txtDate.Color_Out = Color.White;
            this.txtDate.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtDate.ImageLocation = "";
            this.txtDate.Location = new Point(3, 3);
            this.txtDate.Name = "txtDate";
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtDate.Size = new Size(211, 36);
            this.txtDate.TabIndex = 16;
            this.txtDate.TabStop = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Location = new Point(8, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new Size(146, 24);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.Value = new DateTime(2019, 6, 1, 17, 11, 11, 0);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = Color.Transparent;
            this.shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.lbl_notice);
            this.shadi_Simple_Group1.Location = new Point(8, 273);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new Size(651, 42);
            this.shadi_Simple_Group1.TabIndex = 63;
            // 
            // lbl_notice
            // 
            this.lbl_notice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_notice.Animation = false;
            this.lbl_notice.BackColor = Color.Transparent;
            this.lbl_notice.Button_Text = "";
            this.lbl_notice.Color_Main = Color.Black;
            this.lbl_notice.Color_Out = Color.White;
            this.lbl_notice.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_notice.ImageLocation = "";
            this.lbl_notice.Location = new Point(9, 3);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_notice.Size = new Size(637, 36);
            this.lbl_notice.TabIndex = 18;
            this.lbl_notice.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = Color.Transparent;
            this.shadi_Simple_Group2.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.lbl_payment);
            this.shadi_Simple_Group2.Location = new Point(401, 175);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new Size(260, 42);
            this.shadi_Simple_Group2.TabIndex = 75;
            // 
            // lbl_payment
            // 
            this.lbl_payment.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_payment.Animation = false;
            this.lbl_payment.BackColor = Color.Transparent;
            this.lbl_payment.Button_Text = "٠";
            this.lbl_payment.Color_Main = Color.Crimson;
            this.lbl_payment.Color_Out = Color.White;
            this.lbl_payment.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_payment.ImageLocation = "";
            this.lbl_payment.Location = new Point(6, 3);
            this.lbl_payment.Name = "lbl_payment";
            this.lbl_payment.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_payment.Size = new Size(249, 36);
            this.lbl_payment.TabIndex = 18;
            this.lbl_payment.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = Color.Transparent;
            this.shadi_Simple_Group7.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.lbl_branch);
            this.shadi_Simple_Group7.Location = new Point(8, 175);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new Size(260, 42);
            this.shadi_Simple_Group7.TabIndex = 77;
            // 
            // lbl_branch
            // 
            this.lbl_branch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_branch.Animation = false;
            this.lbl_branch.BackColor = Color.Transparent;
            this.lbl_branch.Button_Text = "";
            this.lbl_branch.Color_Main = Color.Black;
            this.lbl_branch.Color_Out = Color.White;
            this.lbl_branch.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_branch.ImageLocation = "";
            this.lbl_branch.Location = new Point(6, 3);
            this.lbl_branch.Name = "lbl_branch";
            this.lbl_branch.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_branch.Size = new Size(249, 36);
            this.lbl_branch.TabIndex = 18;
            this.lbl_branch.TabStop = false;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = Color.Transparent;
            this.shadi_Label7.Button_Text = ":الفرع";
            this.shadi_Label7.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = Color.White;
            this.shadi_Label7.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label7.Location = new Point(276, 179);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new Size(67, 28);
            this.shadi_Label7.TabIndex = 76;
            this.shadi_Label7.TabStop = false;
            // 
            // lbl_id
            // 
            this.lbl_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_id.Animation = true;
            this.lbl_id.BackColor = Color.Transparent;
            this.lbl_id.Button_Text = "0";
            this.lbl_id.Color_Main = Color.Black;
            this.lbl_id.Color_Out = Color.White;
            this.lbl_id.FONT = new Font("Tahoma", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_id.Location = new Point(34, 395);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_id.Size = new Size(77, 28);
            this.lbl_id.TabIndex = 54;
            this.lbl_id.TabStop = false;
            this.lbl_id.Visible = false;
            // 
            // lbl_p
            // 
            this.lbl_p.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_p.Animation = true;
            this.lbl_p.BackColor = Color.Transparent;
            this.lbl_p.Button_Text = ":المبلغ";
            this.lbl_p.Color_Main = Color.DarkSlateBlue;
            this.lbl_p.Color_Out = Color.White;
            this.lbl_p.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.lbl_p.Location = new Point(664, 179);
            this.lbl_p.Name = "lbl_p";
            this.lbl_p.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_p.Size = new Size(80, 28);
            this.lbl_p.TabIndex = 74;
            this.lbl_p.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_close.Image = ((Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new Point(326, 380);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 68;
            this.btn_close.Up_Color = Color.WhiteSmoke;
            this.btn_close.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = Cursors.Hand;
            this.btn_delete.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_delete.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new Point(432, 380);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 69;
            this.btn_delete.Up_Color = Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_update.Cursor = Cursors.Hand;
            this.btn_update.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_update.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_update.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_update.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_update.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_update.Image = Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new Point(538, 380);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 72;
            this.btn_update.Up_Color = Color.WhiteSmoke;
            this.btn_update.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_update.Click += new EventHandler(this.btn_update_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = Cursors.Hand;
            this.btn_new.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_new.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_new.Image = Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new Point(644, 380);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 73;
            this.btn_new.Up_Color = Color.WhiteSmoke;
            this.btn_new.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_new.Click += new EventHandler(this.btn_new_Click);
            // 
            // lblarabicCurrency
            // 
            this.lblarabicCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblarabicCurrency.Animation = true;
            this.lblarabicCurrency.BackColor = Color.Transparent;
            this.lblarabicCurrency.Button_Text = "صفر";
            this.lblarabicCurrency.Color_Main = Color.Maroon;
            this.lblarabicCurrency.Color_Out = Color.White;
            this.lblarabicCurrency.FONT = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblarabicCurrency.Location = new Point(8, 324);
            this.lblarabicCurrency.Name = "lblarabicCurrency";
            this.lblarabicCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblarabicCurrency.Size = new Size(736, 47);
            this.lblarabicCurrency.TabIndex = 66;
            this.lblarabicCurrency.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = Color.Transparent;
            this.shadi_Label1.Button_Text = ":ملاحظات";
            this.shadi_Label1.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = Color.White;
            this.shadi_Label1.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label1.Location = new Point(663, 277);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new Size(80, 28);
            this.shadi_Label1.TabIndex = 62;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = Color.Transparent;
            this.shadi_Label8.Button_Text = ":التاريخ";
            this.shadi_Label8.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = Color.White;
            this.shadi_Label8.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label8.Location = new Point(664, 82);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new Size(80, 28);
            this.shadi_Label8.TabIndex = 60;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = Color.Transparent;
            this.shadi_Label6.Button_Text = ":الشريك";
            this.shadi_Label6.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = Color.White;
            this.shadi_Label6.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label6.Location = new Point(664, 130);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new Size(80, 28);
            this.shadi_Label6.TabIndex = 54;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = Color.Transparent;
            this.shadi_Label5.Button_Text = ":العملة";
            this.shadi_Label5.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = Color.White;
            this.shadi_Label5.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label5.Location = new Point(276, 84);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new Size(63, 28);
            this.shadi_Label5.TabIndex = 50;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = Color.Transparent;
            this.shadi_Label4.Button_Text = ":التعادل";
            this.shadi_Label4.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = Color.White;
            this.shadi_Label4.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label4.Location = new Point(276, 133);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new Size(67, 28);
            this.shadi_Label4.TabIndex = 52;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = Color.Transparent;
            this.shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.lbl_iso);
            this.shadi_Simple_Group8.Location = new Point(8, 225);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new Size(651, 42);
            this.shadi_Simple_Group8.TabIndex = 79;
            // 
            // lbl_iso
            // 
            this.lbl_iso.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_iso.Animation = false;
            this.lbl_iso.BackColor = Color.Transparent;
            this.lbl_iso.Button_Text = "";
            this.lbl_iso.Color_Main = Color.Black;
            this.lbl_iso.Color_Out = Color.White;
            this.lbl_iso.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_iso.ImageLocation = "";
            this.lbl_iso.Location = new Point(9, 3);
            this.lbl_iso.Name = "lbl_iso";
            this.lbl_iso.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_iso.Size = new Size(637, 36);
            this.lbl_iso.TabIndex = 18;
            this.lbl_iso.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = Color.Transparent;
            this.shadi_Label9.Button_Text = ":الايصال";
            this.shadi_Label9.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = Color.White;
            this.shadi_Label9.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label9.Location = new Point(660, 229);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new Size(80, 28);
            this.shadi_Label9.TabIndex = 78;
            this.shadi_Label9.TabStop = false;
            // 
            // frm_sanad_dept
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(752, 435);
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
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sanad_dept";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Activated += new EventHandler(this.frm_sanad_Activated);
            this.Load += new EventHandler(this.frm_sanad_Load);
            this.KeyDown += new KeyEventHandler(this.frm_sanad_dept_KeyDown);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group26.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_sanad_id)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_client)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_curr)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_currValue)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((ISupportInitialize)(this.txtDate)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_notice)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_payment)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_branch)).EndInit();
            ((ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((ISupportInitialize)(this.lbl_id)).EndInit();
            ((ISupportInitialize)(this.lbl_p)).EndInit();
            ((ISupportInitialize)(this.lblarabicCurrency)).EndInit();
            ((ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((ISupportInitialize)(this.shadi_Label8)).EndInit();
            ((ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((ISupportInitialize)(this.lbl_iso)).EndInit();
            ((ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Round_Button btn_last;
        private ShadiControlLibrary.Shadi_Round_Button btn_first;
        private ShadiControlLibrary.Shadi_Round_Button btn_prev;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        /// <summary>
        /// Holds the voucher number passed to the delete call.
        /// </summary>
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
        private ShadiControlLibrary.Shadi_Label lbl_payment;
        private ShadiControlLibrary.Shadi_Label lbl_p;
        /// <summary>
        /// Hidden, but it is the only record of which row is on screen.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lbl_id;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label lbl_branch;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ShadiControlLibrary.Shadi_Label lbl_iso;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
    }
}
