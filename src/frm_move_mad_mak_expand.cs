/*
 * Shows a list of MoveMadMak records in a read-only grid, one row per record, filled once when the
 * form is built. Double-clicking a row reads that row's hidden id and, if the current user passes
 * the "frm_mas" check, opens frm_mas for it; clicking pic_max closes this form.
 */
using Melrero;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_mad_mak_expand : Form
    {

        #region Object
        /// <summary>
        /// Created in the constructor and handed to Users_class for the permission check on
        /// double-click.
        /// </summary>
        database db;
        #endregion

        #region MyList
        private List<MoveMadMak> _listresult;
        public List<MoveMadMak> listresult
        {
            get { return _listresult; }
            set { _listresult = value; }
        }
        #endregion

        /// <summary>
        /// load runs after InitializeComponent because it fills dg_price, which InitializeComponent
        /// creates.
        /// </summary>
        public frm_move_mad_mak_expand(List<MoveMadMak> listresult)
        {
            db = new database();
            this.listresult = listresult;

            InitializeComponent();
            load();
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows (0, 2, 4…) get the grey shade and odd rows the warm one, so rows
            // alternate.
            if (e.RowIndex % 2 == 0)

                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int indx = 0;

            try
            {
                // The hidden cl_id cell carries the record id. If no row is selected or the value
                // cannot be converted, the exception is swallowed and nothing opens.
                indx = Convert.ToInt32((dg_price.SelectedRows[0].Cells["cl_id"].Value));
            }
            catch (Exception)
            {
                return;
            }



            Users_class User_Class = new Users_class() { db = db };



            // When the check fails, a message is shown and frm_mas is not opened.
            if (!User_Class.is_active("frm_mas", frm_login.user_id))
            {
                message mshow = new message("ليس لديك صلاحية الوصول ");
                mshow.ShowDialog(); return;
            }

            frm_mas f = new frm_mas(indx, 15);
            f.BringToFront();
            f.Show(this);

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        void load()
        {

            dg_price.Rows.Clear();

            // An empty list leaves the grid cleared and empty.
            if (listresult.Count == 0)
            {
                return;
            }

            // All rows are added in one call and then filled by index. cl_n is 1-based, so i = 0
            // shows 1.
            dg_price.Rows.Add(listresult.Count);

            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;

                dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].sanad_no;
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                // The date is shown as a short date string in the current culture.
                dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].date.ToShortDateString(); ;

                dg_price.Rows[i].Cells["cl_mad"].Value = listresult[i].mad;
                dg_price.Rows[i].Cells["cl_mak"].Value = listresult[i].mak;
                dg_price.Rows[i].Cells["cl_bian"].Value = listresult[i].bian;
                dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].branch;
                dg_price.Rows[i].Cells["cl_user"].Value = listresult[i].user;
                dg_price.Rows[i].Cells["cl_notice"].Value = listresult[i].notice;


            }
        }
    }
}
