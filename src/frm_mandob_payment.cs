/*
 * Shows payment records, the rows of tbl_sand with f_sanad_type 16, as read-only labels and lets
 * the user page through them, open the add/edit dialog or delete one. current_sanad is the single
 * loader. Load, Activated, the four navigation buttons and btn_new each work out an id and pass it
 * in. The hidden lbl_id label holds the primary key of the record on screen, and update, delete,
 * next and prev read it back. New, update and delete first check a permission key for the
 * logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_mandob_payment : Form
    {
        /// <summary>
        /// One database instance is created per form and handed to every helper class, so all
        /// queries go through it.
        /// </summary>
        database db;
        public int id { get; set; }
        public frm_mandob_payment(int id)
        {
            // Stored before InitializeComponent because the Load handler reads it.
            this.id = id;
            db = new database();
            InitializeComponent();
           
        }
     
        private void frm_sanad_Load(object sender, EventArgs e)
        {
            // An id of 0 or less loads nothing here, so the Activated handler picks the record to
            // show.
            if (id > 0)
            {
                current_sanad(id);
            }
           
            
        }
        /// <summary>
        /// Loads one tbl_sand row by primary key, with no type filter, and turns its client,
        /// currency and branch ids into names through the helper classes before filling every
        /// label. If the row is missing, it returns and the labels keep their previous values.
        /// </summary>
        public void current_sanad(int id)
        {
            Mandob_class mandob = new Mandob_class();
            Currency_Class currency = new Currency_Class();
            mandob.db = db;
            currency.db = db;

            Branch_Class br = new Branch_Class();
            br.db = db;
            
            
            DataTable dt_inv = db.pSelect("select * from tbl_sand where id=" + id + "");
            if (dt_inv == null || dt_inv.Rows.Count == 0)
                return;
            int sanad_id = Convert.ToInt32(dt_inv.Rows[0]["f_sanad_id"]);
            int curr_id = Convert.ToInt32(dt_inv.Rows[0]["f_curr_id"]);
            int client_id = Convert.ToInt32(dt_inv.Rows[0]["f_client_id"]);
            float curr_value = float.Parse(dt_inv.Rows[0]["f_curr_value"].ToString());
            double sanad_mad = 0;
            sanad_mad = Convert.ToDouble(dt_inv.Rows[0]["f_mad"]);
            string client = mandob.getmandobName(client_id);
            string curr = currency.getCurrencyname(curr_id);
            int branch_id = Convert.ToInt32(dt_inv.Rows[0]["f_branch_id"]);

            string branch = br.getbranchtName(branch_id);

            DateTime date_sanad = Convert.ToDateTime(dt_inv.Rows[0]["f_sanad_date"]);
            string isoo = Convert.ToString(dt_inv.Rows[0]["f_iso"]);

            String notice = Convert.ToString(dt_inv.Rows[0]["f_notice"]);
            // lbl_sanad_id shows f_sanad_id, while the hidden lbl_id keeps the row's primary key.
            // Delete reads both.
            lbl_sanad_id.Button_Text = sanad_id.ToString();
            lbl_id.Button_Text = id.ToString();
            lbl_client.Button_Text = client;
            lbl_curr.Button_Text = curr;
            lbl_currValue.Button_Text = curr_value.ToString();
            lbl_payment.Button_Text = sanad_mad.ToString();
            
            txtDate.Button_Text = date_sanad.ToShortDateString();
            lbl_branch.Button_Text = branch;
            lbl_iso.Button_Text = isoo;
            lbl_notice.Button_Text = notice;



            // This index is used directly into the list built below. It picks the right entry only
            // if getCurrencyindex numbers currencies in the same order: Syria, USA, Europe, UAE,
            // SaudiArabia.
            int it = currency.getCurrencyindex(lbl_curr.Button_Text);

            List<CurrencyInfo> Currencies = new List<CurrencyInfo>();
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            // The amount is parsed back from the label text. If the index is 5 or more, or the
            // text does not convert to a decimal, the exception is caught and the words label is
            // cleared.
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(lbl_payment.Button_Text), Currencies[it]);
                lblarabicCurrency.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception)
            {
                lblarabicCurrency.Button_Text = String.Empty;
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            // The permission key is the form name joined to the button name, as in
            // "frm_mandob_payment_btn_new", and is checked for frm_login.user_id. A refusal shows
            // a message and stops.
            if (!user.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            // Id 0 opens the dialog for a new record.
            add_mandob_payment_frm frm_payment = new add_mandob_payment_frm(0,"","",0);
            // Taken before the dialog opens so a new highest type-16 id can be spotted afterwards.
            int last = last_id();
            frm_payment.ShowDialog();
            // Activated reloads the record on screen, so a payment saved in the dialog is shown
            // here.
            if (last_id() != last) current_sanad(last_id());
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            // Text that cannot be parsed leaves 0, which means no record is on screen, so no
            // dialog opens.
            int sanad_id = 0;
            try
            {
                sanad_id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch
            { }
            if (sanad_id == 0)
                return;

            add_mandob_payment_frm frm_payment = new add_mandob_payment_frm(sanad_id,"","",0);
            frm_payment.ShowDialog();
     
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // The delete needs the primary key, f_sanad_id, and the mandob and branch ids. The ids
            // are looked up again from the displayed names, so they depend on those lookups
            // matching the names shown.
            Sanad sanad = new Sanad();
            sanad.db = db;
            int sanad_id = 0;
            int tbl_sanad_id = 0;
            try
            {
                sanad_id = Convert.ToInt32(lbl_id.Button_Text);
                tbl_sanad_id = Convert.ToInt32(lbl_sanad_id.Button_Text);
            }
            catch
            { }
            if (sanad_id == 0)
                return;
            Branch_Class br = new Branch_Class();
            br.db = db;
            Mandob_class mandob = new Mandob_class();
            mandob.db = db;
            MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بحذف سجل .هل تريد المتابعة؟");
            // Only Yes deletes. Any other result leaves the record in place.
            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    // 16 is the same type value every query on this form filters by.
                    sanad.del(sanad_id, mandob.getmandobtId(lbl_client.Button_Text), tbl_sanad_id, br.getbranchtId(lbl_branch.Button_Text), 16);
                    break;
                case DialogResult.No:
                    break;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Activation also happens on returning from the add, edit and delete dialogs. The record
        /// on screen is reloaded while it still exists; otherwise the record with the highest
        /// type-16 id is shown.
        /// An empty result makes the conversion throw, and the form is left unchanged.
        /// </summary>
        private void frm_sanad_Activated(object sender, EventArgs e)
        {
            int shown_id = 0;
            // If the text cannot be parsed, TryParse leaves 0 and the fallback below is used.
            int.TryParse(lbl_id.Button_Text, out shown_id);
            if (shown_id > 0)
            {
                DataTable dt_shown = db.pSelect("select id from tbl_sand where id=@id", new object[] { "@id", shown_id });
                if (dt_shown != null && dt_shown.Rows.Count > 0)
                {
                    current_sanad(shown_id);
                    return;
                }
            }
            // On an empty table MAX returns NULL, the conversion throws, and the catch leaves the
            // form as it is.
            DataTable dt = db.pSelect("SELECT MAX(id) from tbl_sand where f_sanad_type=16");
            int id = 0;
            try
            {
                id = Convert.ToInt32(dt.Rows[0][0].ToString());
                current_sanad(id);
            }
            catch
            {
            }
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch
            { }
            // If there is no later record, next_id returns the same id, so the current record is
            // simply reloaded.
            current_sanad(next_id(id));
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            // On an empty set last_id gives 0, and current_sanad finds no row and changes nothing.
            current_sanad(last_id());
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(lbl_id.Button_Text);
            }
            catch
            { }
            current_sanad(prev_id(id));
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            current_sanad(first_id());
        }
        #region navigation functions
        private int next_id(int current_id)
        {
            try
            {
                // The window functions run over type-16 rows before the outer filter, so
                // neighbours are taken only among those rows. For example, with ids 3, 7 and 12
                // and current 7, next is 12. At 12, lead is NULL and the conversion throws, so 12
                // is returned. An id that is not type 16 matches no row and is returned unchanged.
                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=16) as t where id=" + current_id;
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch
            {
                return current_id;
            }
        }
        private int last_id()
        {
            try
            {
                // MAX over no rows is NULL, so the conversion throws and 0 is returned.
                string sql = "select max(id)as max_id from tbl_sand where f_sanad_type=16";
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch
            {
                return 0;
            }
        }
        private int first_id()
        {
            try
            {
                // MIN behaves like MAX in last_id: no type-16 rows gives 0.
                string sql = "select min(id)as min_id from tbl_sand where f_sanad_type=16";
                DataTable dt = db.pSelect(sql);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch
            {
                return 0;
            }
        }
        private int prev_id(int current_id)
        {
            try
            {
                string sql = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_sand where f_sanad_type=16) as t where id=" + current_id;
                DataTable dt = db.pSelect(sql);
                // Mirrors next_id. At the first record, lag is NULL and the current id comes back.
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch
            {
                return current_id;
            }

        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control. Escape
        /// closes the form. Ctrl+Z, Ctrl+A and Ctrl+D run new, update and delete, and each still
        /// makes its permission check.
        /// </summary>
        private void frm_mandob_payment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Null sender and arguments are passed because none of the handlers read them.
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
        #endregion
    }
}
