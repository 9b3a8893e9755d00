using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The general statistics that frm_main.get_general counts: a row with a type is a section
    /// and its total, the rows after it with only a detail are that section's breakdown.
    /// </summary>
    public partial class frm_general_report : Form
    {
        private List<General_report> listresult;

        public frm_general_report(List<General_report> listresult)
        {
            this.listresult = listresult;
            InitializeComponent();
        }

        private void frm_general_report_Load(object sender, EventArgs e)
        {
            dg_general.Rows.Clear();
            foreach (General_report r in listresult)
            {
                int i = dg_general.Rows.Add(r.type, r.detail, r.count);
                if (!string.IsNullOrEmpty(r.type))
                {
                    dg_general.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(241, 224, 214);
                    dg_general.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_general_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
