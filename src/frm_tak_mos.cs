/*
 * Lists the unpaid instalments due up to a chosen date, optionally for one client, and lets the
 * user pay one through a voucher form. Load sets the default date from the settings and runs the
 * preview. The preview fills listresult through get_tak_mos and then writes dg_tak in the same
 * order, so a grid row index points at the same list item. Paying reads the selected row back
 * through that index, checks the user's permission, opens the voucher dialog modally and then
 * refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The instalments due (tak_view) up to a date that no receipt or payment voucher has paid
    /// yet. Paying one opens a receipt voucher for a client's plan, a payment voucher for a
    /// supplier's plan, filled with the instalment.
    /// </summary>
    public partial class frm_tak_mos : Form
    {
        database db;

        /// <summary>
        /// Opened from the main window's instalment lamp.
        /// </summary>
        public bool is_alarm { get; set; }

        /// <summary>
        /// Filled only by btn_preview_Click. Its order must match the rows of dg_tak, because
        /// btn_pay_Click maps the selected row index straight into it.
        /// </summary>
        public List<TakMos> listresult = new List<TakMos>();

        public frm_tak_mos(bool is_alarm)
        {
            this.is_alarm = is_alarm;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// The date shown by default is today plus the days of notice of the general settings,
        /// the same window as the main window's lamp.
        /// </summary>
        private void frm_tak_mos_Load(object sender, EventArgs e)
        {
            int tak_day = 0;
            try
            {
                // If the query throws or returns no row, the exception is swallowed and tak_day
                // stays 0, so the default date is today.
                tak_day = Convert.ToInt32(db.pSelect("select tak_day from tbl_general_setting").Rows[0][0]);
            }
            catch (Exception)
            {
            }
            dateTimePicker1.Value = DateTime.Today.AddDays(tak_day);
            // Called with null arguments, which the handler does not use.
            btn_preview_Click(null, null);
        }

        /// <summary>
        /// The unpaid instalments dated up to the end of the chosen day, of the client named or of
        /// all.
        /// </summary>
        public List<TakMos> get_tak_mos(string client_name, DateTime until)
        {
            List<TakMos> list = new List<TakMos>();
            Client_class cl = new Client_class();
            cl.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            string client_con = "";
            // The bound is midnight after the chosen day, and f_date must be strictly less than
            // it, so the whole day counts. For example, a chosen 5 March at 14:30 gives 6 March
            // 00:00, which includes an instalment dated 5 March 23:00.
            List<object> pairs = new List<object> { "@end_date", until.Date.AddDays(1) };
            if (!string.IsNullOrEmpty(client_name))
            {
                client_con = " and f_client_id=@client";
                // The parameter list alternates names and values, so each name must stay directly
                // before its value.
                pairs.AddRange(new object[] { "@client", cl.getClienttId(client_name) });
            }
            // Any detail already referenced by a type 9 or type 10 voucher is left out. The null
            // check matters because NOT IN against a subquery containing NULL matches no rows.
            string sql = "select * from tak_view where f_date<@end_date" + client_con +
                " and detail_id not in (select f_tak_detail_id from tbl_sand where (f_sanad_type=9 or f_sanad_type=10) and f_tak_detail_id is not null) order by f_date";
            DataTable dt = db.pSelect(sql, pairs.ToArray());
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                bool is_paid_type = Convert.ToBoolean(dt.Rows[i]["f_is_type_paid"]);
                // btn_pay_Click compares this label to choose the voucher kind, so the two strings
                // must stay identical in both places.
                list.Add(new TakMos(is_paid_type ? "دفع" : "قبض", cl.getClientName(Convert.ToInt32(dt.Rows[i]["f_client_id"])),
                    Convert.ToDouble(dt.Rows[i]["f_payment"]), Convert.ToDateTime(dt.Rows[i]["f_date"]), curr.getCurrencyname(curr_id), curr_id,
                    Convert.ToDouble(dt.Rows[i]["f_curr_value"]), Convert.ToInt32(dt.Rows[i]["detail_id"])));
            }
            return list;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            listresult = get_tak_mos(txtClient.Text, dateTimePicker1.Value);
            dg_tak.Rows.Clear();
            for (int i = 0; i < listresult.Count; i++)
            {
                TakMos t = listresult[i];
                // One query per row. Rows[0] throws if the detail id has no matching
                // tbl_tak_detail row.
                string bian = Convert.ToString(db.pSelect("select f_bian from tbl_tak_detail where id=@id", new object[] { "@id", t.id }).Rows[0][0]);
                dg_tak.Rows.Add(i + 1, t.id, t.client, t.type, t.date.ToShortDateString(), t.payment, t.curr_name, bian);
                // Only instalments dated before today turn maroon. Ones due today keep the normal
                // colour.
                if (t.date.Date < DateTime.Today)
                    dg_tak.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon;
            }
        }

        /// <summary>
        /// Pays the selected instalment in full: a receipt voucher (9) for a client's plan, a
        /// payment voucher (10) for a supplier's; the list shows what is still due afterwards.
        /// </summary>
        private void btn_pay_Click(object sender, EventArgs e)
        {
            if (dg_tak.SelectedRows.Count == 0) return;
            int index = dg_tak.SelectedRows[0].Index;
            // Guards against a selected row with no list item behind it.
            if (index < 0 || index >= listresult.Count) return;
            TakMos t = listresult[index];
            List<TakMos> list = new List<TakMos>();
            list.Add(t);
            string notice = "دفعة نقدية بتاريخ " + t.date.ToShortDateString();
            if (t.type == "قبض")
            {
                if (!new Users_class() { db = db }.is_active("frm_sanad9", frm_login.user_id))
                {
                    new message("ليس لديك صلاحية الوصول ").ShowDialog();
                    return;
                }
                // ShowDialog blocks, so the refresh below runs only after the voucher form closes.
                new add_sanad_frm(0, 0, 9, t.client, notice, t.id, list, t.curr_name).ShowDialog();
            }
            else
            {
                if (!new Users_class() { db = db }.is_active("frm_sanad10", frm_login.user_id))
                {
                    new message("ليس لديك صلاحية الوصول ").ShowDialog();
                    return;
                }
                new add_multi_sanad_daf_frm(t.client, notice, t.id, list, t.curr_name).ShowDialog();
            }
            btn_preview_Click(null, null);
        }

        private void dg_tak_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives -1 and is ignored. Otherwise the payment acts on the
            // selected row, not on e.RowIndex.
            if (e.RowIndex >= 0)
                btn_pay_Click(null, null);
        }

        private void dg_tak_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class client = new Client_class();
                client.db = db;
                // Enter replaces the typed text with the client name that get_clients returns,
                // then refreshes the list with that filter.
                txtClient.Text = client.get_clients(txtClient.Text, 2);
                btn_preview_Click(null, null);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm f = new select_client_frm(txtClient.Text, 2);
            f.ShowDialog();
            // Whatever the selector returns replaces the text box before the refresh.
            txtClient.Text = f.client_name;
            btn_preview_Click(null, null);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_tak_mos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_preview_Click(null, null);
        }
    }
}
