/*
 * Drives frm_item_client's price grid: column toggles, alternating row colours, closing, disposal
 * and the second stage of loading. Each check box shows or hides one dg_price column by index,
 * then passes the new state, the form's Name and that index to Col_Form_class.update. load2 starts
 * the column-visibility worker, then fills the currency, unit, period, price-type and
 * currency-type selectors and the tool tips.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero {
    partial class frm_item_client {

        /// <summary>
        /// Columns are addressed by index, so check_col9 to check_col15 drive dg_price columns 9 to
        /// 15, and reordering the grid's columns changes which column each box controls.
        /// </summary>
        private void check_col9_CheckedChanged(object sender, EventArgs e) {
            if (check_col9.Checked) dg_price.Columns[9].Visible = true;
            else dg_price.Columns[9].Visible = false;
            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col9.Checked, this.Name, 9);
        }

        private void check_col10_CheckedChanged(object sender, EventArgs e) {
            if (check_col10.Checked) dg_price.Columns[10].Visible = true;
            else dg_price.Columns[10].Visible = false;
            
            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col10.Checked, this.Name, 10);
        }

        private void check_col11_CheckedChanged(object sender, EventArgs e) {
            if (check_col11.Checked) dg_price.Columns[11].Visible = true;
            else dg_price.Columns[11].Visible = false;

            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col11.Checked, this.Name, 11);

        }

        private void check_col12_CheckedChanged(object sender, EventArgs e) {
            if (check_col12.Checked) dg_price.Columns[12].Visible = true;
            else dg_price.Columns[12].Visible = false;

            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col12.Checked, this.Name, 12);
        }

        private void check_col13_CheckedChanged(object sender, EventArgs e) {
            if (check_col13.Checked) dg_price.Columns[13].Visible = true;
            else dg_price.Columns[13].Visible = false;

            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col13.Checked, this.Name, 13);
        }

        private void check_col14_CheckedChanged(object sender, EventArgs e) {
            if (check_col14.Checked) dg_price.Columns[14].Visible = true;
            else dg_price.Columns[14].Visible = false;

            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col14.Checked, this.Name, 14);
        }

        private void check_col15_CheckedChanged(object sender, EventArgs e) {
            if (check_col15.Checked) dg_price.Columns[15].Visible = true;
            else dg_price.Columns[15].Visible = false;

            Col_Form_class _c = new Col_Form_class();
            _c.update(check_col15.Checked, this.Name, 15);
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even row indexes get the grey shade and odd ones the warm shade, so row 0 is grey,
            // row 1 is warm, and so on.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            // Disposing the components container also disposes the components registered in it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void load2() {
            // RunWorkerAsync throws while the worker is still running, so a second call to load2
            // skips it.
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();

            // Ordered by curr_id, so index 0 below is the lowest curr_id.
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            // Runs the currency handler directly instead of relying on a change event from setting
            // an index the binding may already hold.
            cboCurrency_SelectedIndexChanged(null, null);

            txtBranch.Text = frm_login.branch_name;

            // Finds the largest number of units any one item has in tbl_units; for example, items
            // with 3 and 1 units give 3.
            DataTable sp4 = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int max_unit = 0;
            // With no unit rows the maximum is DBNull and the conversion throws; the catch leaves
            // max_unit at 0, so no numbered entries are added.
            try
            {
                max_unit = Convert.ToInt32(sp4.Rows[0][0]);
            }catch(Exception){}

            // Appends numbered entries 1 to max_unit after whatever cboUnits already lists.
            for (int i = 1; i <= max_unit; i++)
            {
                this.cboUnits.Items.Add("الواحدة " + i.ToString());
            }
            if (this.cboUnits.Items.Count > 0)
                this.cboUnits.SelectedIndex = 0;
            // Each of these indexes needs at least that many items in its combo, or setting it
            // throws.
            cboPeriod.SelectedIndex = 4;
            cbopriceType.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            this.tool_tip_next.SetToolTip(this.pic_next, "التالي");
            this.tool_tip_perv.SetToolTip(this.pic_prev, "السابق");
            this.tool_tip_clear.SetToolTip(this.pic_erase, "مسح");
            this.tool_tip_find.SetToolTip(this.pic_find, "بحث");

        }
    }
}
