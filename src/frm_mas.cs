/*
 * Shows one voucher row from tbl_sand at a time in read-only labels and lets the user page
 * through, create, edit and delete vouchers of the single type held in f_sanad_type. current_sanad
 * is the one method that loads a row by id and fills every label; the navigation buttons work out
 * a target id with min, max or lag/lead queries and hand it to current_sanad, and the Activated
 * handler reloads each time focus returns. The hidden lbl_id text is the state the methods share:
 * it holds the id on screen and is read back by paging, edit, delete and the origin button. Every
 * id query is limited to the voucher type and, when frm_login.branch_id is above 1, to that
 * branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_mas : Form
    {
        /// <summary>
        /// Single database object handed to every helper class the form creates, so they all query
        /// through the same instance.
        /// </summary>
        database db;

        /// <summary>
        /// Voucher type passed to the dialogs and used as a filter in every id query on this form.
        /// </summary>
        public int f_sanad_type { get; set; }
        /// <summary>
        /// Voucher to show first; Activated only falls back to it while lbl_id still reads its
        /// designer text "0".
        /// </summary>
        public int id { get; set; }

        public frm_mas(int id,int f_sanad_type)
        {
            // The fields are set before InitializeComponent, so they already hold their values
            // when Activated first fires after the form loads.
            db = new database();
            this.id = id;
            this.f_sanad_type = f_sanad_type;
            InitializeComponent();
        }

        private void frm_sanad_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads voucher id and copies its fields into the labels. Id 0 returns at once and leaves
        /// the display unchanged, which is what the id helpers' 0 result on an empty set leads to.
        /// A nonzero id with no row makes dt.Rows[0] throw; Activated catches that, but the paging
        /// buttons do not.
        /// </summary>
        public void current_sanad(int id)
        {

            if (id == 0) return;
            Client_class client = new Client_class();
            Currency_Class currency_class = new Currency_Class();
            client.db = db;
            currency_class.db = db;
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;
            DataTable dt = db.pSelect("select * from tbl_sand where id=" + id);
            // The f_sanad_id column is shown in lbl_sanad_id and later passed back to the delete
            // call.
            int clientid = Convert.ToInt32(dt.Rows[0]["f_sanad_id"]);

           
            int currencyid = Convert.ToInt32(dt.Rows[0]["f_curr_id"]);
            int f_bill_id = Convert.ToInt32(dt.Rows[0]["f_bill_id"]);
            // The origin button is shown only for vouchers linked to a bill, that is with
            // f_bill_id above 0.
            if(f_bill_id>0)
            {
                btn_orgin.Visible = true;
            }
            else
            {
                btn_orgin.Visible = false;
            }
            // Parsed from the cell's string form, so the current culture's decimal separator
            // applies.
            float curvalue = float.Parse(dt.Rows[0]["f_curr_value"].ToString());
            bool isndeen = Convert.ToBoolean(dt.Rows[0]["f_is_mad"]);
            double mad = 0;


            // f_is_mad picks both the label texts and the amount column: true reads f_mad, false
            // reads f_da.
            if (isndeen)
            {
                lbl_type.Button_Text = "مدفوعات";
                lbl_p.Button_Text = ":مدفوعات";
                mad = Convert.ToDouble(dt.Rows[0]["f_mad"]);
            }
            else
            {
                lbl_type.Button_Text = "مقبوضات";
                lbl_p.Button_Text = ":مقبوضات";
                mad = Convert.ToDouble(dt.Rows[0]["f_da"]);
            }
            string currencyname = currency_class.getCurrencyname(currencyid);
            int branchid = Convert.ToInt32(dt.Rows[0]["f_branch_id"]);
            string branchname =branch_class.getbranchtName(branchid);
            DateTime sanaddate = Convert.ToDateTime(dt.Rows[0]["f_sanad_date"]);
            string maktobtxt = Convert.ToString(dt.Rows[0]["f_iso"]);
            string noticetxt = Convert.ToString(dt.Rows[0]["f_notice"]);

            lbl_sanad_id.Button_Text = clientid.ToString();
            // The hidden id label is the record of which voucher is on screen; all other handlers
            // parse it back.
            lbl_id.Button_Text = id.ToString();
            lbl_mas.Button_Text = maktobtxt;
            lbl_curr.Button_Text = currencyname;
            lbl_currValue.Button_Text = curvalue.ToString();
            lbl_mad.Button_Text = mad.ToString();
            txtDate.Button_Text = sanaddate.ToShortDateString();
            lbl_branch.Button_Text = branchname;
            lbl_notice.Button_Text = noticetxt;

            // The index comes from the displayed currency name and selects from the five-entry
            // list below, so it has to fall in 0 to 4 in that order; anything else throws inside
            // the try.
            int currencyindex = currency_class.getCurrencyindex(lbl_curr.Button_Text);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                
            // The amount goes double to string to decimal: mad 1500.5 becomes "1500.5" and then
            // 1500.5m before conversion to words. A parse failure or a bad index blanks the words
            // label instead of failing the load.
            ToWord toWord = new ToWord(Convert.ToDecimal(lbl_mad.Button_Text), currencies[currencyindex]);
            lblarabicCurrency.Button_Text =toWord.ConvertToArabic();
            }
            catch (Exception)
            {
                lblarabicCurrency.Button_Text = string.Empty;

            }
            

        }

       

        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class user=new Users_class();
            user.db=db;
            // The permission key joins the form name and the button name, giving "frm_mas_btn_new"
            // here.
            if (!user.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                // Passes id 0, where btn_update_Click passes the real voucher id.
                add_mas_frm add = new add_mas_frm(0,f_sanad_type,true);
                // The newest id is taken before the dialog opens, so a changed maximum afterwards
                // means a voucher was saved.
                int last = last_id();
                add.ShowDialog();
                // Activated reloads the voucher on screen, so a voucher saved in the dialog is
                // shown here.
                if (last_id() != last) current_sanad(last_id());
            }


        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                int editid = 0;
                try
                {
                    // A text that does not parse leaves 0, and the next check then returns without
                    // opening the dialog.
                    editid = Convert.ToInt32(lbl_id.Button_Text);
                }
                catch (Exception)
                {


                }
                if (editid == 0) return;
                add_mas_frm up = new add_mas_frm(editid, f_sanad_type,true);
                // Nothing is reloaded here; closing the dialog gives focus back to the form and
                // Activated reloads the voucher.
                up.ShowDialog();
            }
            
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                Sanad san = new Sanad();
                san.db = db;
                int editid = 0;
                int f_sanad_id = 0;
                try
                {
                    editid = Convert.ToInt32(lbl_id.Button_Text);
                    // Both ids are parsed in one try, so a failure on the second leaves f_sanad_id
                    // at 0 while editid keeps its parsed value.
                    f_sanad_id = Convert.ToInt32(lbl_sanad_id.Button_Text);

                }
                catch (Exception ex)
                {


                }
                if (editid == 0) return;
                Branch_Class cls = new Branch_Class();
                cls.db = db;
                MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟");
                switch (dlg.ShowDialog())
                {
                    case DialogResult.Yes:
                        // Passes the voucher id, 0, the value shown in lbl_sanad_id, the branch id
                        // looked up from the displayed branch name, and the type.
                        san.del(editid, 0, f_sanad_id, cls.getbranchtId(lbl_branch.Button_Text), f_sanad_type);


                        string s = "";
                      int branchid1 = frm_login.branch_id;
                        // A branch id above 1 limits the query to that branch; 1 or below admits
                        // every branch id from 1 up. The same rule recurs in each id query of the
                        // form.
                        if (branchid1 > 1)
                        {
                            s = " and f_branch_id=" + branchid1;
                        }
                        else s=" and f_branch_id>=1";
                        DataTable du = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=" + f_sanad_type+s);

                        int maxid1 = 0;
                        try
                        {
                            // When no voucher of this type is left, MAX yields DBNull, whose
                            // string "" makes Convert.ToInt32 throw, and the catch closes the
                            // form.
                            maxid1 = Convert.ToInt32(du.Rows[0][0].ToString());
                            current_sanad(maxid1);
                        }
                        catch (Exception ex)
                        {


                            Close();
                        }

                        break;
                    case DialogResult.No:
                        break;
                    default:
                        break;
                }

            }
           
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_sanad_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, including when the add or edit
            // dialog closes, so the display reloads then. The voucher on screen is reloaded;
            // before any is shown, a fixed id picks the voucher; otherwise the newest voucher is
            // shown.
            int shown_id = 0;
            // TryParse leaves 0 when the label text is not a number.
            int.TryParse(lbl_id.Button_Text, out shown_id);
            if (shown_id == 0) shown_id = id;
            if (shown_id > 0)
            {
                try
                {
                    current_sanad(shown_id);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                string str = "";
                int branchid1 = frm_login.branch_id;
                if (branchid1 > 1)
                {
                    str = " and f_branch_id=" + branchid1;
                }
                else str = " and f_branch_id>=1";
                DataTable d = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type="+ f_sanad_type + str);

                int maxid = 0;
                try
                {
                    // An empty set gives DBNull here too; the exception is swallowed and the
                    // labels keep their previous content.
                    maxid = Convert.ToInt32(d.Rows[0][0].ToString());
                    current_sanad(maxid);
                }
                catch (Exception)
                {


                }
            }
        }

        private void shadi_Label9_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Simple_Group8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            int currentid = 0;
            try
            {
                // A failed parse leaves 0; next_id then finds no row for id 0, returns 0, and
                // current_sanad ignores it.
                currentid = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {


            }
            // At the newest voucher next_id returns the current id, so the same voucher is simply
            // reloaded.
            current_sanad(next_id(currentid));
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            // Returns 0 when no voucher matches, which current_sanad ignores.
            current_sanad(last_id());
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            int currentid = 0;
            try
            {
                currentid = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch (Exception)
            {


            }
            // At the oldest voucher prev_id returns the current id, so the display does not move.
            current_sanad(prev_id(currentid));
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            current_sanad(first_id());
        }

        private int next_id(int current_id)
        {


            try
            {
                string str = "";
                int branchid1 = frm_login.branch_id;
                if (branchid1 > 1)
                {
                    str = " and f_branch_id=" + branchid1;
                }
                else str = " and f_branch_id>=1";
                // lag and lead run over the filtered set inside the subquery, before the outer id
                // filter, so neighbours skip gaps and other types: with ids 3, 7, 12, id 7 gets
                // prev 3 and next 12. Filtering on id inside the subquery would leave a single row
                // whose lag and lead are null.
                string q = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=" + f_sanad_type + str+") as t where id=" + current_id + "";

                DataTable dt = db.pSelect(q);

                // A null next_id at the last row makes the conversion throw, and the catch returns
                // current_id.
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
                string str = "";
                int branchid1 = frm_login.branch_id;
                if (branchid1 > 1)
                {
                    str = " and f_branch_id=" + branchid1;
                }
                else str = " and f_branch_id>=1";
                string q = "select max(id)as max_id from tbl_sand where f_sanad_type=" + f_sanad_type + str;

                DataTable dt = db.pSelect(q);

                // MAX over an empty set is null; the conversion throws and 0 is returned.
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
                string str = "";
                int branchid1 = frm_login.branch_id;
                if (branchid1 > 1)
                {
                    str = " and f_branch_id=" + branchid1;
                }
                else str = " and f_branch_id>=1";
                string q = "select min(id)as min_id from tbl_sand where f_sanad_type=" + f_sanad_type + str;

                DataTable dt = db.pSelect(q);

                // Same as last_id: an empty set yields null and the method returns 0.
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
                string str = "";
                int branchid1 = frm_login.branch_id;
                if (branchid1 > 1)
                {
                    str = " and f_branch_id=" + branchid1;
                }
                else str = " and f_branch_id>=1";
                string q = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=" + f_sanad_type + str+") as t where id=" + current_id + "";

                DataTable dt = db.pSelect(q);

                // A null prev_id at the first row throws and falls back to current_id.
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);

            }
            catch (Exception)
            {

                return current_id;
            }


        }

        private void frm_mas_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so these keys reach the form even when a child control has focus.
            // Ctrl+Z, Ctrl+A and Ctrl+D run new, edit and delete with null sender and args, which
            // those handlers never read.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else
            if (e.Control && e.KeyCode.ToString() == "Z")
            {
                btn_new_Click(null, null);
            }
            else
            if (e.Control && e.KeyCode.ToString() == "A")
            {
                btn_update_Click(null, null);
            }
            else
            if (e.Control && e.KeyCode.ToString() == "D")
            {
                btn_delete_Click(null, null);
            }
        }

        private void btn_orgin_Click(object sender, EventArgs e)
        {
            int f_bill_id = 0;
            try
            {
                // Re-reads f_bill_id from the database for the id on screen; any failure leaves 0,
                // and the bills form still opens with that 0.
                f_bill_id = Convert.ToInt32(db.pSelect("select * from tbl_sand where id="+Convert.ToInt32(lbl_id.Button_Text)).Rows[0]["f_bill_id"]);
            }
            catch
            {

            }
            frm_worker_bills frm=new frm_worker_bills(f_bill_id);
            frm.ShowDialog();
        }
    }
}
