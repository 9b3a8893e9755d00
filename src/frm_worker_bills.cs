/*
 * Loads, edits and saves one worker bill at a time. The id field is the shared state: 0 means the
 * screen holds an unsaved bill, otherwise it names the stored row, and save, delete and reload all
 * branch on it. On load the currency list is filled first, then current_bill reads a stored bill
 * or new_bill blanks the form. Every grid edit runs calculate to refresh the totals. Save
 * recalculates, turns item and worker names into ids, asks for confirmation, writes through
 * WorkerBill_class, then reloads the bill from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// A worker bill (tbl_worker_bill with its lines in tbl_worker_bill_detail): each line an
    /// item made by a worker, its quantity, price and total. Saved through WorkerBill_class.
    /// id 0 opens a new bill; another id shows that bill. Unpaid bills are listed by
    /// frm_worker_bill_info, which pays them with vouchers of type 15.
    /// </summary>
    public partial class frm_worker_bills : Form
    {
        /// <summary>
        /// One connection object, handed to every helper created in this form through its db field.
        /// </summary>
        database db;
        int id;

        public frm_worker_bills(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }

        private void frm_worker_bills_Load(object sender, EventArgs e)
        {
            // The currency list is bound before any bill is loaded because current_bill picks the
            // currency by setting cboCurrency.Text, which needs the names already present.
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt_curr;
            cboCurrency.SelectedIndex = 0;
            if (id > 0)
                current_bill(id);
            else
                new_bill();
        }

        private void new_bill()
        {
            id = 0;
            lbl_id.Button_Text = "";
            int number = 1;
            // Next number is the largest stored one plus one, for example 41 gives 42; on an empty
            // table the max is null, the conversion throws, and the number stays 1.
            try { number = Convert.ToInt32(db.pSelect("select max(f_bill_number) from tbl_worker_bill").Rows[0][0]) + 1; }
            catch (Exception) { }
            txtBillNumber.Button_Text = number.ToString();
            dateTimePicker1.Value = DateTime.Now;
            dg_items.Rows.Clear();
            txtTotal.Button_Text = "0";
        }

        public void current_bill(int id)
        {
            DataTable dt = db.pSelect("select * from tbl_worker_bill where id=@id", new object[] { "@id", id });
            // An unknown id leaves both the form and this.id unchanged.
            if (dt.Rows.Count == 0) return;
            this.id = id;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            Worker_class w = new Worker_class();
            w.db = db;
            lbl_id.Button_Text = id.ToString();
            txtBillNumber.Button_Text = Convert.ToString(dt.Rows[0]["f_bill_number"]);
            dateTimePicker1.Value = Convert.ToDateTime(dt.Rows[0]["f_bill_date"]);
            // Setting the currency text fires cboCurrency_SelectedIndexChanged, which writes the
            // currency's current rate; the next line must come after it so the rate stored with
            // the bill wins.
            cboCurrency.Text = cc.getCurrencyname(Convert.ToInt32(dt.Rows[0]["f_curr_id"]));
            txtCurValue.Text = Convert.ToDouble(dt.Rows[0]["f_curr_value"]).ToString();
            dg_items.Rows.Clear();
            // The inner join shows only lines whose item still exists in tbl_items, ordered by
            // detail id, so entry order is kept.
            DataTable lines = db.pSelect("select d.*, i.f_item_name from tbl_worker_bill_detail d inner join tbl_items i on i.f_item_id=d.f_item_id where d.f_bill_id=@id order by d.id", new object[] { "@id", id });
            for (int i = 0; i < lines.Rows.Count; i++)
                dg_items.Rows.Add(Convert.ToString(lines.Rows[i]["f_item_name"]), w.getWorkerName(Convert.ToInt32(lines.Rows[i]["f_worker_id"])),
                    Convert.ToDouble(lines.Rows[i]["f_item_value"]), Convert.ToDouble(lines.Rows[i]["f_item_price"]), Convert.ToDouble(lines.Rows[i]["f_total"]));
            // Totals are recomputed from quantity and price rather than taken from the stored
            // f_total.
            calculate();
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable p = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // A name with no row in tbl_curr falls back to a rate of 1.
            txtCurValue.Text = p.Rows.Count > 0 ? Convert.ToString(p.Rows[0][0]) : "1";
        }

        /// <summary>
        /// Each line's total is its quantity times its price; the bill total is their sum.
        /// </summary>
        private void calculate()
        {
            double total = 0;
            foreach (DataGridViewRow r in dg_items.Rows)
            {
                if (r.IsNewRow) continue;
                double value = 0, price = 0;
                double.TryParse(Convert.ToString(r.Cells["cl_value"].Value), out value);
                double.TryParse(Convert.ToString(r.Cells["cl_price"].Value), out price);
                r.Cells["cl_total"].Value = value * price;
                total += value * price;
            }
            txtTotal.Button_Text = total.ToString();
        }

        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dg_items.Columns[e.ColumnIndex].Name == "cl_worker")
            {
                // Enter on a worker name resolves it like the other name boxes.
                Worker_class w = new Worker_class();
                w.db = db;
                string name = Convert.ToString(dg_items.Rows[e.RowIndex].Cells["cl_worker"].Value);
                // A typed name that resolves to no worker id is replaced with whatever
                // w.get_clients returns for it.
                if (!string.IsNullOrEmpty(name) && w.getWorkerId(name) <= 0)
                    dg_items.Rows[e.RowIndex].Cells["cl_worker"].Value = w.get_clients(name);
            }
            calculate();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            new_bill();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Recalculated first so the total parsed from txtTotal below matches the grid.
            calculate();
            Worker_class w = new Worker_class();
            w.db = db;
            List<WorkerBill_detail_class> details = new List<WorkerBill_detail_class>();
            foreach (DataGridViewRow r in dg_items.Rows)
            {
                if (r.IsNewRow) continue;
                DataTable item = db.pSelect("select f_item_id from tbl_items where f_item_name=@a", "@a", Convert.ToString(r.Cells["cl_item"].Value), false);
                int worker_id = w.getWorkerId(Convert.ToString(r.Cells["cl_worker"].Value));
                // One line with an unknown item or worker aborts the whole save before anything is
                // written.
                if (item.Rows.Count == 0 || worker_id <= 0)
                {
                    new message("الرجاء ادخل مادة وعاملاً موجودين في كل سطر").ShowDialog();
                    return;
                }
                double value = 0, price = 0;
                double.TryParse(Convert.ToString(r.Cells["cl_value"].Value), out value);
                double.TryParse(Convert.ToString(r.Cells["cl_price"].Value), out price);
                details.Add(new WorkerBill_detail_class(Convert.ToInt32(item.Rows[0][0]), worker_id, value, price, value * price));
            }
            // A bill with no lines is not saved, and no message is shown.
            if (details.Count == 0) return;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            double curr_value = 1;
            // If parsing fails, TryParse sets curr_value to 0, replacing the 1 assigned just
            // above.
            double.TryParse(txtCurValue.Text, out curr_value);
            WorkerBill_class bill = new WorkerBill_class(Convert.ToInt32(txtBillNumber.Button_Text), Convert.ToDouble(txtTotal.Button_Text), dateTimePicker1.Value,
                cc.getCurrencyId(cboCurrency.Text), curr_value, details);
            bill.db = db;
            MyDialogResult_frm dlg = new MyDialogResult_frm(id == 0 ? "تقوم باضافة فاتورة عمال جديدة. هل تريد المتابعة؟" : "تقوم بتعديل فاتورة عمال. هل تريد المتابعة؟");
            if (dlg.ShowDialog() != DialogResult.Yes) return;
            // add returns the new id, kept in the field so the next save updates this bill instead
            // of inserting another.
            if (id == 0)
                id = bill.add();
            else
                bill.update(id);
            // Reloading shows the bill as stored, including its assigned id.
            current_bill(id);
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // A bill that was never saved has nothing to delete.
            if (id == 0) return;
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف فاتورة عمال .هل تريد المتابعة؟");
            if (dlg.ShowDialog() != DialogResult.Yes) return;
            WorkerBill_class bill = new WorkerBill_class();
            bill.db = db;
            bill.del(id, Convert.ToInt32(txtBillNumber.Button_Text));
            // After deletion the form starts a new bill with the next free number.
            new_bill();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd rows are shaded differently to make lines easier to follow.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the dot and control keys such as Backspace are accepted as typed input.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void frm_worker_bills_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form and Ctrl+S saves, running the same handlers as the buttons.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
