using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Picks a client by name. client_type: 0 customers, 1 suppliers, any other value both.
    /// The caller reads client_name after ShowDialog: the chosen name with Yes, "" with No.
    /// </summary>
    public partial class select_client_frm : Form
    {
        database db;
        string key;
        public string client_name { get; set; }
        int client_type;

        public select_client_frm(string key, int client_type)
        {
            this.key = key ?? "";
            client_name = "";
            this.client_type = client_type;
            db = new database();
            InitializeComponent();
        }

        private void select_client_frm_Load(object sender, EventArgs e)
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
            // client_type 0 lists customers, 1 suppliers (is_tajer); any other value lists both.
            string shift = "";
            if (client_type == really_clients.client)
                shift = " and is_tajer='False'";
            else if (client_type == 1)
                shift = " and is_tajer='True'";
            dg_groups.DataSource = db.pSelect("select id,client_name from tbl_client where client_name like @a" + shift, "@a", txt_search.Text, true);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dg_groups.SelectedRows.Count == 0)
            {
                client_name = "";
                DialogResult = System.Windows.Forms.DialogResult.No;
                return;
            }
            client_name = Convert.ToString(dg_groups.SelectedRows[0].Cells["cl_name"].Value);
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

        private void select_client_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }
}
