/*
 * Runs a currency maintenance screen: it lists the rows of tbl_curr in a read-only grid and lets
 * the user add, edit or delete a currency through the entry fields above it. The is_new field
 * holds the shared mode: 0 browses, 1 adds and 2 edits. New and Update set the mode, Save writes
 * according to it, and Cancel resets it to 0 and restores the buttons; Save and grid clicks also
 * call Cancel. New, Update and Delete first check a per-button permission for the logged-in user,
 * and keyboard shortcuts reach the same handlers, gated by the mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class currency_frm : Form
    {
        /// <summary>
        /// The fixed set of currencies offered in the add/edit combo. Its order matters because
        /// Save passes the combo's SelectedIndex, which is a position in this list.
        /// </summary>
        private List<CurrencyInfo> currencies = new List<CurrencyInfo>();
        /// <summary>
        /// One database handle created with the form and handed to the permission and currency
        /// helpers, so every query here goes through it.
        /// </summary>
        private database db;
        /// <summary>
        /// Entry mode: 0 browsing, 1 adding, 2 editing. The Enter handlers, shortcuts, Save and
        /// both closing paths branch on it.
        /// </summary>
        private int is_new = 0;
        public currency_frm()
        {
            InitializeComponent();
            // Built after InitializeComponent but before Load runs, so it is ready for the first
            // query in Load.
            db = new database();
        }

        private void checkError()
        {
        }

        private void currency_frm_Load(object sender, EventArgs e)
        {
            // Starts in browse mode: Save and Cancel are disabled and painted silver, the look
            // every handler here uses for an unavailable button.
            btn_save.Up_Color = System.Drawing.Color.Silver;
            btn_save.Up_Color2 = System.Drawing.Color.Silver;
            btn_cancel.Up_Color = System.Drawing.Color.Silver;
            btn_cancel.Up_Color2 = System.Drawing.Color.Silver;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            // Add currencies to the list
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            // Set list as cboCurrency combobox datasource
            cboCurrency.DataSource = currencies;

            // The designer's grid columns bind by DataPropertyName to curr_id, curr_name,
            // curr_symbol, curr_value and curr_index from this result.
            DataTable dt = db.pSelect("select * from tbl_curr");
            dg_currency.DataSource = dt;

            // Preselects the first row and copies it into the fields, so the form expects tbl_curr
            // to hold at least one row. Update and Delete later read SelectedRows[0].
            dg_currency.Rows[0].Selected = true;
            txtCurrency.Text = dg_currency.Rows[0].Cells["cl_curr_name"].Value.ToString();
            txtCurrValue.Text = dg_currency.Rows[0].Cells["cl_curr_value"].Value.ToString();
            txtCurrSymbol.Text = dg_currency.Rows[0].Cells["cl_curr_symbol"].Value.ToString();

            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_save.Up_Color = System.Drawing.Color.Silver;
            btn_save.Up_Color2 = System.Drawing.Color.Silver;
            btn_cancel.Up_Color = System.Drawing.Color.Silver;
            btn_cancel.Up_Color2 = System.Drawing.Color.Silver;
        }

        private void shadi_Label2_Click(object sender, EventArgs e)
        {

        }

        private void cboCurrency_DropDownClosed(object sender, EventArgs e)
        {
            // Fills the symbol from the chosen list entry's CurrencyCode, resets the rate to 1 and
            // moves focus to the rate box. The combo index matches the currencies list because
            // that list is its DataSource.
            txtCurrSymbol.Text = currencies[cboCurrency.SelectedIndex].CurrencyCode;
            txtCurrValue.Text = "1";
            txtCurrValue.Focus();
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // The permission key is the form name plus the button name, e.g. currency_frm_btn_new,
            // checked for frm_login.user_id. Without the permission a message is shown and the
            // mode stays unchanged.
            Users_class u1 = new Users_class();
            u1.db = this.db;
            if (!u1.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            // Switches to add mode: the combo replaces the read-only name box, the other actions
            // are disabled and silvered, and Save and Cancel get the normal colors.
            is_new = 1;

            cboCurrency.Visible = true;
            txtCurrency.Visible = false;
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_new.Up_Color = System.Drawing.Color.Silver;
            btn_new.Up_Color2 = System.Drawing.Color.Silver;
            btn_delete.Up_Color = System.Drawing.Color.Silver;
            btn_delete.Up_Color2 = System.Drawing.Color.Silver;
            btn_update.Up_Color = System.Drawing.Color.Silver;
            btn_update.Up_Color2 = System.Drawing.Color.Silver;
            btn_save.Enabled = true;
            btn_cancel.Enabled = true;
            btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);

            // Prefills the fields from the selected grid row as a starting point for the new
            // entry.
            cboCurrency.SelectedItem = dg_currency.SelectedRows[0].Cells["cl_curr_name"].Value.ToString();
            txtCurrSymbol.Text = dg_currency.SelectedRows[0].Cells["cl_curr_symbol"].Value.ToString();
            txtCurrValue.Text = dg_currency.SelectedRows[0].Cells["cl_curr_value"].Value.ToString();


            cboCurrency.Focus();
            cboCurrency.SelectAll();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class u1 = new Users_class();
            u1.db = this.db;
            if (!u1.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            // The row with curr_id 1 is the protected default currency. Editing it is refused
            // before the mode changes.
            if (int.Parse(dg_currency.SelectedRows[0].Cells["cl_curr_id"].Value.ToString()) == 1)
            {
                message ms = new message("لايمكنك تعديل العملة الافتراضية");
                ms.ShowDialog();
                return;
            }

            // Same layout switch as New, but mode 2 makes Save update the selected row's id
            // instead of inserting.
            is_new = 2;

            cboCurrency.Visible = true;
            txtCurrency.Visible = false;
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_new.Up_Color = System.Drawing.Color.Silver;
            btn_new.Up_Color2 = System.Drawing.Color.Silver;
            btn_delete.Up_Color = System.Drawing.Color.Silver;
            btn_delete.Up_Color2 = System.Drawing.Color.Silver;
            btn_update.Up_Color = System.Drawing.Color.Silver;
            btn_update.Up_Color2 = System.Drawing.Color.Silver;
            btn_save.Enabled = true;
            btn_cancel.Enabled = true;
            btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);

            // Setting Text on a DropDownList combo selects the item whose displayed name equals
            // it, so the combo starts on the row's currency when that name is one of the list's
            // display names.
            cboCurrency.Text = dg_currency.SelectedRows[0].Cells["cl_curr_name"].Value.ToString();
            txtCurrSymbol.Text = dg_currency.SelectedRows[0].Cells["cl_curr_symbol"].Value.ToString();
            txtCurrValue.Text = dg_currency.SelectedRows[0].Cells["cl_curr_value"].Value.ToString();


            cboCurrency.Focus();
            cboCurrency.SelectAll();
        }

        private void dg_currency_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a column header gives RowIndex -1, so the row lookup throws and the empty
            // catch makes the click do nothing.
            try
            {
                txtCurrency.Text = dg_currency.Rows[e.RowIndex].Cells["cl_curr_name"].Value.ToString();
                txtCurrSymbol.Text = dg_currency.Rows[e.RowIndex].Cells["cl_curr_symbol"].Value.ToString();
                txtCurrValue.Text = dg_currency.Rows[e.RowIndex].Cells["cl_curr_value"].Value.ToString();

                // Loading a row also leaves any add or edit in progress, dropping unsaved entries
                // and returning to mode 0.
                btn_cancel_Click(null, null);
            }
            catch (Exception) { }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Restores browse mode: the name box returns, New, Delete and Update are enabled with
            // normal colors, and Save and Cancel are disabled and silvered.
            cboCurrency.Visible = false;
            txtCurrency.Visible = true;
            btn_new.Enabled = true;
            btn_delete.Enabled = true;
            btn_update.Enabled = true;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_save.Up_Color = System.Drawing.Color.Silver;
            btn_save.Up_Color2 = System.Drawing.Color.Silver;
            btn_cancel.Up_Color = System.Drawing.Color.Silver;
            btn_cancel.Up_Color2 = System.Drawing.Color.Silver;
            btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);

            is_new = 0;
            // This is the same call the Enter handlers make in browse mode, clearing any field
            // highlighting left from editing.
            Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Builds the record from the entry fields and writes it according to is_new. The rate text
        /// must parse as a float under the current culture, otherwise focus returns to the rate box
        /// before anything is written. The combo's SelectedIndex is passed along, and the grid's hidden
        /// column maps it back as curr_index.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            float currValue;
            // Example: "3.5" parses and continues. An empty box or letters fail here, leaving the
            // mode and fields as they are.
            if (!float.TryParse(txtCurrValue.Text, out currValue))
            {
                txtCurrValue.Focus();
                txtCurrValue.SelectAll();
                return;
            }
            Currency_Class cc = new Currency_Class(cboCurrency.Text, txtCurrSymbol.Text, currValue, cboCurrency.SelectedIndex);
            cc.db = db;
            switch (is_new)
            {
                case 1:// new
                    // Counts tbl_curr rows whose curr_name equals the combo text. Any match shows
                    // a message and returns while still in add mode, so the user can pick another
                    // currency.
                    int count = db.Find(cboCurrency.Text.ToString(), "tbl_curr","curr_name");
                    if (  count > 0)
                    {
                        message ms = new message("اسم العملة مكرر.لايمكنك اضافة هذه العملة");
                        ms.ShowDialog();
                        return;
                    }
                    cc.add();
                    break;
                case 2:// edit
                    // Edit writes to the id of the row still selected in the grid.
                    cc.update(int.Parse(dg_currency.SelectedRows[0].Cells["cl_curr_id"].Value.ToString()));
                    break;

                case 0:// خارج صفحة الادخال

                    break;

            }
            // Every mode, including 0, reloads the grid and then resets to browse mode.
            dg_currency.DataSource = db.pSelect("select * from tbl_curr");
            btn_cancel_Click(null, null);
        }

        private void btn_save_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Same per-button permission check as New, here with the key currency_frm_btn_delete.
            Users_class u1 = new Users_class();
            u1.db = this.db;
            if (!u1.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            // The default currency, id 1, can't be deleted either.
            if (int.Parse(dg_currency.SelectedRows[0].Cells["cl_curr_id"].Value.ToString()) == 1)
            {
                message ms = new message("لايمكنك حذف العملة الافتراضية");
                ms.ShowDialog();
                return;
            }
            int currency_id = int.Parse(dg_currency.SelectedRows[0].Cells["cl_curr_id"].Value.ToString());
            // Looks for the id in ten tables that refer to a currency, and a row in any of them
            // blocks deletion. Example: one matching bill and none elsewhere gives a sum of 1,
            // which is above 0.
            DataTable dt_bills = db.pSelect("select * from tbl_bills where f_curr_id=" + currency_id);
            DataTable dt_bills_set = db.pSelect("select * from tbl_bills_set where f_curr_id=" + currency_id);
            DataTable dt_calc = db.pSelect("select * from tbl_calculate where curr_id=" + currency_id);
            DataTable dt_emp = db.pSelect("select * from tbl_emp  where curr_id=" + currency_id);
            DataTable dt_emp_disc = db.pSelect("select * from tbl_emp_discount  where curr_id=" + currency_id);
            DataTable dt_items = db.pSelect("select * from tbl_items  where f_currency_id=" + currency_id);
            DataTable dt_order = db.pSelect("select * from tbl_order where f_curr_id=" + currency_id);
            DataTable dt_point = db.pSelect("select * from tbl_point_sell where f_curr_id=" + currency_id);
            DataTable dt_sand = db.pSelect("select * from tbl_sand where f_curr_id=" + currency_id);
            DataTable dt_tak = db.pSelect("select * from tbl_tak where f_curr_id=" + currency_id);

            if ((dt_bills.Rows.Count + dt_bills_set.Rows.Count + dt_calc.Rows.Count +
                dt_emp.Rows.Count + dt_emp_disc.Rows.Count + dt_items.Rows.Count +
                dt_order.Rows.Count + dt_point.Rows.Count + dt_sand.Rows.Count + dt_tak.Rows.Count) > 0)
            {
                message ms = new message("لايمكن حذف هذا العملة لارتباطها بعمليات أخرى ");
                ms.ShowDialog();
                return;
            }

            // Only Yes deletes and reloads the grid. Any exception from the delete or the reload
            // is swallowed without a message.
            MyDialogResult_frm mdg = new MyDialogResult_frm("تقوم بحذف عملة.هل تريد المتابعة؟");
            switch (mdg.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    try
                    {
                        Currency_Class cur = new Currency_Class();
                        cur.db = this.db;
                        cur.del(currency_id);
                        dg_currency.DataSource = db.pSelect("select * from tbl_curr");
                    }
                    catch (Exception) { }
                    break;
                case System.Windows.Forms.DialogResult.No:

                    break;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // With an add or edit in progress, asks before closing, and No keeps the form open.
            // Close itself runs OnFormClosing, which checks is_new again.
            if (is_new > 0)
            {
                MyDialogResult_frm mdg = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                switch (mdg.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        try
                        {
                            this.Close();
                        }
                        catch (Exception) { }
                        break;
                    case System.Windows.Forms.DialogResult.No:

                        break;
                }
            }
            else
                this.Close();
        }

        private void currency_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these shortcuts fire whichever control has
            // focus. Ctrl+S saves and Ctrl+E cancels only while editing. Ctrl+Z (new), Ctrl+A
            // (update) and Ctrl+D (delete) act only in browse mode, and Escape goes through the
            // close handler.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                if (is_new > 0)
                    btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (is_new == 0)
                    shadi_Round_Button1_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (is_new == 0)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (is_new > 0)
                    btn_cancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (is_new == 0)
                    btn_delete_Click(null, null);
            }

        }

        private void currency_frm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void currency_frm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A Windows shutdown closes the form without prompting.
            base.OnFormClosing(e);
            if (e.CloseReason ==
                  System.Windows.Forms.CloseReason.WindowsShutDown) return;
            // While editing, No on the prompt cancels the close; Yes or any other result lets it
            // proceed.
            if (this.is_new > 0)
            {
                MyDialogResult_frm mdg = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                switch (mdg.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:

                        break;
                    case System.Windows.Forms.DialogResult.No:
                        e.Cancel = true;
                        break;
                }
            }
            else
                e.Cancel = false;
        }

        private void dg_currency_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates backgrounds by row index, overriding the grid's default cell color: rows
            // 0, 2 and 4 get the gray shade, and rows 1, 3 and 5 get the other.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void cboCurrency_Enter(object sender, EventArgs e)
        {
            // Fields are highlighted only in add or edit mode. Each Enter handler names its
            // control and the group that frames it, and in browse mode the highlighting is cleared
            // instead.
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, cboCurrency.Name, shadi_Simple_Group1.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtCurrValue_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtCurrValue.Name, shadi_Simple_Group2.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void txtCurrSymbol_Enter(object sender, EventArgs e)
        {
            if (is_new > 0)
                Users_class.setColorEnterLeve(this, txtCurrSymbol.Name, shadi_Simple_Group4.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        private void cboCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from currency to symbol, and the symbol box's handler moves on to the
            // rate, following the form's field order.
            if (e.KeyCode == Keys.Enter)
            {
                txtCurrSymbol.Focus();
                txtCurrSymbol.SelectAll();
            }
        }

        private void txtCurrSymbol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCurrValue.Focus();
                txtCurrValue.SelectAll();
            }
        }
    }
}
