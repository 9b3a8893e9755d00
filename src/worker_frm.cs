/*
 * A worker card form that shows one tbl_worker row at a time and switches between browsing and
 * entry through the is_new field. Every way of reaching a record (load, first/last/next/previous,
 * search, cancel, save, delete) ends in current_worker, which fills the boxes and puts the id in
 * txt_id. shown_id reads that id back, so the id text is the form's record pointer. mode sets
 * is_new and flips read-only boxes and buttons, and every handler checks is_new before acting.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The worker card, tbl_worker: browses, adds, edits, finds and deletes workers through
    /// Worker_class. A worker named on worker bills can't be deleted.
    /// </summary>
    public partial class worker_frm : Form
    {
        database db;
        /// <summary>
        /// Worker to show on load; zero or less means the highest id.
        /// </summary>
        int id;
        /// <summary>
        /// 0 browsing, 1 adding, 2 editing.
        /// </summary>
        int is_new = 0;

        public worker_frm(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        private void worker_frm_Load(object sender, EventArgs e)
        {
            mode(0);
            current_worker(id > 0 ? id : last_id());
        }

        /// <summary>
        /// Loads the row by id. When no row matches, it returns early and every box keeps its old
        /// text, including the id.
        /// </summary>
        public void current_worker(int id)
        {
            DataTable dt = db.pSelect("select * from tbl_worker where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txt_id.Button_Text = id.ToString();
            txtName.Text = Convert.ToString(r["worker_name"]);
            txtAddress.Text = Convert.ToString(r["worker_address"]);
            txtPhone.Text = Convert.ToString(r["worker_phone"]);
            txtMobile.Text = Convert.ToString(r["worker_mobile"]);
            txtNotice.Text = Convert.ToString(r["worker_notice"]);
        }

        /// <summary>
        /// The parameter shadows the field and is stored in it, so callers switch state only
        /// through this method.
        /// </summary>
        private void mode(int is_new)
        {
            this.is_new = is_new;
            bool entry = is_new > 0;
            foreach (TextBox t in new TextBox[] { txtName, txtAddress, txtPhone, txtMobile, txtNotice })
                t.ReadOnly = !entry;
            btn_save.Enabled = entry;
            btn_cancel.Enabled = entry;
            btn_new.Enabled = !entry;
            btn_update.Enabled = !entry;
            btn_delete.Enabled = !entry;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            foreach (TextBox t in new TextBox[] { txtName, txtAddress, txtPhone, txtMobile, txtNotice })
                t.Text = "";
            // Clearing the id makes shown_id return 0 while adding, which cancel relies on.
            txt_id.Button_Text = "";
            mode(1);
            txtName.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_id.Button_Text)) return;
            mode(2);
            txtName.Focus();
        }

        /// <summary>
        /// While adding, the id is blank, so shown is 0 and cancel falls back to the last worker.
        /// While editing, the same worker is reloaded and the unsaved edits are discarded.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            int shown = shown_id();
            mode(0);
            current_worker(shown > 0 ? shown : last_id());
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (is_new == 0) return;
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                toolTipmessage.Show("الرجاء ادخل اسم العامل", txtName, 5000);
                txtName.Focus();
                return;
            }
            Worker_class m = new Worker_class(txtName.Text.Trim(), txtAddress.Text, txtPhone.Text, txtMobile.Text, txtNotice.Text);
            m.db = db;
            // A name counts as a duplicate if the lookup gives a positive id, unless we are
            // editing and that id is the worker on screen. For example, renaming worker 7 to its
            // own name returns 7, which equals shown_id(), so the save goes ahead.
            int same = m.getWorkerId(m.worker_name);
            if (same > 0 && (is_new == 1 || same != shown_id()))
            {
                new message("اسم العامل مكرر").ShowDialog();
                return;
            }
            if (is_new == 1)
                m.add();
            else
                m.update(shown_id());
            mode(0);
            // The new worker is reloaded by its name, because this method has no other way to
            // learn the new row's id.
            current_worker(m.getWorkerId(m.worker_name));
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            int worker_id = shown_id();
            if (worker_id == 0) return;
            // A worker referenced by any bill detail row stops here, before the confirmation
            // dialog is shown.
            DataTable dt_bills = db.pSelect("select id from tbl_worker_bill_detail where f_worker_id=@id", new object[] { "@id", worker_id });
            if (dt_bills.Rows.Count > 0)
            {
                new message("لايمكن حذف هذا العامل لارتباطه بعمليات أخرى ").ShowDialog();
                return;
            }
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف عامل .هل تريد المتابعة؟");
            if (dlg.ShowDialog() != DialogResult.Yes) return;
            Worker_class m = new Worker_class();
            m.db = db;
            m.del(worker_id);
            current_worker(last_id());
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || is_new > 0) return;
            Worker_class m = new Worker_class();
            m.db = db;
            string name = m.get_clients(txt_search.Text);
            if (!string.IsNullOrEmpty(name))
                current_worker(m.getWorkerId(name));
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            select_worker_frm f = new select_worker_frm(txt_search.Text);
            f.ShowDialog();
            Worker_class m = new Worker_class();
            m.db = db;
            if (!string.IsNullOrEmpty(f.worker_name))
                current_worker(m.getWorkerId(f.worker_name));
        }

        #region navigation
        /// <summary>
        /// A blank or non-numeric id text gives 0, which callers treat as no current worker.
        /// </summary>
        private int shown_id()
        {
            int shown = 0;
            int.TryParse(txt_id.Button_Text, out shown);
            return shown;
        }

        private int last_id()
        {
            // When the table is empty, max(id) is null and the conversion throws, so this returns
            // 0.
            try { return Convert.ToInt32(db.pSelect("select max(id) from tbl_worker").Rows[0][0]); }
            catch (Exception) { return 0; }
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            try { current_worker(Convert.ToInt32(db.pSelect("select min(id) from tbl_worker").Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            current_worker(last_id());
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // After the last id, min() returns null and the conversion throws. The empty catch
            // leaves the current worker on screen; the same happens before the first id in
            // btn_prev.
            try { current_worker(Convert.ToInt32(db.pSelect("select min(id) from tbl_worker where id>@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            try { current_worker(Convert.ToInt32(db.pSelect("select max(id) from tbl_worker where id<@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }
        #endregion

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The prompt only appears for a user close during entry. Other close reasons skip it,
            // and saying no cancels the close.
            base.OnFormClosing(e);
            if (is_new > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                MyDialogResult_frm fr = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                if (fr.ShowDialog() != DialogResult.Yes) e.Cancel = true;
            }
        }

        private void worker_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through Close and so reaches the unsaved-entry prompt. Ctrl+S during
            // browsing does nothing, because save returns when is_new is 0.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
