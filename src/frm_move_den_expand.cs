/*
 * Shows the MoveDen records passed in by the caller in a read-only grid, one row per record
 * numbered from 1, with alternating row colors. Double-clicking a row reads its hidden id and, if
 * the logged-in user passes the permission check, opens frm_sanad_den for that id; otherwise a
 * message dialog appears. Clicking the picture box closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_den_expand : Form
    {
        // تعريف قاعدة البيانات 
        database db;
        public List<MoveDen> listresult { get => _listresult; set => _listresult = value; }
        private List<MoveDen> _listresult;

        public frm_move_den_expand(List<MoveDen> listresult)
        {
            // listresult must be set before load runs, because load reads it right after
            // InitializeComponent creates the grid.
            this.listresult = listresult;
            this.db= new database();
            InitializeComponent();
            load();
        }

        private void load()
        {
            dg_price.Rows.Clear();

            try
            {
                // All rows are added at once so index i in the list matches dg_price.Rows[i]; any
                // exception here, such as from a null list, ends load with an empty grid.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {
                return;
            }

            for (int i = 0; i < listresult.Count; i++)
            {
                MoveDen item = listresult[i];
                DataGridViewRow row = dg_price.Rows[i];

                // cl_n is only a 1-based display counter; the record's own id goes into the hidden
                // cl_id column that the double-click handler reads.
                row.Cells["cl_n"].Value = i + 1;
                row.Cells["cl_sanad_no"].Value = item.sanad_no;
                row.Cells["cl_id"].Value = item.id;
                row.Cells["cl_client"].Value = item.client;
                row.Cells["cl_date"].Value = item.date.ToShortDateString();
                row.Cells["cl_win"].Value = item.win;
                row.Cells["cl_lose"].Value = item.lose;
                row.Cells["cl_bian"].Value = item.bian;
                row.Cells["cl_branch"].Value = item.branch;
                row.Cells["cl_user"].Value = item.user;
                row.Cells["cl_notice"].Value = item.notice;
            }
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even row indexes (0, 2, 4…) get the gray shade and odd ones the second shade.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = 0;

            try
            {
                // With MultiSelect off and FullRowSelect on, SelectedRows[0] is the single
                // selected row; if none is selected or the id can't convert, the handler returns
                // without opening anything.
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {
                return;

            }

            Users_class ucc = new Users_class() { db = db };

            // The permission key "frm_sanad_den12" pairs with the 12 passed to frm_sanad_den
            // below.
            if (!ucc.is_active("frm_sanad_den12", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");

                ms.ShowDialog();

            }
            else
            {
                frm_sanad_den ff = new frm_sanad_den(id, 12);
                ff.BringToFront();
                // Show(this) opens the form non-modally with this form as its owner.
                ff.Show(this);
            }
        }
    }
}
