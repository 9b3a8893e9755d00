/*
 * Loads the one settings row from tbl_daily_tools into the form's controls and, after the user
 * confirms, writes the chosen period, currency, rate type, bill type and all-branch flag back
 * through DailyTools. Load turns the stored currency id into a name for display, and Save turns
 * the displayed name back into an id through Currency_Class. Both paths use the same database
 * field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_daily_tools : Form
    {
        /// <summary>
        /// This single instance is handed to Currency_Class and DailyTools on save, so all queries
        /// go through one object.
        /// </summary>
        database db=new database();
        public frm_daily_tools()
        {
            InitializeComponent();
        }

        private void frm_box_tools_Load(object sender, EventArgs e)
        {
            // Only row 0 is read, so an empty table throws here.
            DataTable dtToolsCurr = db.pSelect("select * from tbl_daily_tools");
            bool is_all_branch = Convert.ToBoolean(dtToolsCurr.Rows[0]["is_all_branch"]);
            int period_index = Convert.ToInt32(dtToolsCurr.Rows[0]["period_index"]);
            int curr_id = Convert.ToInt32(dtToolsCurr.Rows[0]["curr_id"]);
            int index_ta = Convert.ToInt32(dtToolsCurr.Rows[0]["index_ta"]);
            int index_bill_type = Convert.ToInt32(dtToolsCurr.Rows[0]["index_bill_type"]);
          
            checkBox1.Checked = is_all_branch;
            // If no tbl_curr row has this id, Rows[0] throws.
            string currency = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
            DataTable dt2 = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt2;
            cboCurrency.DisplayMember = "curr_name";
            // Stored indices must fall inside each fixed list: 0–2 here, 0–1 for rate type and 0–7
            // for period. For example, period_index 7 selects the last entry; 8 would throw.
            comboBox1.SelectedIndex = index_bill_type;
            cboCurrency.Text = currency;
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
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm frmMYD = new MyDialogResult_frm("تقوم بحفظ اعدادات اليومية .تريد المتابعة؟");
            DialogResult DR = frmMYD.ShowDialog();

            // Any answer other than Yes leaves the settings unchanged.
            if (DR != DialogResult.Yes) return;

            Currency_Class curr_cl = new Currency_Class();
            curr_cl.db = db; ;
            int curr_id = curr_cl.getCurrencyId(cboCurrency.Text);
            DailyTools toolsCurrent = new DailyTools(cboPeriod.SelectedIndex, curr_id, cboCurrencyType.SelectedIndex, comboBox1.SelectedIndex, checkBox1.Checked);
            toolsCurrent.db = db;
            toolsCurrent.save();
            // Setting this before Close makes ShowDialog return Yes to the caller.
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void frm_box_tools_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus.
            if (e.KeyCode == Keys.Escape)
            { btn_close_Click(null, null); }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void frm_box_tools_Load_1(object sender, EventArgs e)
        {

        }
    }
}
