/*
 * Loads tbl_reserve bookings joined to their table and hall into the grid for a date range, then
 * shows their count. Load sets the range to today through thirty days ahead; the show button
 * reruns the same query with the current pickers and checkbox.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The reservations report: the bookings of tbl_reserve between two dates, with their table
    /// and hall, optionally only those still active.
    /// </summary>
    public partial class frm_reserve_table : Form
    {
        database db;

        public frm_reserve_table()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_reserve_table_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Today;
            // Opened on day D, the default range runs from D through D+30, both days included.
            dateTimePicker2.Value = DateTime.Today.AddDays(30);
            fill();
        }

        void fill()
        {
            // Inner joins drop any booking whose table or whose table's hall is missing, so such
            // bookings neither show nor count.
            string sql = "select tbl_reserve.f_no,tbl_reserve.client_name,tbl_table.f_table_name,tbl_hole.f_hole_name,tbl_reserve.date,"
                + "tbl_reserve.time,tbl_reserve.notice,tbl_reserve.is_active from tbl_reserve"
                + " inner join tbl_table on tbl_reserve.f_table_id=tbl_table.id"
                + " inner join tbl_hole on tbl_table.f_hole_id=tbl_hole.id"
                + " where tbl_reserve.date>=@d1 and tbl_reserve.date<@d2";
            // When checked, only rows whose is_active compares equal to 'true' are kept.
            if (check_active.Checked)
                sql += " and tbl_reserve.is_active='true'";
            sql += " order by tbl_reserve.date,tbl_reserve.time";
            // Both ends are whole days: the last day counts until its midnight.
            DataTable dt = db.pSelect(sql, "@d1", dateTimePicker1.Value.Date, "@d2", dateTimePicker2.Value.Date.AddDays(1));
            // Binding the new table replaces the previous result on each run.
            dg_reserve.DataSource = dt;
            lbl_count.Button_Text = "عدد الحجوزات : " + dt.Rows.Count;
        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            fill();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
