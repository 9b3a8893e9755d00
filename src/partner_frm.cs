/*
 * Shows one tbl_partner row at a time, and the shown id lives only as the text of txt_id;
 * navigation, cancel, update, save and delete all read it back through shown_id. The is_new flag
 * set by mode decides which boxes are editable and which buttons are live, and the navigation and
 * search handlers return early while it is above zero. Saving validates the name and percent,
 * rejects a name used by another row, writes through Partner_class, then reloads the row by
 * looking its id up by name. GetInstance keeps one live form per process.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The partner card, tbl_partner: browses, adds, edits, finds and deletes partners through
    /// Partner_class, and opens the partner's factory companies (customize_company_partner). A
    /// partner with deposits or withdrawals (voucher types 13, 14) or companies can't be deleted.
    /// </summary>
    public partial class partner_frm : Form
    {
        /// <summary>
        /// The one database object is handed to every Partner_class built here, so all reads and
        /// writes share it.
        /// </summary>
        database db;
        /// <summary>
        /// Read only by the Load handler, where zero or less means start at the newest partner.
        /// </summary>
        int id;
        /// <summary>
        /// 0 browsing, 1 adding, 2 editing.
        /// </summary>
        int is_new = 0;

        #region Singleton
        private static partner_frm _instance;
        /// <summary>
        /// The id argument is used only when a new form is built; an open, undisposed form is
        /// returned as is and keeps showing its current record.
        /// </summary>
        public static partner_frm GetInstance(int id)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new partner_frm(id);
            }
            return _instance;
        }
        #endregion

        public partner_frm(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        private void partner_frm_Load(object sender, EventArgs e)
        {
            mode(0);
            // Example: GetInstance(0) opens in browsing mode on max(id), or on nothing when the
            // table is empty and last_id gives 0.
            current_partner(id > 0 ? id : last_id());
        }

        public void current_partner(int id)
        {
            DataTable dt = db.pSelect("select * from tbl_partner where id=@id", new object[] { "@id", id });
            // With no matching row the boxes are left holding whatever they showed before.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txt_id.Button_Text = id.ToString();
            txtName.Text = Convert.ToString(r["partner_name"]);
            txtAddress.Text = Convert.ToString(r["partner_address"]);
            txtPhone.Text = Convert.ToString(r["partner_phone"]);
            txtMobile.Text = Convert.ToString(r["partner_mobile"]);
            txtFax.Text = Convert.ToString(r["partner_fax"]);
            txtEmail.Text = Convert.ToString(r["partner_email"]);
            txtWeb.Text = Convert.ToString(r["partner_web"]);
            txtNotice.Text = Convert.ToString(r["partner_notice"]);
            // A null percent shows as "0" so that an unchanged value still parses on save.
            txtPercent.Text = r["partner_percent"] == DBNull.Value ? "0" : Convert.ToDouble(r["partner_percent"]).ToString();
        }

        private void mode(int is_new)
        {
            this.is_new = is_new;
            // Adding (1) and editing (2) unlock the same controls; the difference matters only in
            // btn_save_Click.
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
            // Preset to "0" rather than cleared so the percent parses if the user leaves it alone.
            txtPercent.Text = "0";
            // An empty id makes shown_id return 0, which cancel and save treat as no stored row.
            txt_id.Button_Text = "";
            mode(1);
            txtName.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            // With nothing shown, e.g. an empty table, there is no row to edit.
            if (string.IsNullOrEmpty(txt_id.Button_Text)) return;
            mode(2);
            txtName.Focus();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            int shown = shown_id();
            mode(0);
            // When adding, shown is 0 and the newest partner is reloaded; when editing, the stored
            // row is reloaded, dropping unsaved edits.
            current_partner(shown > 0 ? shown : last_id());
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Ctrl+S reaches here through the key handler even while browsing; this guard makes it
            // do nothing then.
            if (is_new == 0) return;
            float percent;
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                toolTipmessage.Show("الرجاء ادخل اسم الشريك", txtName, 5000);
                txtName.Focus();
                return;
            }
            // Parsed with the current culture's number format.
            if (!float.TryParse(txtPercent.Text, out percent))
            {
                toolTipmessage.Show("الرجاء ادخل نسبة الشريك", txtPercent, 5000);
                txtPercent.Focus();
                return;
            }
            Partner_class m = new Partner_class(txtName.Text.Trim(), txtAddress.Text, txtPhone.Text, txtMobile.Text, txtFax.Text, txtEmail.Text, txtWeb.Text, txtNotice.Text, percent);
            m.db = db;
            int same = m.getpartnertId(m.partner_name);
            // Example: editing partner 7 without renaming gives same = 7, equal to shown_id, so it
            // passes; when adding, any match is a duplicate.
            if (same > 0 && (is_new == 1 || same != shown_id()))
            {
                new message("اسم الشريك مكرر").ShowDialog();
                return;
            }
            if (is_new == 1)
                m.add();
            else
                m.update(shown_id());
            mode(0);
            // The saved row is found again by name, which the duplicate check above keeps unique.
            current_partner(m.getpartnertId(m.partner_name));
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            int partner_id = shown_id();
            // Zero means no partner is shown.
            if (partner_id == 0) return;
            DataTable dt_company = db.pSelect("select id from tbl_partner_company where partner_id=@id", new object[] { "@id", partner_id });
            DataTable dt_sand = db.pSelect("select id from tbl_sand where f_client_id=@id and (f_sanad_type=13 or f_sanad_type=14)", new object[] { "@id", partner_id });
            // One linked company row or one voucher of type 13 or 14 is enough to block the
            // delete.
            if (dt_company.Rows.Count + dt_sand.Rows.Count > 0)
            {
                new message("لايمكن حذف هذا الشريك لارتباطه بعمليات أخرى ").ShowDialog();
                return;
            }
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف شريك .هل تريد المتابعة؟");
            if (dlg.ShowDialog() != DialogResult.Yes) return;
            Partner_class m = new Partner_class();
            m.db = db;
            m.del(partner_id);
            // After deleting, the newest remaining partner is shown.
            current_partner(last_id());
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup, and only while browsing.
            if (e.KeyCode != Keys.Return || is_new > 0) return;
            Partner_class m = new Partner_class();
            m.db = db;
            string name = m.get_partners(txt_search.Text);
            // An empty name means no match, and the display stays on the current partner.
            if (!string.IsNullOrEmpty(name))
                current_partner(m.getpartnertId(name));
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            select_partner_frm f = new select_partner_frm(txt_search.Text);
            // The dialog is modal, so its partner_name is read only after it closes.
            f.ShowDialog();
            Partner_class m = new Partner_class();
            m.db = db;
            if (!string.IsNullOrEmpty(f.partner_name))
                current_partner(m.getpartnertId(f.partner_name));
        }

        #region navigation
        private int shown_id()
        {
            int shown = 0;
            // Empty or non-numeric text leaves shown at 0.
            int.TryParse(txt_id.Button_Text, out shown);
            return shown;
        }

        private int last_id()
        {
            // On an empty table max(id) is DBNull, Convert.ToInt32 throws, and the catch yields 0.
            try { return Convert.ToInt32(db.pSelect("select max(id) from tbl_partner").Rows[0][0]); }
            catch (Exception) { return 0; }
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // An empty table throws here and the click is ignored.
            try { current_partner(Convert.ToInt32(db.pSelect("select min(id) from tbl_partner").Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            current_partner(last_id());
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // Example: ids 3, 5, 9 with 5 shown give 9; with 9 shown min returns DBNull, the
            // conversion throws, and the display stays put.
            try { current_partner(Convert.ToInt32(db.pSelect("select min(id) from tbl_partner where id>@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // Mirrors next: with the first id shown, max returns DBNull and nothing changes.
            try { current_partner(Convert.ToInt32(db.pSelect("select max(id) from tbl_partner where id<@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }
        #endregion

        private void btn_companies_Click(object sender, EventArgs e)
        {
            // The company form is opened without the shown partner's id.
            customize_company_partner f = new customize_company_partner();
            f.ShowDialog();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only user-initiated closes while adding or editing ask for confirmation; other close
            // reasons, such as a Windows shutdown, close without asking.
            if (is_new > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                MyDialogResult_frm fr = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                // Anything but Yes cancels the close and keeps the unsaved entry.
                if (fr.ShowDialog() != DialogResult.Yes) e.Cancel = true;
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.', and control keys such as Backspace pass; a text like "1.2.3" can still
            // be typed, and the TryParse in save rejects it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void partner_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
