/*
 * Sets up a price-moving form. load fills the currency list from tbl_curr and runs the currency
 * handler once by hand. It shows the branch name, checks every entry in checkedListBox1 and builds
 * one unit choice per unit position, using the highest number of units any single item has. Each
 * check_colNN handler shows or hides dg_price column NN-1 and passes the new state to
 * Col_Form_class.update with this form's Name and NN.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_groups : Form
    {

        void load()
        {
            // Rows are ordered by curr_id, so index 0 below is the lowest id. The table needs at
            // least one row for that index to exist.
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;

            // Runs the handler for the initial currency. It passes null for both arguments, so the
            // handler must not read sender or e.
            cboCurrency_SelectedValueChanged(null, null);

            // اسم الفرع
            txtBranch.Text = frm_login.branch_name;

            // الأسعار
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);


            //---------------------------------------
            // تحديد الوحدات
            DataTable dt_max_unit = db.pSelect(@"select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");

            // The inner query counts units per f_item_id and the outer query takes the largest
            // count. Any failed conversion leaves max at 0. Example: items with 1, 3 and 2 units
            // give 3.
            int max = 0;
            try
            {
                max = Convert.ToInt32(dt_max_unit.Rows[0][0]);
            }
            catch (Exception)
            {

            }

            // Labels are numbered from 1, so max 3 gives three entries numbered 1 to 3.
            for (int i = 1; i <= max; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            cboUnits.SelectedIndex = 0;
            //-------------------------------

            // المدة المختارة
            cboPeriod.SelectedIndex = 4;
        }




        /// <summary>
        /// Checkbox number 18 maps to zero-based column 17. update receives the one-based number 18
        /// with the form's Name.
        /// </summary>
        private void check_col18_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col18.Checked)
                dg_price.Columns[17].Visible = true;
            else
                dg_price.Columns[17].Visible = false;

            Col_Form_class cfc = new Col_Form_class();
            cfc.update(check_col18.Checked, this.Name, 18);
        }

        /// <summary>
        /// Same pattern: column 18 is shown or hidden and passed on as number 19.
        /// </summary>
        private void check_col19_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col19.Checked)
                dg_price.Columns[18].Visible = true;
            else
                dg_price.Columns[18].Visible = false;

            Col_Form_class cfc = new Col_Form_class();
            cfc.update(check_col19.Checked, this.Name, 19);
        }

        private void check_col20_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col20.Checked)
                dg_price.Columns[19].Visible = true;
            else
                dg_price.Columns[19].Visible = false;

            Col_Form_class cfc = new Col_Form_class();
            cfc.update(check_col20.Checked, this.Name, 20);
        }

        private void check_col21_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col21.Checked)
                dg_price.Columns[20].Visible = true;
            else
                dg_price.Columns[20].Visible = false;

            Col_Form_class cfc = new Col_Form_class();
            cfc.update(check_col21.Checked, this.Name, 21);
        }

        private void check_col22_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col22.Checked)
                dg_price.Columns[21].Visible = true;
            else
                dg_price.Columns[21].Visible = false;

            Col_Form_class cfc = new Col_Form_class();
            cfc.update(check_col22.Checked, this.Name, 22);
        }

        /// <summary>
        /// Last handler: column 22 is shown or hidden and passed on as number 23.
        /// </summary>
        private void check_col23_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col23.Checked)
                dg_price.Columns[22].Visible = true;
            else
                dg_price.Columns[22].Visible = false;

            Col_Form_class cfc = new Col_Form_class();
            cfc.update(check_col23.Checked, this.Name, 23);
        }
    }
}
