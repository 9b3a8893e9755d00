/*
 * Shows a supplied list of order search results in a maximized, read-only grid with one row per
 * order. The constructor stores the list, the Load handler copies each item into the grid's named
 * columns, CellFormatting stripes the rows, and Escape or a click on the picture box closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cyotek.Windows.Forms;

namespace Melrero
{
    public partial class frm_order_search_expand : Form
    {
        /// <summary>
        /// Load reads Count on this list, so it must not be null by then.
        /// </summary>
        public List<OrderSearch> listresult { get; set; }
        public frm_order_search_expand(List<OrderSearch> listresult)
        {
            this.listresult = listresult;
            InitializeComponent();
        }
        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frm_order_search_expand_Load(object sender, EventArgs e)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
            }
            else
            {
                // Adding every row up front lets the loop index Rows[z] directly; three results
                // give rows 0 to 2.
                dg_price.Rows.Add(listresult.Count);
                for (int z = 0; z < listresult.Count; z++)
                {
                    // A 1-based display counter, so those three rows show 1, 2 and 3; the record
                    // id goes to the hidden cl_id column.
                    dg_price.Rows[z].Cells["cl_n"].Value = z + 1;
                    dg_price.Rows[z].Cells["cl_id"].Value = listresult[z].id;
                    dg_price.Rows[z].Cells["cl_order_num"].Value = listresult[z].order_num;
                    dg_price.Rows[z].Cells["cl_order_type"].Value = listresult[z].order_type;
                    dg_price.Rows[z].Cells["cl_order_date"].Value = listresult[z].order_date;
                    dg_price.Rows[z].Cells["cl_order_tas"].Value = listresult[z].order_tas;
                    dg_price.Rows[z].Cells["cl_client"].Value = listresult[z].client;
                    dg_price.Rows[z].Cells["cl_order_value"].Value = listresult[z].order_value;
                    dg_price.Rows[z].Cells["cl_bian"].Value = listresult[z].bian;
                    // The image column shows the check or uncheck resource image in place of the
                    // boolean.
                    if (listresult[z].is_complete)
                    {
                        dg_price.Rows[z].Cells["cl_is_complete"].Value = Properties.Resources.check;
                    }
                    else
                    {
                        dg_price.Rows[z].Cells["cl_is_complete"].Value = Properties.Resources.uncheck;
                    }


                }

            }
        }
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even row indexes, starting with row 0, get the tinted colour and odd ones get white.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = System.Drawing.Color.White;
        }

        private void frm_order_search_expand_KeyDown(object sender, KeyEventArgs e)
        {
            // This fires even while the grid has focus, because the form's KeyPreview is set.
            if (e.KeyCode == Keys.Escape)
            {
                // The close handler ignores both arguments, so passing null is enough.
                pic_max_Click(null, null);
            }
        }




    }

}
