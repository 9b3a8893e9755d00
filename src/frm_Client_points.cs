/*
 * Lists two values for one client, or for every client, in a numbered grid: each is computed by
 * Bill_class.get_ras for a chosen branch and currency. Load fills the currency list and defaults
 * the branch to the logged-in one. The preview button then resolves the branch id and the
 * currency's id and value before looping over clients. The client and branch boxes can be
 * completed by pressing Enter or through a picker dialog, and the preview reads whatever text they
 * hold when clicked. One database object is created in the constructor and handed to every helper
 * class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Client points and balance: for each client (or the one typed), the points its sales earn
    /// (Bill_class.get_ras with points, sales minus sales returns) and the balance of its cash
    /// sales in the branch (Bill_class.get_ras without points), the two values the points
    /// discount ranges (tbl_customize_range) are matched against.
    /// </summary>
    public partial class frm_Client_points : Form
    {
        database db;
        /// <summary>
        /// Rebuilt on every preview; its count supplies the row numbers shown in the grid.
        /// </summary>
        List<PointRasClient> listresult = new List<PointRasClient>();

        public frm_Client_points()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_Client_points_Load(object sender, EventArgs e)
        {
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            // Needs at least one row in tbl_curr, since selecting index 0 of an empty list throws;
            // the default is the lowest curr_id.
            cboCurrency.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            // An empty branch box falls back to the logged-in branch id instead of looking up an
            // empty name.
            int f_branch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : b.getbranchtId(txtBranch.Text);
            DataTable dt_curr = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // Rows[0] assumes the currency text matches a row in tbl_curr; an unmatched name
            // leaves the table empty and this indexing throws.
            int curr_id = Convert.ToInt32(dt_curr.Rows[0]["curr_id"]);
            double curr_value = Convert.ToDouble(dt_curr.Rows[0]["curr_value"]);
            Bill_class bill = new Bill_class();
            bill.db = db;
            DataTable dt = string.IsNullOrEmpty(txtClient.Text)
                ? db.pSelect("select id,client_name from tbl_client order by client_name")
                : db.pSelect("select id,client_name from tbl_client where client_name=@a", "@a", txtClient.Text, false);
            // Both the list and the grid are cleared so that repeated previews do not stack rows.
            listresult = new List<PointRasClient>();
            dg_price.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                double point = bill.get_ras(true, id, f_branch_id, curr_id, curr_value);
                double ras = bill.get_ras(false, id, f_branch_id, curr_id, curr_value);
                // Only the all-clients listing hides clients whose two values are both zero; a
                // client typed by name is shown even with zeros.
                if (point == 0 && ras == 0 && string.IsNullOrEmpty(txtClient.Text)) continue;
                PointRasClient p = new PointRasClient(Convert.ToString(dt.Rows[i]["client_name"]), point, Math.Round(ras, 3));
                listresult.Add(p);
                // Numbering follows the list count, so skipped clients leave no gaps: if the first
                // and third clients are kept, they get 1 and 2.
                dg_price.Rows.Add(listresult.Count, p.client, p.point, p.ras);
            }
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Client_class c = new Client_class();
            c.db = db;
            txtClient.Text = c.get_clients(txtClient.Text, really_clients.client);
        }

        private void btn_client_Click(object sender, EventArgs e)
        {
            select_client_frm f = new select_client_frm(txtClient.Text, really_clients.client);
            f.ShowDialog();
            txtClient.Text = f.client_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Branch_Class b = new Branch_Class();
            b.db = db;
            txtBranch.Text = b.get_branches(txtBranch.Text);
        }

        private void btn_branch_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd row indexes get different background colours, giving alternating
            // stripes.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_Client_points_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form through the same handler as the close button, which never
            // reads its arguments.
            if (e.KeyCode == Keys.Escape) btn_close_Click(null, null);
        }
    }
}
