/*
 * Shows one agent row from tbl_mandob at a time and lets the user page through, find, add, edit
 * and delete agents. The is_new field drives everything: mode sets it and locks or unlocks the
 * fields and buttons, save branches on it, and navigation and search do nothing while it is above
 * zero. Every path that changes the record shown ends in current_mandob, and shown_id reads the
 * current id back from txt_id. Saving and deleting go through Mandob_class, which is given this
 * form's db before each call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The agent (mandob) card, tbl_mandob: browses, adds, edits, finds and deletes agents
    /// through Mandob_class. An agent named on bills or paid by agent payments (voucher type 16)
    /// can't be deleted.
    /// </summary>
    public partial class mandob_frm : Form
    {
        database db;
        /// <summary>
        /// The agent to show on first load; zero or less falls back to the highest id.
        /// </summary>
        int id;
        /// <summary>
        /// 0 browsing, 1 adding, 2 editing.
        /// </summary>
        int is_new = 0;

        #region Singleton
        private static mandob_frm _instance;
        /// <summary>
        /// An open form is returned as it is, so the id argument only counts when a new form is
        /// built.
        /// </summary>
        public static mandob_frm GetInstance(int id)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new mandob_frm(id);
            }
            return _instance;
        }
        #endregion

        public mandob_frm(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        private void mandob_frm_Load(object sender, EventArgs e)
        {
            // Read-only mode is set before the first record loads, so the form never opens with
            // editable fields.
            mode(0);
            current_mandob(id > 0 ? id : last_id());
        }

        /// <summary>
        /// If no row matches, it returns without touching the fields, so failed lookups and id 0
        /// leave the card as it was. A null percent is shown as "0".
        /// </summary>
        public void current_mandob(int id)
        {
            DataTable dt = db.pSelect("select * from tbl_mandob where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txt_id.Button_Text = id.ToString();
            txtName.Text = Convert.ToString(r["mandob_name"]);
            txtAddress.Text = Convert.ToString(r["mandob_address"]);
            txtPhone.Text = Convert.ToString(r["mandob_phone"]);
            txtMobile.Text = Convert.ToString(r["mandob_mobile"]);
            txtFax.Text = Convert.ToString(r["mandob_fax"]);
            txtEmail.Text = Convert.ToString(r["mandob_email"]);
            txtWeb.Text = Convert.ToString(r["mandob_web"]);
            txtNotice.Text = Convert.ToString(r["mandob_notice"]);
            txtPercent.Text = r["mandob_percent"] == DBNull.Value ? "0" : Convert.ToDouble(r["mandob_percent"]).ToString();
        }

        /// <summary>
        /// Only the data boxes are locked here; txt_id and txt_search are never made editable.
        /// </summary>
        private void mode(int is_new)
        {
            this.is_new = is_new;
            bool entry = is_new > 0;
            foreach (TextBox t in new TextBox[] { txtName, txtAddress, txtPhone, txtMobile, txtFax, txtEmail, txtWeb, txtNotice, txtPercent })
                t.ReadOnly = !entry;
            btn_save.Enabled = entry;
            btn_cancel.Enabled = entry;
            btn_new.Enabled = !entry;
            btn_update.Enabled = !entry;
            btn_delete.Enabled = !entry;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            foreach (TextBox t in new TextBox[] { txtName, txtAddress, txtPhone, txtMobile, txtFax, txtEmail, txtWeb, txtNotice })
                t.Text = "";
            // Percent starts at "0" rather than empty, so the parse in save passes when the user
            // leaves it alone.
            txtPercent.Text = "0";
            // Clearing the id makes shown_id return 0 while adding.
            txt_id.Button_Text = "";
            mode(1);
            txtName.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            // Editing needs a record on screen.
            if (string.IsNullOrEmpty(txt_id.Button_Text)) return;
            mode(2);
            txtName.Focus();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The id is read before leaving entry mode; after a cancelled add it is 0, so the
            // highest id is shown instead.
            int shown = shown_id();
            mode(0);
            current_mandob(shown > 0 ? shown : last_id());
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Ctrl+S reaches this in any mode, so browsing mode must do nothing here.
            if (is_new == 0) return;
            float percent;
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                toolTipmessage.Show("الرجاء ادخل اسم المندوب", txtName, 5000);
                txtName.Focus();
                return;
            }
            if (!float.TryParse(txtPercent.Text, out percent))
            {
                toolTipmessage.Show("الرجاء ادخل نسبة المندوب", txtPercent, 5000);
                txtPercent.Focus();
                return;
            }
            Mandob_class m = new Mandob_class(txtName.Text.Trim(), txtAddress.Text, txtPhone.Text, txtMobile.Text, txtFax.Text, txtEmail.Text, txtWeb.Text, txtNotice.Text, percent);
            m.db = db;
            int same = m.getmandobtId(m.mandob_name);
            // Names must be unique. When adding, any match is rejected. When editing agent 5, a
            // match on 5 is its own name and passes, but a match on 7 is rejected.
            if (same > 0 && (is_new == 1 || same != shown_id()))
            {
                new message("اسم المندوب مكرر").ShowDialog();
                return;
            }
            if (is_new == 1)
                m.add();
            else
                m.update(shown_id());
            mode(0);
            // add returns no id, so the saved row is found again by its name, which the check
            // above keeps unique.
            current_mandob(m.getmandobtId(m.mandob_name));
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            int mandob_id = shown_id();
            if (mandob_id == 0) return;
            DataTable dt_bills = db.pSelect("select id from tbl_bills where f_mandob_id=@id", new object[] { "@id", mandob_id });
            DataTable dt_sand = db.pSelect("select id from tbl_sand where f_client_id=@id and f_sanad_type=16", new object[] { "@id", mandob_id });
            // Any bill naming the agent, or any type 16 voucher whose f_client_id is the agent's
            // id, blocks the delete.
            if (dt_bills.Rows.Count + dt_sand.Rows.Count > 0)
            {
                new message("لايمكن حذف هذا المندوب لارتباطه بعمليات أخرى ").ShowDialog();
                return;
            }
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف مندوب .هل تريد المتابعة؟");
            if (dlg.ShowDialog() != DialogResult.Yes) return;
            Mandob_class m = new Mandob_class();
            m.db = db;
            m.del(mandob_id);
            current_mandob(last_id());
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the search, and not during entry, where loading a record would
            // overwrite typed values.
            if (e.KeyCode != Keys.Return || is_new > 0) return;
            Mandob_class m = new Mandob_class();
            m.db = db;
            // A name comes back, and its id is then looked up by that name; an empty result leaves
            // the card unchanged.
            string name = m.get_mandobs(txt_search.Text);
            if (!string.IsNullOrEmpty(name))
                current_mandob(m.getmandobtId(name));
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // The dialog leaves its choice in mandob_name; if that is empty, the card stays as it
            // is.
            select_mandob_frm f = new select_mandob_frm(txt_search.Text);
            f.ShowDialog();
            Mandob_class m = new Mandob_class();
            m.db = db;
            if (!string.IsNullOrEmpty(f.mandob_name))
                current_mandob(m.getmandobtId(f.mandob_name));
        }

        #region navigation
        private int shown_id()
        {
            int shown = 0;
            // An empty or non-numeric id gives 0.
            int.TryParse(txt_id.Button_Text, out shown);
            return shown;
        }

        private int last_id()
        {
            // On an empty table max(id) is DBNull, so the conversion throws and 0 is returned;
            // current_mandob(0) then finds nothing.
            try { return Convert.ToInt32(db.pSelect("select max(id) from tbl_mandob").Rows[0][0]); }
            catch (Exception) { return 0; }
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            try { current_mandob(Convert.ToInt32(db.pSelect("select min(id) from tbl_mandob").Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            current_mandob(last_id());
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // Takes the smallest id above the shown one. With ids 2, 4 and 9 and 4 shown, it moves
            // to 9. On the last record the query gives null, the conversion throws, and the catch
            // keeps the card where it is.
            try { current_mandob(Convert.ToInt32(db.pSelect("select min(id) from tbl_mandob where id>@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // The mirror of next: the largest id below the shown one, with no move at the first
            // record.
            try { current_mandob(Convert.ToInt32(db.pSelect("select max(id) from tbl_mandob where id<@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }
        #endregion

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only a close by the user during add or edit asks for confirmation. A No answer
            // cancels the close, after the base handler and FormClosing subscribers have already
            // run.
            if (is_new > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                MyDialogResult_frm fr = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                if (fr.ShowDialog() != DialogResult.Yes) e.Cancel = true;
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, the dot and control keys such as Backspace. Several dots can
            // still be typed; the float parse in save rejects them.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void mandob_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through Close, so the unsaved-changes prompt still applies.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
