/*
 * Shows one voucher row from tbl_sand at a time, limited to the voucher type passed to the
 * constructor and to the logged-in branch. Load sets the title and amount caption for that type,
 * Activated chooses which row to show, and current_sanad fills the labels and spells the amount in
 * Arabic words. The navigation buttons ask the id helpers for a neighbouring or end row, using the
 * same type and branch filter. The hidden lbl_id holds the shown row's id, and update, delete and
 * navigation read it back as their starting point. New, update and delete first check a permission
 * key through Users_class.is_active.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sanad_salary : Form
    {
        /// <summary>
        /// One database object for the form; each helper class created here gets it through its db
        /// field before use.
        /// </summary>
        database db;
        /// <summary>
        /// Compared against enum_sanad_type.cash and cashDa to pick the title, the amount column,
        /// the permission key number and the rows that navigation sees.
        /// </summary>
        public int f_sanad_type { get; set; }
        /// <summary>
        /// Starting row id; Activated uses it only while lbl_id still reads 0, that is, before any
        /// row has been shown.
        /// </summary>
        public int id { get; set; }
        public frm_sanad_salary(int id, int f_sanad_type)
        {
             db = new database();
            
            this.f_sanad_type = f_sanad_type;
            this.id = id;
            InitializeComponent();
        }


        /// <summary>
        /// Only relabels by type; no row is read here, because filling the labels is left to
        /// Activated.
        /// </summary>
        private void frm_sanad_Load(object sender, EventArgs e)
        {
            if (f_sanad_type == (int)enum_sanad_type.cash)
            {
                shadi_Label3.Button_Text = "مبالغ مستردة";
                lbl_p.Button_Text = ":دائن";
            }
            else if (f_sanad_type == (int)enum_sanad_type.cashDa)
            {
                shadi_Label3.Button_Text = "رواتب مسددة";
                lbl_p.Button_Text = ":مدين";
            }

         
           
        }

        /// <summary>
        /// An id of 0 returns without touching the labels, so a navigation helper that yields 0
        /// leaves the current display unchanged. The method reads dt.Rows[0] without checking the
        /// row count, so callers pass ids taken from tbl_sand; Activated checks that the row exists
        /// first.
        /// </summary>
        public void current_sanad(int id)
        {
            if (id == 0)
                return;

            Emp_class emp = new Emp_class();
            Currency_Class curr = new Currency_Class();
            emp.db = db;
            curr.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;

            DataTable dt = db.pSelect("select * from tbl_sand where id=" + id);


            int f_sanad_id = Convert.ToInt32(dt.Rows[0]["f_sanad_id"]);
            int f_curr_id = Convert.ToInt32(dt.Rows[0]["f_curr_id"]);

            int f_client_id = Convert.ToInt32(dt.Rows[0]["f_client_id"]);
            // Parsed from the cell's text with the current culture rather than converted directly.
            float f_curr_value = float.Parse(dt.Rows[0]["f_curr_value"].ToString());
            
            // Stays 0 for any other type. cash reads f_da and cashDa reads f_mad, matching the
            // credit or debit caption that Load gives lbl_p.
            double f_payment=0;
            if (f_sanad_type == (int)enum_sanad_type.cash)
                f_payment = Convert.ToDouble(dt.Rows[0]["f_da"]);
            else  if (f_sanad_type == (int)enum_sanad_type.cashDa)
                f_payment = Convert.ToDouble(dt.Rows[0]["f_mad"]);

            string client_name = emp.getEmpName(f_client_id);

            string curr_name = curr.getCurrencyname(f_curr_id);


            int f_branch_id = Convert.ToInt32(dt.Rows[0]["f_branch_id"]);
            string branch_name = branch.getbranchtName(f_branch_id);

            DateTime sanad_date = Convert.ToDateTime(dt.Rows[0]["f_sanad_date"]);


            string iso = Convert.ToString(dt.Rows[0]["f_iso"]);

            string notice = Convert.ToString(dt.Rows[0]["f_notice"]);

            // lbl_sanad_id shows the voucher number, while the hidden lbl_id keeps the table id
            // that the other handlers parse.
            lbl_sanad_id.Button_Text = f_sanad_id.ToString();
            lbl_id.Button_Text = id.ToString();
            lbl_client.Button_Text = client_name;
            lbl_curr.Button_Text = curr_name;
            lbl_currValue.Button_Text = f_curr_value.ToString();
            lbl_payment.Button_Text = f_payment.ToString();
            // ToShortDateString formats with the current culture.
            txtDate.Button_Text = sanad_date.ToShortDateString();
            lbl_branch.Button_Text = branch_name;
            lbl_iso.Button_Text = iso;
            lbl_notice.Button_Text = notice;

            // Currencies[index] below relies on this index being a position in the five-item list
            // built next, in the order Syria 0, USA 1, Europe 2, UAE 3, SaudiArabia 4.
            int index = curr.getCurrencyindex(lbl_curr.Button_Text);

            List<CurrencyInfo> Currencies = new List<CurrencyInfo>();
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            // The amount round-trips through label text. For example, 1500 is shown as "1500",
            // Convert.ToDecimal turns it back into 1500, and ToWord spells it in the chosen
            // currency. If the index falls outside 0..4 or the text does not parse, the words
            // label is blanked instead of the load failing.
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(lbl_payment.Button_Text), Currencies[index]);
                lblarabicCurrency.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception)
            {


                lblarabicCurrency.Button_Text = string.Empty;
            }
          
           

        }
        private void btn_new_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;

            // Permission key built from form name, type number and button name. For cash this
            // gives "frm_sanad_salary17_btn_new", and for cashDa the number is 18.
            string form_name="";
            if (f_sanad_type==(int)enum_sanad_type.cash)
                form_name = this.Name + "17_" + btn_new.Name;
            else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                form_name = this.Name + "18_" + btn_new.Name;
            if (!user.is_active(form_name, frm_login.user_id))
            {

                message box_person = new message("ليس لديك صلاحية الوصول ");
                box_person.ShowDialog();
                return;
            }

            List<SalaryMos> slist = new List<SalaryMos>();

            // An id of 0 and an empty salary list open the dialog for a new voucher.
            add_sanad_salary_frm a = new add_sanad_salary_frm(0, f_sanad_type,"","",0,slist);
            // The newest id is captured before the dialog opens, so a changed maximum afterwards
            // shows that a row was added.
            int last = last_id();
            a.ShowDialog();
            // Activated reloads the voucher on screen, so a voucher saved in the dialog is shown
            // here.
            if (last_id() != last) current_sanad(last_id());
        }
        private void btn_update_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            string form_name="";
            if (f_sanad_type==(int)enum_sanad_type.cash)
                form_name = this.Name + "17_" + btn_update.Name;
            else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                form_name = this.Name + "18_" + btn_update.Name;
            if (!user.is_active(form_name, frm_login.user_id))
            {

                message box_person = new message("ليس لديك صلاحية الوصول ");
                box_person.ShowDialog();
                return;
            }

            // Unparsable label text leaves id at 0, which means no row is shown and nothing is
            // edited.
            int id = 0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {
            }

            if (id == 0) return;

            List<SalaryMos> slist = new List<SalaryMos>();

            add_sanad_salary_frm a = new add_sanad_salary_frm(id, f_sanad_type,"","",0,slist);
            a.ShowDialog();
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            string form_name="";
            if (f_sanad_type==(int)enum_sanad_type.cash)
                form_name = this.Name + "17_" + btn_delete.Name;
            else if (f_sanad_type == (int)enum_sanad_type.cashDa)
                form_name = this.Name + "18_" + btn_delete.Name;
            if (!user.is_active(form_name, frm_login.user_id))
            {

                message box_person = new message("ليس لديك صلاحية الوصول ");
                box_person.ShowDialog();
                return;
            }

            Sanad pros = new Sanad();
            pros.db = db;
            int id = 0;
            int f_sanad_id = 0;
            // Both values are parsed in one try block. If the voucher number fails after the id
            // succeeds, f_sanad_id stays 0 and deletion still proceeds.
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
                f_sanad_id = Convert.ToInt32(lbl_sanad_id.Button_Text);
            }
            catch (Exception)
            {
            }
            if (id == 0) return;
            Branch_Class branch = new Branch_Class();
            branch.db = db;

            Emp_class emp = new Emp_class();
            emp.db = db;

            MyDialogResult_frm a = new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟");
            switch (a.ShowDialog())
            {
                case DialogResult.Yes:

                    // The employee and branch ids are looked up again from the displayed names, so
                    // del receives the row id, employee id, voucher number, branch id and type.
                    pros.del(id, emp.getEmptId(lbl_client.Button_Text), f_sanad_id, branch.getbranchtId(lbl_branch.Button_Text),f_sanad_type);

                    string sec;
                    // A branch id above 1 restricts rows to that branch; for example, x = 3 gives
                    // " and f_branch_id=3". A branch id of 1 or less sees every branch with id 1
                    // or more.
                    int x = frm_login.branch_id;
                    if (x > 1)
                    {
                        sec = " and f_branch_id=" + x;

                    }
                    else
                        sec = " and f_branch_id>=1";

                    // Shows the newest remaining row after the delete. When none remain, MAX
                    // yields a null cell whose text is empty, Convert.ToInt32 throws, and the form
                    // closes.
                    DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type+ sec);
                    int sanad_id = 0;
                    try
                    {
                        sanad_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                        current_sanad(sanad_id);
                    }
                    catch (Exception)
                    {
                        this.Close();
                    }
                 

                    break;

                case DialogResult.No:
                    break;
            }

        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_sanad_Activated(object sender, EventArgs e)
        {
            // Activated also fires each time the add or edit dialog closes, which reloads the
            // voucher on screen. Before any voucher is shown, a given id picks the voucher;
            // otherwise the newest voucher of this type and branch is shown.
            int shown_id = 0;
            // TryParse leaves shown_id at 0 when the label text is not a number.
            int.TryParse(lbl_id.Button_Text, out shown_id);
            if (shown_id == 0) shown_id = id;
            // The existence check sends current_sanad only ids that have a row. If the shown row
            // has gone, the newest row for this type and branch is shown instead.
            if (shown_id > 0 && db.pSelect("select id from tbl_sand where id=@id", new object[] { "@id", shown_id }).Rows.Count > 0)
                current_sanad(shown_id);
            else
            {

                string sec;
                int x = frm_login.branch_id;
                if (x > 1)
                {
                    sec = " and f_branch_id=" + x;

                }
                else
                    sec = " and f_branch_id>=1";

                DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type="+f_sanad_type+ sec);
                int sanad_id = 0;
                // With no rows for this type and branch the conversion throws, and the labels keep
                // whatever they held.
                try
                {
                    sanad_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    current_sanad(sanad_id);
                }
                catch (Exception)
                {
                  
                }
            }
        }



        private void btn_next_Click(object sender, EventArgs e)
        {
            // If lbl_id does not parse, navigation starts from 0. next_id(0) matches no row and
            // returns 0, and current_sanad then does nothing.
            int id = 0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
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

            int id=0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {
            }
            current_sanad(prev_id(id));
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            current_sanad(first_id());
        }

        private int next_id(int current_id)
        {
            try
            {
                string sec;
                int x = frm_login.branch_id;
                if (x > 1)
                {
                    sec = " and f_branch_id=" + x;

                }
                else
                    sec = " and f_branch_id>=1";

                // lag and lead run over ids in ascending order within the same type and branch
                // filter, and the outer query then picks the current row. For ids 4, 7 and 9 with
                // current 7 this gives prev 4 and next 9. For current 9 the next is null, the
                // conversion throws and the catch returns 9, so the last row stays shown.
                string sql = "select prev_id, next_id,id from " +
                             "(select lag(id) " +
                             "over (order by id) as prev_id," +
                             "lead(id) over (order by id) as next_id,id " +
                             "from tbl_sand where f_sanad_type="+f_sanad_type+sec+") as t where id=" + current_id;

                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception)
            {

                return current_id;
            }
           

        }
        private int last_id()
        {
            try
            {
                string sec;
                int x = frm_login.branch_id;
                if (x > 1)
                {
                    sec = " and f_branch_id=" + x;

                }
                else
                    sec = " and f_branch_id>=1";

                string sql = "select max(id)as max_id " +
                             "from tbl_sand where f_sanad_type=" + f_sanad_type+ sec;

                DataTable dt = db.pSelect(sql);
                // On an empty set MAX gives null, the conversion throws and 0 is returned, which
                // current_sanad ignores.
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception)
            {

                return 0;
            }


        }
        private int first_id()
        {
            try
            {
                string sec;
                int x = frm_login.branch_id;
                if (x > 1)
                {
                    sec = " and f_branch_id=" + x;

                }
                else
                    sec = " and f_branch_id>=1";
                // Same empty-set handling as last_id: 0 comes back and the display stays as it is.
                string sql = "select min(id)as min_id " +
                             "from tbl_sand where f_sanad_type=" + f_sanad_type+ sec;

                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception)
            {

                return 0;
            }


        }
        private int prev_id(int current_id)
        {
            try
            {
                string sec;
                int x = frm_login.branch_id;
                if (x > 1)
                {
                    sec = " and f_branch_id=" + x;

                }
                else
                    sec = " and f_branch_id>=1";
                string sql = "select prev_id, next_id,id from " +
                             "(select lag(id) " +
                             "over (order by id) as prev_id," +
                             "lead(id) over (order by id) as next_id,id " +
                             "from tbl_sand where f_sanad_type=" +f_sanad_type+ sec+") as t where id=" + current_id;

                DataTable dt = db.pSelect(sql);
                // On the first row prev_id is null, so the catch returns current_id and the first
                // row stays shown.
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception)
            {

                return current_id;
            }
        }

        private void txtDate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even when a child control has
        /// focus. Escape closes the form, and Ctrl with Z, A or D calls new, update or delete, each
        /// of which still runs its own permission check.
        /// </summary>
        private void frm_sanad_salary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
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

        private void btn_new_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }
    }
}
