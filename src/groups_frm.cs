/*
 * Lets the user pick one group from a grid and hands the chosen id, symbol and name back through
 * static fields, with DialogResult Yes only when a non-zero id was read. On load the grid shows
 * the caller's table, or all of tbl_groups if that table is empty. Typing in the search box
 * replaces the grid with a name query. OK, double-click, Enter and Ctrl+S all run btn_ok_Click,
 * while Close and Escape return No.
 */
using ShadiControlLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class groups_frm : Form
    {
        database db;
        /// <summary>
        /// Static, so the caller reads these after the dialog closes, not from the instance.
        /// </summary>
        public static string g_symbol, g_name;
        public static int g_id;
        DataTable dt;
        string key;
        public groups_frm(DataTable dt, string key)
        {
            this.key = key;
            this.dt = dt;
            db = new database();
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Close();
        }

        private void groups_frm_Load(object sender, EventArgs e)
        {
            if (dt.Rows.Count == 0)
            {
                dg_groups.DataSource = db.pSelect("select g_id,g_symbol,g_name from tbl_groups");
            }
            else
            {
                string k = "";

                // Only the piece after the first dash is used: "12-Tools" gives "Tools", and
                // "a-b-c" gives "b".
                if (key.Contains('-'))
                {
                    string[] arr = key.Split('-');
                    k = arr[1];
                }
                else
                    k = key;

                // Setting Text raises txt_search_TextChanged, which binds a name query. The next
                // line then replaces that result with dt, so the caller's rows are what shows.
                txt_search.Text = k;

                dg_groups.DataSource = dt;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here, such as no selected row, a null cell or a non-numeric id,
                // falls to the catch and leaves g_id at 0.
                g_name = dg_groups.SelectedRows[0].Cells["cl_g_name"].Value.ToString();
                g_symbol = dg_groups.SelectedRows[0].Cells["cl_g_symbol"].Value.ToString();
                g_id = Convert.ToInt32(dg_groups.SelectedRows[0].Cells["cl_g_id"].Value.ToString());
            }
            catch (Exception )
            {
                g_name = "";
                g_symbol = "";
                g_id = 0;
            }
            // A row whose id is 0 is treated the same as no selection.
            if (g_id == 0)
                DialogResult = DialogResult.No;
            else
                DialogResult = DialogResult.Yes;
           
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
            // Keeps only the three designer columns, which bind by DataPropertyName.
            dg_groups.AutoGenerateColumns = false;
            DataTable da = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", txt_search.Text, true);
            dg_groups.DataSource = da;
        }

        private void groups_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_ok_Click(null, null);

            }
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }
    }
}
