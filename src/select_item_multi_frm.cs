/*
 * A modal picker that shows items in a grid, lets the user select several rows and hands them back
 * in listItems, with DialogResult Yes when at least one was collected and No otherwise. On load it
 * binds either the table passed in or every row of tbl_items, and typing in the search box
 * re-queries items by name. The OK button, double-click, Enter in the grid and Ctrl+S all go
 * through btn_ok_Click. Escape and the close button both end in btn_close_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class select_item_multi_frm : Form
    {
        database db;

        public List<SelectItems> listItems { get; set; }
        DataTable dt;
        string key;
        /// <summary>
        /// dt and key are only read in the Load handler; listItems starts empty so the caller can
        /// read it after the dialog closes.
        /// </summary>
        public select_item_multi_frm(DataTable dt, string key)
        {
            this.key = key;
            this.dt = dt;
            listItems = new List<SelectItems>();

            db = new database();

            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void groups_frm_Load(object sender, EventArgs e)
        {

            // An empty passed table means no preset results, so the full item list is shown
            // instead.
            if (dt.Rows.Count == 0)
                this.dg_groups.DataSource = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items");
            else
            {
                string k = string.Empty;

                // For key "A-B" the search text becomes "B"; for "A-B-C" only the second part,
                // "B", is used.
                if (key.Contains('-'))
                {
                    string[] list = key.Split('-');
                    k = list[1];
                }
                else
                    k = key;

                // Setting the text raises TextChanged, which binds a fresh name query; the next
                // line then replaces it with dt, so these two lines must stay in this order.
                this.txt_search.Text = k;
                this.dg_groups.DataSource = dt;
            }

            this.dg_groups.ClearSelection();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DataGridViewRow[] rows = (from row in dg_groups.SelectedRows.OfType<DataGridViewRow>()
                                      where !row.IsNewRow
                                      select row).ToArray();

            foreach (DataGridViewRow row in rows)
            {
                // A row whose cells are null or whose id does not parse as an int throws and is
                // passed over by the empty catch.
                try
                {
                    listItems.Add(new SelectItems(dg_groups.Rows[row.Index].Cells["cl_item_symbol"].Value.ToString(), dg_groups.Rows[row.Index].Cells["cl_item_name"].Value.ToString(), int.Parse(dg_groups.Rows[row.Index].Cells["cl_id"].Value.ToString())));
                }
                catch
                {
                }
            }

            dg_groups.ClearSelection();

            // Setting DialogResult on a modal form closes it.
            if (listItems.Count > 0)
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            else
                this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {

        }

        private void dg_groups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_ok_Click(null, null);
        }

        private void dg_groups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            this.dg_groups.AutoGenerateColumns = false;
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", this.txt_search.Text, true);
            this.dg_groups.DataSource = dt;
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows 0, 2, 4… get the first colour and odd rows the second, giving striped rows.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);

        }

        private void select_item_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_ok_Click(null,null);
            }
        }

        private void dg_groups_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click toggles the clicked row's selection; a header click gives RowIndex -1,
            // and the resulting exception is swallowed.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    if (!dg_groups.Rows[e.RowIndex].Selected)
                        this.dg_groups.Rows[e.RowIndex].Selected = true;
                    else
                        this.dg_groups.Rows[e.RowIndex].Selected = false;
                }
                catch
                {

                }
            }
        }
    }
}
