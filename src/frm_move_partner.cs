/*
 * Lists one partner's type 13 and type 14 vouchers between two chosen dates, fills a grid with
 * them, and shows their totals. The partner is picked by name, either through the Enter-key lookup
 * or the picker dialog. The preview turns that name back into an id before querying tbl_sand. The
 * shared db field is handed to every helper object. Double-clicking a row reopens that voucher's
 * screen after a permission check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// A partner's movement: his deposit (type 13, credit) and withdrawal (type 14, debit)
    /// vouchers in a date range, with the totals and his balance (deposits minus withdrawals).
    /// </summary>
    public partial class frm_move_partner : Form
    {
        database db;
        List<PartnerMove> listresult = new List<PartnerMove>();

        public frm_move_partner()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_move_partner_Load(object sender, EventArgs e)
        {
            // By default the range runs from 1 January of the current year through today.
            dateTimePicker1.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dateTimePicker2.Value = DateTime.Today;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            Partner_class p = new Partner_class();
            p.db = db;
            int partner_id = p.getpartnertId(txtPartner.Text);
            if (partner_id <= 0)
            {
                toolTipmessage.Show("الرجاء اختر الشريك", txtPartner, 5000);
                txtPartner.Focus();
                return;
            }
            Branch_Class b = new Branch_Class();
            b.db = db;
            // The upper bound is exclusive and one day past the end date, so vouchers later in the
            // end day still count. For example, an end of 5 Mar becomes < 6 Mar 00:00. Ordering by
            // id after date keeps same-day vouchers in a stable order.
            DataTable dt = db.pSelect("select * from tbl_sand where (f_sanad_type=13 or f_sanad_type=14) and f_client_id=@partner"
                + " and f_sanad_date>=@a and f_sanad_date<@b order by f_sanad_date, id",
                new object[] { "@partner", partner_id, "@a", dateTimePicker1.Value.Date, "@b", dateTimePicker2.Value.Date.AddDays(1) });
            // The list and grid are rebuilt on every preview, so repeated clicks never pile up
            // rows.
            listresult = new List<PartnerMove>();
            dg_price.Rows.Clear();
            double total_mad = 0, total_da = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int type = Convert.ToInt32(dt.Rows[i]["f_sanad_type"]);
                double mad = Convert.ToDouble(dt.Rows[i]["f_mad"]);
                double da = Convert.ToDouble(dt.Rows[i]["f_da"]);
                // Any type other than 13 gets the withdrawal label. The double-click handler maps
                // this text back to a type, so the two label strings must stay identical.
                PartnerMove m = new PartnerMove(Convert.ToString(dt.Rows[i]["f_sanad_id"]), type == 13 ? "سند ايداع" : "سند سحب",
                    Convert.ToDateTime(dt.Rows[i]["f_sanad_date"]).ToShortDateString(), Convert.ToString(dt.Rows[i]["f_iso"]), mad.ToString(), da.ToString(),
                    b.getbranchtName(Convert.ToInt32(dt.Rows[i]["f_branch_id"])), Convert.ToString(dt.Rows[i]["f_notice"]), Convert.ToString(dt.Rows[i]["id"]));
                listresult.Add(m);
                // The first value is a 1-based running row number. Values are added by position,
                // so their order must match the grid's column order.
                dg_price.Rows.Add(listresult.Count, m.id, m.sand_number, m.type, m.date, m.iso, m.mad, m.da, m.branch, m.notice);
                total_mad += mad;
                total_da += da;
            }
            txtMad.Button_Text = total_mad.ToString();
            txtDa.Button_Text = total_da.ToString();
            // For example, f_da totalling 500 and f_mad totalling 200 gives 300.
            txtRas.Button_Text = (total_da - total_mad).ToString();
        }

        /// <summary>
        /// Opens the deposit or withdrawal screen on the clicked voucher.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row arrives with index -1.
            if (e.RowIndex < 0) return;
            int id = Convert.ToInt32(dg_price.Rows[e.RowIndex].Cells["cl_id"].Value);
            int type = Convert.ToString(dg_price.Rows[e.RowIndex].Cells["cl_type"].Value) == "سند ايداع" ? 13 : 14;
            // The permission key joins the form name and the type, such as "frm_sanad_dept13".
            if (!new Users_class() { db = db }.is_active("frm_sanad_dept" + type, frm_login.user_id))
            {
                new message("ليس لديك صلاحية الوصول ").ShowDialog();
                return;
            }
            frm_sanad_dept f = new frm_sanad_dept(id, type);
            f.Show();
        }

        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Partner_class p = new Partner_class();
            p.db = db;
            // Pressing Enter replaces the typed text with whatever get_partners returns for it.
            txtPartner.Text = p.get_partners(txtPartner.Text);
        }

        private void btn_partner_Click(object sender, EventArgs e)
        {
            select_partner_frm f = new select_partner_frm(txtPartner.Text);
            f.ShowDialog();
            txtPartner.Text = f.partner_name;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate between two background colours by even and odd index.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_move_partner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) btn_close_Click(null, null);
        }
    }
}
