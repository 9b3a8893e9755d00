/*
 * Lists bill lines from bills_view for one group (or all groups) within a period and a set of
 * filters, keeps a running balance per item, and can open each line's bill or print the list.
 * btn_preview_Click checks the user's permission and builds a where clause from the checked bill
 * types and filter boxes. The parameter name/value pairs go into con_values, and the clause is
 * handed to backgroundWorker1. get_move runs on the worker thread, converts units and currency row
 * by row, and fills listresult; backgroundWorker1_RunWorkerCompleted then copies listresult into
 * dg_price and sums the total boxes. The period comes from the first_date and end_date fields,
 * which cboPeriod_SelectedIndexChanged sets. The column check boxes show or hide dg_price columns
 * and save each choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Melrero
{
    /// <summary>
    /// The movement of every item of a group (حركة صنف), after frm_move_items: the same filters,
    /// rows and totals, chosen by group instead of by item. The window and its buttons use the
    /// permissions of frm_move_items, as frm_main does when it opens it.
    /// </summary>
    public partial class frm_move_groups : Form
    {
        /// <summary>
        /// Group, branch and store names passed by the caller. frm_move_items_Load copies them into
        /// the filter boxes.
        /// </summary>
        string group_name;
        string branch_name;
        string store_name;
        /// <summary>
        /// Start and end of the period. The start is inclusive and the end exclusive: get_move
        /// keeps rows with first_date &lt;= f_bill_date &lt; end_date.
        /// </summary>
        DateTime first_date;
        DateTime end_date;
        /// <summary>
        /// Written by get_move on the worker thread and read on the UI thread by the completion
        /// handler and the expand view.
        /// </summary>
        List<Move_items_Class> listresult = new List<Move_items_Class>();
        object[] con_values;
        database db;

        /// <summary>
        /// The database object is created first, and load() and col_visible() run after
        /// InitializeComponent because they read and change the form's controls.
        /// </summary>
        public frm_move_groups(String f_group_name, String f_branch_name, String f_store_name)
        {
            this.group_name = f_group_name;
            this.branch_name = f_branch_name;
            this.store_name = f_store_name;
            db = new database();
            InitializeComponent();
            load();
            col_visible();
        }

        /// <summary>
        /// When the form is opened with a group name, the filters are filled from the constructor's
        /// values and a preview starts at once. An empty group name leaves the form waiting for the
        /// user.
        /// </summary>
        private void frm_move_items_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(group_name))
            {
                txtGroup.Text = group_name;
                txtStore.Text = store_name;
                txtBranch.Text = branch_name;
                btn_preview_Click(null, null);
            }
        }

        /// <summary>
        /// Enter replaces the typed text with whatever Groups_class.get_groups returns for it.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                txtGroup.Text = groups.get_groups(txtGroup.Text);
            }
        }

        /// <summary>
        /// Text of the form "symbol-name" is cut to the part after the first dash before searching.
        /// For example, "12-Tools" searches "Tools". A text without a dash is searched as typed.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string s = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
                s = txtGroup.Text.Split('-')[1];
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", s, true);
            groups_frm frm = new groups_frm(dt, s);
            // The dialog hands back its choice through static fields. They are cleared after being
            // read so the next dialog starts empty.
            if (frm.ShowDialog() != DialogResult.Yes) return;
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        /// <summary>
        /// Branch id used to limit store lookups. An empty branch box falls back to the logged-in
        /// branch.
        /// </summary>
        int branch_of_store()
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            if (string.IsNullOrEmpty(txtBranch.Text))
                return frm_login.branch_id;
            return b.getbranchtId(txtBranch.Text);
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Store_Class g = new Store_Class();
                g.db = db;
                txtStore.Text = g.get_stories(txtStore.Text, branch_of_store());
            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            select_store_frm frm = new select_store_frm(txtStore.Text, branch_of_store());
            frm.ShowDialog();
            txtStore.Text = frm.f_store_name;
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Client_class cl = new Client_class();
                cl.db = db;
                txtClient.Text = cl.get_clients(txtClient.Text, 2);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm frm = new select_client_frm(txtClient.Text, 2);
            frm.ShowDialog();
            txtClient.Text = frm.client_name;
        }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Mandob_class mandobs = new Mandob_class();
                mandobs.db = db;
                txtMandob.Text = mandobs.get_mandobs(txtMandob.Text);
            }
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_mandob_frm frm = new select_mandob_frm(txtMandob.Text);
            frm.ShowDialog();
            txtMandob.Text = frm.mandob_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class cd = new Branch_Class();
                cd.db = db;
                txtBranch.Text = cd.get_branches(txtBranch.Text);
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        /// <summary>
        /// The date buttons act only for period index 6, the custom range. Sending Alt+Down to the
        /// focused picker opens its calendar.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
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

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            btn_date_Click(null, null);
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            shadi_Round_Button1_Click(null, null);
        }

        /// <summary>
        /// Closing a calendar writes its date into the text button and recomputes first_date and
        /// end_date, which for index 6 come from both pickers.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// The currency's rate is looked up by name. An unknown name leaves the rate box at "1".
        /// </summary>
        private void cboCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            txtCurValue.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "1";
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only digits, control keys and '.' get through. A value such as "1.2.3" can still be
        /// typed; btn_preview_Click's TryParse then stops the preview.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// The periods of frm_move_items: end_date is the day after the last day shown.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            switch (cboPeriod.SelectedIndex)
            {
                case 0:
                    // Today only: end_date is tomorrow, so the whole of today falls inside the
                    // half-open range.
                    first_date = today; end_date = today.AddDays(1);
                    break;
                case 1:
                    first_date = today.AddDays(-1); end_date = today;
                    break;
                case 2:
                    // This calendar month, from the first of the month up to the first of the next
                    // month.
                    first_date = new DateTime(today.Year, today.Month, 1); end_date = first_date.AddMonths(1);
                    break;
                case 3:
                    // The calendar quarter that holds today. For May, (5 - 1) / 3 * 3 + 1 = 4, so
                    // the range runs from 1 April up to 1 July.
                    first_date = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1); end_date = first_date.AddMonths(3);
                    break;
                case 4:
                    // Year to date, from 1 January through today.
                    first_date = new DateTime(today.Year, 1, 1); end_date = today.AddDays(1);
                    break;
                case 5:
                    first_date = new DateTime(today.Year, 1, 1); end_date = new DateTime(today.Year + 1, 1, 1);
                    break;
                case 6:
                    first_date = dateTimePicker1.Value.Date; end_date = dateTimePicker2.Value.Date.AddDays(1);
                    break;
                case 7:
                    // All data: from the earlier of the oldest bill date and the oldest voucher
                    // date, up to tomorrow. Either date stays yesterday when its table has no rows
                    // or only a null minimum.
                    DateTime a = today.AddDays(-1), b = today.AddDays(-1);
                    DataTable ta = db.pSelect("select min(f_bill_date) from bills_view");
                    if (ta.Rows.Count > 0 && ta.Rows[0][0] != DBNull.Value) a = Convert.ToDateTime(ta.Rows[0][0]);
                    DataTable tb = db.pSelect("select min(f_sanad_date) from tbl_sand");
                    if (tb.Rows.Count > 0 && tb.Rows[0][0] != DBNull.Value) b = Convert.ToDateTime(tb.Rows[0][0]);
                    first_date = a < b ? a : b;
                    end_date = today.AddDays(1);
                    break;
            }
            // The second picker shows the last day inside the range, one day before the exclusive
            // end_date.
            dateTimePicker1.Value = first_date;
            dateTimePicker2.Value = end_date.AddDays(-1);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class ucl = new Users_class();
            ucl.db = db;
            // Permission is checked under frm_move_items' key, followed by this button's name.
            if (!ucl.is_active("frm_move_items_" + btn_preview.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            // A preview already running is not restarted, because RunWorkerAsync on a busy worker
            // throws.
            if (backgroundWorker1.IsBusy) return;
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            // Bill types by their place in the list, as in frm_move_items.
            int[] types = { 1, 2, 3, 4, 5, 7, 6, 8, 19 };
            List<string> s = new List<string>();
            // Only boxes that have a type in types are read. With the first and sixth boxes
            // checked, t_con is "f_bill_type=1 or f_bill_type=7".
            for (int i = 0; i < checkedListBox1.Items.Count && i < types.Length; i++)
                if (checkedListBox1.GetItemChecked(i))
                    s.Add("f_bill_type=" + types[i]);
            // With no type checked, the clause asks for type -111 so the where clause stays valid.
            string t_con = s.Count == 0 ? "f_bill_type=-111" : string.Join(" or ", s);

            List<object> values = new List<object> { "@first_date", first_date, "@end_date", end_date };
            // Only the part after the first dash of "symbol-name" is used as the group name.
            string g_name = txtGroup.Text;
            if (g_name.Contains('-'))
                g_name = g_name.Split('-')[1];
            // Each empty filter becomes an "id <> -1" condition, so the joined where clause keeps
            // one condition per filter.
            string g_con = " f_group_id<>-1";
            if (!string.IsNullOrEmpty(g_name))
            {
                Groups_class grc = new Groups_class();
                grc.db = db;
                g_con = " f_group_id=@group";
                values.AddRange(new object[] { "@group", grc.getGrouptId(g_name) });
            }
            string s_con = " f_store_id<>-1";
            if (!string.IsNullOrEmpty(txtStore.Text))
            {
                Store_Class g = new Store_Class();
                g.db = db;
                s_con = " f_store_id=@store";
                values.AddRange(new object[] { "@store", g.getStoretId(txtStore.Text) });
            }
            string c_con = " f_client_id<>-1";
            if (!string.IsNullOrEmpty(txtClient.Text))
            {
                Client_class cl = new Client_class();
                cl.db = db;
                c_con = " f_client_id=@client";
                values.AddRange(new object[] { "@client", cl.getClienttId(txtClient.Text) });
            }
            string m_con = " f_mandob_id<>-1";
            if (!string.IsNullOrEmpty(txtMandob.Text))
            {
                Mandob_class mandobc = new Mandob_class();
                mandobc.db = db;
                m_con = " f_mandob_id=@mandob";
                values.AddRange(new object[] { "@mandob", mandobc.getmandobtId(txtMandob.Text) });
            }
            // Unlike the other filters, an empty branch box limits the rows to the logged-in
            // branch rather than to every branch.
            string b_con = " f_branch_id=" + frm_login.branch_id;
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                Branch_Class branch_class = new Branch_Class();
                branch_class.db = db;
                b_con = " f_branch_id=@branch";
                values.AddRange(new object[] { "@branch", branch_class.getbranchtId(txtBranch.Text) });
            }
            con_values = values.ToArray();
            // Conditions are joined with "and". The type alternatives are bracketed so that their
            // "or"s do not swallow the rest of the clause.
            string res_con = "where (" + t_con + " ) and " + g_con + " and " + s_con + " and " + c_con + " and " + b_con + " and " + m_con + " and f_bill_date >= @first_date and f_bill_date < @end_date";
            double curr_value_to;
            // A rate that does not parse ends the preview before anything is reset, so the
            // previous grid and totals stay.
            if (!double.TryParse(txtCurValue.Text, out curr_value_to))
            {
                progressBar1.Visible = false;
                return;
            }
            List<Myclass> myclass = new List<Myclass>();
            myclass.Add(new Myclass(res_con, cboUnits.SelectedIndex, cboPeriod.SelectedIndex, curr_value_to));
            // Totals are zeroed before the worker starts. The completion handler writes them again
            // when rows come back.
            txtvalueIn.Button_Text = "0";
            txtvalueout.Button_Text = "0";
            txtraseed.Button_Text = "0";
            txtvalue.Button_Text = "0";
            backgroundWorker1.RunWorkerAsync(myclass);
        }

        /// <summary>
        /// Runs on the worker thread. The result is stored in listresult for
        /// backgroundWorker1_RunWorkerCompleted rather than returned through e.Result.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> myclass = (List<Myclass>)e.Argument;
            listresult = get_move(myclass[0].index, myclass[0].res_con, myclass[0].curr_value_to);
        }

        /// <summary>
        /// One row per bill line of bills_view, in date order, with each item's running balance
        /// in the chosen unit, as frm_move_items.get_move builds them for its one item.
        /// </summary>
        private List<Move_items_Class> get_move(int index_cbo, string res_con, double curr_value_to)
        {
            List<Move_items_Class> li = new List<Move_items_Class>();
            List<string> ls = new List<string> { "مبيع_شراء", "مبيع", "شراء" };
            Units_class cu = new Units_class();
            cu.db = db;
            Groups_class cg = new Groups_class();
            cg.db = db;
            Store_Class cs = new Store_Class();
            cs.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            Client_class cclient = new Client_class();
            cclient.db = db;
            Mandob_class cmandob = new Mandob_class();
            cmandob.db = db;
            Branch_Class cb = new Branch_Class();
            cb.db = db;

            DataTable dt = db.pSelect("select * from bills_view  " + res_con + " order by f_bill_date ASC", con_values);
            // Running balance per item id. Rows come in date order, so each row shows the item's
            // balance after that line. For example, a buy of 10 and then a sale of 4 show 10 and
            // then 6.
            Dictionary<int, double> raseeds = new Dictionary<int, double>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Percent of rows done. Row 3 of 4 reports (3 * 100) / 4 = 75.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                int unit_id;
                // Unit choices 0 to 2 select the unit whose f_default equals ls at that index. If
                // none matches, the unit flagged ls[0] is tried, then the unit with rate 1.
                if (index_cbo <= 2)
                {
                    DataTable tu = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item and f_default=@default", new object[] { "@item", item_id, "@default", ls[index_cbo] });
                    if (tu.Rows.Count == 0)
                        tu = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item and f_default=@default", new object[] { "@item", item_id, "@default", ls[0] });
                    if (tu.Rows.Count == 0)
                        tu = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item and f_unit_rate=1", new object[] { "@item", item_id });
                    unit_id = Convert.ToInt32(tu.Rows[0][0]);
                }
                else
                {
                    // Choices from 3 on select the item's units by position in id order. Index 3
                    // gives the first unit, 4 the second, and a choice past the end gives the last
                    // unit.
                    DataTable units = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item order by f_unit_id ASC", new object[] { "@item", item_id });
                    unit_id = Convert.ToInt32(units.Rows[Math.Min(index_cbo - 2, units.Rows.Count) - 1]["f_unit_id"]);
                }
                string unit_name = cu.get_unit_name(unit_id);
                double unit_rate = cu.get_unit_Rate(unit_name, item_id);
                // The rate of the unit the bill line was entered in. Quantities and prices are
                // converted from this rate to the chosen unit's rate.
                double unit_rate_pill = Convert.ToDouble(dt.Rows[i]["f_unit_rate"]);

                string mandob_name = "";
                string client_name = "";
                // A line whose mandob or client lookup throws keeps an empty name instead of
                // stopping the report.
                try
                {
                    mandob_name = cmandob.getmandobName(Convert.ToInt32(dt.Rows[i]["f_mandob_id"]));
                }
                catch (Exception)
                {
                }
                try
                {
                    client_name = cclient.getClientName(Convert.ToInt32(dt.Rows[i]["f_client_id"]));
                }
                catch (Exception)
                {
                }

                double bill_currency = Convert.ToDouble(dt.Rows[i]["f_curr_value"].ToString());
                // The average price is converted from the bill's currency value to the chosen one
                // and rounded to a whole number. It later multiplies the balance to give the row's
                // value.
                double price = Math.Round(cc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_ave_price"].ToString()), bill_currency, curr_value_to));
                double prize = Math.Round(cu.convertUnits(Convert.ToDouble(dt.Rows[i]["f_prize"]), unit_rate_pill, unit_rate), 3);
                double value_btn = Math.Round(cu.convertUnits(Convert.ToDouble(dt.Rows[i]["f_w_safi"]), unit_rate_pill, unit_rate), 3);
                double count = Math.Round(Convert.ToDouble(dt.Rows[i]["f_count"]), 3);
                // Moved quantity is net weight plus bonus, both in the chosen unit. Bonus goes
                // into the balance like the net quantity.
                double w_safi = value_btn + prize;
                // Unit price is rescaled to the chosen unit. For example, 120 for a unit of rate
                // 12 becomes 120 / 12 * 1 = 10 in the rate-1 unit.
                double item_price = cc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_item_price"]), bill_currency, curr_value_to) / unit_rate_pill * unit_rate;

                string btn = "";
                double buy_bill = 0, un_buy_bill = 0, sell_bill = 0, un_sell_bill = 0;
                // Types 2, 3, 4 and 7 count as input and raise the balance. Types 1, 5, 6, 8 and
                // 19 count as output and lower it. Any other type leaves the label empty and both
                // amounts at 0, so the balance does not change.
                switch (Convert.ToInt32(dt.Rows[i]["f_bill_type"]))
                {
                    case 1: btn = "مبيعات"; sell_bill = w_safi; un_sell_bill = item_price; break;
                    case 2: btn = "مشتريات"; buy_bill = w_safi; un_buy_bill = item_price; break;
                    case 3: btn = "بضاعة أول المدة"; buy_bill = w_safi; un_buy_bill = item_price; break;
                    case 4: btn = "مرتجع مبيعات"; buy_bill = w_safi; un_buy_bill = item_price; break;
                    case 5: btn = "مرتجع مشتريات"; sell_bill = w_safi; un_sell_bill = item_price; break;
                    case 6: btn = "فاتورة اخراج"; sell_bill = w_safi; un_sell_bill = item_price; break;
                    case 7: btn = "فاتورة ادخال"; buy_bill = w_safi; un_buy_bill = item_price; break;
                    case 8: btn = "مناقلة"; sell_bill = w_safi; un_sell_bill = item_price; break;
                    case 19: btn = "مبيعات نقدية"; sell_bill = w_safi; un_sell_bill = item_price; break;
                }
                double raseed;
                raseeds.TryGetValue(item_id, out raseed);
                raseed += buy_bill - sell_bill;
                raseeds[item_id] = raseed;
                // The row's value is its running balance times its converted average price.
                li.Add(new Move_items_Class(Convert.ToInt32(dt.Rows[i]["bill_id"]), dt.Rows[i]["f_bill_number"].ToString(), btn, Convert.ToDateTime(dt.Rows[i]["f_bill_date"]),
                    dt.Rows[i]["f_item_name"].ToString(), dt.Rows[i]["f_item_symbol"].ToString(), unit_name, cg.getGrouptName(Convert.ToInt32(dt.Rows[i]["f_group_id"])),
                    cs.getStoretName(Convert.ToInt32(dt.Rows[i]["f_store_id"])), prize, count, value_btn, buy_bill, sell_bill, raseed, un_buy_bill, un_sell_bill, price,
                    raseed * price, client_name, cb.getbranchtName(Convert.ToInt32(dt.Rows[i]["f_branch_id"])), mandob_name));
            }
            return li;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rows are cleared before the empty check, so an empty result leaves an empty grid.
            dg_price.Rows.Clear();
            progressBar1.Visible = false;
            if (listresult.Count == 0)
                return;
            // All rows are added in one call, and each is then filled by index in listresult's
            // order.
            dg_price.Rows.Add(listresult.Count);
            double valuein = 0, valueout = 0, value = 0;
            for (int i = 0; i < listresult.Count; i++)
            {
                DataGridViewRow r = dg_price.Rows[i];
                r.Cells["cl_n"].Value = i + 1;
                r.Cells["cl_id"].Value = listresult[i].id;
                r.Cells["cl_bill_number"].Value = listresult[i].bill_number;
                r.Cells["cl_bill_date"].Value = listresult[i].bill_date.ToShortDateString();
                r.Cells["cl_bill_type"].Value = listresult[i].bill_type;
                r.Cells["cl_item_name"].Value = listresult[i].item_name;
                r.Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                r.Cells["cl_group"].Value = listresult[i].group_name;
                r.Cells["cl_item_unit"].Value = listresult[i].item_unit;
                r.Cells["cl_store"].Value = listresult[i].store_name;
                r.Cells["cl_prize"].Value = listresult[i].prize;
                r.Cells["cl_count"].Value = listresult[i].count;
                r.Cells["cl_countbox"].Value = listresult[i].countbox;
                r.Cells["cl_client"].Value = listresult[i].client_name;
                r.Cells["cl_mandob"].Value = listresult[i].mandob_name;
                r.Cells["cl_branch"].Value = listresult[i].branch_name;
                r.Cells["cl_input_value"].Value = listresult[i].input_value;
                r.Cells["cl_output_value"].Value = listresult[i].output_value;
                r.Cells["cl_raseed"].Value = listresult[i].raseed;
                r.Cells["cl_input_price"].Value = Math.Round(listresult[i].input_price, 3);
                r.Cells["cl_output_price"].Value = Math.Round(listresult[i].output_price, 3);
                r.Cells["cl_price"].Value = Math.Round(listresult[i].price, 3);
                r.Cells["cl_value"].Value = Math.Round(listresult[i].value, 3);
                // The value total keeps only the last row's value, which is the final balance
                // times its price, not a sum of rows.
                value = listresult[i].value;
                valuein += listresult[i].input_value;
                valueout += listresult[i].output_value;
            }
            txtvalueIn.Button_Text = Math.Round(valuein, 3).ToString();
            txtvalueout.Button_Text = Math.Round(valueout, 3).ToString();
            // Balance shown is total input minus total output across all items in the grid.
            txtraseed.Button_Text = Math.Round(valuein - valueout, 3).ToString();
            txtvalue.Button_Text = Math.Round(value, 3).ToString();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd rows get different background colors.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens the bill of the row with the permission of its bill type, as frm_move_items does.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row that is opened is the selected row, not necessarily the cell that was
            // double-clicked.
            if (dg_price.SelectedRows.Count == 0) return;
            int id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            string btn_text = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);
            // texts and keys are paired by position: a row's type label picks the permission key
            // at the same index.
            string[] texts = { "مبيعات", "مبيعات نقدية", "مشتريات", "بضاعة أول المدة", "مرتجع مبيعات", "مرتجع مشتريات", "فاتورة اخراج", "فاتورة ادخال", "مناقلة" };
            string[] keys = { "frm_sell_bills1", "frm_sell_bills19", "frm_buy_bills2", "frm_buy_bills3", "frm_sell_bills4", "frm_buy_bills5", "frm_menus_bills6", "frm_positive_bills7", "frm_monakala8" };
            int k = Array.IndexOf(texts, btn_text);
            if (k < 0) return;
            Users_class cu = new Users_class();
            cu.db = db;
            if (!cu.is_active(keys[k], frm_login.user_id))
            {
                message f = new message("ليس لديك صلاحية الوصول ");
                f.ShowDialog();
                return;
            }
            // The bill type is the key's trailing digits, two for keys ending in "19" and one
            // otherwise. For example, "frm_sell_bills19" gives 19 and "frm_buy_bills3" gives 3.
            int type = Convert.ToInt32(keys[k].Substring(keys[k].Length - (keys[k].EndsWith("19") ? 2 : 1)));
            Form bill;
            // Sell and buy forms are picked by key prefix, and the rest by type: 6, 7, otherwise
            // 8.
            if (keys[k].StartsWith("frm_sell_bills")) bill = new frm_sell_bills(id, type);
            else if (keys[k].StartsWith("frm_buy_bills")) bill = new frm_buy_bills(id, type);
            else if (type == 6) bill = new frm_menus_bills(id, 6);
            else if (type == 7) bill = new frm_positive_bills(id, 7);
            else bill = new frm_monakala(id, 8);
            bill.Show();
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // The expanded view is given the same list the grid was filled from.
            frm_move_items_expand f = new frm_move_items_expand(listresult, false);
            f.Show();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class cu = new Users_class();
            cu.db = db;
            if (!cu.is_active("frm_move_items_" + btn_print.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            DataTable dt = new DataTable();
            dt.TableName = "xx";
            // These columns must be in the same order as dg_price's columns, because cells are
            // copied into them by column index.
            foreach (string c in new[] { "n", "id", "bill_number", "bill_type", "bill_date", "item_name", "item_symbol", "group_name", "item_unit", "store_name", "countbox", "count", "prize",
                "input_value", "output_value", "raseed", "input_price", "output_price", "price", "value", "client_name", "mandob_name", "branch_name" })
                dt.Columns.Add(c);
            foreach (DataGridViewRow r in dg_price.Rows)
            {
                DataRow ndr = dt.NewRow();
                foreach (DataGridViewCell c in r.Cells)
                    ndr[c.ColumnIndex] = c.Value;
                dt.Rows.Add(ndr);
            }
            // An empty grid prints nothing.
            if (dt.Rows.Count == 0)
                return;

            DataTable dtimage = db.pSelect("select * from tbl_print_setting");
            // Print settings come from the first row of tbl_print_setting. A null logo is passed
            // as an empty string.
            byte[] imaged = dtimage.Rows[0]["logo"] as byte[];
            string logoba64 = imaged == null ? "" : Convert.ToBase64String(imaged);
            string phone1 = Convert.ToString(dtimage.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtimage.Rows[0]["phone2"]);
            string mob1 = Convert.ToString(dtimage.Rows[0]["mobile1"]);
            string mob2 = Convert.ToString(dtimage.Rows[0]["mobile2"]);
            string segelt = Convert.ToString(dtimage.Rows[0]["segelt"]);
            string segels = Convert.ToString(dtimage.Rows[0]["segels"]);
            int psize = Convert.ToInt32(dtimage.Rows[0]["defaultsize"]);
            // Two numbers are joined with a dash only when both are set. For example, "111" and
            // "222" give "111-222", while a single number is used on its own.
            string ph = !string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2) ? phone1 + "-" + phone2 : phone1 + phone2;
            string moba = !string.IsNullOrEmpty(mob1) && !string.IsNullOrEmpty(mob2) ? mob1 + "-" + mob2 : mob1 + mob2;
            if (!string.IsNullOrEmpty(segelt)) segelt = "س.ت:" + segelt;
            if (!string.IsNullOrEmpty(segels)) segels = "س.ص:" + segels;
            string groupname = txtGroup.Text.Contains('-') ? txtGroup.Text.Split('-')[1] : txtGroup.Text;

            // The parameter names must match those declared in the report files.
            ReportParameter[] p1 = new ReportParameter[15];
            p1[0] = new ReportParameter("title", "حركة صنف " + groupname);
            p1[1] = new ReportParameter("branch", "الفرع:" + txtBranch.Text);
            p1[2] = new ReportParameter("company", Convert.ToString(dtimage.Rows[0]["company"]));
            p1[3] = new ReportParameter("phone", ph);
            p1[4] = new ReportParameter("mobile", moba);
            p1[5] = new ReportParameter("fax", Convert.ToString(dtimage.Rows[0]["fax"]));
            p1[6] = new ReportParameter("segelt", segelt);
            p1[7] = new ReportParameter("segels", segels);
            p1[8] = new ReportParameter("address", Convert.ToString(dtimage.Rows[0]["address"]));
            p1[9] = new ReportParameter("notice", Convert.ToString(dtimage.Rows[0]["notice"]));
            p1[10] = new ReportParameter("logo", logoba64);
            p1[11] = new ReportParameter("subtitle", "من: " + dateTimePicker1.Value.ToShortDateString() + " إلى:" + dateTimePicker2.Value.ToShortDateString());
            p1[12] = new ReportParameter("curr", "العملة:" + cboCurrency.Text);
            p1[13] = new ReportParameter("raseed", "الرصيد:" + txtraseed.Button_Text);
            p1[14] = new ReportParameter("intoutvalue", "كمية إدخال:" + txtvalueIn.Button_Text + "  كمية إخراج:" + txtvalueout.Button_Text);

            reportviewermoveitems f = new reportviewermoveitems(dt);
            // Size 0 uses the A4 layout and size 1 the A5 layout. Other values set no layout here.
            if (psize == 0)
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportmoveitemA4.rdlc";
            else if (psize == 1)
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportmoveitemA5.rdlc";
            f.reportViewer1.LocalReport.SetParameters(p1);
            f.ShowDialog();
        }

        /// <summary>
        /// Escape closes the form, Ctrl+S runs a preview and Ctrl+P prints.
        /// </summary>
        private void frm_move_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_preview_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.P)
                btn_print_Click(null, null);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_close_ChangeUICues(object sender, UICuesEventArgs e)
        {
        }

        private void shadi_Simple_Group2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Ticks every bill type. pictureBox3_Click clears them all.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < checkedListBox1.Items.Count; x++)
                checkedListBox1.SetItemChecked(x, true);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < checkedListBox1.Items.Count; x++)
                checkedListBox1.SetItemChecked(x, false);
        }

        /// <summary>
        /// Toggles the column panel and places it to the left of pic_set, with its top at the
        /// button's vertical middle.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible)
                panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
        }

        /// <summary>
        /// Ticking each box fires its CheckedChanged, so every column is shown and saved one box at
        /// a time.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (CheckBox chk in panelV.Controls.OfType<CheckBox>())
                chk.Checked = true;
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox chk in panelV.Controls.OfType<CheckBox>())
                chk.Checked = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        /// <summary>
        /// The grid column of check box n, as their captions pair them: 2 to 9 show columns 2 to
        /// 9; 10 and 11 (expiry, serial) have no column here; from 12 on, box n shows column n - 1.
        /// </summary>
        static int col_of(int n)
        {
            return n <= 9 ? n : n <= 11 ? -1 : n - 1;
        }

        /// <summary>
        /// Shows the columns saved for this form (tbl_form_setting, flag n for box n) and ticks
        /// their check boxes; ticking saves the same value back.
        /// </summary>
        void col_visible()
        {
            // Settings are keyed by the form's Name. When no row exists, the boxes and columns
            // keep their designer state.
            DataTable dtcol = db.pSelect("select * from tbl_form_setting where type_name=@a", "@a", this.Name, false);
            if (dtcol.Rows.Count == 0)
                return;
            for (int n = 2; n <= 23; n++)
            {
                // Each box from check_col2 to check_col23 must exist, since Find(...)[0] is read
                // without a check.
                CheckBox chk = (CheckBox)Controls.Find("check_col" + n, true)[0];
                // Setting Checked here raises the box's CheckedChanged when the value changes.
                chk.Checked = Convert.ToBoolean(dtcol.Rows[0]["is_col_visible" + n]);
                if (col_of(n) > 0)
                    dg_price.Columns[col_of(n)].Visible = chk.Checked;
            }
        }

        /// <summary>
        /// Applies one box to its column (none for boxes 10 and 11) and writes the flag through
        /// Col_Form_class.update under this form's name and the box number.
        /// </summary>
        void check_col(int n)
        {
            CheckBox chk = (CheckBox)Controls.Find("check_col" + n, true)[0];
            if (col_of(n) > 0)
                dg_price.Columns[col_of(n)].Visible = chk.Checked;
            Col_Form_class cfc = new Col_Form_class();
            cfc.update(chk.Checked, this.Name, n);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e) { check_col(2); }
        private void check_col3_CheckedChanged(object sender, EventArgs e) { check_col(3); }
        private void check_col4_CheckedChanged(object sender, EventArgs e) { check_col(4); }
        private void check_col5_CheckedChanged(object sender, EventArgs e) { check_col(5); }
        private void check_col6_CheckedChanged(object sender, EventArgs e) { check_col(6); }
        private void check_col7_CheckedChanged(object sender, EventArgs e) { check_col(7); }
        private void check_col8_CheckedChanged(object sender, EventArgs e) { check_col(8); }
        private void check_col9_CheckedChanged(object sender, EventArgs e) { check_col(9); }
        private void check_col10_CheckedChanged(object sender, EventArgs e) { check_col(10); }
        private void check_col11_CheckedChanged(object sender, EventArgs e) { check_col(11); }
        private void check_col12_CheckedChanged(object sender, EventArgs e) { check_col(12); }
        private void check_col13_CheckedChanged(object sender, EventArgs e) { check_col(13); }
        private void check_col14_CheckedChanged(object sender, EventArgs e) { check_col(14); }
        private void check_col15_CheckedChanged(object sender, EventArgs e) { check_col(15); }
        private void check_col16_CheckedChanged(object sender, EventArgs e) { check_col(16); }
        private void check_col17_CheckedChanged(object sender, EventArgs e) { check_col(17); }
    }
}
