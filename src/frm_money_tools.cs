/*
 * Loads the capital-movement settings from the first row of tbl_money_tools into the form's combo
 * boxes and check boxes, and saves them back through MoneyTools. On load, the stored currency id
 * is turned into its name through tbl_curr. The currency list is then bound, and the saved
 * positions are applied to the other lists. On save, the user confirms first, the shown currency
 * name is mapped back to an id, and the list positions and check states go to MoneyTools. The one
 * database instance is shared with every helper.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Melrero
{
    public partial class frm_money_tools : Form 
    {
        /// <summary>
        /// Shared with Currency_Class and MoneyTools on save, so every query from this form goes
        /// through one database object.
        /// </summary>
        database db;
        public frm_money_tools()
        {
            db = new database();
            InitializeComponent();
            
        }

        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only row 0 is read, so an empty table makes Rows[0] throw before any control is
            // filled.
            DataTable dt = db.pSelect("select * from tbl_money_tools");

            bool isAllBr = Convert.ToBoolean(dt.Rows[0]["is_all_branch"]);
            // Most values are stored as list positions, not texts: for example, period_index 2
            // selects the third item of cboPeriod.
            int index_period = Convert.ToInt32(dt.Rows[0]["period_index"]);
            int index_curr = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            int index_ta = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            int index_bill_type = Convert.ToInt32(dt.Rows[0]["index_bill_type"]);
            int index_cost = Convert.ToInt32(dt.Rows[0]["index_coast"]);
            bool is_taj_mor = Convert.ToBoolean(dt.Rows[0]["is_taj_mor"]);
            bool is_taj_neg = Convert.ToBoolean(dt.Rows[0]["is_taj_sal"]);

            checkBox1.Checked = isAllBr;
            check_morasad.Checked = is_taj_mor;
             check_neg.Checked = is_taj_neg;
            
            // The stored id becomes a name because cboCurrency is chosen by its text below.
            string curr_name = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + index_curr).Rows[0]["curr_name"]);

            DataTable dtCurr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // The list must be bound before Text is set at the later step, or the name finds no
            // matching item.
            cboCurrency.DataSource = dtCurr;
            cboCurrency.DisplayMember = "curr_name";

            // A stored index beyond a list's item count throws ArgumentOutOfRangeException here.
            comboBox1.SelectedIndex = index_bill_type;
            cboCurrency.Text = curr_name;
            cboCurrencyType.SelectedIndex = index_ta;
            cboPeriod.SelectedIndex = index_period;
            cbopriceType.SelectedIndex = index_cost;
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
             MyDialogResult_frm fm = new MyDialogResult_frm("تقوم بحفظ اعدادات حركة رأس المال.تريد المتابعة؟");
             DialogResult dr = fm.ShowDialog();
            if (dr != DialogResult.Yes)
                return;

            Currency_Class cc = new Currency_Class();
            cc.db = db;
            // This reverses the load step, turning the shown name back into the id that is stored.
            int currId = cc.getCurrencyId(cboCurrency.Text);

            MoneyTools mt = new MoneyTools(cboPeriod.SelectedIndex, currId, cboCurrencyType.SelectedIndex, comboBox1.SelectedIndex, cbopriceType.SelectedIndex, checkBox1.Checked, check_morasad.Checked, check_neg.Checked);
            mt.db = db;
            mt.save();
            // Yes tells a caller using ShowDialog that the settings were saved.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys even when a combo box has focus.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_save_Click(null, null);
        }

        private void frm_box_tools_Load_1(object sender, EventArgs e)
        {

        }


        private void frm_daily_tools_Load(object sender, EventArgs e)
        {

        }
    }
}
