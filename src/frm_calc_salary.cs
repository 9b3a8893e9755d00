/*
 * Builds one month's salary rows by reading employee cards and their unpaid instalments,
 * converting each amount into the chosen currency's rate, and summing bonuses, deductions and
 * advances into a net amount. calculate fills three collections keyed by employee id: the grid
 * rows, each employee's branch, and the instalment ids used. btn_save_Click later reads these
 * collections, so saving uses the last calculated results and does not query again. The currency
 * box fills the rate text that both calculate and saving parse, and a confirmed save closes the
 * form with a Yes result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Works out one month's salaries: for each working employee not yet calculated that month,
    /// the card's salary plus the bonuses, less the deductions and advances due up to the month's
    /// end and not yet calculated, all in the chosen currency. Saving writes one tbl_calculate row
    /// per employee through Calculate_class, which also marks those instalments as calculated.
    /// </summary>
    public partial class frm_calc_salary : Form
    {
        /// <summary>
        /// One connection helper, handed to every helper class the form creates so that all queries
        /// go through the same instance.
        /// </summary>
        database db;
        /// <summary>
        /// The branch whose employees are listed, unless all_branches is 1.
        /// </summary>
        public int branch_id { get; set; }
        /// <summary>
        /// Picks the currency shown when the form loads; after that the combo box text decides the
        /// currency.
        /// </summary>
        public int curr_id { get; set; }
        /// <summary>
        /// 1 lists employees from every branch; any other value keeps the branch filter on.
        /// </summary>
        public int all_branches { get; set; }
        /// <summary>
        /// 1 to 12, because Load uses month - 1 as the combo index. calculate overwrites month and
        /// year from the controls on each run, so the saved month is the one last calculated.
        /// </summary>
        public int month { get; set; }
        public int year { get; set; }

        /// <summary>
        /// Grid rows in display order. The three collections are cleared and refilled together, and
        /// saving looks up each row's emp_id in both dictionaries, so they must stay in step.
        /// </summary>
        List<CalculateGrid> listgrid = new List<CalculateGrid>();
        /// <summary>
        /// emp_id to the employee's own branch_id, which is stored with the saved calculation.
        /// </summary>
        Dictionary<int, int> listbranch = new Dictionary<int, int>();
        /// <summary>
        /// emp_id to the instalment ids that went into that employee's totals, passed to
        /// Calculate_class so it can mark them.
        /// </summary>
        Dictionary<int, List<CalculateDetail_class>> listdetail = new Dictionary<int, List<CalculateDetail_class>>();

        public frm_calc_salary(int branch_id, int curr_id, int all_branches, int month, int year)
        {
            db = new database();
            this.branch_id = branch_id;
            this.curr_id = curr_id;
            this.all_branches = all_branches;
            this.month = month;
            this.year = year;
            InitializeComponent();
        }

        private void frm_calc_salary_Load(object sender, EventArgs e)
        {
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // Selecting the currency by name fires cboCurrency_SelectedIndexChanged, which fills
            // txtCurValue before calculate parses it.
            cboCurrency.Text = new Currency_Class { db = db }.getCurrencyname(curr_id);
            cboMonth.SelectedIndex = month - 1;
            txtYear.Text = year.ToString();
            txtBranch.Text = new Branch_Class { db = db }.getbranchtName(branch_id);
            chkAllBranch.Checked = all_branches == 1;
            // Runs once on open so the grid is already filled before the button is pressed.
            calculate();
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                // Falls back to rate 1 when no row matches the name, so later parsing of the box
                // still gets a number.
                txtCurValue.Text = "1";
            }
        }

        /// <summary>
        /// Fills the grid from the cards and the salary operations. Amounts are converted from the
        /// rate of the employee's currency (the salary) or the rate stored with the operation (its
        /// instalments) into the rate of the chosen currency.
        /// </summary>
        void calculate()
        {
            month = cboMonth.SelectedIndex + 1;
            year = Convert.ToInt32(txtYear.Text);
            Currency_Class cuc = new Currency_Class { db = db };
            Branch_Class br = new Branch_Class { db = db };
            double curr_value_to = Convert.ToDouble(txtCurValue.Text);
            // The first day of the next month is the exclusive upper bound for instalment dates.
            // For month 12, AddMonths rolls into January of the following year.
            DateTime next_month = new DateTime(year, month, 1).AddMonths(1);
            listgrid.Clear();
            listbranch.Clear();
            listdetail.Clear();

            // Stopped employees are skipped, and so are those who already have a tbl_calculate row
            // for this month and year, so a second run does not list them again.
            string sql = "select * from tbl_emp where is_stop='false' and id not in (select emp_id from tbl_calculate where month=@m and year=@y)";
            List<object> pairs = new List<object> { "@m", month, "@y", year };
            if (!chkAllBranch.Checked)
            {
                sql += " and branch_id=@b";
                // Filters by the id looked up from the branch name in txtBranch, not by the
                // branch_id property.
                pairs.AddRange(new object[] { "@b", br.getbranchtId(txtBranch.Text) });
            }
            DataTable emps = db.pSelect(sql + " order by emp_no", pairs.ToArray());
            foreach (DataRow emp in emps.Rows)
            {
                int emp_id = Convert.ToInt32(emp["id"]);
                // Rate 1 is kept when the employee's curr_id has no currency row.
                double emp_curr_value = 1;
                DataTable curr = db.pSelect("select curr_value from tbl_curr where curr_id=@c", new object[] { "@c", emp["curr_id"] });
                if (curr.Rows.Count > 0)
                    emp_curr_value = Convert.ToDouble(curr.Rows[0][0]);
                // Rounded to three decimals. Each instalment is rounded the same way before
                // summing, so the totals are sums of rounded values.
                double salary = Math.Round(cuc.convertCurrency(Convert.ToDouble(emp["salary"]), emp_curr_value, curr_value_to), 3);
                double totalprize = 0, totaldiscount = 0, totalself = 0;
                List<CalculateDetail_class> list = new List<CalculateDetail_class>();

                // 0 bonus, 1 deduction, 2 advance (EmpDiscount_class.type_discount).
                DataTable det = db.pSelect("select d.id, d.payment, h.type_discount, h.curr_value from tbl_emp_discount_detail d inner join tbl_emp_discount h on h.id=d.id_emp_discount"
                    + " where h.emp_id=@e and d.is_calculate='false' and d.paymentdate<@d order by d.paymentdate",
                    new object[] { "@e", emp_id, "@d", next_month });
                // Includes only instalments not yet calculated and dated before next_month, oldest
                // first, which also picks up overdue ones from earlier months.
                foreach (DataRow r in det.Rows)
                {
                    int id = Convert.ToInt32(r["id"]);
                    // Converts with the rate stored on the operation header rather than the
                    // currency's current rate.
                    double payment = Math.Round(cuc.convertCurrency(Convert.ToDouble(r["payment"]), Convert.ToDouble(r["curr_value"]), curr_value_to), 3);
                    // A type other than 0, 1 or 2 is neither summed nor listed.
                    switch (Convert.ToInt32(r["type_discount"]))
                    {
                        case 0:
                            totalprize += payment;
                            // Each detail puts the id in the slot for its kind and 0 in the other
                            // two.
                            list.Add(new CalculateDetail_class(id, 0, 0));
                            break;
                        case 1:
                            totaldiscount += payment;
                            list.Add(new CalculateDetail_class(0, id, 0));
                            break;
                        case 2:
                            totalself += payment;
                            list.Add(new CalculateDetail_class(0, 0, id));
                            break;
                    }
                }
                int emp_branch = Convert.ToInt32(emp["branch_id"]);
                // Net = salary + bonuses − deductions − advances. For example, 500 + 50 − 20 − 100
                // gives 430.
                listgrid.Add(new CalculateGrid(emp_id, Convert.ToString(emp["emp_no"]), Convert.ToString(emp["emp_name"]), salary,
                    totaldiscount, totalprize, totalself, salary + totalprize - totaldiscount - totalself, br.getbranchtName(emp_branch)));
                listbranch[emp_id] = emp_branch;
                listdetail[emp_id] = list;
            }

            // Rebuilt from listgrid so that grid row i matches listgrid[i], numbered from 1.
            dg_salary.Rows.Clear();
            for (int i = 0; i < listgrid.Count; i++)
            {
                dg_salary.Rows.Add();
                dg_salary.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_salary.Rows[i].Cells["cl_emp_id"].Value = listgrid[i].emp_id;
                dg_salary.Rows[i].Cells["cl_emp_no"].Value = listgrid[i].emp_no;
                dg_salary.Rows[i].Cells["cl_emp_name"].Value = listgrid[i].emp_name;
                dg_salary.Rows[i].Cells["cl_branch"].Value = listgrid[i].branch;
                dg_salary.Rows[i].Cells["cl_salary"].Value = listgrid[i].salary;
                dg_salary.Rows[i].Cells["cl_prize"].Value = listgrid[i].totalprize;
                dg_salary.Rows[i].Cells["cl_discount"].Value = listgrid[i].totaldiscount;
                dg_salary.Rows[i].Cells["cl_self"].Value = listgrid[i].totalself;
                dg_salary.Rows[i].Cells["cl_safi"].Value = listgrid[i].safi;
            }
        }

        private void btn_calc_Click(object sender, EventArgs e)
        {
            int y;
            // Rejects non-numeric text and years below 1900 before calculate, whose
            // Convert.ToInt32 would throw on text.
            if (!int.TryParse(txtYear.Text, out y) || y < 1900)
            {
                toolTipmessage.Show("السنة خاطئة", txtYear, 0);
                // Keeps the tooltip beside the year box for 5000 ms.
                toolTipmessage.Show("السنة خاطئة", txtYear, 5000);
                txtYear.Focus();
                return;
            }
            calculate();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Stops with a message when no employee qualified for this month.
            if (listgrid.Count == 0)
            {
                message m = new message("لايوجد رواتب لحسابها");
                m.ShowDialog();
                return;
            }
            MyDialogResult_frm dialog = new MyDialogResult_frm("تقوم بحساب رواتب الشهر " + month + "-" + year + " .هل تريد المتابعة؟");
            if (dialog.ShowDialog() != DialogResult.Yes)
                return;
            // The currency id and rate are read from the controls when saving.
            int f_curr_id = new Currency_Class { db = db }.getCurrencyId(cboCurrency.Text);
            double curr_value = Convert.ToDouble(txtCurValue.Text);
            // Each employee's row is written through its own Calculate_class, using the branch and
            // instalment ids recorded for it.
            foreach (CalculateGrid g in listgrid)
            {
                Calculate_class c = new Calculate_class(g.emp_id, g.salary, month, year, g.totaldiscount, g.totalprize, g.totalself,
                    listbranch[g.emp_id], f_curr_id, curr_value, listdetail[g.emp_id]);
                c.db = db;
                c.add();
            }
            // A Yes result tells the caller that the month was saved.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter replaces the typed text with what get_branches returns for it.
                txtBranch.Text = new Branch_Class { db = db }.get_branches(txtBranch.Text);
            }
        }

        private void btn_branch_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            // The chosen name replaces the text, and calculate looks up its id on the next run.
            txtBranch.Text = f.f_branch_name;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_calc_salary_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form and Ctrl+S saves, both through the same handlers as the
            // buttons.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
