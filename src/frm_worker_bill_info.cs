/*
 * Lists worker bills whose id no tbl_sand row of type 15 refers to, and turns them into payment
 * vouchers. The preview button starts a BackgroundWorker: DoWork reads the bills into the shared
 * listresult field and reports progress, then RunWorkerCompleted fills the read-only grid and the
 * total label on the UI thread. The generate button reads the grid rows back, writes one voucher
 * per row, then reruns the preview. Nothing can be generated until a preview has filled the grid.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_worker_bill_info : Form
    {
        public database db;
        /// <summary>
        /// get_bills writes this on the worker thread and only RunWorkerCompleted reads it. After a
        /// failed run it still holds the previous result, but the handler returns before reading
        /// it.
        /// </summary>
        List<WorkerBillNotMos> listresult = new List<WorkerBillNotMos>();
        public frm_worker_bill_info()
        {
            db = new database();
            InitializeComponent();
        }

        private void shadi_Simple_Group5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            listresult = get_bills();
        }

        private List<WorkerBillNotMos> get_bills()
        {
            List<WorkerBillNotMos> temp=new List<WorkerBillNotMos>();
            DataTable awaitresult = db.pSelect("select * from tbl_worker_bill where id not in( select f_bill_id from tbl_sand where f_sanad_type=15)");
            for (int i = 0; i < awaitresult.Rows.Count; i++)
            {
                // Integer percent of rows read. With 3 rows it reports 33, 66, then 100, and the
                // last row always gives 100. An empty table reports nothing.
                backgroundWorker1.ReportProgress((i + 1) * 100 / awaitresult.Rows.Count);
                int id = Convert.ToInt32(awaitresult.Rows[i]["id"]);
                int num = Convert.ToInt32(awaitresult.Rows[i]["f_bill_number"]);
                decimal curr_value = Convert.ToDecimal(awaitresult.Rows[i]["f_curr_value"]);
                DateTime date = Convert.ToDateTime(awaitresult.Rows[i]["f_bill_date"]);
                // The bill total is multiplied by its rate, so a total of 200 at a rate of 1.5
                // becomes 300.
                decimal price = Convert.ToDecimal(awaitresult.Rows[i]["f_bill_total"])*curr_value ;
                temp.Add(new WorkerBillNotMos(id, num, date, price));
            }
            return temp;
        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid is cleared before the checks below, so an error or an empty result leaves
            // it empty.
            dg_items.Rows.Clear();
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                MessageBox.Show(e.Error.Message);
                return;
            }
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }

            try
            {
                // Adds every row in one call. If that throws, the handler returns and the grid
                // stays empty.
                dg_items.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {
                return;
            }
            decimal bills_sum = 0;
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_items.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_items.Rows[i].Cells["cl_id"].Value = listresult[i].f_bill_id;
                dg_items.Rows[i].Cells["cl_num"].Value = listresult[i].bill_num;
                dg_items.Rows[i].Cells["cl_date"].Value = listresult[i].f_date.ToShortDateString();

                // The cell shows the rounded value while the sum adds unrounded ones. Two bills of
                // 10.4 show 10 and 10, but the total is Math.Round(20.8) = 21.
                dg_items.Rows[i].Cells["cl_value"].Value = Math.Round(listresult[i].f_value);
                bills_sum += listresult[i].f_value;
            }
            txtBillSum.Button_Text = Math.Round(bills_sum) + "";
            progressBar1.Visible = false;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A click during a running load is ignored, including the reload called from
            // btn_generate_bill_Click.
            if (backgroundWorker1.IsBusy)
                return;
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // The label stays blank until RunWorkerCompleted writes the new total. On error or an
            // empty result it stays blank.
            txtBillSum.Button_Text = string.Empty;
            backgroundWorker1.RunWorkerAsync();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_generate_bill_Click(object sender, EventArgs e)
        {
           
            Sanad sanad = new Sanad();
            sanad.db = db;

            Currency_Class cu = new Currency_Class();
            cu.db = db;

            Mad_Mak_type_class mty = new Mad_Mak_type_class();
            mty.db = db;

            if (dg_items.Rows.Count == 0)
                return;

            MyDialogResult_frm d_r = new MyDialogResult_frm("تقوم بتوليد سند مدفوعات .هل تريد المتابعة؟");
            if (d_r.ShowDialog() != DialogResult.Yes)
                return;
            // Every exception, from the lookup or any voucher, is shown in a message; vouchers added
            // before the failure stay written and the list is reloaded.
            try
            {
                // If no type record with this name exists, one is created before any voucher is
                // written.
                DataTable dt_mad_mak_types = db.pSelect("select * from tbl_mad_mak_type where f_name=@a", "@a", "ورشة", false);
                if (dt_mad_mak_types.Rows.Count == 0)
                {
                    mty = new Mad_Mak_type_class(true, "ورشة");
                    mty.add();
                }
                for (int i = 0; i < dg_items.Rows.Count; i++)
                {
                    int bill_id = Convert.ToInt32(dg_items.Rows[i].Cells["cl_id"].Value);
                    // The amount comes from the grid cell, which holds the rounded value. A bill
                    // worth 99.6 therefore gets a voucher of 100.
                    decimal price = Convert.ToDecimal(dg_items.Rows[i].Cells["cl_value"].Value);
                    int bill_num = Convert.ToInt32(dg_items.Rows[i].Cells["cl_num"].Value);

                    // Type 15 is the same value that get_bills excludes on, and the bill id is
                    // passed along with it.
                    sanad = new Sanad(DateTime.Now, 1, 1, (double)price, 0, -11, "سند مدفوعات مولد عن فاتورة عمال رقم :" + bill_num, 15, frm_login.branch_id, "ورشة", 0, true, bill_id);
                    sanad.add();
                }
                MessageBox.Show("تم توليد سند مدفوعات بنجاح");
                // Reloads the list so the grid and total reflect the vouchers just written.
                btn_preview_Click(null,null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                btn_preview_Click(null, null);
            }
        }

        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates row shading by row index: even rows get a light blue-grey, odd rows
            // white.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dg_items_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {

        }

        private void dg_items_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int worker_bill_id = 0;
            try
            {
                // Double-clicking the header gives a RowIndex of -1, which throws here. The empty
                // catch swallows it and no form opens.
                worker_bill_id = Convert.ToInt32(dg_items.Rows[e.RowIndex].Cells["cl_id"].Value);
                frm_worker_bills frm = new frm_worker_bills(worker_bill_id);
                frm.Show();
            }
            catch { }
        }
    }
}
