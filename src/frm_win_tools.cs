/*
 * Edits a single stored settings record through a small dialog. On load, the first row of
 * tbl_safi_win_tools fills the check box and the combo boxes. On save, after a Yes confirmation,
 * the choices go to SafiWinTools, whose save call writes them. Every combo choice except currency
 * is stored as its list position, so reordering the designer item lists changes what the stored
 * numbers mean.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_win_tools :Form
    {
        /// <summary>
        /// A single database object serves loading, the currency lookup and saving, and is handed
        /// to Currency_Class and SafiWinTools.
        /// </summary>
        database db;
        public frm_win_tools ()
        {
            db = new database();
            InitializeComponent();
        }
        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only the first row is read, and with no rows the Rows[0] access throws before any
            // control is filled.
            DataTable table = db.pSelect("select * from tbl_safi_win_tools");
            bool allBranchstatuse = Convert.ToBoolean(table.Rows[0]["is_all_branch"]);
            int period = Convert.ToInt32(table.Rows[0]["period_index"]);
            int currency = Convert.ToInt32(table.Rows[0]["curr_id"]);
            int tadadol = Convert.ToInt32(table.Rows[0]["index_ta"]);
            int bType = Convert.ToInt32(table.Rows[0]["index_bill_type"]);
            int sType = Convert.ToInt32(table.Rows[0]["index_coast"]);
            checkBox1.Checked = allBranchstatuse;
            // Currency is stored by id but shown by name, so the id is turned into its name here.
            // The name is applied only after the list is bound, so that there is an item for it to
            // match.
            string currCurrency = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + currency).Rows[0][0]);
            DataTable currencylist = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = currencylist;
            cboCurrency.DisplayMember = "curr_name";
            // Stored indexes select by position, e.g. period_index 2 selects the third entry of
            // cboPeriod.
            comboBox1.SelectedIndex = bType;
            cboCurrency.Text = currCurrency;
            cboCurrencyType.SelectedIndex = tadadol;
            cboPeriod.SelectedIndex = period;
            cbopriceType.SelectedIndex = sType;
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
            MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بحفظ اعدادات أرباح خسائر.تريد المتابعة؟");
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                return;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            // The shown name is mapped back to an id, reversing the lookup done on load.
            int currencyId = cc.getCurrencyId(cboCurrency.Text);
            SafiWinTools tols = new SafiWinTools(cboPeriod.SelectedIndex, currencyId, cboCurrencyType.SelectedIndex, comboBox1.SelectedIndex, cbopriceType.SelectedIndex, checkBox1.Checked) { db=this.db };
            tols.save();
            // Yes is set before closing so the caller can tell that the settings were saved.
            this.DialogResult = DialogResult.Yes;
            Close();
        }

        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets these keys reach the form from any focused
            // control. The handlers ignore their arguments, so nulls are passed.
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
