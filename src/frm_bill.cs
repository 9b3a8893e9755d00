using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The save dialog of a sale made at the counter (bill type 19) or at a point of sale (1, 4):
    /// it shows the bill's net sum, takes the amount paid, saves the bill with the lines and the
    /// header the screen hands over, then shows the change and prints through frm_result. Yes
    /// tells the screen the bill is saved.
    /// </summary>
    public partial class frm_bill : Form
    {
        database db;
        List<Bill_detail_class> list;
        List<My> listD;
        bool is_cash;
        int f_bill_type;
        double f_mandob_percent;
        DataTable dt_p;
        string point_name;
        double safi;

        public frm_bill(List<Bill_detail_class> list, List<My> listD, bool is_cash, int f_bill_type, double f_mandob_percent, DataTable dt_p, string point_name)
        {
            this.list = list;
            this.listD = listD;
            this.is_cash = is_cash;
            this.f_bill_type = f_bill_type;
            this.f_mandob_percent = f_mandob_percent;
            this.dt_p = dt_p;
            this.point_name = point_name;
            db = new database();
            InitializeComponent();
        }

        private void frm_bill_Load(object sender, EventArgs e)
        {
            safi = Convert.ToDouble(listD[0].sumSafi);
            shadi_Label1.Button_Text = is_cash ? "حفظ الفاتورة نقدا" : "حفظ الفاتورة آجل";
            shadi_Label4.Button_Text = is_cash ? "الباقي للعميل" : "المتبقي";
            txtBillSum.Button_Text = listD[0].sumSafi;
            // A cash customer pays the sum unless he hands over more; on credit nothing is paid yet.
            txtPayment.Text = is_cash ? listD[0].sumSafi : "0";
            txtPayment.SelectAll();
            txtPayment.Focus();
        }

        double payment()
        {
            double paid = 0;
            double.TryParse(txtPayment.Text, out paid);
            return paid;
        }

        /// <summary>
        /// Cash: the change handed back; credit: what the client still owes.
        /// </summary>
        private void txtPayment_TextChanged(object sender, EventArgs e)
        {
            txtRemain.Button_Text = Math.Round(is_cash ? payment() - safi : safi - payment(), 2).ToString();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (list.Count == 0)
            {
                new message("الفاتورة فارغة").ShowDialog();
                return;
            }
            My d = listD[0];
            Client_class client = new Client_class();
            client.db = db;
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            Mandob_class mandob = new Mandob_class();
            mandob.db = db;

            int f_client_id = client.getClienttId(d.client);
            int f_curr_id = currency.getCurrencyId(d.curr);
            double f_curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", d.curr, false).Rows[0][0]);
            int f_store_id = store.getStoretId(d.store);
            int f_branch_id = string.IsNullOrEmpty(d.branch) ? frm_login.branch_id : branch.getbranchtId(d.branch);
            int f_mandob_id = string.IsNullOrEmpty(d.mandob) ? 0 : mandob.getmandobtId(d.mandob);
            double paid = payment();
            // As the sales bill stores them: a cash bill keeps no payment or remainder; a credit
            // bill its first payment and what is left, state 1 when nothing is paid, 2 when part.
            double f_payment = is_cash ? 0 : paid;
            double f_remain = is_cash ? 0 : safi - paid;
            int f_payment_state = (is_cash || f_remain == 0) ? 0 : (safi == f_remain ? 1 : 2);
            DateTime f_bill_date = DateTime.Now;
            List<move_bill_class> moves = new List<move_bill_class>();
            moves.Add(new move_bill_class(frm_login.user_id, 0, DateTime.Now));

            Bill_class bill = new Bill_class(Convert.ToInt32(d.bill_no), f_bill_type, Convert.ToDouble(d.sumPen), Convert.ToDouble(d.billDis),
                Convert.ToDouble(d.billExtra), safi, is_cash, f_bill_date, point_name, "", f_client_id, f_curr_id, f_curr_value, f_store_id,
                f_store_id, f_payment, f_remain, f_mandob_id, f_branch_id, 0, 0, f_mandob_percent, 0, 0, f_payment_state, 0, f_bill_date,
                list, moves);
            bill.db = db;
            bill.add();

            double ras = f_client_id > 0 ? get_ras(f_client_id, f_curr_id, f_curr_value, f_branch_id) : 0;
            frm_result result = new frm_result(safi, paid, Convert.ToDouble(txtRemain.Button_Text), is_cash, ras, list, listD, f_bill_type, dt_p, point_name);
            result.ShowDialog();
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// The client's debt in the bill's currency, as the sale screens count it: receipts and
        /// payments (voucher types 9 to 12) and the credit bills of the branch.
        /// </summary>
        double get_ras(int f_client_id, int f_curr_id_to, double f_curr_value_to, int f_branch_id)
        {
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            double sum_mad = 0, sum_da = 0;
            DataTable sand = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and f_client_id=@f_client_id and f_branch_id=@f_branch_id", new object[] { "@f_client_id", f_client_id, "@f_branch_id", f_branch_id });
            foreach (DataRow r in sand.Rows)
            {
                double v = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", r["f_curr_id"] }).Rows[0][0]);
                sum_mad += cc.convertCurrency(Convert.ToDouble(r["f_mad"]), v, f_curr_value_to);
                sum_da += cc.convertCurrency(Convert.ToDouble(r["f_da"]), v, f_curr_value_to);
            }
            DataTable bills = db.pSelect("select * from tbl_bills where f_client_id=@f_client_id and f_branch_id=@f_branch_id and f_is_cash='false'", new object[] { "@f_client_id", f_client_id, "@f_branch_id", f_branch_id });
            foreach (DataRow r in bills.Rows)
            {
                double v = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", r["f_curr_id"] }).Rows[0][0]);
                double bill_safi = cc.convertCurrency(Convert.ToDouble(r["f_bill_safi"]), v, f_curr_value_to);
                double bill_paid = cc.convertCurrency(Convert.ToDouble(r["f_payment"]), v, f_curr_value_to);
                int type = Convert.ToInt32(r["f_bill_type"]);
                if (type == 1 || type == 5 || type == 6 || type == 8 || type == 19)
                {
                    sum_mad += bill_safi;
                    sum_da += bill_paid;
                }
                else if (type == 2 || type == 3 || type == 4 || type == 7)
                {
                    sum_mad += bill_paid;
                    sum_da += bill_safi;
                }
            }
            return sum_mad - sum_da;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void frm_bill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_save_Click(null, null);
            else if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
