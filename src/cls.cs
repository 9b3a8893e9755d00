/*
 * Shows four precomputed totals in a small read-only dialog, and defines two plain record types
 * for item rows. frm_total_info receives the totals through its constructor and keeps them in
 * private properties. Its Load handler then copies them, paired with label text, into the
 * two-column grid that the designer builds. Items_Client_class and Item_Company_class only carry
 * values: each constructor copies its fifteen arguments into public auto-properties and does no
 * calculation or validation.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace Melrero
{
    public partial class frm_total_info : Form
    {
        /// <summary>
        /// The totals are stored before InitializeComponent and are read only in the Load handler.
        /// Setting them after the form has loaded does not refresh the grid.
        /// </summary>
        public frm_total_info(double sum_total, double sum_discount, double sum_extra, double sum_safi)
        {
            this.sum_total = sum_total;
            this.sum_discount = sum_discount;
            this.sum_extra = sum_extra;
            this.sum_safi = sum_safi;
            InitializeComponent();
        }
        /// <summary>
        /// These properties have no access modifier, so they are private, and the constructor is
        /// the only way to supply them from outside the class.
        /// </summary>
        double sum_total 
        {
            get;
            set;
        }
        double sum_discount
        {
            get;
            set;
        }
        double sum_extra
        {
            get;
            set;
        }
        double sum_safi
        {
            get;
            set;
        }

        /// <summary>
        /// The designer wires this handler to Load. Clear runs before Add, so loading again does
        /// not duplicate rows. Because the designer sets AllowUserToAddRows to false, Add(4) leaves
        /// exactly rows 0 to 3 and no extra new-row placeholder, which keeps the fixed indexes
        /// below valid.
        /// </summary>
        private void frm_total_info_Load(object sender, EventArgs e)
        {
            this.dg_win.Rows.Clear();
            this.dg_win.Rows.Add(4);
            // Column 0 is cl_1 and holds the labels. Row order pairs each label with the value
            // written at the same row index below, so reorder both together.
            this.dg_win.Rows[0].Cells[0].Value = "مجموع الاجمالي";
            this.dg_win.Rows[1].Cells[0].Value = "مجموع الحسم";
            this.dg_win.Rows[2].Cells[0].Value = "مجموع الإضافي";
            this.dg_win.Rows[3].Cells[0].Value = "مجموع الصافي";

            // Column 1 is cl_2. The cells receive the double values themselves, not preformatted
            // strings.
            this.dg_win.Rows[0].Cells[1].Value = this.sum_total;
            this.dg_win.Rows[1].Cells[1].Value = this.sum_discount ;
            this.dg_win.Rows[2].Cells[1].Value = this.sum_extra;
            this.dg_win.Rows[3].Cells[1].Value = this.sum_safi;

            // These per-column colours override the grid's default white cell background: values
            // get one tint and labels another.
            this.dg_win.Columns[1].DefaultCellStyle.BackColor = Color.FromArgb(241, 224, 214);
            this.dg_win.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);
        }
    }
     
    /// <summary>
    /// Holds one item row. Every setter is public, so callers can change any value after
    /// construction.
    /// </summary>
    class Items_Client_class
    { 
        public string f_item_name
        {
            get;
            set;
        }
            public string f_item_symbol
            {
                get;
                set;
            }
            public string f_group_name
            {
                get;
                set;
            }
            public string f_unit_name
            {
                get;
                set;
            }
            public string f_store_name
            {
                get;
                set;
            }
        public double f_prev_ras
        {
            get;
            set;
        }
        public double f_ras_now
        {
            get;
            set;
        }
            public double f_input
            {
                get;
                set;
            }
            public double f_output
            {
                get;
                set;
            }
            public double f_total
            {
                get;
                set;
            }
            public double f_total_sell
            {
                get;
                set;
            }
            public double f_total_coast
            {
                get;
                set;
            }
            public double f_win
            {
                get;
                set;
            }
            public double f_price
            {
                get;
                set;
            }
            public double f_total_item_value
            {
                get;
                set;
            }

        /// <summary>
        /// Several doubles sit side by side in this signature, so swapped arguments still compile.
        /// Here f_price follows f_win, while Item_Company_class puts f_avg right after f_total.
        /// </summary>
        public Items_Client_class(string f_item_name,
            string f_item_symbol,
            string f_group_name,
            string f_unit_name,
            string f_store_name,
            double f_prev_ras,
            double f_ras_now,
            double f_input,
            double f_output,
            double f_total,
            double f_total_sell,
            double f_total_coast,
            double f_win,
            double f_price,
            double f_total_item_value)
        {
            this.f_item_name = f_item_name;
            this.f_item_symbol = f_item_symbol;
            this.f_group_name = f_group_name;
            this.f_unit_name = f_unit_name;
            this.f_store_name = f_store_name;
            this.f_prev_ras = f_prev_ras;
            this.f_ras_now = f_ras_now; 
            this.f_input = f_input;
            this.f_output = f_output;
            this.f_total = f_total;
            this.f_total_sell = f_total_sell;
            this.f_total_coast = f_total_coast;
            this.f_win = f_win;
            this.f_price = f_price;
            this.f_total_item_value = f_total_item_value;  
        }
    }

    /// <summary>
    /// Has the same shape as Items_Client_class, but with f_avg in place of f_price.
    /// </summary>
    class Item_Company_class
    {
        public string f_item_name
        {
            get;
            set;
        }
        public string f_item_symbol
        {
            get;
            set;
        }
        public string f_group_name
        {
            get;
            set;
        }
        public string f_unit_name
        {
            get;
            set;
        }
        public string f_store_name
        {
            get;
            set;
        }
        public double f_prev_ras
        {
            get;
            set;
        }
        public double f_ras_now
        {
            get;
            set;
        }
        public double f_input
        {
            get;
            set;
        }
        public double f_output
        {
            get;
            set;
        }
        public double f_total
        {
            get;
            set;
        }
        public double f_avg
        {
            get;
            set;
        }
        public double f_total_sell
        {
            get;
            set;
        }
        public double f_total_coast
        {
            get;
            set;
        }
        public double f_win
        {
            get;
            set;
        }
        public double f_total_item_value
        {
            get;
            set;
        }
        /// <summary>
        /// The order of assignments inside the body does not matter. Only the parameter order
        /// matters to callers.
        /// </summary>
        public Item_Company_class(string f_item_name,
            string f_item_symbol,
            string f_group_name,
            string f_unit_name,
            string f_store_name,
            double f_prev_ras,
            double f_ras_now,
            double f_input,
            double f_output,
            double f_total,
            double f_avg,
            double f_total_sell,
            double f_total_coast,
            double f_win,
            double f_total_item_value)
        {
            this.f_total_sell = f_total_sell;
            this.f_total_coast = f_total_coast;
            this.f_win = f_win;
            this.f_item_name = f_item_name;
            this.f_item_symbol = f_item_symbol;
            this.f_group_name = f_group_name;
            this.f_unit_name = f_unit_name;
            this.f_store_name = f_store_name;
            this.f_prev_ras = f_prev_ras;
            this.f_ras_now = f_ras_now;
            this.f_input = f_input;
            this.f_output = f_output;
            this.f_total = f_total;
            this.f_avg = f_avg;
            this.f_total_item_value = f_total_item_value; 
        }
    }
}
