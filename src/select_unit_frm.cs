/*
 * Shows unit rows in a grid, lets the user filter them by name against the units table, and hands
 * the chosen row back through static fields. OK, Enter in the grid, double-click and Ctrl+S all go
 * through btn_ok_Click, which sets the result to Yes or No; Escape and Close set No.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class select_unit_frm : Form
    {
        database db;
        /// <summary>
        /// Static, so the last selection outlives the form and is shared by every instance.
        /// </summary>
        public static string f_unit_name;
        public static int f_unit_id;
        System.Data.DataTable dt;
        public select_unit_frm(DataTable dt)
        {
            this.dt = dt;
            db = new database();
            InitializeComponent();

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void groups_frm_Load(object sender, EventArgs e)
        {
           
            // Columns bind by DataPropertyName, so the table needs f_unit_id and f_unit_name
            // columns.
            dg_groups.DataSource = dt;

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Any failure, such as no selected row or a non-numeric id, falls back to an empty
            // name and id 0.
            try
            {
                f_unit_name = dg_groups.SelectedRows[0].Cells["cl_unit_name"].Value.ToString();
                f_unit_id = int.Parse(dg_groups.SelectedRows[0].Cells["cl_id"].Value.ToString());
            }
            catch (Exception)
            {
                f_unit_name = "";
                f_unit_id = 0;
            }

            // Id 0 means nothing was chosen, so a row whose id is 0 also returns No.
            if (f_unit_id == 0)
                DialogResult = System.Windows.Forms.DialogResult.No;
            else
            DialogResult = System.Windows.Forms.DialogResult.Yes;

        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {

        }

        private void dg_groups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_ok_Click(null, null);
        }

        private void dg_groups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // With column generation off, only the two designer columns show, whatever the query
            // returns.
            dg_groups.AutoGenerateColumns = false;
            // Each keystroke re-queries and replaces the grid source, so the constructor's table
            // is no longer shown.
            DataTable dt = db.pSelect("select f_unit_id,f_unit_name from tbl_units where f_unit_name like @a", "@a", txt_search.Text, true);
            dg_groups.DataSource = dt;
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows 0, 2, 4 get grey and rows 1, 3, 5 get the warm tint.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void select_unit_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys even while the grid or search box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);

            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {

                btn_ok_Click(null, null);
            }
        }
    }
}
