/*
 * Edits the settings held in tbl_mandob_tools. On load, the first row's flags and indexes go into
 * the check boxes and drop-down lists, and its stored currency id is turned into a name to select.
 * Saving asks for confirmation first. It then maps the chosen currency name back to an id and
 * passes all selections to MandobTools, which writes them through the form's own database object.
 * Escape and Ctrl+S work anywhere on the form because KeyPreview sends key presses to the form
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_mandob_tools : Form
    {
        database db;
        public frm_mandob_tools()
        {
            // Currency_Class and MandobTools are given this same instance when saving.
            db = new database();
            InitializeComponent();
        }

        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only the first row is read, so an empty table makes the Rows[0] reads below throw.
            DataTable t = db.pSelect("select * from tbl_mandob_tools");

            bool isShowDetail = Convert.ToBoolean(t.Rows[0]["is_show_detail"]);
            bool isLastRas = Convert.ToBoolean(t.Rows[0]["is_last_ras"]);
            int periodIndex = Convert.ToInt32(t.Rows[0]["period_index"]);
            int currID = Convert.ToInt32(t.Rows[0]["curr_id"]);
            int indexTA = Convert.ToInt32(t.Rows[0]["index_ta"]);
            int indexBillType = Convert.ToInt32(t.Rows[0]["index_bill_type"]);
            
            checkBox1.Checked = isShowDetail;
            checkLastRas.Checked = isLastRas;
            // A stored curr_id with no row in tbl_curr makes this Rows[0] throw. Text is set only
            // after DataSource is bound, so the matching name becomes the selection.
            string currName = Convert.ToString(this.db.pSelect("select curr_name from tbl_curr where curr_id=" + currID).Rows[0][0]);
            DataTable currRegion = this.db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = currRegion;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.Text = currName;
            // Stored indexes must fit each list: 2 items here, 8 in cboPeriod, 3 in cboPayType. A
            // larger value throws.
            cboCurrencyType.SelectedIndex = indexTA; //التعادل التاريخي 1 او الحالي 0
            cboPeriod.SelectedIndex = periodIndex;
            cboPayType.SelectedIndex = indexBillType;// 0 الكل 1 نقدا2 اجل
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
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm MDR = new MyDialogResult_frm("تقوم بحفظ اعدادات كشف حساب مندوب.تريد المتابعة؟");
            DialogResult dr_result = MDR.ShowDialog();
            if (dr_result != DialogResult.Yes)
                return;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            // The id is found by the display name, so two currencies sharing a name would map to
            // one id.
            int currRegion = cc.getCurrencyId(cboCurrency.Text);
            MandobTools tools = new MandobTools(cboPeriod.SelectedIndex, currRegion, cboCurrencyType.SelectedIndex
                                            , cboPayType.SelectedIndex, checkBox1.Checked, checkLastRas.Checked);
            tools.db=db;
            tools.save();
            // Yes tells the caller the settings were saved. Closing through btn_close leaves the
            // default result.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }
        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Passing null is fine because neither handler reads its sender or arguments.
                btn_close_Click(null, null);
            }
            //hotkeys
            else if (e.Control == true && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }//حدث ضغط زر في اي مكان في الفورم
        private void frm_box_tools_Load_1(object sender, EventArgs e)
        {

        }
    }
}
