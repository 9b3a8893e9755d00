/*
 * Shows and edits one tbl_client row at a time on a card that is either browsing or entering
 * (adding or editing), with mode() switching which fields and buttons are usable. The Load handler
 * picks the first row to show from the id and name it was given. current_client fills every field
 * from the database and is the only place that refreshes the card, so save, cancel, delete, search
 * and navigation all end by calling it with an id. Saving runs check() first, writes through its
 * own SqlConnection, logs the action with RegisterMove_class, then reloads the saved row. is_new
 * is shared state: every browse-only action returns early while it is above 0, and closing
 * mid-entry asks for confirmation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The client card (tbl_client): customers and suppliers (is_tajer marks a supplier). It
    /// browses, adds, edits, finds and deletes clients. Opened from the main menu through
    /// GetInstance, as a dialog with id 0 and a typed name when Client_class.get_clients offers to
    /// add an unknown client, and with id -1 and a name to show that client.
    /// </summary>
    public partial class client_frm : Form
    {
        /// <summary>
        /// Shared by current_client, check, the navigation queries, delete and the move log; save
        /// reads its connection string but opens a separate connection.
        /// </summary>
        database db;
        /// <summary>
        /// The id the card was opened with, read in Load and at the end of save: 0 opens straight
        /// into adding, above 0 shows that row, below 0 shows the client named client_name, or the
        /// last client when that name is empty.
        /// </summary>
        int id;
        /// <summary>
        /// The name typed or shown; after a dialog add it is the saved name the caller reads.
        /// </summary>
        public string client_name;
        /// <summary>
        /// 0 browsing, 1 adding, 2 editing.
        /// </summary>
        int is_new = 0;

        #region Singleton
        private static client_frm _instance;
        /// <summary>
        /// A new card is built only when none exists or the last one was disposed; a live card is
        /// returned with its original id and name, and the arguments of this call are ignored.
        /// </summary>
        public static client_frm GetInstance(int id, string client_name)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new client_frm(id, client_name);
            }
            return _instance;
        }
        #endregion

        public client_frm(int id, string client_name)
        {
            this.id = id;
            this.client_name = client_name;
            db = new database();
            InitializeComponent();
        }

        private void client_frm_Load(object sender, EventArgs e)
        {
            // Starts in browse mode; the id 0 branch then moves to add mode through btn_new_Click.
            mode(0);
            Client_class c = new Client_class();
            c.db = db;
            if (id == 0)
            {
                // Opened to add the name typed on another screen; the caller gets a name back
                // only once the client is saved.
                btn_new_Click(null, null);
                txtName.Text = client_name;
                client_name = "";
            }
            else if (id > 0)
                current_client(id);
            else if (!string.IsNullOrEmpty(client_name))
                current_client(c.getClienttId(client_name));
            else
                current_client(last_id());
        }

        /// <summary>
        /// Shows the row of this id; an id with no row leaves the card as it is.
        /// </summary>
        public void current_client(int id)
        {
            DataTable dt = db.pSelect("select * from tbl_client where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txt_id.Button_Text = id.ToString();
            txtName.Text = Convert.ToString(r["client_name"]);
            txtCompany.Text = Convert.ToString(r["client_company"]);
            txtMohavaza.Text = Convert.ToString(r["client_mohavaza"]);
            txtCity.Text = Convert.ToString(r["client_city"]);
            txtAddress.Text = Convert.ToString(r["client_address"]);
            txtPhone.Text = Convert.ToString(r["client_phone"]);
            txtMobile.Text = Convert.ToString(r["client_mobile"]);
            txtFax.Text = Convert.ToString(r["client_fax"]);
            txtEmail.Text = Convert.ToString(r["client_email"]);
            txtWeb.Text = Convert.ToString(r["client_web"]);
            txtNotice.Text = Convert.ToString(r["client_notice"]);
            txtDiscount.Text = r["client_discount"] == DBNull.Value ? "0" : Convert.ToDouble(r["client_discount"]).ToString();
            txtMaxDeen.Text = r["client_max_deen"] == DBNull.Value ? "0" : Convert.ToDouble(r["client_max_deen"]).ToString();
            check_tajer.Checked = r["is_tajer"] != DBNull.Value && Convert.ToBoolean(r["is_tajer"]);
            // A NULL or out-of-range stored index falls back to index 15; for example, a stored 40
            // with 20 items becomes 15.
            int index_price = r["index_price"] == DBNull.Value ? 15 : Convert.ToInt32(r["index_price"]);
            cboPriceType.SelectedIndex = index_price >= 0 && index_price < cboPriceType.Items.Count ? index_price : 15;
            // Keeps client_name equal to the name of the row on screen.
            client_name = txtName.Text;
        }

        /// <summary>
        /// Switches between browsing (0) and entry (1 add, 2 edit): the fields are editable and
        /// Save/Cancel usable only while entering.
        /// </summary>
        private void mode(int is_new)
        {
            this.is_new = is_new;
            bool entry = is_new > 0;
            // Every control in this list must be a TextBox, or the cast throws.
            foreach (Control c in new Control[] { txtName, txtCompany, txtMohavaza, txtCity, txtAddress, txtPhone, txtMobile, txtFax, txtEmail, txtWeb, txtNotice, txtDiscount, txtMaxDeen })
                ((TextBox)c).ReadOnly = !entry;
            check_tajer.Enabled = entry;
            cboPriceType.Enabled = entry;
            btn_save.Enabled = entry;
            btn_cancel.Enabled = entry;
            btn_new.Enabled = !entry;
            btn_update.Enabled = !entry;
            btn_delete.Enabled = !entry;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            foreach (Control c in new Control[] { txtName, txtCompany, txtMohavaza, txtCity, txtAddress, txtPhone, txtMobile, txtFax, txtEmail, txtWeb, txtNotice })
                c.Text = "";
            txtDiscount.Text = "0";
            txtMaxDeen.Text = "0";
            check_tajer.Checked = false;
            cboPriceType.SelectedIndex = 15;
            // A blank id box is what marks an unsaved client: update, delete and the navigation
            // buttons read it as no row shown.
            txt_id.Button_Text = "";
            mode(1);
            txtName.Focus();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            // Editing needs a shown row; with no client loaded the click does nothing.
            if (string.IsNullOrEmpty(txt_id.Button_Text)) return;
            mode(2);
            txtName.Focus();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            int shown = 0;
            // When an add is cancelled the id box is blank, so shown stays 0 and the last client
            // is shown instead.
            int.TryParse(txt_id.Button_Text, out shown);
            mode(0);
            current_client(shown > 0 ? shown : last_id());
        }

        private bool check()
        {
            double number;
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                toolTipmessage.Show("الرجاء ادخل اسم العميل", txtName, 0);
                toolTipmessage.Show("الرجاء ادخل اسم العميل", txtName, 5000);
                txtName.Focus();
                return false;
            }
            // Only parseability is checked, so a negative discount or debt limit passes.
            if (!double.TryParse(txtDiscount.Text, out number))
            {
                toolTipmessage.Show("الرجاء ادخل نسبة الحسم", txtDiscount, 0);
                toolTipmessage.Show("الرجاء ادخل نسبة الحسم", txtDiscount, 5000);
                txtDiscount.Focus();
                return false;
            }
            if (!double.TryParse(txtMaxDeen.Text, out number))
            {
                toolTipmessage.Show("الرجاء ادخل حد الدين", txtMaxDeen, 0);
                toolTipmessage.Show("الرجاء ادخل حد الدين", txtMaxDeen, 5000);
                txtMaxDeen.Focus();
                return false;
            }
            // Names identify clients on every screen, so two clients can't share one.
            DataTable same = db.pSelect("select id from tbl_client where client_name=@a", "@a", txtName.Text.Trim(), false);
            // In add mode any match rejects the name; in edit mode a match is allowed only when it
            // is the row being edited. Example: editing id 7, a match with id 7 passes, a match
            // with id 3 fails. The || short-circuits, so the blank id box of an add is never
            // parsed.
            if (same.Rows.Count > 0 && (is_new == 1 || Convert.ToInt32(same.Rows[0]["id"]) != Convert.ToInt32(txt_id.Button_Text)))
            {
                message ms = new message("اسم العميل مكرر");
                ms.ShowDialog();
                return false;
            }
            return true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Ctrl+S reaches here in browse mode too, so nothing is written unless entering and
            // validation passes.
            if (is_new == 0 || !check()) return;
            string name = txtName.Text.Trim();
            string sql = is_new == 1
                ? "insert into tbl_client (client_name,client_company,client_mohavaza,client_city,client_address,client_phone,client_mobile,client_fax,client_email,client_web,client_notice,client_discount,client_max_deen,is_tajer,index_price,price_type_name,is_stop)"
                  + " OUTPUT Inserted.id values(@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10,@a11,@a12,@a13,@a14,@a15,@a16,'False')"
                : "update tbl_client set client_name=@a1,client_company=@a2,client_mohavaza=@a3,client_city=@a4,client_address=@a5,client_phone=@a6,client_mobile=@a7,client_fax=@a8,"
                  + "client_email=@a9,client_web=@a10,client_notice=@a11,client_discount=@a12,client_max_deen=@a13,is_tajer=@a14,index_price=@a15,price_type_name=@a16 where id=@id";
            // For an add, @id is still sent but unused by the insert; the real id comes back from
            // OUTPUT Inserted.id via ExecuteScalar.
            int saved_id = is_new == 1 ? 0 : Convert.ToInt32(txt_id.Button_Text);
            using (SqlConnection conn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@a1", name);
                cmd.Parameters.AddWithValue("@a2", txtCompany.Text);
                cmd.Parameters.AddWithValue("@a3", txtMohavaza.Text);
                cmd.Parameters.AddWithValue("@a4", txtCity.Text);
                cmd.Parameters.AddWithValue("@a5", txtAddress.Text);
                cmd.Parameters.AddWithValue("@a6", txtPhone.Text);
                cmd.Parameters.AddWithValue("@a7", txtMobile.Text);
                cmd.Parameters.AddWithValue("@a8", txtFax.Text);
                cmd.Parameters.AddWithValue("@a9", txtEmail.Text);
                cmd.Parameters.AddWithValue("@a10", txtWeb.Text);
                cmd.Parameters.AddWithValue("@a11", txtNotice.Text);
                // check() already parsed both numbers with double.TryParse, so these conversions
                // succeed for the same text.
                cmd.Parameters.AddWithValue("@a12", Convert.ToDouble(txtDiscount.Text));
                cmd.Parameters.AddWithValue("@a13", Convert.ToDouble(txtMaxDeen.Text));
                cmd.Parameters.AddWithValue("@a14", check_tajer.Checked);
                // Both the combo index and its text are stored; current_client later restores the
                // selection from the index alone.
                cmd.Parameters.AddWithValue("@a15", cboPriceType.SelectedIndex);
                cmd.Parameters.AddWithValue("@a16", cboPriceType.Text);
                cmd.Parameters.AddWithValue("@id", saved_id);
                conn.Open();
                if (is_new == 1)
                    saved_id = Convert.ToInt32(cmd.ExecuteScalar());
                else
                    cmd.ExecuteNonQuery();
            }
            string kind = check_tajer.Checked ? "المورد " : "العميل ";
            // Built before mode(0) resets is_new, which picks 0 for an add or 2 for an edit and
            // the matching text.
            RegisterMove_class m = new RegisterMove_class(frm_login.branch_id, is_new == 1 ? 0 : 2, DateTime.Now,
                (is_new == 1 ? "اضافة " : "تعديل بيانات ") + kind + name, "بطاقة عميل");
            m.db = db;
            m.add();
            client_name = name;
            // Captured before mode(0) sets is_new to 0, because the dialog test below must know
            // this save was an add.
            bool added = is_new == 1;
            mode(0);
            current_client(saved_id);
            // A dialog opened to add a client hands the new name back and closes.
            if (added && id == 0 && Modal)
            {
                // Close() runs after mode(0), so OnFormClosing sees is_new 0 and does not ask
                // about unsaved input.
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        /// <summary>
        /// A client that bills or client vouchers (types 9 to 12) point to can't be deleted.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_id.Button_Text)) return;
            int client_id = Convert.ToInt32(txt_id.Button_Text);
            DataTable dt_bills = db.pSelect("select id from tbl_bills where f_client_id=@id", new object[] { "@id", client_id });
            // Both counts are added, so one linked bill or voucher is enough to refuse the delete.
            DataTable dt_sand = db.pSelect("select id from tbl_sand where f_client_id=@id and (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12)", new object[] { "@id", client_id });
            if (dt_bills.Rows.Count + dt_sand.Rows.Count > 0)
            {
                message ms = new message("لايمكن حذف هذا العميل لارتباطه بعمليات أخرى ");
                ms.ShowDialog();
                return;
            }
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف عميل .هل تريد المتابعة؟");
            if (dlg.ShowDialog() != DialogResult.Yes) return;
            string name = txtName.Text;
            // After confirmation the row is removed and logged with 1, then the card moves to the
            // highest remaining id.
            db.noneResult("delete from tbl_client where id=@id", "@id", client_id.ToString());
            RegisterMove_class m = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف العميل " + name, "بطاقة عميل");
            m.db = db;
            m.add();
            current_client(last_id());
        }

        /// <summary>
        /// Enter in the search box finds a client by name (exact, else the picker of similar
        /// names, else the offer to add it) and shows it.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignored while entering so a lookup can't overwrite unsaved input.
            if (e.KeyCode != Keys.Return || is_new > 0) return;
            Client_class c = new Client_class();
            c.db = db;
            // An empty result means nothing was found or chosen, and the card stays as it is.
            string name = c.get_clients(txt_search.Text, 2);
            if (!string.IsNullOrEmpty(name))
                current_client(c.getClienttId(name));
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            select_client_frm f = new select_client_frm(txt_search.Text, 2);
            // The picker is modal, so its client_name is read only after it closes; empty means
            // the user picked nothing.
            f.ShowDialog();
            Client_class c = new Client_class();
            c.db = db;
            if (!string.IsNullOrEmpty(f.client_name))
                current_client(c.getClienttId(f.client_name));
        }

        #region navigation
        private int shown_id()
        {
            // 0 when the id box is blank or not a number.
            int shown = 0;
            int.TryParse(txt_id.Button_Text, out shown);
            return shown;
        }

        private int last_id()
        {
            // max(id) is NULL on an empty table; converting DBNull throws, so this returns 0 and
            // current_client(0) then finds no row.
            try { return Convert.ToInt32(db.pSelect("select max(id) from tbl_client").Rows[0][0]); }
            catch (Exception) { return 0; }
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // On an empty table the conversion fails and the exception is swallowed, leaving the
            // card unchanged.
            try { current_client(Convert.ToInt32(db.pSelect("select min(id) from tbl_client").Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            current_client(last_id());
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // Uses the next larger id, so gaps left by deletes are skipped: with ids 3, 5, 9 and 5
            // shown, next shows 9. At the last client min returns NULL, the conversion throws, and
            // the click does nothing.
            try { current_client(Convert.ToInt32(db.pSelect("select min(id) from tbl_client where id>@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
            catch (Exception) { }
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            if (is_new > 0) return;
            // Mirror of next: with ids 3, 5, 9 and 5 shown, prev shows 3; at the first client
            // nothing changes.
            try { current_client(Convert.ToInt32(db.pSelect("select max(id) from tbl_client where id<@id", new object[] { "@id", shown_id() }).Rows[0][0])); }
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
            // Only user-initiated closes during entry are questioned; answering anything but Yes
            // cancels the close and keeps the typed data.
            if (is_new > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                MyDialogResult_frm fr = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                if (fr.ShowDialog() != DialogResult.Yes) e.Cancel = true;
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, the decimal point and control keys such as Backspace; pasted
            // text skips this filter, so check() still validates the number fields before saving.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void client_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through btn_close_Click, so unsaved entry still triggers the close
            // confirmation; Ctrl+S does nothing unless entering.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
