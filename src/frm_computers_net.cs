using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The database server of this session: lists the computers of the local network
    /// (NetworkBrowser) and sets frm_welcom.servername, which every new connection reads.
    /// </summary>
    public partial class frm_computers_net : Form
    {
        public frm_computers_net()
        {
            InitializeComponent();
        }

        private void frm_computers_net_Load(object sender, EventArgs e)
        {
            txt_server.Text = frm_welcom.servername;
            fill_list();
        }

        void fill_list()
        {
            lst_computers.Items.Clear();
            foreach (string name in new NetworkBrowser().getNetworkComputers())
                lst_computers.Items.Add(name);
        }

        private void lst_computers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lst_computers.SelectedItem != null)
                txt_server.Text = Convert.ToString(lst_computers.SelectedItem);
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            fill_list();
        }

        /// <summary>
        /// Keeps the new name only when the server answers on it; otherwise the old one stays.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            string old = frm_welcom.servername;
            frm_welcom.servername = txt_server.Text.Trim();
            if (!new database2().check_con())
            {
                frm_welcom.servername = old;
                new message("تعذر الاتصال بالسيرفر").ShowDialog();
                return;
            }
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_computers_net_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
