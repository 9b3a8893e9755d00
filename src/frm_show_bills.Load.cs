/*
 * Sets up the bill form on load. Three queries run on pool threads: the currency list, the store
 * set for bill type 27, and that type's default currency. The form then fills its date, currency,
 * pricing labels, store and branch from the results. It next shows a stored bill or starts a new
 * one, and last starts the column-visibility background worker.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ShadiControlLibrary;
using System.Data.SqlClient;
using Microsoft.PointOfService;

namespace Melrero
{
    public partial class frm_show_bills : Form
    {
        private void load2()
        {
            var getCurrencyTask = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr"));
            var getStoreTask = Task.Factory.StartNew(() => db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type=27)"));
            var getCurrencyValue = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=27)"));
            System.Threading.Tasks.Task.WhenAll(getCurrencyTask, getStoreTask, getCurrencyValue);
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            // Reading Result blocks the UI thread until that query has finished, so each table is
            // complete before it is bound or read.
            var currencyTable = getCurrencyTask.Result;
            // The name column is set before the list is bound: binding raises
            // SelectedIndexChanged, whose handler looks the rate up by the shown name.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = currencyTable;
            var currencyValueTable = getCurrencyValue.Result;
            // The default currency row gives a position in the combo list, not a currency id.
            // Rows[0] assumes a settings row for bill type 27 exists.
            cboCurrency.SelectedIndex = Convert.ToInt32(currencyValueTable.Rows[0]["curr_index"]);
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=27").Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=27").Rows[0][0]);
            var storeTable = getStoreTask.Result;
            if (storeTable != null && storeTable.Rows.Count > 0)
            {
                string store_name = storeTable.Rows[0]["f_store_name"].ToString();
                txtStore.Text = store_name;
            }
            txtBranch.Text = frm_login.branch_name;
            // A positive id opens that stored bill once. Resetting it to -1 makes the next load
            // start a blank bill through btn_new_Click instead.
            if (id > 0)
            {
                current_bill(id);
                id = -1;
            }
            else
            {
                btn_new_Click(null, null);
            }
            // RunWorkerAsync throws if the worker is still running, so a repeated load skips
            // starting it a second time.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }
    }
}
