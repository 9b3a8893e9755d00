/*
 * This form edits the stored client statement settings. On Load it reads the first row of
 * tbl_client_tools, sets the three check boxes from it, fills cboCurrency with currency names and
 * selects the stored currency by name. Saving asks for confirmation, turns the chosen name back
 * into an id through Currency_Class, and passes every value to ClientTools, which shares this
 * form's db. Escape and Ctrl+S go to the close and save handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_client_tools : Form
    {
        database db;

        public frm_client_tools()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only row 0 is read, so an empty table makes Rows[0] throw.
            DataTable dt = db.pSelect("select * from tbl_client_tools");
            bool is_show_detail = Convert.ToBoolean(dt.Rows[0]["is_show_detail"]);
            bool is_from_last_tar = Convert.ToBoolean(dt.Rows[0]["is_from_last_tar"]);
            bool is_last_ras = Convert.ToBoolean(dt.Rows[0]["is_last_ras"]);
            int period_index = Convert.ToInt32(dt.Rows[0]["period_index"]);
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            int index_ta = Convert.ToInt32(dt.Rows[0]["index_ta"]);

            checkBox1.Checked = is_show_detail;
            checkLastRas.Checked = is_last_ras;
            checkBox2.Checked = is_from_last_tar;

            // The stored id is turned into a name here. If no currency has that id, Rows[0]
            // throws.
            string currName = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
            DataTable dtcurr = db.pSelect("select curr_name from tbl_curr order by curr_id");

            // The combo is bound to names only, so the stored choice is restored through Text.
            // btn_save_Click maps that name back to an id.
            cboCurrency.DataSource = dtcurr;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.Text = currName;
            // These stored ints are used directly as indexes. Each must be -1 or lie within the
            // designer's item lists (0 to 1 for cboCurrencyType, 0 to 7 for cboPeriod), or setting
            // it throws.
            cboCurrencyType.SelectedIndex = index_ta;
            cboPeriod.SelectedIndex = period_index;

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtm1_Click(object sender, EventArgs e)
        {

        }

        private void txth1_Click(object sender, EventArgs e)
        {

        }

        private void txtm2_Click(object sender, EventArgs e)
        {

        }

        private void txth2_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm confirm = new MyDialogResult_frm("تقوم بحفظ اعدادات كشف حساب عميل.تريد المتابعة؟");
            DialogResult dr = confirm.ShowDialog();
            // Any answer but Yes leaves the stored settings unchanged and keeps the form open.
            if (dr != DialogResult.Yes) return;
            Currency_Class c = new Currency_Class();
            // Both helpers get this form's db, so the lookup and the update use its connection
            // string.
            c.db = db;
            int currID = c.getCurrencyId(cboCurrency.Text);
            ClientTools tools = new ClientTools(cboPeriod.SelectedIndex, currID, cboCurrencyType.SelectedIndex, checkBox1.Checked,
                checkBox2.Checked, checkLastRas.Checked);
            tools.db = db;
            tools.save();
            // Setting Yes tells a caller that opened the form with ShowDialog that the settings
            // were saved.
            this.DialogResult = DialogResult.Yes;
            Close();
        }

        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if(e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void frm_box_tools_Load_1(object sender, EventArgs e)
        {

        }
    }
}
