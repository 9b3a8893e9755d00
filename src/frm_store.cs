/*
 * Implements a store maintenance window. It lists tbl_store rows in a grid and lets the user add,
 * edit or delete them, handing the writes to Store_Class over the form's shared database object.
 * The mode held in is_new drives everything. set_state toggles fields and buttons,
 * SelectionChanged copies the selected row into the fields only while browsing, and save decides
 * between add and update from it. After every write the grid is reloaded and the affected row is
 * reselected by id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    /// <summary>
    /// The store card (tbl_store): add, edit and delete stores through Store_Class.
    /// </summary>
    public partial class frm_store : Form
    {
        database db;
        /// <summary>
        /// Holds the single open window returned by GetInstance.
        /// </summary>
        private static frm_store _instance;
        private int id;
        /// <summary>
        /// 0 is browsing, 1 is adding, 2 is editing, as in the other cards.
        /// </summary>
        private int is_new = 0;

        public frm_store(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new window only when none exists or the last one was disposed. An already open
        /// window is returned as is, so its original id is kept and the id passed here is ignored.
        /// </summary>
        public static frm_store GetInstance(int id)
        {
            if (_instance == null || _instance.IsDisposed)
                _instance = new frm_store(id);
            return _instance;
        }

        private void frm_store_Load(object sender, EventArgs e)
        {
            fill_dg(id);
            // Puts the form into browsing mode and shows the selected row's fields.
            btn_cancel_Click(null, null);
        }

        /// <summary>
        /// Reloads the list and selects the store with the given id, or the first one.
        /// </summary>
        void fill_dg(int select_id)
        {
            dg_store.AutoGenerateColumns = false;
            dg_store.DataSource = db.pSelect("select * from tbl_store order by id");
            // Setting CurrentCell on the row whose id matches moves the selection there. With no
            // match, such as id 0, the grid keeps its default selection.
            foreach (DataGridViewRow row in dg_store.Rows)
                if (Convert.ToInt32(row.Cells["cl_id"].Value) == select_id)
                    dg_store.CurrentCell = row.Cells["cl_name"];
            show_row();
        }

        void show_row()
        {
            // Returns quietly when the grid is empty, leaving the fields unchanged.
            if (dg_store.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dg_store.SelectedRows[0];
            txt_id.Button_Text = Convert.ToString(row.Cells["cl_id"].Value);
            txt_name.Text = Convert.ToString(row.Cells["cl_name"].Value);
            txt_owner.Text = Convert.ToString(row.Cells["cl_owner"].Value);
            txt_phone.Text = Convert.ToString(row.Cells["cl_phone"].Value);
            txt_mobile.Text = Convert.ToString(row.Cells["cl_mobile"].Value);
            txt_address.Text = Convert.ToString(row.Cells["cl_address"].Value);
            txt_notice.Text = Convert.ToString(row.Cells["cl_notice"].Value);
        }

        void set_state(int mode)
        {
            is_new = mode;
            bool edit = mode > 0;
            foreach (TextBox t in new TextBox[] { txt_name, txt_owner, txt_phone, txt_mobile, txt_address, txt_notice })
            {
                t.ReadOnly = !edit;
                // Keeps read-only fields white instead of the grey a read-only TextBox would
                // otherwise show.
                t.BackColor = Color.White;
            }
            // The grid is locked while adding or editing, so the selection cannot change under the
            // typed values.
            dg_store.Enabled = !edit;
            btn_new.Enabled = btn_update.Enabled = btn_delete.Enabled = !edit;
            btn_save.Enabled = btn_cancel.Enabled = edit;
            foreach (Shadi_Round_Button b in new Shadi_Round_Button[] { btn_new, btn_update, btn_delete, btn_save, btn_cancel })
            {
                // Enabled buttons get the two-tone colours and disabled ones turn silver, so the
                // state is visible on the custom buttons.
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
            txt_name.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (dg_store.SelectedRows.Count == 0)
                return;
            set_state(2);
            txt_name.Focus();
            txt_name.SelectAll();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only editing reads the id from the id field. Adding uses 0, which the duplicate
            // check below excludes as its own id.
            int store_id = is_new == 2 ? Convert.ToInt32(txt_id.Button_Text) : 0;
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                new message("الرجاء ادخال اسم المستودع").ShowDialog();
                txt_name.Focus();
                return;
            }
            // The name must be unique among the other stores. When editing, a store's own row is
            // excluded so it can keep its name unchanged.
            if (db.pSelect("select id from tbl_store where f_store_name=@a and id<>@id", new object[] { "@a", txt_name.Text.Trim(), "@id", store_id }).Rows.Count > 0)
            {
                new message("لايمكنك ادخال اسم مستودع مكرر").ShowDialog();
                txt_name.Focus();
                txt_name.SelectAll();
                return;
            }
            Store_Class store = new Store_Class(txt_name.Text.Trim(), txt_owner.Text, txt_phone.Text, txt_mobile.Text, txt_address.Text, 0, txt_notice.Text);
            store.db = db;
            if (is_new == 1)
            {
                store.add();
                // The new id is looked up by name. This works because the check above guarantees
                // that no other store has this name.
                store_id = store.getStoretId(store.f_store_name);
            }
            else
                store.update(store_id);
            // Runs while is_new is still non-zero, so SelectionChanged skips its refresh. fill_dg
            // calls show_row itself at the end.
            fill_dg(store_id);
            set_state(0);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            set_state(0);
            show_row();
        }

        /// <summary>
        /// A store that bills, bill settings or a branch refer to is kept.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_store.SelectedRows.Count == 0)
                return;
            int store_id = Convert.ToInt32(dg_store.SelectedRows[0].Cells["cl_id"].Value);
            object[] p = new object[] { "@id", store_id };
            // Deletion is refused if the total row count across the three referencing tables is
            // above zero. A bill counts when either of its two store columns holds this id.
            if (db.pSelect("select id from tbl_bills where f_store_id=@id or f_store_id2=@id", p).Rows.Count
                + db.pSelect("select id from tbl_bills_set where f_store_id=@id", p).Rows.Count
                + db.pSelect("select id from tbl_store_branch where f_store_id=@id", p).Rows.Count > 0)
            {
                new message("لايمكن حذف هذا المستودع لارتباطه بعمليات أخرى ").ShowDialog();
                return;
            }
            // Deletes only when the confirmation dialog returns Yes.
            if (new MyDialogResult_frm("تقوم بحذف مستودع.هل تريد المتابعة؟").ShowDialog() != DialogResult.Yes)
                return;
            new Store_Class() { db = db }.del(store_id);
            fill_dg(0);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_store_SelectionChanged(object sender, EventArgs e)
        {
            // Refreshes the fields only while browsing, so a reload during save does not overwrite
            // the form mid-edit.
            if (is_new == 0)
                show_row();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Skips the prompt at Windows shutdown. In every other case, unsaved add or edit mode
            // asks first, and answering No keeps the window open.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (is_new > 0 && new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟").ShowDialog() == DialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Keyboard shortcuts mirror the buttons and respect the mode. Save and cancel work only
        /// while adding or editing, while new, edit and delete work only while browsing. Escape
        /// always closes, which still passes through the unsaved-changes prompt.
        /// </summary>
        private void frm_store_KeyDown(object sender, KeyEventArgs e)
        {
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
