/*
 * Ranks the non-service items of a branch by how many distinct input and output bills each appears
 * on within a date range, optionally narrowed to one store and one item group. The preview click
 * builds SQL condition fragments and a flat name/value parameter list on the UI thread, then
 * starts a background worker whose DoWork runs get_top and stores the ranking in listresult. The
 * completed handler fills the grid from that field, and the expand view reads the same list.
 * get_top reads first_date and end_date, which only the period handler sets, so the period must be
 * settled before previewing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The most moving items (true) or the least moving items (false) of a period: for each item,
    /// the number of input bills (types 2, 3, 4, 7) and output bills (types 1, 5, 6, 8, 19) it is
    /// on, sorted by the output bills, most first or fewest first.
    /// </summary>
    public partial class frm_top_items : Form
    {
        /// <summary>
        /// One database instance shared by every lookup here and by get_top on the worker thread.
        /// </summary>
        database db;
        bool is_top;
        /// <summary>
        /// first_date and end_date form a half-open range: bills with first_date &lt;= f_bill_date
        /// &lt; end_date are counted.
        /// </summary>
        DateTime first_date;
        DateTime end_date;
        /// <summary>
        /// Replaced as a whole by DoWork and read by the completed handler and the expand view; it
        /// starts empty, so expanding before any preview shows no rows.
        /// </summary>
        List<TopItems> listresult = new List<TopItems>();

        public frm_top_items(bool is_top)
        {
            this.is_top = is_top;
            db = new database();
            InitializeComponent();
            // load touches controls, so it must follow InitializeComponent; index 4 is the
            // year-start-to-today period.
            load();
        }

        void load()
        {
            if (!is_top)
                shadi_Label7.Button_Text = "المواد الأقل حركة";
            txtBranch.Text = frm_login.branch_name;
            cboPeriod.SelectedIndex = 4;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a run is in progress, since RunWorkerAsync throws on a busy
            // worker.
            if (backgroundWorker1.IsBusy)
                return;
            // Item rows with id 0 are always left out.
            string item_con = " and f_item_id<>0";
            // Parameters are kept as alternating name and value entries; the branch is always
            // present, and group and store are appended only when filled.
            List<object> args = new List<object> { "@branch_id", branch_id() };
            // A group text such as "12-Tools" yields "Tools"; text without a dash is taken as the
            // name.
            string group_name = txtGroup.Text.Contains('-') ? txtGroup.Text.Split('-')[1] : txtGroup.Text;
            if (!string.IsNullOrEmpty(group_name))
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                item_con += " and f_group_id=@group_id";
                args.AddRange(new object[] { "@group_id", groups.getGrouptId(group_name) });
            }
            // Bill conditions always filter by branch, and by store only when one is entered.
            string bill_con = " and f_branch_id=@branch_id";
            if (!string.IsNullOrEmpty(txtStore.Text))
            {
                Store_Class store = new Store_Class();
                store.db = db;
                bill_con += " and f_store_id=@store_id";
                args.AddRange(new object[] { "@store_id", store.getStoretId(txtStore.Text) });
            }
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // The three values are unpacked in DoWork by position, so their order here must match.
            backgroundWorker1.RunWorkerAsync(new object[] { item_con, bill_con, args });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] arg = (object[])e.Argument;
            // Runs on the worker thread; the completed handler reads listresult only after this
            // returns.
            listresult = get_top((string)arg[0], (string)arg[1], (List<object>)arg[2]);
        }

        List<TopItems> get_top(string item_con, string bill_con, List<object> args)
        {
            List<TopItems> list = new List<TopItems>();
            Groups_class groups = new Groups_class();
            groups.db = db;
            DataTable items = db.pSelect("select f_item_id,f_item_name,f_item_symbol,f_group_id from tbl_items where f_is_service='False'" + item_con, args.ToArray());
            for (int i = 0; i < items.Rows.Count; i++)
            {
                // Integer progress per item: with 4 items it reports 25, 50, 75, 100; the loop
                // body never runs on zero rows, so the division never sees zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / items.Rows.Count);
                string where = " and f_item_id=@item_id" + bill_con + " and f_bill_date >= @first_date and f_bill_date < @end_date";
                // Concat builds a new array, so the per-item item id and dates never accumulate in
                // the shared args list.
                object[] p = args.Concat(new object[] { "@item_id", items.Rows[i]["f_item_id"], "@first_date", first_date, "@end_date", end_date }).ToArray();
                TopItems t = new TopItems();
                t.item_name = items.Rows[i]["f_item_name"].ToString();
                t.symbol = items.Rows[i]["f_item_symbol"].ToString();
                t.group = groups.getGrouptName(Convert.ToInt32(items.Rows[i]["f_group_id"]));
                // Counting distinct bill_id counts a bill once even when the item is on several of
                // its lines.
                t.bill_in = Convert.ToDouble(db.pSelect("select count(distinct bill_id) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)" + where, p).Rows[0][0]);
                t.bill_out = Convert.ToDouble(db.pSelect("select count(distinct bill_id) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19)" + where, p).Rows[0][0]);
                list.Add(t);
            }
            // Ties on output bills are broken by input bills in the same direction: outputs 5, 5,
            // 2 with inputs 1, 3, 0 rank as (5,3), (5,1), (2,0).
            if (is_top)
                return list.OrderByDescending(t => t.bill_out).ThenByDescending(t => t.bill_in).ToList();
            return list.OrderBy(t => t.bill_out).ThenBy(t => t.bill_in).ToList();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // The grid is always cleared first, so an empty result leaves it blank.
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
                return;
            // All rows are added in one call and then filled by index, keeping row i in step with
            // listresult[i].
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                // Rank is 1-based and follows the sort order from get_top.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].group;
                dg_price.Rows[i].Cells["cl_input_bills"].Value = listresult[i].bill_in;
                dg_price.Rows[i].Cells["cl_output_bills"].Value = listresult[i].bill_out;
            }
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Hands over the same list together with the current branch and store texts.
            frm_top_items_expand f = new frm_top_items_expand(listresult, txtBranch.Text, txtStore.Text);
            f.Show();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate between two background colours by index parity.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// The periods of the other reports; end_date is the day after the last day shown.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            switch (cboPeriod.SelectedIndex)
            {
                case 0: first_date = today; end_date = today.AddDays(1); break;
                // Yesterday only: end_date is today, so today's bills fall outside.
                case 1: first_date = today.AddDays(-1); end_date = today; break;
                case 2: first_date = new DateTime(today.Year, today.Month, 1); end_date = first_date.AddMonths(1); break;
                // Quarter start: for August, (8 - 1) / 3 * 3 + 1 = 7, giving July 1 up to October
                // 1.
                case 3: first_date = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1); end_date = first_date.AddMonths(3); break;
                case 4: first_date = new DateTime(today.Year, 1, 1); end_date = today.AddDays(1); break;
                case 5: first_date = new DateTime(today.Year, 1, 1); end_date = new DateTime(today.Year + 1, 1, 1); break;
                // Custom period from the pickers, made inclusive of the last picked day.
                case 6: first_date = dateTimePicker1.Value.Date; end_date = dateTimePicker2.Value.Date.AddDays(1); break;
                case 7:
                    DataTable dt = db.pSelect("select min(f_bill_date) from bills_view");
                    // Starts at the earliest bill date, or today when there are no bills.
                    first_date = dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? Convert.ToDateTime(dt.Rows[0][0]).Date : today;
                    end_date = today.AddDays(1);
                    break;
            }
            // The pickers show the last included day, hence end_date minus one day.
            dateTimePicker1.Value = first_date;
            dateTimePicker2.Value = end_date.AddDays(-1);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // The pickers only open for the custom period; Alt+Down opens the focused picker's
            // drop-down.
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Recomputes the range with null arguments; under another preset this resets the
            // pickers to that preset's dates.
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                // Enter replaces the typed text with the result of get_groups for it.
                txtGroup.Text = groups.get_groups(txtGroup.Text);
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string s = txtGroup.Text.Contains('-') ? txtGroup.Text.Split('-')[1] : txtGroup.Text;
            // Searches groups by the same name part that preview uses.
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", s, true);
            groups_frm frm = new groups_frm(dt, s);
            // Only a Yes result is taken; the static selection fields are then cleared so the next
            // dialog starts empty.
            if (frm.ShowDialog() != DialogResult.Yes) return;
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        int branch_id()
        {
            // An empty branch box falls back to the logged-in branch.
            if (string.IsNullOrEmpty(txtBranch.Text))
                return frm_login.branch_id;
            Branch_Class b = new Branch_Class();
            b.db = db;
            return b.getbranchtId(txtBranch.Text);
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Store_Class store = new Store_Class();
                store.db = db;
                // The store search is limited to the current branch.
                txtStore.Text = store.get_stories(txtStore.Text, branch_id());
            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            select_store_frm frm = new select_store_frm(txtStore.Text, branch_id());
            frm.ShowDialog();
            // The text is replaced by f_store_name however the dialog was closed.
            txtStore.Text = frm.f_store_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                txtBranch.Text = b.get_branches(txtBranch.Text);
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            txtBranch.Text = frm.f_branch_name;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_top_items_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form and Ctrl+S runs the preview as the button does.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.S)
                btn_preview_Click(null, null);
        }
    }
}
