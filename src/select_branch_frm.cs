using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Picks a branch by name (Branch_Class.get_branches and the branch boxes of many screens).
    /// The caller reads f_branch_name after ShowDialog: the chosen name with Yes, "" with No.
    /// </summary>
    public partial class select_branch_frm : Form
    {
        database db;
        string key;
        public string f_branch_name { get; set; }

        public select_branch_frm(string key)
        {
            this.key = key ?? "";
            f_branch_name = "";
            db = new database();
            InitializeComponent();
        }

        private void select_branch_frm_Load(object sender, EventArgs e)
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
            // The same rows Branch_Class.get_branches searches: a user of a branch above 1 sees
            // only that branch.
            string shift = frm_login.branch_id > 1 ? " and id=@b" : " and id>=1";
            string sql = "select id,f_branch_name from tbl_branch where f_branch_name like @a" + shift;
            object[] args = { "@a", "%" + txt_search.Text + "%", "@b", frm_login.branch_id };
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
                f_branch_name = "";
                DialogResult = System.Windows.Forms.DialogResult.No;
                return;
            }
            f_branch_name = Convert.ToString(dg_groups.SelectedRows[0].Cells["cl_name"].Value);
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

        private void select_branch_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }
}
