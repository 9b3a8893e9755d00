/*
 * Shows a list of DenGrid records in a read-only grid and opens client forms from it. The
 * constructor stores the list, a branch and two combo indexes, and the Load handler copies each
 * record into one numbered row. A right mouse press selects the clicked row, and the click that
 * follows opens a context menu. The two menu items and a double-click each check a permission
 * through Users_class for frm_login.user_id. Each then opens a client form for the selected row's
 * client name. Escape or the picture box closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_deon_list_expand : Form
    {
        /// <summary>
        /// Created once in the constructor and handed to every Users_class used for the permission
        /// checks.
        /// </summary>
        database db;


        public List<DenGrid> listresult { get; set; }
        public string branch { get; set; }
        /// <summary>
        /// These two indexes and branch are not used by this form itself; they are only passed on
        /// unchanged to frm_client_history.
        /// </summary>
        public int cbocurrecytype_index { get; set; }
        public int cbocurrency_index { get; set; }
        public frm_deon_list_expand(List<DenGrid> listresult , string branch , int cbocurrecytype_index, int cbocurrency_index)
        {
            // The list must be non-null, because the Load handler reads listresult.Count and a
            // null list would throw there.
            db = new database();
            this.listresult = listresult;
            this.branch = branch;
            this.cbocurrecytype_index = cbocurrecytype_index;
            this.cbocurrency_index = cbocurrency_index;
            InitializeComponent();
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frm_deon_list_expand_Load(object sender, EventArgs e)
        {

            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
            }
            else
            {
                // Adds all the empty rows in one call, then fills them by index.
                // AllowUserToAddRows is false, so there is no extra new-row line and row i matches
                // listresult[i]. For three records, rows 0 to 2 show 1, 2 and 3 in cl_n.
                dg_price.Rows.Add(listresult.Count);
                for (int i = 0; i < listresult.Count; i++)
                {
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].client_name;
                    dg_price.Rows[i].Cells["cl_clientType"].Value =listresult[i].client_type;
                    dg_price.Rows[i].Cells["cl_mad"].Value = listresult[i].mad;
                    dg_price.Rows[i].Cells["cl_da"].Value = listresult[i].da;
                    dg_price.Rows[i].Cells["cl_ras"].Value = listresult[i].ras;
                    dg_price.Rows[i].Cells["cl_max_den"].Value = listresult[i].max_den;
                    dg_price.Rows[i].Cells["cl_than_max"].Value = listresult[i].than_max;
                }
                progressBar1.Visible = false;
            }
           
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours each cell by row position, so even rows (0, 2, …) get the grey and odd rows
            // the other colour.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class U_class = new Users_class();
            U_class.db = db;
            // If the user lacks the permission, a modal message is shown and nothing opens.
            if (U_class.is_active("client_frm", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            else
            {
                // MultiSelect is false and rows are selected in full, so at most one row is
                // selected. If nothing is selected, nothing opens.
                if (dg_price.SelectedRows.Count == 0) return;
                string client = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_client"].Value);

                if (string.IsNullOrEmpty(client)) return;

                client_frm f = new client_frm(-1, client);
                f.Show();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            Users_class U_class = new Users_class();
            U_class.db = db;
            if (U_class.is_active("frm_client_history", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            else
            {
                if (dg_price.SelectedRows.Count == 0) return;
                string client = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_client"].Value);

                if (string.IsNullOrEmpty(client)) return;

                frm_client_history f = new frm_client_history(client, branch, cbocurrecytype_index, cbocurrency_index);
                f.Show();
            }
        }

        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                // Cursor.Position is in screen coordinates, which is what this Show overload
                // takes. CellMouseDown has already selected the row under the pointer, so the menu
                // acts on that row.
                menu_client.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // On a header cell the row or column index is -1, so the indexer throws. The empty
                // catch then leaves the current selection unchanged.
                try
                {
                    // Moving CurrentCell and marking the row Selected makes SelectedRows[0] in the
                    // menu handlers the row that was right-clicked.
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();

                }
                catch (Exception) { }
            }
        }

        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Users_class U_class = new Users_class();
            U_class.db = db;
            // Performs the same check and opens the same form as the second menu item. It acts on
            // whichever row is selected, not on e.RowIndex.
            if (U_class.is_active("frm_client_history", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            else
            {
                if (dg_price.SelectedRows.Count == 0) return;
                string client = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_client"].Value);

                if (string.IsNullOrEmpty(client)) return;

                frm_client_history f = new frm_client_history(client, branch, cbocurrecytype_index, cbocurrency_index);
                f.Show();
            }
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frm_deon_list_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set, so Escape reaches the form even while the grid has focus. It
                // reuses the close handler, which ignores its arguments.
                pic_max_Click(null, null);
            }
        }
    }
}
