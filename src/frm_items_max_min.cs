/*
 * Shows one item's minimum and maximum stock limits per store in a grid, lets the user edit them,
 * and writes every row back on a confirmed save. The constructor stores the item id before
 * InitializeComponent, and Load later reads that item's name and its tbl_items_max_min rows,
 * looking up each store's name. Hidden columns keep each row's record id, item id and store id
 * beside the visible limits, and saving updates by that record id. Escape and Ctrl+S reach the
 * close and save handlers because the form previews keys.
 */
using ShadiControlLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_items_max_min : Form
    {
        public int f_item_id { get; set; }

        private database db;
        public frm_items_max_min(int f_item_id)
        {
            db = new database();

            this.f_item_id = f_item_id;

            InitializeComponent();
        }

        private void frm_items_max_min_Load(object sender, EventArgs e)
        {
            // An item id of zero leaves the grid empty and the title unset.
            if(f_item_id == 0)
            {
                return;
            }
            try
            {
                string f_item_name = Convert.ToString(db.pSelect("select f_item_name from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);

                shadi_Label3.Button_Text = f_item_name;

                DataTable dt = db.pSelect("select * from tbl_items_max_min where f_item_id=" + f_item_id);

                // Grid row i is filled from dt row i, which lines up only because the grid starts
                // empty and user-added rows are turned off.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int f_id = Convert.ToInt32(dt.Rows[i]["id"]);
                    int f_store_id = Convert.ToInt32(dt.Rows[i]["f_store_id"]);
                    string f_store = Convert.ToString(db.pSelect("select f_store_name from tbl_store where id=" + f_store_id).Rows[0][0]);
                    double f_max = Convert.ToDouble(dt.Rows[i]["f_max"]);
                    double f_min = Convert.ToDouble(dt.Rows[i]["f_min"]);

                    dg_currency.Rows.Add();

                    dg_currency.Rows[i].Cells["cl_id"].Value = f_id;
                    dg_currency.Rows[i].Cells["cl_item_id"].Value = f_item_id;
                    dg_currency.Rows[i].Cells["cl_store_id"].Value = f_store_id;
                    dg_currency.Rows[i].Cells["cl_store"].Value = f_store;
                    dg_currency.Rows[i].Cells["cl_max"].Value = f_max;
                    dg_currency.Rows[i].Cells["cl_min"].Value = f_min;

                }
            }catch(Exception ex)
            {

            }
        }

        private void dg_currency_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ending an edit moves to the next column in the same row: editing cl_min (index 4)
            // lands on cl_max (5), while editing cl_max gives index 6, which throws and is caught,
            // so the current cell stays where it was.
            int c = dg_currency.CurrentCell.ColumnIndex;
            int r = dg_currency.CurrentCell.RowIndex;
            try
            {
                dg_currency.CurrentCell = dg_currency[c + 1, r];
                // Up is sent only when a row lies below the edited one.
                if(!(dg_currency.Rows.Count - 1 == r))
                    SendKeys.Send("{UP}");
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits a value still being typed so the save loop reads it.
            if (dg_currency.IsCurrentCellDirty)
            {
                dg_currency.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            MyDialogResult_frm F1 = new MyDialogResult_frm("تقوم بحفظ التغييرات.تريد المتابعة؟");
            DialogResult result = F1.ShowDialog();
            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for(int i = 0; i < dg_currency.Rows.Count; i++)
                    {
                        int f_id = Convert.ToInt32(dg_currency.Rows[i].Cells["cl_id"].Value);
                        double f_max = Convert.ToDouble(dg_currency.Rows[i].Cells["cl_max"].Value);
                        double f_min = Convert.ToDouble(dg_currency.Rows[i].Cells["cl_min"].Value);
                        // Invariant culture keeps a decimal point in the SQL whatever the user's
                        // locale, so 2,5 typed under a comma culture is written as 2.5.
                        string sql = "update tbl_items_max_min set f_max=" + f_max.ToString(CultureInfo.InvariantCulture) + ",f_min=" + f_min.ToString(CultureInfo.InvariantCulture) + " where id=" + f_id;
                        db.noneResult(sql);
                    }
                    // Yes tells the caller that the limits were saved, while No from the
                    // confirmation leaves the form open with its edits.
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    this.Close();
                    break;

                case System.Windows.Forms.DialogResult.No:

                    break;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_currency_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 and every even row get the grey tint, and odd rows get the warm one.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void frm_items_max_min_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Both handlers ignore their arguments, so passing null is enough.
                btn_close_Click(null, null);
            }
            else if ((e.Control) && (e.KeyCode.ToString() == "S"))
            {
                // KeyCode.ToString() equals "S" only for Keys.S, so this branch fires on Ctrl+S.
                btn_save_Click(null, null);
            }
        }
    }
}
