/*
 * A modal dialog that creates a new partner from a name, phone and percent, with the name box
 * prefilled from the caller's key. Save first validates the input: the name must not be empty, no
 * tbl_partner row may already have that exact name, and the percent must parse as a float. It then
 * builds a Partner_class that uses this form's database object and calls add. Pressing Enter moves
 * focus from name to phone to percent and then saves. At form level, Escape closes and Ctrl+S
 * saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Adds a partner whose typed name matched nothing (Partner_class.get_partners).
    /// id is the row to edit; every caller passes 0, a new row, the only case handled here.
    /// The caller reads partner_name after ShowDialog: the saved name with Yes, "" with No.
    /// </summary>
    public partial class add_partner_frm : Form
    {
        database db;
        int id;
        string key;
        public string partner_name { get; set; }

        public add_partner_frm(int id, string key)
        {
            this.id = id;
            // A null key becomes "" so Load can put it straight into txtName.Text.
            this.key = key ?? "";
            // Starts empty so a caller reading it after No gets "" rather than null.
            partner_name = "";
            db = new database();
            InitializeComponent();
        }

        private void add_partner_frm_Load(object sender, EventArgs e)
        {
            txtName.Text = key;
            txtPercent.Text = "0";
        }

        private void add_partner_frm_Shown(object sender, EventArgs e)
        {
            txtName.Focus();
            txtName.SelectAll();
        }

        private bool checkinput()
        {
            if (txtName.Text.Trim() == "")
            {
                message msg = new message("الرجاء ادخال اسم الشريك");
                msg.ShowDialog();
                txtName.Focus();
                return false;
            }
            // The duplicate query compares the untrimmed text, while only the emptiness test trims
            // it.
            if (db.pSelect("select id from tbl_partner where partner_name=@a", "@a", txtName.Text, false).Rows.Count > 0)
            {
                message msg = new message("لايمكنك ادخال اسم شريك مكرر");
                msg.ShowDialog();
                txtName.Focus();
                txtName.SelectAll();
                return false;
            }
            float percent;
            // Only parseability is checked, so values such as "-5" or "250" pass.
            if (!float.TryParse(txtPercent.Text, out percent))
            {
                message msg = new message("الرجاء ادخال نسبة صحيحة");
                msg.ShowDialog();
                txtPercent.Focus();
                txtPercent.SelectAll();
                return false;
            }
            return true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!checkinput())
                return;
            // float.Parse here sees the same text that TryParse already accepted, so it does not
            // throw.
            Partner_class partner = new Partner_class(txtName.Text, "", txtPhone.Text, "", "", "", "", "", float.Parse(txtPercent.Text));
            partner.db = db;
            partner.add();
            // Set before DialogResult, because setting it on a modal form closes the form.
            partner_name = txtName.Text;
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPhone.Focus();
                txtPhone.SelectAll();
            }
        }

        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPercent.Focus();
                txtPercent.SelectAll();
            }
        }

        private void txtPercent_KeyDown(object sender, KeyEventArgs e)
        {
            // Null sender and arguments are fine, since btn_save_Click reads neither.
            if (e.KeyCode == Keys.Return)
                btn_save_Click(null, null);
        }

        private void add_partner_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }
    }
}
