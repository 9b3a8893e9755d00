/*
 * Lets the user add, edit and delete branches and tick which stores each one uses, with dg_branch
 * listing the branches and dg_stores listing the stores. One set of text boxes serves browsing,
 * adding and editing. Selecting a row copies its cells into the boxes through show_row, which also
 * reloads the store ticks. set_state switches modes and decides which boxes and buttons work, and
 * btn_save_Click reads the mode back from is_new to choose add or update, then reloads and
 * reselects the saved branch. The form's keyboard shortcuts call the same button handlers, guarded
 * by the same mode rules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    /// <summary>
    /// The branch card (tbl_branch): add, edit and delete branches and the stores each one uses
    /// (tbl_store_branch) through Branch_Class.
    /// </summary>
    public partial class frm_branches : Form
    {
        /// <summary>
        /// Every Branch_Class built on this card is given this same object, so all reads and writes
        /// go through one database instance.
        /// </summary>
        database db;
        /// <summary>
        /// Single window handed out by GetInstance; once it is disposed, the next call builds a new
        /// one.
        /// </summary>
        private static frm_branches _instance;
        private int id;
        /// <summary>
        /// 0 is browsing, 1 is adding, 2 is editing, as in the other cards.
        /// </summary>
        private int is_new = 0;

        public frm_branches(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Returns the live window when there is one, so the id only matters when a new form is
        /// built; a second call with another id keeps the first id.
        /// </summary>
        public static frm_branches GetInstance(int id)
        {
            if (_instance == null || _instance.IsDisposed)
                _instance = new frm_branches(id);
            return _instance;
        }

        private void frm_branches_Load(object sender, EventArgs e)
        {
            fill_dg(id);
            // Called with null arguments only to enter browse mode and redisplay the selected row
            // after the first fill.
            btn_cancel_Click(null, null);
        }

        /// <summary>
        /// Reloads the list and selects the branch with the given id, or the first one.
        /// </summary>
        void fill_dg(int select_id)
        {
            dg_branch.AutoGenerateColumns = false;
            dg_branch.DataSource = db.pSelect("select * from tbl_branch order by id");
            // Setting CurrentCell also selects that row for show_row; when no row matches, for
            // example with id 0, the grid keeps its default selection.
            foreach (DataGridViewRow row in dg_branch.Rows)
                if (Convert.ToInt32(row.Cells["cl_id"].Value) == select_id)
                    dg_branch.CurrentCell = row.Cells["cl_name"];
            show_row();
        }

        void show_row()
        {
            // An empty table leaves the boxes holding whatever they showed before.
            if (dg_branch.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dg_branch.SelectedRows[0];
            // txt_id keeps its text in Button_Text; btn_save_Click reads the id back from here
            // when editing.
            txt_id.Button_Text = Convert.ToString(row.Cells["cl_id"].Value);
            txt_name.Text = Convert.ToString(row.Cells["cl_name"].Value);
            txt_owner.Text = Convert.ToString(row.Cells["cl_owner"].Value);
            txt_phone.Text = Convert.ToString(row.Cells["cl_phone"].Value);
            txt_mobile.Text = Convert.ToString(row.Cells["cl_mobile"].Value);
            txt_address.Text = Convert.ToString(row.Cells["cl_address"].Value);
            txt_notice.Text = Convert.ToString(row.Cells["cl_notice"].Value);
            fill_stores(Convert.ToInt32(row.Cells["cl_id"].Value));
        }

        /// <summary>
        /// Lists every store, ticking those linked to the branch.
        /// </summary>
        void fill_stores(int branch_id)
        {
            dg_stores.AutoGenerateColumns = false;
            dg_stores.DataSource = db.pSelect("select id,f_store_name from tbl_store order by id");
            // The linked store ids are gathered first and then matched against each grid row, so a
            // store with no link row is shown unticked.
            List<int> linked = new List<int>();
            foreach (DataRow r in db.pSelect("select f_store_id from tbl_store_branch where f_branch_id=@id", new object[] { "@id", branch_id }).Rows)
                linked.Add(Convert.ToInt32(r["f_store_id"]));
            foreach (DataGridViewRow row in dg_stores.Rows)
                row.Cells["cl_check"].Value = linked.Contains(Convert.ToInt32(row.Cells["cl_store_id"].Value));
        }

        void set_state(int mode)
        {
            // Recorded first, so dg_branch_SelectionChanged and the shortcut keys see the new
            // mode.
            is_new = mode;
            bool edit = mode > 0;
            foreach (TextBox t in new TextBox[] { txt_name, txt_owner, txt_phone, txt_mobile, txt_address, txt_notice })
            {
                t.ReadOnly = !edit;
                t.BackColor = Color.White;
            }
            // The branch list is locked while editing, so a selection change cannot overwrite the
            // boxes being typed into.
            dg_branch.Enabled = !edit;
            dg_stores.ReadOnly = !edit;
            // The store name stays read-only even when the store grid is editable, so the name can
            // never be changed from here.
            dg_stores.Columns["cl_store_name"].ReadOnly = true;
            btn_new.Enabled = btn_update.Enabled = btn_delete.Enabled = !edit;
            btn_save.Enabled = btn_cancel.Enabled = edit;
            foreach (Shadi_Round_Button b in new Shadi_Round_Button[] { btn_new, btn_update, btn_delete, btn_save, btn_cancel })
            {
                // Disabled buttons are drawn silver and enabled ones get the two-tone colours.
                b.Up_Color = b.Enabled ? Color.FromArgb(228, 228, 248) : Color.Silver;
                b.Up_Color2 = b.Enabled ? Color.FromArgb(187, 187, 237) : Color.Silver;
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            set_state(1);
            txt_id.Button_Text = "";
            foreach (TextBox t in new TextBox[] { txt_name, txt_owner, txt_phone, txt_mobile, txt_address, txt_notice })
                t.Clear();
            // Passing 0 lists every store for a branch that has no id yet.
            fill_stores(0);
            txt_name.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (dg_branch.SelectedRows.Count == 0)
                return;
            set_state(2);
            txt_name.Focus();
            txt_name.SelectAll();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // When adding, branch_id stays 0, so the duplicate query's id<>0 compares the name
            // against every branch.
            int branch_id = is_new == 2 ? Convert.ToInt32(txt_id.Button_Text) : 0;
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                new message("الرجاء ادخال اسم الفرع").ShowDialog();
                txt_name.Focus();
                return;
            }
            // A different branch with the same trimmed name blocks the save; the row being edited
            // is excluded by its id.
            if (db.pSelect("select id from tbl_branch where f_branch_name=@a and id<>@id", new object[] { "@a", txt_name.Text.Trim(), "@id", branch_id }).Rows.Count > 0)
            {
                new message("لايمكنك ادخال اسم فرع مكرر").ShowDialog();
                txt_name.Focus();
                txt_name.SelectAll();
                return;
            }
            // Commits a tick that is still being edited, so the loop below reads its final value.
            dg_stores.EndEdit();
            List<int> stores = new List<int>();
            foreach (DataGridViewRow row in dg_stores.Rows)
                if (Convert.ToBoolean(row.Cells["cl_check"].Value))
                    stores.Add(Convert.ToInt32(row.Cells["cl_store_id"].Value));
            Branch_Class branch = new Branch_Class(txt_name.Text.Trim(), txt_owner.Text, txt_phone.Text, txt_mobile.Text, txt_address.Text, 0, txt_notice.Text, stores);
            branch.db = db;
            if (is_new == 1)
            {
                branch.add();
                // The new id is looked up by name, which the duplicate check above keeps unique
                // among branches.
                branch_id = branch.getbranchtId(branch.f_branch_name);
            }
            else
                branch.update(branch_id);
            // Reloading with the saved id reselects that branch before browse mode comes back.
            fill_dg(branch_id);
            set_state(0);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            set_state(0);
            // Showing the selected row again throws away anything typed while adding or editing.
            show_row();
        }

        /// <summary>
        /// A branch that bills refer to is kept.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_branch.SelectedRows.Count == 0)
                return;
            int branch_id = Convert.ToInt32(dg_branch.SelectedRows[0].Cells["cl_id"].Value);
            object[] p = new object[] { "@id", branch_id };
            if (db.pSelect("select id from tbl_bills where f_branch_id=@id", p).Rows.Count > 0)
            {
                new message("لايمكن حذف هذا الفرع لارتباطه بعمليات أخرى ").ShowDialog();
                return;
            }
            // The confirmation comes after the bill check, so a blocked delete never asks.
            if (new MyDialogResult_frm("تقوم بحذف فرع.هل تريد المتابعة؟").ShowDialog() != DialogResult.Yes)
                return;
            new Branch_Class() { db = db }.del(branch_id);
            // With 0 no row matches, so the grid keeps its default selection after the reload.
            fill_dg(0);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_branch_SelectionChanged(object sender, EventArgs e)
        {
            // Skipped while adding or editing, so the typed values are not overwritten.
            if (is_new == 0)
                show_row();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // A Windows shutdown closes without asking.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            // Only while adding or editing, and only when the answer is No, does the form stay
            // open.
            if (is_new > 0 && new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟").ShowDialog() == DialogResult.No)
                e.Cancel = true;
        }

        private void frm_branches_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape always closes; Ctrl+S and Ctrl+E work only in add or edit mode, while Ctrl+Z,
            // Ctrl+A and Ctrl+D work only while browsing, matching the buttons that are enabled.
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
