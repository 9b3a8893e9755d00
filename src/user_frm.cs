/*
 * Manages the rows of tbl_users in a card form: a grid lists the users, and the selected row is
 * copied into the edit fields with both password columns decrypted. set_state switches between
 * browsing, adding and editing, locking the grid and leaving only save and cancel usable while a
 * change is open. Saving checks the name, the matching passwords, a numeric discount and a unique
 * name. It then hands the values to Users_class to add or update, reloads the grid on that user
 * and returns to browsing. Delete refuses two protected users, and closing in the middle of a
 * change asks first.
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
    /// The user card (tbl_users): add, edit and delete the program's users through Users_class.
    /// A new user gets a row in tbl_prev_user for every permission, all off; the permissions
    /// screen (frm_prev) turns them on.
    /// </summary>
    public partial class user_frm : Form
    {
        /// <summary>
        /// Used for every query here and handed to each Users_class the form creates.
        /// </summary>
        database db;
        private static user_frm _instance;
        /// <summary>
        /// The user to select when the form first loads.
        /// </summary>
        private int id;
        /// <summary>
        /// 0 is browsing, 1 is adding, 2 is editing, as in the other cards.
        /// </summary>
        private int is_new = 0;

        public user_frm(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// While a live instance exists its earlier id stands: Load, which reads id, runs only once
        /// per instance.
        /// </summary>
        public static user_frm GetInstance(int id)
        {
            if (_instance == null || _instance.IsDisposed)
                _instance = new user_frm(id);
            return _instance;
        }

        /// <summary>
        /// The boxes that set_state locks and unlocks and btn_new clears; txt_id is a label and is
        /// handled separately.
        /// </summary>
        TextBox[] fields()
        {
            return new TextBox[] { txt_user_name, txt_pass, txt_confirm_pass, txt_father_name, txt_mother_name, txt_mobile, txt_phone, txt_max_discount, txt_address };
        }

        private void user_frm_Load(object sender, EventArgs e)
        {
            fill_dg(id);
            // Cancel is reused to enter browsing mode and show the selected row.
            btn_cancel_Click(null, null);
        }

        /// <summary>
        /// Reloads the list and selects the user with the given id, or the first one.
        /// </summary>
        void fill_dg(int select_id)
        {
            dg_users.AutoGenerateColumns = false;
            // Rebinding resets the selection; the loop then moves it to the matching id, and if no
            // row matches, the grid's default row stays selected.
            dg_users.DataSource = db.pSelect("select * from tbl_users order by id");
            foreach (DataGridViewRow row in dg_users.Rows)
                if (Convert.ToInt32(row.Cells["cl_id"].Value) == select_id)
                    dg_users.CurrentCell = row.Cells["cl_user_name"];
            show_row();
        }

        void show_row()
        {
            // With an empty grid the fields keep whatever they last showed.
            if (dg_users.SelectedRows.Count == 0)
                return;
            DataRow row = ((DataRowView)dg_users.SelectedRows[0].DataBoundItem).Row;
            txt_id.Button_Text = Convert.ToString(row["id"]);
            txt_user_name.Text = Convert.ToString(row["user_name"]);
            txt_pass.Text = password(row["user_pass"]);
            txt_confirm_pass.Text = password(row["confirm_user_pass"]);
            txt_father_name.Text = Convert.ToString(row["father_name"]);
            txt_mother_name.Text = Convert.ToString(row["mother_name"]);
            txt_mobile.Text = Convert.ToString(row["mobile"]);
            txt_phone.Text = Convert.ToString(row["phone"]);
            txt_address.Text = Convert.ToString(row["address"]);
            // A null discount shows as "0", which is a value btn_save can parse back.
            txt_max_discount.Text = Convert.ToString(row["max_discount"] == DBNull.Value ? 0 : Convert.ToDouble(row["max_discount"]));
            // Null flags read as unchecked; the same holds on the next line.
            check_is_admin.Checked = row["is_admin"] != DBNull.Value && Convert.ToBoolean(row["is_admin"]);
            check_non_active.Checked = row["is_non_active_acount"] != DBNull.Value && Convert.ToBoolean(row["is_non_active_acount"]);
        }

        /// <summary>
        /// The stored passwords are kept encrypted (StringCipher.Encrypt); an empty one stays empty.
        /// </summary>
        static string password(object stored)
        {
            string s = Convert.ToString(stored);
            // Only non-empty stored values go through StringCipher.Decrypt.
            return string.IsNullOrEmpty(s) ? "" : StringCipher.Decrypt(s);
        }

        void set_state(int mode)
        {
            is_new = mode;
            // Modes 1 and 2 both mean a change is open.
            bool edit = mode > 0;
            foreach (TextBox t in fields())
            {
                t.ReadOnly = !edit;
                t.BackColor = Color.White;
            }
            check_is_admin.Enabled = check_non_active.Enabled = edit;
            // Disabling the grid stops the selection from moving away from the row being edited.
            dg_users.Enabled = !edit;
            btn_new.Enabled = btn_update.Enabled = btn_delete.Enabled = !edit;
            btn_save.Enabled = btn_cancel.Enabled = edit;
            foreach (Shadi_Round_Button b in new Shadi_Round_Button[] { btn_new, btn_update, btn_delete, btn_save, btn_cancel })
            {
                // Enabled buttons get the light blue gradient and disabled ones turn silver, so
                // the state is visible.
                b.Up_Color = b.Enabled ? Color.FromArgb(228, 228, 248) : Color.Silver;
                b.Up_Color2 = b.Enabled ? Color.FromArgb(187, 187, 237) : Color.Silver;
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            set_state(1);
            txt_id.Button_Text = "";
            foreach (TextBox t in fields())
                t.Clear();
            // Starts at 0 so the discount check in btn_save passes unless the user changes it.
            txt_max_discount.Text = "0";
            check_is_admin.Checked = check_non_active.Checked = false;
            txt_user_name.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (dg_users.SelectedRows.Count == 0)
                return;
            set_state(2);
            txt_user_name.Focus();
            txt_user_name.SelectAll();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // A new user has no id yet, so 0 is used, and the duplicate check below then compares
            // the name against every row whose id is not 0.
            int user_id = is_new == 2 ? Convert.ToInt32(txt_id.Button_Text) : 0;
            string name = txt_user_name.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                new message("الرجاء ادخال اسم المستخدم").ShowDialog();
                txt_user_name.Focus();
                return;
            }
            // An empty password is refused as well as a mismatch, and both cases show the same
            // message.
            if (string.IsNullOrEmpty(txt_pass.Text) || txt_pass.Text != txt_confirm_pass.Text)
            {
                new message("كلمة المرور غير مطابقة لتأكيد كلمة المرور").ShowDialog();
                txt_confirm_pass.Focus();
                txt_confirm_pass.SelectAll();
                return;
            }
            double max_discount;
            // Parsed with the current culture; on failure nothing is saved and the text is
            // selected for correction.
            if (!double.TryParse(txt_max_discount.Text, out max_discount))
            {
                new message("قيمة غير صحيحة").ShowDialog();
                txt_max_discount.Focus();
                txt_max_discount.SelectAll();
                return;
            }
            // Excluding the row's own id lets an edited user keep their existing name.
            if (db.pSelect("select id from tbl_users where user_name=@a and id<>@id", new object[] { "@a", name, "@id", user_id }).Rows.Count > 0)
            {
                new message("لايمكنك ادخال اسم مستخدم مكرر").ShowDialog();
                txt_user_name.Focus();
                txt_user_name.SelectAll();
                return;
            }
            Users_class user;
            if (is_new == 1)
            {
                List<int> prevs = new List<int>();
                // Every permission id is collected so the new Users_class receives the full list.
                foreach (DataRow r in db.pSelect("select id from tbl_prev order by id").Rows)
                    prevs.Add(Convert.ToInt32(r["id"]));
                user = new Users_class(name, txt_pass.Text, txt_confirm_pass.Text, check_is_admin.Checked, check_non_active.Checked, false,
                    txt_father_name.Text, txt_mother_name.Text, txt_mobile.Text, txt_phone.Text, txt_address.Text, max_discount, prevs) { db = db };
                user.add();
                // The new id is looked up by name, which the duplicate check above has just made
                // unique.
                user_id = user.getUserId(name);
            }
            else
            {
                // update() rewrites every column: the sign-in flag is kept as stored.
                DataTable dt = db.pSelect("select is_login from tbl_users where id=@id", new object[] { "@id", user_id });
                // A missing row or a null value reads as false.
                bool is_login = dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToBoolean(dt.Rows[0][0]);
                user = new Users_class(user_id, name, txt_pass.Text, txt_confirm_pass.Text, check_is_admin.Checked, check_non_active.Checked, is_login,
                    txt_father_name.Text, txt_mother_name.Text, txt_mobile.Text, txt_phone.Text, txt_address.Text, max_discount) { db = db };
                user.update(user_id);
            }
            // During the rebind is_new is still above 0, so dg_users_SelectionChanged ignores it;
            // fill_dg shows the row itself, and only then does set_state(0) return to browsing.
            fill_dg(user_id);
            set_state(0);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by reloading the fields from the selected row.
            set_state(0);
            show_row();
        }

        /// <summary>
        /// The first user (the one the program is installed with) and the user signed in now are
        /// kept.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_users.SelectedRows.Count == 0)
                return;
            int user_id = Convert.ToInt32(dg_users.SelectedRows[0].Cells["cl_id"].Value);
            // Id 1 and the id held in frm_login.user_id are refused before any confirmation is
            // asked.
            if (user_id == 1 || user_id == frm_login.user_id)
            {
                new message("لايمكن حذف هذا المستخدم").ShowDialog();
                return;
            }
            if (new MyDialogResult_frm("تقوم بحذف مستخدم.هل تريد المتابعة؟").ShowDialog() != DialogResult.Yes)
                return;
            new Users_class() { db = db }.del(user_id);
            // 0 is passed as the id, so after the reload the selection is whichever row the grid
            // picks by default.
            fill_dg(0);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_users_SelectionChanged(object sender, EventArgs e)
        {
            // While a change is open, selection events never overwrite what is being typed.
            if (is_new == 0)
                show_row();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // During a Windows shutdown the prompt is skipped and the form closes.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            // Only an explicit No keeps the form open; any other answer closes it and drops the
            // changes.
            if (is_new > 0 && new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟").ShowDialog() == DialogResult.No)
                e.Cancel = true;
        }

        private void user_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut follows its button's rule: save and cancel work only while a change is
            // open, and new, edit and delete only while browsing. Escape closes in any mode,
            // passing through the prompt in OnFormClosing.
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
