/*
 * Fills the bill form when it loads. Three queries run on pool threads: the currency list, the
 * store of this bill type and the currency set for it. Meanwhile the date is set, and each result
 * is read through Result, which waits for that query. It then shows an existing bill or starts a
 * new one, and starts the background worker if it is idle.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        private void Load2()
        {
            Task<DataTable> task1 = Task<DataTable>.Factory.StartNew(() => db.pSelect("select * from tbl_curr"));
            Task<DataTable> task2 = Task<DataTable>.Factory.StartNew(() => db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type="+f_bill_type+")"));
            Task<DataTable> task3 = Task<DataTable>.Factory.StartNew(() => db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")"));
            Task.WhenAll(task1, task2, task3);
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            DataTable dt_curr = task1.Result;
            cboCurrency.DisplayMember = ("curr_name");
            cboCurrency.DataSource = dt_curr;
            DataTable dt_curr_set = task3.Result;
            // Rows[0] needs a settings row for this bill type, and an empty result throws here.
            cboCurrency.SelectedIndex = Convert.ToInt32(dt_curr_set.Rows[0]["curr_index"]);
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type="+f_bill_type+"").Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type+ "").Rows[0][0]);
            cboTypePayment.SelectedIndex = 0;
          
            DataTable dt_store = task2.Result;
            if (dt_store != null && dt_store.Rows.Count > 0)
            {
                String store_name = dt_store.Rows[0]["f_store_name"].ToString();
                txtStore.Text = store_name;
            }
            txtBranch.Text = frm_login.branch_name;

            
            if (id > 0)
            {
                btn_cancel_state();
                current_bill(id);
                // Resetting id to -1 means a later call starts a new bill unless id is set again.
                id = -1;
            }
            else
            {
                btn_new_Click(null, null);
            }
            // RunWorkerAsync throws if the worker is already running, so it is only called when
            // the worker is idle.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }

        }
    }
}
