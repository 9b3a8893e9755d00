/*
 * Clears or hides the panelV column checkboxes and prepares the form on load: starts the
 * column-visibility worker unless it is already running, binds currencies from tbl_curr, shows the
 * login branch, and adds unit choices up to the largest unit count of any item.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using Microsoft.PointOfService;

namespace Melrero
{
    partial class frm_expire : Form
    {
        private void pictureBox9_Click(object sender, EventArgs e)
        {
           
            // Only direct CheckBox children of panelV are unchecked; boxes inside its child panels
            // are not reached.
            foreach (CheckBox  c in panelV.Controls.OfType<CheckBox >())
            {
                c.Checked = false;          
            }
        }
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();        
            DataTable dtc = db.pSelect("select curr_name from tbl_curr order by curr_id");        
            cboCurrency.DataSource = dtc;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            // Called directly so the first currency gets the same handling as a user selection.
            cboCurrency_SelectedIndexChanged(null, null);
            txtBranch.Text = frm_login.branch_name;
            // Counts unit rows per item and takes the largest; for items with 3 and 2 units the
            // result is 3.
            DataTable dt = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int maximumunit = 0;
            try
            {
                // An empty or null result leaves maximumunit at 0, so no unit entries are added.
                maximumunit = Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception)
            {

            }
            // With a maximum of 3, this adds entries numbered 1 to 3.
            for (int i = 1; i <= maximumunit; i++)
            {
                cboUnits.Items.Add("الواحدة " + i.ToString());
            }
            if (cboUnits.Items.Count > 0)
                cboUnits.SelectedIndex = 0;
            cboPeriod.SelectedIndex = 4;
            cbopriceType.SelectedIndex = 0;
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }
    }
}
