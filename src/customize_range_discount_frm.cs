/*
 * Loads every discount tier into an editable grid, ordered by from_point, and writes the whole
 * edited set back in one addAll call. The active and points flags appear once on the form but are
 * stored on each tier row. Loading therefore reads them from the first row, and saving copies the
 * current checkbox values onto every tier. The checkboxes keep their designer state when no rows
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Discount tiers (tbl_customize_range): a client whose balance (or points) falls between
    /// from_point and to_point gets discount_percent on a sales bill while the tiers are active.
    /// </summary>
    public partial class customize_range_discount_frm : Form
    {
        database db;

        public customize_range_discount_frm()
        {
            db = new database();
            InitializeComponent();
        }

        private void customize_range_discount_frm_Load(object sender, EventArgs e)
        {
            // Sorting by from_point shows the tiers in ascending order of their lower bound.
            DataTable dt = db.pSelect("select * from tbl_customize_range order by from_point");
            dg_range.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The two flags are kept on every tier; the bill screens read them from the first.
                if (i == 0)
                {
                    check_active.Checked = Convert.ToBoolean(dt.Rows[i]["is_active"]);
                    check_point.Checked = Convert.ToBoolean(dt.Rows[i]["is_point"]);
                }
                dg_range.Rows.Add(dt.Rows[i]["from_point"], dt.Rows[i]["to_point"], dt.Rows[i]["discount_percent"]);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this its typed value would not yet be
            // in the cell and would be missed.
            dg_range.EndEdit();
            List<Customize_range_class> list = new List<Customize_range_class>();
            foreach (DataGridViewRow row in dg_range.Rows)
            {
                // Skips the blank row the grid shows for adding a new tier.
                if (row.IsNewRow)
                    continue;
                double from, to;
                float percent;
                // A single empty or unparsable cell stops the whole save with a message, so
                // nothing is written.
                if (!double.TryParse(Convert.ToString(row.Cells["cl_from"].Value), out from)
                    || !double.TryParse(Convert.ToString(row.Cells["cl_to"].Value), out to)
                    || !float.TryParse(Convert.ToString(row.Cells["cl_percent"].Value), out percent))
                {
                    message m = new message("الرجاء ادخال قيم صحيحة في الشرائح");
                    m.ShowDialog();
                    return;
                }
                list.Add(new Customize_range_class(from, to, percent, check_point.Checked, check_active.Checked));
            }
            // With no tier the flags still need a row to be kept in.
            if (list.Count == 0)
                list.Add(new Customize_range_class(0, 0, 0, check_point.Checked, check_active.Checked));
            MyDialogResult_frm r = new MyDialogResult_frm("تقوم بحفظ شرائح الحسم.هل تريد المتابعة؟");
            if (r.ShowDialog() != DialogResult.Yes)
                return;
            Customize_range_class c = new Customize_range_class();
            c.db = db;
            // The full list is passed in one call, including the placeholder row when the grid is
            // empty.
            c.addAll(list);
            message ms = new message("تم الحفظ");
            ms.ShowDialog();
        }

        private void dg_range_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void customize_range_discount_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
