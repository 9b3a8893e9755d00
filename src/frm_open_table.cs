/*
 * Lists open tables with their hall, times, open bill and opening user, and totals the open bills'
 * net value. Load and the refresh button both call fill, which requeries and rebinds the grid, so
 * the view is current only as of the last call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The open tables report: every table now open, with its hall, when it was opened, its last
    /// order, the open bill's number and net value and the user who opened it.
    /// </summary>
    public partial class frm_open_table : Form
    {
        database db;

        public frm_open_table()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_open_table_Load(object sender, EventArgs e)
        {
            fill();
        }

        void fill()
        {
            // The left joins keep a table with no open bill or no user, leaving those columns
            // empty; the inner join drops a table whose hall is missing.
            DataTable dt = db.pSelect("select tbl_hole.f_hole_name,tbl_table.f_table_name,tbl_table.start_open_date,tbl_table.last_order_date,"
                + "tbl_bills.f_bill_number,tbl_bills.f_bill_safi,tbl_users.user_name from tbl_table"
                + " inner join tbl_hole on tbl_table.f_hole_id=tbl_hole.id"
                + " left join tbl_bills on tbl_bills.f_table_id=tbl_table.id and tbl_bills.f_is_still_open='true'"
                + " left join tbl_users on tbl_users.id=tbl_table.f_user_id"
                + " where tbl_table.is_open='true' order by tbl_hole.f_hole_name,tbl_table.f_table_name");
            dg_open.DataSource = dt;
            double sum = 0;
            // Empty bill values are skipped: bills of 12.5, none and 7 sum to 19.5.
            foreach (DataRow r in dt.Rows)
                if (r["f_bill_safi"] != DBNull.Value)
                    sum += Convert.ToDouble(r["f_bill_safi"]);
            lbl_count.Button_Text = "عدد الطاولات المفتوحة : " + dt.Rows.Count;
            lbl_sum.Button_Text = "مجموع الفواتير : " + sum;
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            fill();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
