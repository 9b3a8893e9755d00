using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The important note of the current company file: the notice kept with it in the company
    /// list (tbl_company.company_notice).
    /// </summary>
    public partial class frm_notice : Form
    {
        public frm_notice()
        {
            InitializeComponent();
        }

        private void frm_notice_Load(object sender, EventArgs e)
        {
            DataTable dt = new database2().pSelect("select company_notice from tbl_company where company_database=@a", "@a", select_company_file.company_database, false);
            if (dt.Rows.Count > 0)
                txt_notice.Text = Convert.ToString(dt.Rows[0][0]);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_notice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
