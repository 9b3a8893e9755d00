/*
 * Fills the price form: load() starts a background worker that reads saved column visibility,
 * fills the currency, unit, store and branch fields from database queries, and sets default
 * selections and tooltips. When the worker finishes, its first settings record sets the grid
 * columns and their matching checkboxes, then set_vis_cell runs. The panelV picture buttons tick
 * or clear every checkbox, or hide the panel, and ticking check_col13 writes the choice back to
 * the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;
using System.Data;
using Microsoft.PointOfService;
using Cyotek.Windows.Forms;


namespace Melrero
{
    public partial class frm_tas_jard : Form
    {

        /// <summary>
        /// Runs on the UI thread once the worker finishes. If the query failed or listcoltools is
        /// empty, only the price permissions are applied. Columns 0 and 8 to 10 are not set here.
        /// </summary>
        private void  backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0)
            {
                set_vis_cell();
                return;
            }

            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13;




            // Setting Checked raises CheckedChanged, so check_col13 also writes its value back
            // through Col_Form_class.update unless that box is disabled.
            check_col1.Checked = listcoltools[0].is_col_visible1;
            check_col2.Checked = listcoltools[0].is_col_visible2;
            check_col3.Checked = listcoltools[0].is_col_visible3;
            check_col4.Checked = listcoltools[0].is_col_visible4;
            check_col5.Checked = listcoltools[0].is_col_visible5;
            check_col6.Checked = listcoltools[0].is_col_visible6;
            check_col7.Checked = listcoltools[0].is_col_visible7;
            check_col11.Checked = listcoltools[0].is_col_visible11;
            check_col12.Checked = listcoltools[0].is_col_visible12;
            check_col13.Checked = listcoltools[0].is_col_visible13;

            // Called on both paths, after the saved settings have been applied.
            set_vis_cell();


        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Only checkboxes placed directly in panelV are changed, and each change raises that
            // box's CheckedChanged handler.
            foreach (CheckBox c in panelV.Controls.OfType<CheckBox>())
            {
                c.Checked = true;
            }

        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox c in panelV.Controls.OfType<CheckBox>())
            {
                c.Checked = false;
            }

        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        private void check_col13_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while the box is disabled skip both the grid update and the database
            // write.
            if (!check_col13.Enabled) return;
            if (check_col13.Checked)
                dg_price.Columns[13].Visible = true;
            else
                dg_price.Columns[13].Visible = false;
            // update database


            Col_Form_class c = new Col_Form_class();

            // The form's Name and column index 13 identify the stored setting.
            c.update(check_col13.Checked,this.Name, 13);
        }



        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox1.Checked==true)
                cbopriceType.Enabled = false;
            else
                cbopriceType.Enabled = true;
        }

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void load()
        {
            // RunWorkerAsync throws if the worker is still running, so a repeated call leaves the
            // running query alone.
            if(!backgroundWorkerColVisible.IsBusy)

                backgroundWorkerColVisible.RunWorkerAsync();


            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            // Called directly with null arguments so the currency-dependent state is filled for
            // the first row.
            cboCurrency_SelectedIndexChanged(null, null);


            txtBranch.Text = frm_login.branch_name;
            // Gives the largest number of unit rows any one item has; for example, items with 3
            // and 1 unit rows give 3.
            DataTable dt2 = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int max_count = 0;
            try
            {
                // An empty tbl_units returns NULL, the conversion throws, and max_count stays 0.
                max_count = Convert.ToInt32(dt2.Rows[0][0]);
            }
            catch (Exception)
            {

            }

            // One numbered entry per unit position, so a maximum of 3 adds entries 1, 2 and 3.
            for (int i = 1; i <= max_count; i++)
            {
                cboUnits.Items.Add("الواحدة " + i.ToString());
            }
            cboUnits.SelectedIndex = 0;
            cbopriceType.SelectedIndex = 0;
            cboinput.SelectedIndex = 3;
            cbooutput.SelectedIndex = 2;

            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");

            // The date field starts with the picker's current value as a short date string.
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

            Store_Class st = new Store_Class();


            st.db = db;

            int store_id = 1;


            // The branch's first store mapping is used; if the branch has none, reading row 0
            // throws and the store with the smallest id is used instead.
            DataTable dt7 = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id.ToString());
            DataTable dt3 = db.pSelect("select * from tbl_store where id=(select min(id) from tbl_store)");
            try
            {
                store_id = Convert.ToInt32(dt7.Rows[0]["f_store_id"]);
            }

            catch (Exception)
            {
                // If tbl_store is also empty, this throws and the exception leaves load().
                store_id = Convert.ToInt32(dt3.Rows[0]["id"]);
            }

            string store_name = st.getStoretName(store_id);

            txtStore.Text = store_name;

        }
    }
}
