/*
 * Shows and edits the debt-list settings held in the one row of tbl_deon_tools: the client type,
 * the currency and the exchange-rate type. On load, that row is read into three combo boxes. On
 * save, the user must confirm; the chosen currency name is then turned into an id and all three
 * values are written back through DeonTools. The single database instance created in the
 * constructor is shared with both helper classes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace Melrero
{
    public partial class frm_deon_tools : Form
    {
        database db;
        public frm_deon_tools()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only Rows[0] is used, so if the table is empty this line throws before any combo box
            // is filled.
            DataTable dataTable = db.pSelect("select * from tbl_deon_tools");
            int client_type_index = Convert.ToInt32(dataTable.Rows[0]["client_type_index"]);
            int curr_id = Convert.ToInt32(dataTable.Rows[0]["curr_id"]);
            int index_ta = Convert.ToInt32(dataTable.Rows[0]["index_ta"]);
            string curr_name = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
            DataTable dtempl_box_c = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dtempl_box_c;
            cboCurrency.DisplayMember = "curr_name";
            // The currency list is bound to curr_name only, so the saved currency is selected by
            // setting the matching text after binding.
            cboCurrency.Text = curr_name;
            // The stored indexes point into the designer's fixed item lists: exchange-rate type 0
            // is current and 1 is historical; client type 0 is all, 1 customer and 2 supplier.
            cboCurrencyType.SelectedIndex = index_ta;
            cboClientType.SelectedIndex = client_type_index;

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
        //الغاء
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm _frm=new MyDialogResult_frm ("تقوم بحفظ اعدادات قائمة الديون .تريد المتابعة؟");
            DialogResult r = _frm.ShowDialog();
            // Any answer other than Yes returns without saving.
            if(r!= DialogResult.Yes) return;

            Currency_Class currency_class=new Currency_Class();
            currency_class.db = db;
            // The currency id is found from the displayed name, not from a bound value.
            int curr_id = currency_class.getCurrencyId(cboCurrency.Text);
            DeonTools deonTools = new DeonTools(cboClientType.SelectedIndex, curr_id, cboCurrencyType.SelectedIndex);
            deonTools.db = db;
            deonTools.save();
            // DialogResult Yes tells the caller that settings were saved, not just closed.
            this.DialogResult = DialogResult.Yes;
            this.Close();

        }

        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus; the handlers
            // ignore their null arguments.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null,null);
            }
            else if (e.Control && e.KeyCode.ToString()=="S")
            {
                btn_save_Click(null, null);
            }
        }

        private void frm_box_tools_Load_1(object sender, EventArgs e)
        {

        }

    }
}
