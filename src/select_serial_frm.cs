using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Picks the serial number of a bill line. where is the bills_view condition of the line's
    /// item, store and branch ("where f_item_id=… and f_store_id=… and f_branch_id=…"), unit_rate
    /// the rate of the line's unit, count its quantity, serials the serials already on the bill
    /// with their quantities in base units. The caller reads f_serial after ShowDialog: the chosen
    /// serial with Yes, "" with No.
    /// </summary>
    public partial class select_serial_frm : Form
    {
        database db;
        string where;
        double unit_rate;
        string key;
        double count;
        List<MySerial> serials;
        int f_bill_type;
        List<MySerial> list = new List<MySerial>();
        public string f_serial { get; set; }

        public select_serial_frm(string where, double unit_rate, string serial, double count, List<MySerial> serials, int f_bill_type)
        {
            this.where = where;
            this.unit_rate = unit_rate;
            this.key = serial ?? "";
            this.count = count;
            this.serials = serials ?? new List<MySerial>();
            this.f_bill_type = f_bill_type;
            f_serial = "";
            db = new database();
            InitializeComponent();
        }

        private void select_serial_frm_Load(object sender, EventArgs e)
        {
            dg_groups.AutoGenerateColumns = false;
            Order_table_class serial_c = new Order_table_class();
            serial_c.db = db;
            // A sales return (4) takes back serials that were sold and a purchase return (5)
            // gives back serials that were bought; every other bill takes serials still in
            // stock, less what the other lines of this bill already hold.
            if (f_bill_type == 4)
                list = serial_c.get_serial_all_mortaj_sell(where, count, unit_rate);
            else if (f_bill_type == 5)
                list = serial_c.get_serial_all_mortaj_buy(where, count, unit_rate);
            else
                list = serial_c.get_serial_all(where, count, unit_rate, serials);
            txt_search.Text = key;
            if (key == "")
                fill();
        }

        /// <summary>
        /// Lists the serials containing the search text, with their quantity in the line's unit.
        /// Stock taken in without a serial (an empty serial) is not offered.
        /// </summary>
        private void fill()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("f_serial", typeof(string));
            dt.Columns.Add("f_count", typeof(double));
            foreach (MySerial s in list)
            {
                if (s.serial == "" || !s.serial.Contains(txt_search.Text))
                    continue;
                dt.Rows.Add(s.serial, unit_rate > 0 ? Math.Round(s.count / unit_rate, 3) : s.count);
            }
            dg_groups.DataSource = dt;
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dg_groups.SelectedRows.Count == 0)
            {
                f_serial = "";
                DialogResult = System.Windows.Forms.DialogResult.No;
                return;
            }
            f_serial = Convert.ToString(dg_groups.SelectedRows[0].Cells["cl_name"].Value);
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void dg_groups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btn_ok_Click(null, null);
        }

        private void dg_groups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void select_serial_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }
}
