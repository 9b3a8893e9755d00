/*
 * Loads the movements of the bill whose id the constructor receives, with one database query when
 * the form loads, and fills the read-only grid row by row. The grid's cell formatting shades
 * alternate rows, and both Escape and the close button close the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The move log of one bill (tbl_bill_mov): who added, edited or deleted it, and when.
    /// </summary>
    public partial class frm_bill_mov : Form
    {
        database db;
        public int f_bill_id { get; set; }

        public frm_bill_mov(int f_bill_id)
        {
            this.f_bill_id = f_bill_id;
            db = new database();
            InitializeComponent();
        }

        private void frm_bill_mov_Load(object sender, EventArgs e)
        {
            // The left join keeps movements whose user row is missing; their name shows as empty.
            // Ordering by date lists the oldest first.
            DataTable dt = db.pSelect("select m.f_mov_type, m.f_date, u.user_name from tbl_bill_mov m left join tbl_users u on u.id=m.f_user_id where m.f_bill_id=@a order by m.f_date", new object[] { "@a", f_bill_id });
            dg_mov.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Move types as the bill screens write them: 0 add, 1 edit, 2 delete.
                string mov = "";
                // Any other type code leaves the movement cell empty.
                switch (Convert.ToInt32(dt.Rows[i]["f_mov_type"]))
                {
                    case 0: mov = "اضافة"; break;
                    case 1: mov = "تعديل"; break;
                    case 2: mov = "حذف"; break;
                }
                DateTime date = Convert.ToDateTime(dt.Rows[i]["f_date"]);
                // The grid was just cleared and allows no new-row line, so the added row sits at
                // index i.
                dg_mov.Rows.Add();
                dg_mov.Rows[i].Cells["cl_user"].Value = Convert.ToString(dt.Rows[i]["user_name"]);
                dg_mov.Rows[i].Cells["cl_mov"].Value = mov;
                dg_mov.Rows[i].Cells["cl_date"].Value = date.ToShortDateString();
                dg_mov.Rows[i].Cells["cl_time"].Value = date.ToLongTimeString();
            }
        }

        private void dg_mov_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows such as 0 and 2 get the grey shade, odd rows the warm one.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_bill_mov_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
