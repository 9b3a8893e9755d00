/*
 * Shows a list of item serial records in a read-only grid and lets the user step through rows
 * whose item name starts with the search text. The constructor stores the list, builds the
 * controls, then calls load, which fills one grid row per record and starts a background read of
 * column visibility settings. The search buttons share a cursor field and a match list that
 * select_match rebuilds on every click. When the worker finishes, its completed handler shows or
 * hides grid columns 1 to 7 from the first settings row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_item_serial_expand : Form
    {
        database db;

        public frm_item_serial_expand(List<ItemSerial> listresult)
        {
            db = new database();

            this.listresult = listresult;

            // load must run after this call, since it uses the grid, progress bar and worker that
            // InitializeComponent creates.
            InitializeComponent();

            load();
        }

        public List<ItemSerial> listresult { get; set; }

        private void frm_item_serial_expand_Load(object sender, EventArgs e)
        {
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows get a pale blue-grey and odd rows white, so row 0 is tinted, row 1 is
            // white, and so on; the colour is set on each paint and not stored in the cells.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txt_search_Leave(object sender, EventArgs e)
        {
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        /// <summary>
        /// Sets the column 1 selection colours of every row back to the grid default of
        /// MediumSlateBlue and White, undoing the yellow and green that select_match applies to a
        /// found cell.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow item in dg_price.Rows)
            {
                item.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                item.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Position in index_match_list of the last shown match; it starts at -1 so the first
        /// forward step lands on 0, and it is kept across searches rather than reset.
        /// </summary>
        int i = -1;
        List<int> index_match_list = new List<int>();

        /// <summary>
        /// Rebuilds index_match_list with the row indexes whose item name cell begins with the
        /// search text, ignoring case under the invariant culture, and returns their count. A null
        /// cell value throws inside the loop, and the empty catch then returns the count gathered
        /// up to that row.
        /// </summary>
        int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();

            try
            {
                dg_price.ClearSelection();

                foreach (DataGridViewRow dr in dg_price.Rows)
                {
                    if (dr.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(dr.Index);
                        num++;
                    }
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Returns early on empty text or on the placeholder the text box starts with. Otherwise it
        /// recounts matches, shows the count, and moves the cursor one step with wraparound: with 3
        /// matches, next from 2 goes to 0 and previous from 0 goes to 2. If nothing matches, the
        /// cursor becomes 0 or -1, the list lookup throws, and the catch leaves the grid with no
        /// selection.
        /// </summary>
        void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;

            if (txt_search.Text.Equals("بحث عن مادة"))
                return;

            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;

            try
            {
                dg_price.ClearSelection();

                if (is_next)
                    i++;
                else
                    i--;

                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                int index = index_match_list[i];

                // Scrolling first brings the matching row to the top of the visible rows before
                // its cell is selected.
                dg_price.FirstDisplayedScrollingRowIndex = index;

                // Only the item name cell is selected and recoloured, not the whole row; the
                // colours stay on that cell's style until clear_selection resets them.
                dg_price.Rows[index].Cells[1].Selected = true;
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception)
            {
            }
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void frm_item_serial_expand_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while the search box or the
            // grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }
        #region private void col_visible()

        List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        /// <summary>
        /// An exception here, from the query or a flag conversion, reaches RunWorkerCompleted as
        /// e.Error and leaves the field unchanged.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        List<Col_Form_class> col_visible()
        {
            // Reads the settings stored under the type name frm_item_serial; the local i and
            // listcoltools in this method shadow the form's search cursor and field of the same
            // names.
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_item_serial'");

            List<Col_Form_class> listcoltools = new List<Col_Form_class>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each flag is read by column name, so a missing column or a DBNull value throws
                // here and the whole list is lost.
                bool is_col_visible0 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                bool is_col_visible1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool is_col_visible2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool is_col_visible3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool is_col_visible4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool is_col_visible5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool is_col_visible6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);

                listcoltools.Add(new Col_Form_class("",
                    is_col_visible0, is_col_visible1,
                    is_col_visible2, is_col_visible3,
                    is_col_visible4, is_col_visible5,
                    is_col_visible6, false,

                    false, false, false, false, false, false, false, false, false, false, false, false, false, false, false));
            }

            return listcoltools;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is used; without one the designer visibility is kept. This
            // handler runs on the UI thread, while DoWork only fills the field.
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0)
                return;
            // Column 0, the running number, is never hidden here; settings properties 1 to 7 map
            // to grid columns 1 to 7 in order.
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
        }
        #endregion

        void load()
        {
            // The IsBusy check avoids the exception RunWorkerAsync throws when the worker is still
            // running. Its completion is posted back to the UI thread, so it runs after the rows
            // below are filled.
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();

            dg_price.Rows.Clear();

            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
            }
            else
            {
                // Adds all blank rows in one call and then fills each by column name; cl_n holds
                // the 1-based position, so the third record shows 3.
                dg_price.Rows.Add(listresult.Count);

                for (int i = 0; i < listresult.Count; i++)
                {
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                    dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                    dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].item_group;
                    dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].store;
                    dg_price.Rows[i].Cells["cl_serial"].Value = listresult[i].serial;
                    dg_price.Rows[i].Cells["cl_bill"].Value = listresult[i].bill;
                    dg_price.Rows[i].Cells["cl_bill_date"].Value = listresult[i].bill_date;
                }

                progressBar1.Visible = false;
            }
        }
    }
}
