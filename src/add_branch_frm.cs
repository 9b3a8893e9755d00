/*
 * Collects a branch name and phone number in a modal dialog, prefilled from the caller's key, and
 * inserts a new branch row if the name is nonblank and not already stored. Saving runs checkinput
 * first, then builds a Branch_Class that shares this form's database object, calls add, records
 * the name and sets DialogResult. Enter moves from name to phone and from phone to save. Escape
 * and Ctrl+S work like the two buttons, because KeyPreview sends keys to the form first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Adds a branch whose typed name matched nothing (Branch_Class.get_branches).
    /// id is the row to edit; every caller passes 0, a new row, the only case handled here.
    /// The caller reads f_branch_name after ShowDialog: the saved name with Yes, "" with No.
    /// </summary>
    public partial class add_branch_frm : Form
    {
        database db;
        int id;
        string key;
        public string f_branch_name { get; set; }

        public add_branch_frm(int id, string key)
        {
            this.id = id;
            // A null key becomes "", so Load can put it straight into the textbox.
            this.key = key ?? "";
            f_branch_name = "";
            db = new database();
            InitializeComponent();
        }

        private void add_branch_frm_Load(object sender, EventArgs e)
        {
            txtName.Text = key;
        }

        private void add_branch_frm_Shown(object sender, EventArgs e)
        {
            // Selecting the prefilled key lets the first keystroke replace it.
            txtName.Focus();
            txtName.SelectAll();
        }

        private bool checkinput()
        {
            if (txtName.Text.Trim() == "")
            {
                message msg = new message("الرجاء ادخال اسم الفرع");
                msg.ShowDialog();
                txtName.Focus();
                return false;
            }
            // Passes the name as parameter @a and compares the untrimmed text exactly, while the
            // blank check above uses the trimmed text.
            if (db.pSelect("select id from tbl_branch where f_branch_name=@a", "@a", txtName.Text, false).Rows.Count > 0)
            {
                message msg = new message("لايمكنك ادخال اسم فرع مكرر");
                msg.ShowDialog();
                txtName.Focus();
                txtName.SelectAll();
                return false;
            }
            return true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!checkinput())
                return;
            // A new branch starts with no linked stores.
            Branch_Class branch = new Branch_Class(txtName.Text, "", txtPhone.Text, "", "", 0, "", new List<int>());
            // The branch saves through this form's connection object rather than a new one.
            branch.db = db;
            branch.add();
            f_branch_name = txtName.Text;
            // On a modal form, setting DialogResult also closes it, so no Close call is needed
            // here.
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
                btn_save_Click(null, null);
        }

        private void add_branch_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }
    }
}
