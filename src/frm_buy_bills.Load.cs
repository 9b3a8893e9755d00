/*
 * Fills the purchase-bill form with its defaults. Three queries run on worker tasks to fetch the
 * currency list and the default store and currency that tbl_bills_set gives for f_bill_type; the
 * form then sets its date, currency, pricing labels, payment type, store and branch. It then
 * either opens the bill whose id was set or starts a new bill, and starts a background worker. Two
 * nested classes bundle values for other parts of the form.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;



namespace Melrero
{
    public partial class frm_buy_bills : Form
    {
        private void load2()
        {

            var curr = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr"));

            var store = Task.Factory.StartNew(() => db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")"));

            var currr = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")"));

            Task.WhenAll(curr, store, currr);

            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            // The currency list must be bound before SelectedIndex is set, or the index has no
            // items to select. The display member comes first: binding selects the first row, and
            // the currency handler looks the rate up by the name shown.
            DataTable cur = curr.Result;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = cur;
            DataTable currins = currr.Result;
            // This assumes tbl_bills_set has a row for f_bill_type, because Rows[0] is read
            // without a check. The stored curr_index is used as a position in the bound list.
            cboCurrency.SelectedIndex = Convert.ToInt32(currins.Rows[0]["curr_index"]);

            // These lookups run synchronously and also need the settings row to exist.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);

            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);

            cboTypePayment.SelectedIndex = 2;
            // Reading Result blocks until the store query finishes. If the query finds no store,
            // txtStore keeps its previous text.
            DataTable dt = store.Result;
            if (dt.Rows.Count > 0)
                txtStore.Text = dt.Rows[0]["f_store_name"].ToString();
            txtBranch.Text = frm_login.branch_name;
            Users_class user_c = new Users_class();
            user_c.db = db;

            if (id > 0)
            {
                btn_cancel_state();
                current_bill(id);
                // The id is reset to -1 so that a later call to load2 starts a new bill instead of
                // reopening this one.
                id = -1;
            }
            else
            {
                btn_new_Click(null, null);
            }
            // RunWorkerAsync throws if the worker is already running, so it is only started when
            // idle.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private class Calculate
        {
            public double pen_discount { get; set; }
            public double pen_extra { get; set; }
            public double total { get; set; }
            public int irow { get; set; }

            public Calculate(double pen_discount, double pen_extra, double total, int irow)
            {
                this.pen_discount = pen_discount;
                this.pen_extra = pen_extra;
                this.total = total;
                this.irow = irow;
            }
        }

        private class Billc
        {
            public Bill_class bill { get; set; }
            public int id { get; set; }

            public Billc(Bill_class bill, int id)
            {
                this.id = id;
                this.bill = bill;
            }
        }
    }
}
