using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Lists the company files of tbl_company. The chosen one becomes the current company (the
    /// statics below, read by database and the screens), then the user logs in to it. At start-up
    /// the main window opens; as a switch from the main window the dialog answers Yes.
    /// </summary>
    public partial class select_company_file : Form
    {
        public static string company_name = string.Empty;
        public static string company_database = string.Empty;
        public static string company_type = string.Empty;
        public static string company_address = string.Empty;
        public static string company_mobile = string.Empty;
        public static string company_email = string.Empty;

        bool isSwitch;
        bool is_logged;
        public select_company_file(bool isSwitch)
        {
            this.isSwitch = isSwitch;
            InitializeComponent();
        }

        private void select_company_file_Load(object sender, EventArgs e)
        {
            dg_company.AutoGenerateColumns = false;
            dg_company.DataSource = new database2().pSelect("select * from tbl_company order by company_number");
        }

        /// <summary>
        /// Makes the company of the row the current one.
        /// </summary>
        public static void set_company(DataRow row)
        {
            company_name = Convert.ToString(row["company_name"]);
            company_database = Convert.ToString(row["company_database"]);
            company_type = Convert.ToString(row["company_type"]);
            company_address = Convert.ToString(row["company_address"]);
            company_mobile = Convert.ToString(row["company_mobile"]);
            company_email = Convert.ToString(row["company_email"]);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dg_company.SelectedRows.Count == 0)
                return;
            DataRow row = ((DataRowView)dg_company.SelectedRows[0].DataBoundItem).Row;
            DataRow current = null;
            DataTable dt = new database2().pSelect("select * from tbl_company where company_database=@a", "@a", company_database, false);
            if (dt.Rows.Count > 0)
                current = dt.Rows[0];
            set_company(row);
            if (new frm_login().ShowDialog(this) != DialogResult.Yes)
            {
                // The login was not made: the company in use stays the current one.
                if (current != null)
                    set_company(current);
                return;
            }
            is_logged = true;
            if (isSwitch)
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            Hide();
            new frm_main().Show();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_company_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_ok_Click(null, null);
        }

        /// <summary>
        /// At start-up no window is left once this one closes without a login.
        /// </summary>
        private void select_company_file_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!isSwitch && !is_logged)
                Application.Exit();
        }
    }
}
