using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Picks a store by name; a branch id above 1 limits the list to that branch's stores.
    /// The caller reads f_store_name after ShowDialog: the chosen name with Yes, "" with No.
    /// </summary>
    public partial class select_store_frm : Form
    {
        database db;
        string key;
        public string f_store_name { get; set; }
        int f_branch_id;

        public select_store_frm(string key, int f_branch_id)
        {
            this.key = key ?? "";
            f_store_name = "";
            this.f_branch_id = f_branch_id;
            db = new database();
            InitializeComponent();
        }

        private void select_store_frm_Load(object sender, EventArgs e)
        {
            dg_groups.AutoGenerateColumns = false;
            // Setting the text runs the search; an empty key leaves the text unchanged, so the
            // full list is loaded here instead.
            txt_search.Text = key;
            if (key == "")
                fill();
        }

        /// <summary>
        /// The search text is matched anywhere in the name; an empty text lists every row.
        /// </summary>
        private void fill()
        {
            // The same rows Store_Class.get_stories searches: a branch above 1 limits the list to
            // the stores linked to it in tbl_store_branch.
            string shift = "";
            if (f_branch_id > 1)
                shift = " and id in (select f_store_id from tbl_store_branch where f_branch_id=@b)";
            string sql = "select id,f_store_name from tbl_store where f_store_name like @a" + shift;
            object[] args = { "@a", "%" + txt_search.Text + "%", "@b", f_branch_id };
            dg_groups.DataSource = db.pSelect(sql, args);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dg_groups.SelectedRows.Count == 0)
            {
                f_store_name = "";
                DialogResult = System.Windows.Forms.DialogResult.No;
                return;
            }
            f_store_name = Convert.ToString(dg_groups.SelectedRows[0].Cells["cl_name"].Value);
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void dg_groups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btn_ok_Click(null, null);
        }

        private void dg_groups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void select_store_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }
}
