/*
 * Runs the bills window's setup and its small interactions. load fills the currency combo from
 * tbl_curr, sets starting selections and starts backgroundWorkerColVisible if it is idle. panelV
 * holds column checkboxes; each checkbox handler toggles one dg_price column and passes the new
 * state to Col_Form_class.update. The store field resolves a branch id from txtBranch, falling
 * back to the logged-in branch, before looking up or picking a store.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_bills_win : Form
    {
        /// <summary>
        /// Managed components are released only when disposing is true, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void load()
        {
            // The IsBusy guard is needed because RunWorkerAsync on a busy worker throws.
            if(!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();
            // Rows come ordered by curr_id, so index 0 below is the lowest id.
            System.Data.DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            cboPeriod.SelectedIndex = 4;
            cbobillType.SelectedIndex = 0;
            cbopriceType.SelectedIndex=0;
            // Starts with every item in checkedListBox1 checked.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);
        }
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible)
                panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                // Sets panelV's right edge on pic_set's left edge and its top at pic_set's
                // vertical middle; with pic_set at Left 500, Top 20, Height 30 and panelV 200
                // wide, panelV sits at Left 300, Top 35.
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + pic_set.Height / 2;
            }
            
            // Runs whether the panel was just shown or hidden.
            col_visible();
            if (!backgroundWorkerColVisible.IsBusy){
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }
        private void check_col14_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col14.Checked)
                dg_price.Columns[14].Visible = true;
            else
                dg_price.Columns[14].Visible = false;
            // Passes the form's Name and column index 14 to update with the new checked state.
            Col_Form_class rc = new Col_Form_class();
            rc.update(check_col14.Checked, Name, 14);
        }
        private void check_col15_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col15.Checked)
                dg_price.Columns[15].Visible = true;
            else
                dg_price.Columns[15].Visible = false;
            Col_Form_class rc = new Col_Form_class();
            rc.update(check_col15.Checked, Name, 15);
        }
        private void check_col16_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col16.Checked)
                dg_price.Columns[16].Visible = true;
            else
                dg_price.Columns[16].Visible = false;
            Col_Form_class rc = new Col_Form_class();
            rc.update(check_col16.Checked, Name, 16);
        }
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged only on boxes whose state changes, so
            // already-checked columns are left alone.
            foreach (CheckBox col in panelV.Controls.OfType<CheckBox>())
            {
                col.Checked = true;
            }
        }
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox col in panelV.Controls.OfType<CheckBox>())
            {
                col.Checked = false;
            }
        }
       
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits and control keys such as Backspace; every other typed character is
            // swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) )
            {
                e.Handled = true;
            }
        }

        private void txtStore_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                Branch_Class br = new Branch_Class();
                br.db = db;
                string bname = txtBranch.Text;
                int bid = 1;
                // An empty branch box falls back to the logged-in user's branch id.
                if (string.IsNullOrEmpty(bname))
                {
                    bid = frm_login.branch_id;
                }
                else
                    bid =br.getbranchtId(bname);
                Store_Class st = new Store_Class();
                st.db = db;
                // The lookup's result replaces whatever was typed.
                string a = st.get_stories(txtStore.Text,bid);
                txtStore.Text = a;
            }
        }

        private void btn_store_Click(object sender, EventArgs e)
        {
            Branch_Class br = new Branch_Class();
            br.db = db;
            string bname = txtBranch.Text;
            int bid = 1;
            if (string.IsNullOrEmpty(bname))
            {
                bid = frm_login.branch_id;
            }
            else
                bid = br.getbranchtId(bname);
            select_store_frm frm = new select_store_frm(txtStore.Text, bid);
            frm.ShowDialog();
            // The dialog's f_store_name is copied back however the dialog was closed.
            txtStore.Text = frm.f_store_name;
            
        }


        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }
    }
}
