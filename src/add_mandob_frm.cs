/*
 * Collects a name, phone and percent for a new agent, checks them in checkinput, and only then
 * builds a Mandob_class that shares this form's db and calls add. Enter moves focus from name to
 * phone to percent and then saves. Escape closes with No, and Ctrl+S saves from anywhere in the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Adds an agent (mandob) whose typed name matched nothing (Mandob_class.get_mandobs).
    /// id is the row to edit; every caller passes 0, a new row, the only case handled here.
    /// The caller reads mandob_name after ShowDialog: the saved name with Yes, "" with No.
    /// </summary>
    public partial class add_mandob_frm : Form
    {
        database db;
        int id;
        string key;
        public string mandob_name { get; set; }

        public add_mandob_frm(int id, string key)
        {
            this.id = id;
            // A null key becomes "" so the Load handler always puts a string into txtName.
            this.key = key ?? "";
            // Starts empty, so a caller that reads it after No or after the window is closed gets
            // "".
            mandob_name = "";
            // Created before the controls. The same instance runs the duplicate check and is
            // handed to Mandob_class for the insert.
            db = new database();
            InitializeComponent();
        }

        private void add_mandob_frm_Load(object sender, EventArgs e)
        {
            txtName.Text = key;
            txtPercent.Text = "0";
        }

        private void add_mandob_frm_Shown(object sender, EventArgs e)
        {
            txtName.Focus();
            txtName.SelectAll();
        }

        private bool checkinput()
        {
            if (txtName.Text.Trim() == "")
            {
                message msg = new message("الرجاء ادخال اسم المندوب");
                msg.ShowDialog();
                txtName.Focus();
                return false;
            }
            // Any existing row with exactly this name blocks the save. It compares the text as
            // typed, not the trimmed text used in the empty check above.
            if (db.pSelect("select id from tbl_mandob where mandob_name=@a", "@a", txtName.Text, false).Rows.Count > 0)
            {
                message msg = new message("لايمكنك ادخال اسم مندوب مكرر");
                msg.ShowDialog();
                txtName.Focus();
                txtName.SelectAll();
                return false;
            }
            float percent;
            // Parses with the current culture. The "0" set in Load passes, while "abc" or an empty
            // box fails.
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
            // float.Parse cannot fail here because checkinput just parsed the same text. The name
            // is stored untrimmed.
            Mandob_class mandob = new Mandob_class(txtName.Text, "", txtPhone.Text, "", "", "", "", "", float.Parse(txtPercent.Text));
            mandob.db = db;
            mandob.add();
            mandob_name = txtName.Text;
            // Setting DialogResult on a modal form closes it, and Yes tells the caller that
            // mandob_name now holds the saved name.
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
            if (e.KeyCode == Keys.Return)
                btn_save_Click(null, null);
        }

        private void add_mandob_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }
    }
}
