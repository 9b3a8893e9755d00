using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Picks a restaurant table (view_hole: the table with its hall). The caller reads
    /// f_table_name and f_hole_name after ShowDialog: the chosen row with Yes, "" with No.
    /// </summary>
    public partial class select_table_frm : Form
    {
        database db;
        string key;
        int f_hole_id;
        string hole;
        public string f_table_name { get; set; }
        public string f_hole_name { get; set; }

        public select_table_frm(int f_hole_id, string key)
            : this(f_hole_id, key, "", false)
        {
        }

        /// <summary>
        /// f_hole_id above 0 or a non-empty hole limits the list to that hall. Every caller passes
        /// false as the last argument and nothing says what true would change, so it is not read.
        /// </summary>
        public select_table_frm(int f_hole_id, string key, string hole, bool flag)
        {
            this.key = key ?? "";
            this.f_hole_id = f_hole_id;
            this.hole = hole ?? "";
            f_table_name = "";
            f_hole_name = "";
            db = new database();
            InitializeComponent();
        }

        private void select_table_frm_Load(object sender, EventArgs e)
        {
            dg_groups.AutoGenerateColumns = false;
            // Setting the text runs the search; an empty key leaves the text unchanged, so the
            // full list is loaded here instead.
            txt_search.Text = key;
            if (key == "")
                fill();
        }

        /// <summary>
        /// The search text is matched anywhere in the table name; an empty text lists every table.
        /// </summary>
        private void fill()
        {
            string sql = "select table_id,f_table_name,f_hole_name from view_hole where f_table_name like @a";
            if (f_hole_id > 0)
                sql += " and f_hole_id=" + f_hole_id;
            object[] args = { "@a", "%" + txt_search.Text + "%" };
            if (hole != "")
            {
                sql += " and f_hole_name=@h";
                args = new object[] { "@a", "%" + txt_search.Text + "%", "@h", hole };
            }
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
                f_table_name = "";
                f_hole_name = "";
                DialogResult = System.Windows.Forms.DialogResult.No;
                return;
            }
            f_table_name = Convert.ToString(dg_groups.SelectedRows[0].Cells["cl_name"].Value);
            f_hole_name = Convert.ToString(dg_groups.SelectedRows[0].Cells["cl_hole"].Value);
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

        private void select_table_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }
}
