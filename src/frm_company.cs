/*
 * Runs a form for adding, editing and deleting rows of tbl_factory_company, with the list in a
 * grid and the selected row copied into text boxes. The is_new field drives everything: set_state
 * switches between browsing and an add or edit session, and the click handlers, the selection
 * handler, the closing check and the keyboard shortcuts all read it. Saving checks the name,
 * writes through Company_Factory_class, then reloads the grid on the saved id before going back to
 * browsing. One open form is shared through GetInstance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    /// <summary>
    /// The manufacturers card (tbl_factory_company): add, edit and delete the companies that make
    /// the items, through Company_Factory_class.
    /// </summary>
    public partial class frm_company : Form
    {
        database db;
        /// <summary>
        /// Holds the single open form that GetInstance returns.
        /// </summary>
        private static frm_company _instance;
        /// <summary>
        /// Id to select on first load; it is read only in the Load handler.
        /// </summary>
        private int id;
        /// <summary>
        /// 0 is browsing, 1 is adding, 2 is editing, as in the other cards.
        /// </summary>
        private int is_new = 0;

        public frm_company(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        public static frm_company GetInstance(int id)
        {
            // An instance that is still open is returned as it is, so a later call's id is ignored
            // until the form is closed and disposed.
            if (_instance == null || _instance.IsDisposed)
                _instance = new frm_company(id);
            return _instance;
        }

        private void frm_company_Load(object sender, EventArgs e)
        {
            fill_dg(id);
            // Puts the form into browsing mode and fills the boxes from the selected row.
            btn_cancel_Click(null, null);
        }

        /// <summary>
        /// Reloads the list and selects the company with the given id, or the first one.
        /// </summary>
        void fill_dg(int select_id)
        {
            dg_company.AutoGenerateColumns = false;
            dg_company.DataSource = db.pSelect("select * from tbl_factory_company order by id");
            // If no row has select_id, CurrentCell is left where the rebinding put it.
            foreach (DataGridViewRow row in dg_company.Rows)
                if (Convert.ToInt32(row.Cells["cl_id"].Value) == select_id)
                    dg_company.CurrentCell = row.Cells["cl_name"];
            show_row();
        }

        void show_row()
        {
            // With no selected row, the boxes keep whatever they showed before.
            if (dg_company.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dg_company.SelectedRows[0];
            txt_id.Button_Text = Convert.ToString(row.Cells["cl_id"].Value);
            txt_name.Text = Convert.ToString(row.Cells["cl_name"].Value);
            txt_city.Text = Convert.ToString(row.Cells["cl_city"].Value);
            txt_address.Text = Convert.ToString(row.Cells["cl_address"].Value);
            txt_phone.Text = Convert.ToString(row.Cells["cl_phone"].Value);
            txt_mobile.Text = Convert.ToString(row.Cells["cl_mobile"].Value);
            txt_fax.Text = Convert.ToString(row.Cells["cl_fax"].Value);
            txt_email.Text = Convert.ToString(row.Cells["cl_email"].Value);
            txt_web.Text = Convert.ToString(row.Cells["cl_web"].Value);
            txt_owner.Text = Convert.ToString(row.Cells["cl_owner"].Value);
            txt_notice.Text = Convert.ToString(row.Cells["cl_notice"].Value);
        }

        void set_state(int mode)
        {
            is_new = mode;
            // Modes 1 and 2 both unlock the fields, so adding and editing differ only in how
            // btn_save_Click reads is_new.
            bool edit = mode > 0;
            foreach (TextBox t in new TextBox[] { txt_name, txt_city, txt_address, txt_phone, txt_mobile, txt_fax, txt_email, txt_web, txt_owner, txt_notice })
            {
                t.ReadOnly = !edit;
                t.BackColor = Color.White;
            }
            // Disabling the grid during a session stops the user from moving to another row before
            // saving or cancelling.
            dg_company.Enabled = !edit;
            btn_new.Enabled = btn_update.Enabled = btn_delete.Enabled = !edit;
            btn_save.Enabled = btn_cancel.Enabled = edit;
            foreach (Shadi_Round_Button b in new Shadi_Round_Button[] { btn_new, btn_update, btn_delete, btn_save, btn_cancel })
            {
                // Enabled buttons get the two-tone colours and disabled ones turn silver, so the
                // colours always follow the enabled state.
                b.Up_Color = b.Enabled ? Color.FromArgb(228, 228, 248) : Color.Silver;
                b.Up_Color2 = b.Enabled ? Color.FromArgb(187, 187, 237) : Color.Silver;
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            set_state(1);
            // An empty id marks a new record; btn_save_Click reads the id only in edit mode.
            txt_id.Button_Text = "";
            foreach (TextBox t in new TextBox[] { txt_name, txt_city, txt_address, txt_phone, txt_mobile, txt_fax, txt_email, txt_web, txt_owner, txt_notice })
                t.Clear();
            txt_name.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (dg_company.SelectedRows.Count == 0)
                return;
            set_state(2);
            txt_name.Focus();
            txt_name.SelectAll();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // When adding, the id is 0, so the duplicate check below compares the name against
            // every row. When editing id 5, the check leaves out row 5, so keeping the row's own
            // name passes.
            int company_id = is_new == 2 ? Convert.ToInt32(txt_id.Button_Text) : 0;
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                new message("الرجاء ادخال اسم الشركة").ShowDialog();
                txt_name.Focus();
                return;
            }
            if (db.pSelect("select id from tbl_factory_company where company_name=@a and id<>@id", new object[] { "@a", txt_name.Text.Trim(), "@id", company_id }).Rows.Count > 0)
            {
                new message("لايمكنك ادخال اسم شركة مكرر").ShowDialog();
                txt_name.Focus();
                txt_name.SelectAll();
                return;
            }
            // Only the name is trimmed; the other fields are stored as typed.
            Company_Factory_class company = new Company_Factory_class(txt_name.Text.Trim(), txt_city.Text, txt_address.Text, txt_phone.Text,
                txt_mobile.Text, txt_fax.Text, txt_email.Text, txt_web.Text, txt_owner.Text, txt_notice.Text);
            company.db = db;
            if (is_new == 1)
            {
                company.add();
                // The new id is looked up by the saved name so that the reload can select the new
                // row. This relies on the duplicate check having made the name unique.
                company_id = company.getCompanytId(company.company_name);
            }
            else
                company.update(company_id);
            // Reloading happens while is_new is still nonzero, so dg_company_SelectionChanged
            // ignores the rebinding, and fill_dg shows the saved row itself.
            fill_dg(company_id);
            set_state(0);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            set_state(0);
            // Restores the boxes from the selected row and drops any unsaved typing.
            show_row();
        }

        /// <summary>
        /// A company that items refer to is kept.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_company.SelectedRows.Count == 0)
                return;
            int company_id = Convert.ToInt32(dg_company.SelectedRows[0].Cells["cl_id"].Value);
            // Any tbl_items row that points at this company blocks the delete before the
            // confirmation is asked.
            if (db.pSelect("select f_item_id from tbl_items where f_company_id=@id", new object[] { "@id", company_id }).Rows.Count > 0)
            {
                new message("لايمكن حذف هذه الشركة لارتباطها بمواد").ShowDialog();
                return;
            }
            if (new MyDialogResult_frm("تقوم بحذف شركة.هل تريد المتابعة؟").ShowDialog() != DialogResult.Yes)
                return;
            new Company_Factory_class() { db = db }.del(company_id);
            // Passing 0 reloads the list without choosing a specific company.
            fill_dg(0);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_company_SelectionChanged(object sender, EventArgs e)
        {
            // During an add or edit session, selection events must not overwrite the boxes being
            // typed in.
            if (is_new == 0)
                show_row();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // A Windows shutdown closes the form without asking.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            // The form stays open only when the user answers No while an add or edit session is
            // open.
            if (is_new > 0 && new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟").ShowDialog() == DialogResult.No)
                e.Cancel = true;
        }

        private void frm_company_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut is allowed only in the mode where its button is enabled. Escape goes
            // through Close, so OnFormClosing still asks before unsaved changes are lost.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S && is_new > 0)
                btn_save_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.Z && is_new == 0)
                btn_new_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.A && is_new == 0)
                btn_update_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.E && is_new > 0)
                btn_cancel_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.D && is_new == 0)
                btn_delete_Click(null, null);
        }
    }
}
