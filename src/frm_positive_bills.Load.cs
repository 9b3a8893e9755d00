/*
 * Prepares the bill form on load: three parallel queries fetch all currencies, the store and the
 * currency tied to f_bill_type, then fill the currency list and store box. After setting the
 * pricing labels, date and branch, it opens the bill in id or starts a new one, then starts the
 * background worker.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using Microsoft.PointOfService;
using System.Threading.Tasks;
using System.Linq;

namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        void load2()
        {
            var t = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr"));
            var t2 = Task.Factory.StartNew(() => db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")"));
            var t3 = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")"));

            Task.WhenAll(t, t2, t3);

            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

            // Result blocks until this query finishes, so the list is bound before its default
            // index is set.
            var dt = t.Result;

            cboCurrency.DisplayMember = ($"curr_name");
            cboCurrency.DataSource = dt;

            dt = t3.Result;
            // The bill type's currency row gives the index to select; an empty result throws here.
            cboCurrency.SelectedIndex = Convert.ToInt32(dt.Rows[0]["curr_index"]);

            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);

            cboTypePayment.SelectedIndex = 0;

            dt = t2.Result;

            // With no matching store, the store box keeps its current text.
            if (dt != null && dt.Rows.Count > 0)
            {
                var store_name = dt.Rows[0]["f_store_name"].ToString();

                txtStore.Text = store_name;
            }

            txtBranch.Text = frm_login.branch_name;


            if (id > 0)
            {
                btn_cancel_state();

                current_bill(id);

                // Resetting id makes a later load start a new bill.
                id = -1;
            }
            else
            {
                btn_new_Click(null, null);
            }

            // RunWorkerAsync throws while the worker is busy, so it is started only when idle.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

    }
}
