/*
 * Lists one client's unpaid bills and opening vouchers, lets the user assign payments to them, and
 * hands the payments back through the `list` property. On Load and on Cancel a BackgroundWorker
 * runs clientbill off the UI thread; it queries bills and vouchers, converts every amount to the
 * rate curr_value_to and stores the result in listresult, which RunWorkerCompleted copies into the
 * upper grid dg_client_bill. Clicking an upper row fills the payment boxes, btn_left moves that
 * row into the lower grid with its payment, and a key release in the lower grid moves it back.
 * Save turns the lower grid into PaymentBill objects and closes the form, and is_kab switches
 * which bill type is loaded and the sign of voucher adjustments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sand_bills : Form
    {
        /// <summary>
        /// One connection object for the form; clientbill also hands it to the currency and client
        /// helpers.
        /// </summary>
        private database db;
        /// <summary>
        /// Display counter for the lower grid's first column; only btn_left_Click changes it, so
        /// numbering keeps counting across Cancel reloads and removed rows.
        /// </summary>
        private int row = 0;
        /// <summary>
        /// Latest clientbill result, replaced in DoWork; dataGridView1_KeyUp searches it to restore
        /// a removed row with its loaded values.
        /// </summary>
        private List<SandBill> listresult = new List<SandBill>();

        /// <summary>
        /// The properties are set before InitializeComponent, so the handlers it wires always see
        /// them; list starts empty, so a caller closing without Save gets no payments.
        /// </summary>
        public frm_sand_bills(double curr_value_to, int f_client_id, double value, bool is_kab )
        {

            list = new List<PaymentBill>();
            db = new database();
            this.f_client_id = f_client_id;
            this.is_kab = is_kab;
            this.curr_value_to = curr_value_to;
            this.value = value;
            InitializeComponent();
        }

        

        /// <summary>
        /// Sums the lower grid's cl_payment column as decimal, skipping cells that fail conversion;
        /// rows of 150 and 25.5 give "175.5" in the total label.
        /// </summary>
        private void calculate_payment()
        {
            decimal payment;
            payment = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                try
                {
                    payment += Convert.ToDecimal(dataGridView1.Rows[i].Cells["cl_payment"].Value);
                }
                catch
                {

                }
            }
            txtTotalPayment.Button_Text = payment.ToString();

        }


        /// <summary>
        /// Target rate passed to convertCurrency for every amount loaded.
        /// </summary>
        public double curr_value_to { get; set; }
        public int f_client_id { get; set; }
        /// <summary>
        /// Upper bound on the total of all payments; it is enforced only when greater than zero.
        /// </summary>
        public double value { get; set; }
        public bool is_kab { get; set; }
        /// <summary>
        /// Filled by btn_save_Click; stays empty unless Save was pressed.
        /// </summary>
        public List<PaymentBill> list { get; set; }

        /// <summary>
        /// Moves the selected upper-grid row into the lower grid with the amount in txtpayment;
        /// empty or non-numeric text parses as 0 and is rejected with a message.
        /// </summary>
        private void btn_left_Click(object sender, EventArgs e)
        {
            double payment = 0;
            try
            {
                payment = Convert.ToDouble(txtpayment.Text);
            }
            catch
            {
            }
            if (payment == 0)
            {
                message m = new message("الرجاء اضافة دفعة");
                m.ShowDialog();
                txtpayment.SelectAll();
                txtpayment.Focus();
                return;
            }
            else
            {
                // With value 1000, a current total of 700 and a new payment of 400, 1100 exceeds
                // 1000 and the message offers 300 as the most allowed.
                if(value>0)
                if (value< Convert.ToDouble(txtTotalPayment.Button_Text) + payment)
                {
                    message m = new message("لا يمكنك أضافة دفعة اكبر من " + (value - Convert.ToDouble(txtTotalPayment.Button_Text)).ToString());
                    m.ShowDialog();
                    return;
                }

                    // The row is added before the source cells are read, so it remains in the
                    // lower grid even if the try block below throws.
                    dataGridView1.Rows.Add();
                this.row++;
                // This local shadows the field: the field is the shown sequence number, the local
                // is the index of the row just added.
                int row = 0;

                try
                {
                    row = dataGridView1.Rows.Count - 1;
                }
                catch
                {

                }


                int id = 0;
                int num = 0;
                int type_id = 1;

                try
                {
                    // The hidden id and type id together identify the entry; dataGridView1_KeyUp
                    // uses the same pair to find it in listresult.
                    id = Convert.ToInt32(dg_client_bill.Rows[dg_client_bill.CurrentCell.RowIndex].Cells["cl_id"].Value);
                    num = Convert.ToInt32(dg_client_bill.Rows[dg_client_bill.CurrentCell.RowIndex].Cells["cl_bill_num"].Value);
                    type_id = Convert.ToInt32(dg_client_bill.Rows[dg_client_bill.CurrentCell.RowIndex].Cells["cl_type_id"].Value);


                    dataGridView1.Rows[row].Cells["cl_n2"].Value = this.row;
                    dataGridView1.Rows[row].Cells["cl_id2"].Value = id;
                    dataGridView1.Rows[row].Cells["cl_bill_num2"].Value = num;
                    dataGridView1.Rows[row].Cells["cl_type_id2"].Value = type_id;
                    double remain = 0;
                    try
                    {
                        // In full mode txtremain is "0"; in partial mode txtpayment_TextChanged
                        // has set it to the row's remaining minus the typed payment.
                        remain = Convert.ToDouble(txtremain.Text);
                    }
                    catch
                    {
                    }
                    dataGridView1.Rows[row].Cells["cl_payment"].Value = payment;
                    dataGridView1.Rows[row].Cells["cl_remain2"].Value = remain;
                    calculate_payment();


                }
                catch
                {

                }



                // After resetting to full mode the source row is removed from the upper grid, so
                // one entry cannot be paid twice.
                shadi_Option1.Checked = true;
                if (dg_client_bill.CurrentCell != null)
                    dg_client_bill.Rows.RemoveAt(dg_client_bill.CurrentCell.RowIndex);

            }

        }

        private void shadi_Simple_Group2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sets captions for receipts or payments by is_kab, clears both grids and the boxes,
        /// resets the progress bar and starts loading unless a load is already running.
        /// </summary>
        private void frm_sand_bills_Load(object sender, EventArgs e)
        {

            if (is_kab)
            {
                shadi_Label7.Button_Text = "المقبوضات";
                dataGridView1.Columns["cl_payment"].HeaderText = "المقبوض";
                dg_client_bill.Columns["cl_mosadad"].HeaderText = "المقبوض";
                shadi_Label15.Button_Text = ":مجموع المقبوضات";
            }
            else
            {
                shadi_Label7.Button_Text = "المدفوعات";
                dataGridView1.Columns["cl_payment"].HeaderText = "المدفوع";
                dg_client_bill.Columns["cl_mosadad"].HeaderText = "المدفوع";
                shadi_Label15.Button_Text = ":مجموع المدفوعات";
            }

          


            dg_client_bill.Rows.Clear();
            dataGridView1.Rows.Clear();
            txtTotalPayment.Button_Text = "0";
            txtpayment.Text = "0";
            txtremain.Text = "0";


            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            shadi_Option1.Checked = true;

            if (backgroundWorker1.IsBusy)
                return;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread, so grid and label changes go through Invoke; it returns
        /// invoices and opening vouchers as SandBill objects.
        /// </summary>
        List<SandBill> clientbill()
        {
            List<SandBill> list = new List<SandBill>();


            this.Invoke((MethodInvoker)delegate { dg_client_bill.Rows.Clear(); });

            Currency_Class curr_cs = new Currency_Class();
            curr_cs.db = db;
            Client_class clientClass = new Client_class();
            clientClass.db = db;
            String client_name = clientClass.getClientName(f_client_id);
            this.Invoke((MethodInvoker)delegate { shadi_Label3.Button_Text = "فواتير و سندات العميل " + client_name + " غير المسددة"; });

            DataTable bills = new DataTable();
            // is_kab selects bill type 1, otherwise type 2; only non-cash bills with a nonzero
            // f_tasdeed_type for this client are read.
            if (is_kab)
                bills = db.pSelect("select * from tbl_bills where f_is_cash='false' and f_tasdeed_type!=0 and (f_bill_type=1 ) and f_client_id=" + f_client_id.ToString() + "  order by f_bill_date desc");
            else
                bills = db.pSelect("select * from tbl_bills where f_is_cash='false' and f_tasdeed_type!=0 and (f_bill_type=2) and f_client_id=" + f_client_id.ToString() + "  order by f_bill_date desc");


            for (int i = 0; i < bills.Rows.Count; i++)
            {
                // Percent done with integer division: for 4 bills it reports 25, 50, 75, 100; the
                // count is at least 1 inside the loop.
                backgroundWorker1.ReportProgress((i + 1) * 100 / bills.Rows.Count);
                int id = Convert.ToInt32(bills.Rows[i]["id"]);
                double curr_value = Convert.ToDouble(bills.Rows[i]["f_curr_value"]);
                int num = Convert.ToInt32(bills.Rows[i]["f_bill_number"]);
                DateTime date = Convert.ToDateTime(bills.Rows[i]["f_bill_date"]);

                // Each bill's amounts are converted from its own stored rate to curr_value_to.
                double safi = curr_cs.convertCurrency(Convert.ToDouble(bills.Rows[i]["f_bill_safi"]), curr_value, curr_value_to);
                double payment = curr_cs.convertCurrency(Convert.ToDouble(bills.Rows[i]["f_payment"]), curr_value, curr_value_to);
                double remain = curr_cs.convertCurrency(Convert.ToDouble(bills.Rows[i]["f_remain"]), curr_value, curr_value_to);

                // Vouchers tied to this bill adjust its paid amount: type 9 adds f_da when is_kab
                // and subtracts it otherwise, type 10 does the reverse with f_mad; other types
                // change nothing.
                DataTable dt = db.pSelect("select * from tbl_sand where   f_bill_id=" + id.ToString());
                for (int j = 0; j < dt.Rows.Count; j++)
                {


                    double d_curr_value = Convert.ToDouble(dt.Rows[j]["f_curr_value"]);
                    int d_id = Convert.ToInt32(dt.Rows[j]["id"]);
                    string num_sanad = Convert.ToString(dt.Rows[j]["f_sanad_id"]);
                    int f_sanad_type = Convert.ToInt32(dt.Rows[j]["f_sanad_type"]);
                    string todate =  string.Empty;


                    // Each voucher uses its own f_curr_value for conversion, not the bill's rate.
                    double s_mad = curr_cs.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_mad"]), d_curr_value, curr_value_to);
                    double s_da = curr_cs.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_da"]), d_curr_value, curr_value_to);
                    if (f_sanad_type == 9)
                    {
                        if (is_kab)
                            payment += s_da;
                        else payment -= s_da;
                    }
                    else if (f_sanad_type == 10)
                    {
                        if (is_kab)
                            payment -= s_mad;
                        else payment += s_mad;
                    }


                }
                // Recomputed after the voucher loop, so the stored f_remain does not reach the
                // list; safi 1000 with payment 220 gives 780.
                remain = safi - payment;
                // Type id 1 marks an invoice; entries are added even when remain comes out as
                // zero.
                list.Add(new SandBill(id, num, 1, "فاتورة", date, safi, payment, remain));

            }
            // Opening vouchers (type 11) of the client are read directly; their id and number come
            // from tbl_sand, not tbl_bills.
            DataTable dt2 = db.pSelect("select * from tbl_sand where f_sanad_type=11 and f_client_id=" + f_client_id.ToString());
            for (int i = 0; i < dt2.Rows.Count; i++)
            {

                int id = Convert.ToInt32(dt2.Rows[i]["id"]);
                double curr_value = Convert.ToDouble(dt2.Rows[i]["f_curr_value"]);
                int num = Convert.ToInt32(dt2.Rows[i]["f_sanad_id"]);
                DateTime date = Convert.ToDateTime(dt2.Rows[i]["f_sanad_date"]);

                double safi = 0;
                // The side taken is f_mad for is_kab and f_da otherwise; a zero amount after
                // conversion means the voucher is skipped.
                if(is_kab)
                    safi = curr_cs.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_mad"]), curr_value, curr_value_to);
                else
                    safi = curr_cs.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_da"]), curr_value, curr_value_to);

                if (safi == 0)
                    continue;



                // Type id 2, nothing paid yet, so the whole amount is the remaining balance.
                list.Add(new SandBill(id, num, 2, "سند افتتاحي", date, safi, 0, safi));
            }

            // Sorts oldest first, interleaving invoices and vouchers; grid numbering and the
            // restore in dataGridView1_KeyUp both rely on this order.
            list.Sort((c1, c2) => c1.f_date.CompareTo(c2.f_date));

            return list;
        }

        /// <summary>
        /// Full mode puts the row's whole remaining amount into txtpayment; partial mode shows it
        /// in txtremain and clears txtpayment for typing. A header click gives row -1 and the
        /// exception is swallowed.
        /// </summary>
        private void dg_client_bill_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                double remain = Convert.ToDouble(dg_client_bill.Rows[row].Cells["cl_remain"].Value);
                if (shadi_Option1.Checked)
                {
                    // Setting this text fires txtpayment_TextChanged, which recomputes txtremain;
                    // the next line then forces it to "0".
                    txtpayment.Text = remain.ToString();
                    txtremain.Text = "0";

                }
                else
                {
                    txtremain.Text = remain.ToString();
                    txtpayment.Text = "0";
                    txtpayment.SelectAll();
                    txtpayment.Focus();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Both option handlers share one body that branches on shadi_Option1.Checked rather than
        /// on the sender, so either event yields the same state.
        /// </summary>
        private void shadi_Option1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current cell this throws before ReadOnly is switched, so nothing on the
                // form changes.
                int row = dg_client_bill.CurrentCell.RowIndex;
                double remain = Convert.ToDouble(dg_client_bill.Rows[row].Cells["cl_remain"].Value);
                if (shadi_Option1.Checked)
                {
                    txtpayment.ReadOnly = true;
                    txtpayment.BackColor = System.Drawing.Color.White;
                    txtpayment.Text = remain.ToString();
                    txtremain.Text = "0";

                }
                else
                {
                    txtpayment.ReadOnly = false;
                    txtpayment.BackColor = System.Drawing.Color.White;
                    txtremain.Text = remain.ToString();
                    txtpayment.Text = "0";
                    txtpayment.SelectAll();
                    txtpayment.Focus();
                }
            }
            catch
            {

            }
        }

        private void shadi_Option2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int row = dg_client_bill.CurrentCell.RowIndex;
                double remain = Convert.ToDouble(dg_client_bill.Rows[row].Cells["cl_remain"].Value);
                if (shadi_Option1.Checked)
                {
                    txtpayment.ReadOnly = true;
                    txtpayment.BackColor = System.Drawing.Color.White;
                    txtpayment.Text = remain.ToString();
                    txtremain.Text = "0";

                }
                else
                {
                    txtpayment.ReadOnly = false;
                    txtpayment.BackColor = System.Drawing.Color.White;
                    txtremain.Text = remain.ToString();
                    txtpayment.Text = "0";
                    txtpayment.SelectAll();
                    txtpayment.Focus();
                }
            }
            catch
            {

            }
        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {

        }

        private void txtremain_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps txtremain equal to the current upper row's remaining minus the typed payment; 500
        /// minus 120 shows 380, and unparsable input counts as 0.
        /// </summary>
        private void txtpayment_TextChanged(object sender, EventArgs e)
        {
            double remain = 0;
            try
            {
                remain = Convert.ToDouble(dg_client_bill.Rows[dg_client_bill.CurrentCell.RowIndex].Cells["cl_remain"].Value);
            }
            catch
            {

            }
            double payment = 0;
            try
            {
                payment = Convert.ToDouble(txtpayment.Text);
            }
            catch
            {

            }
            txtremain.Text = Convert.ToString(remain - payment);
        }

        /// <summary>
        /// Filters per keystroke only: control keys, digits and '.' pass; other input that fails
        /// conversion is treated as 0 by the parsing code.
        /// </summary>
        private void txtpayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds a new PaymentBill list from every lower-grid row, using the hidden id, bill
        /// number and type id cells saved by btn_left_Click, then closes.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            list = new List<PaymentBill>();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                int f_client_id = Convert.ToInt32(dataGridView1.Rows[i].Cells["cl_id2"].Value);
                int type_id = Convert.ToInt32(dataGridView1.Rows[i].Cells["cl_type_id2"].Value);
                int f_client_bill_id = Convert.ToInt32(dataGridView1.Rows[i].Cells["cl_bill_num2"].Value);
                double f_bill_payment = Convert.ToDouble(dataGridView1.Rows[i].Cells["cl_payment"].Value);
                double f_bill_remain = Convert.ToDouble(dataGridView1.Rows[i].Cells["cl_remain2"].Value);
                list.Add(new PaymentBill(f_client_id, f_client_bill_id, f_bill_payment, f_bill_remain, type_id));
            }
            this.Close();

        }

        /// <summary>
        /// Leaves list as it is, so the caller sees either the empty initial list or the last saved
        /// one.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Throws away all assigned payments and reloads from the database; the sequence counter is
        /// not reset.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            dg_client_bill.Rows.Clear();
            dataGridView1.Rows.Clear();
            txtTotalPayment.Button_Text = "0";
            txtpayment.Text = "0";
            txtremain.Text = "0";
            shadi_Option1.Checked = true;


            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            if (backgroundWorker1.IsBusy)
                return;
            backgroundWorker1.RunWorkerAsync();
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {

            int row = -1;
            try
            {
                row = dataGridView1.CurrentCell.RowIndex;
            }
            catch
            {

            }



            // Releasing any key while the lower grid has a current row removes that row. The total
            // is summed again, and the bill goes back to the source grid as it was loaded.
            if (row >= 0)
            {
                // Invoices and opening vouchers come from different tables, so the id is matched
                // together with the type id.
                SandBill bill = listresult.Find(b => b.f_id == Convert.ToInt32(dataGridView1.Rows[row].Cells["cl_id2"].Value)
                    && b.f_type_id == Convert.ToInt32(dataGridView1.Rows[row].Cells["cl_type_id2"].Value));
                dataGridView1.Rows.RemoveAt(row);
                calculate_payment();
                // The entry is appended at the end of the upper grid, not at its old position; its
                // number is its index in the sorted listresult plus one, and the argument order
                // follows the upper grid's column order.
                if (bill != null)
                    dg_client_bill.Rows.Add(bill.f_id, listresult.IndexOf(bill) + 1, bill.f_num, bill.f_type, bill.f_date.ToShortDateString(),
                        Math.Round(bill.f_safi, 2), Math.Round(bill.f_payment), Math.Round(bill.f_remain), bill.f_type_id);
            }

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Exceptions thrown here reach RunWorkerCompleted as e.Error instead of crashing the form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listresult = clientbill();
        }

        /// <summary>
        /// Runs on the UI thread; it clears the grid again before showing either an error message
        /// or the loaded rows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dg_client_bill.Rows.Clear();

            if (e.Error != null)
            {
                progressBar1.Visible = false;
                message m = new message(e.Error.Message);
                m.ShowDialog();
                return;
            }

            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            try
            {
                // Adds all rows at once and then fills them by index.
                dg_client_bill.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {

                return;
            }
           
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_client_bill.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_client_bill.Rows[i].Cells["cl_id"].Value = listresult[i].f_id;
                // Any type id other than 1 is labelled as an opening voucher.
                if (listresult[i].f_type_id == 1)
                    dg_client_bill.Rows[i].Cells["cl_type"].Value = "فاتورة";
                else
                    dg_client_bill.Rows[i].Cells["cl_type"].Value = "سند افتتاحي";

                dg_client_bill.Rows[i].Cells["cl_type_id"].Value = listresult[i].f_type_id;
                dg_client_bill.Rows[i].Cells["cl_bill_num"].Value = listresult[i].f_num;
                dg_client_bill.Rows[i].Cells["cl_date"].Value = listresult[i].f_date.ToShortDateString();
                // Net amount is rounded to 2 decimals, paid and remaining to whole numbers with
                // Math.Round's default to-even rule (2.5 becomes 2, 780.6 becomes 781);
                // dg_client_bill_CellClick later reads this rounded remaining amount.
                dg_client_bill.Rows[i].Cells["cl_safi"].Value = Math.Round(listresult[i].f_safi, 2);
                dg_client_bill.Rows[i].Cells["cl_mosadad"].Value = Math.Round(listresult[i].f_payment);
                dg_client_bill.Rows[i].Cells["cl_remain"].Value = Math.Round(listresult[i].f_remain);
            }
            progressBar1.Visible = false;

        }

        /// <summary>
        /// Called on the UI thread with the percentage reported from clientbill.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }
    }
}
