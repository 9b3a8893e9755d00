/*
 * Lists one month's salary calculations with a paid or unpaid label, and lets the user recalculate
 * the month, pay one salary or delete an unpaid one. The month and year sit in two properties that
 * load_salary refreshes from the month combo and the year box before it queries, so calculate and
 * delete act on the month last loaded. Every action opens a modal form or dialog and then calls
 * load_salary again, which rebuilds the grid from the database. The paid label written there is
 * also what the pay and delete buttons check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The calculated salaries of one month (tbl_calculate), each with whether a paid-salary
    /// voucher (type 18, f_tak_detail_id = the calculation id) settles it. From here a month is
    /// calculated (frm_calc_salary), a salary is paid (add_sanad_salary_frm with its SalaryMos row)
    /// and an unpaid calculation is deleted.
    /// </summary>
    public partial class frm_salary : Form
    {
        /// <summary>
        /// Shared by every query here and handed to the lookup and calculation helpers, so they all
        /// go through one database object.
        /// </summary>
        database db;
        /// <summary>
        /// The month and year shown first; 0 takes the current ones.
        /// </summary>
        public int month { get; set; }
        /// <summary>
        /// Like month, this is overwritten by each load_salary with the parsed year box, so it
        /// holds the year last shown rather than whatever the box holds now.
        /// </summary>
        public int year { get; set; }

        public frm_salary(int month, int year)
        {
            db = new database();
            // A zero argument falls back to today's month or year, so frm_salary(0, 0) opens on
            // the current month.
            this.month = month == 0 ? DateTime.Now.Month : month;
            this.year = year == 0 ? DateTime.Now.Year : year;
            InitializeComponent();
        }

        private void frm_salary_Load(object sender, EventArgs e)
        {
            txtYear.Text = year.ToString();
            // Months are 1-based and the combo index is 0-based, so month 3 selects index 2; a
            // month outside 1 to 12 would give an index the combo does not have.
            cboMonth.SelectedIndex = month - 1;
            load_salary();
        }

        /// <summary>
        /// Fills the grid with the month's calculations, the paid ones marked.
        /// </summary>
        void load_salary()
        {
            int y;
            // A year box that does not parse leaves the grid and both properties untouched and
            // returns without a message.
            if (!int.TryParse(txtYear.Text, out y))
                return;
            // The calculate and delete handlers read month and year from these properties, so they
            // rely on this copy from the controls.
            month = cboMonth.SelectedIndex + 1;
            year = y;
            Currency_Class cuc = new Currency_Class { db = db };
            Branch_Class br = new Branch_Class { db = db };
            // Rows come ordered by employee number; a calculation whose employee is missing from
            // tbl_emp is dropped by the inner join.
            DataTable dt = db.pSelect("select c.*, e.emp_name from tbl_calculate c inner join tbl_emp e on e.id=c.emp_id where c.month=@m and c.year=@y order by e.emp_no",
                new object[] { "@m", month, "@y", year });
            dg_salary.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                // One count query runs per calculation: any number of type-18 vouchers pointing at
                // this id counts as paid.
                DataTable paid = db.pSelect("select count(*) from tbl_sand where f_sanad_type=18 and f_tak_detail_id=@id", new object[] { "@id", id });
                dg_salary.Rows.Add();
                // The grid was cleared above, so the row just added sits at index i.
                DataGridViewRow row = dg_salary.Rows[i];
                row.Cells["cl_n"].Value = i + 1;
                row.Cells["cl_id"].Value = id;
                row.Cells["cl_emp"].Value = Convert.ToString(dt.Rows[i]["emp_name"]);
                row.Cells["cl_branch"].Value = br.getbranchtName(Convert.ToInt32(dt.Rows[i]["branch_id"]));
                row.Cells["cl_salary"].Value = Convert.ToDouble(dt.Rows[i]["salary"]);
                row.Cells["cl_prize"].Value = Convert.ToDouble(dt.Rows[i]["totalprize"]);
                row.Cells["cl_discount"].Value = Convert.ToDouble(dt.Rows[i]["totaldiscount"]);
                row.Cells["cl_self"].Value = Convert.ToDouble(dt.Rows[i]["totalself"]);
                row.Cells["cl_safi"].Value = Convert.ToDouble(dt.Rows[i]["safi"]);
                row.Cells["cl_curr"].Value = cuc.getCurrencyname(Convert.ToInt32(dt.Rows[i]["curr_id"]));
                row.Cells["cl_curr_value"].Value = Convert.ToDouble(dt.Rows[i]["curr_value"]);
                // This label is the only paid flag that the pay and delete buttons read.
                row.Cells["cl_paid"].Value = Convert.ToInt32(paid.Rows[0][0]) > 0 ? "مسدد" : "غير مسدد";
            }
        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            load_salary();
        }

        private void btn_calc_Click(object sender, EventArgs e)
        {
            // Takes the month from the combo but the year from the property, which is the year of
            // the last successful load; the grid is reloaded after the dialog closes.
            frm_calc_salary f = new frm_calc_salary(frm_login.branch_id, 1, 1, cboMonth.SelectedIndex + 1, year);
            f.ShowDialog();
            load_salary();
        }

        /// <summary>
        /// Opens a paid-salary voucher for the selected calculation; the voucher takes its amount,
        /// currency, employee and branch from it.
        /// </summary>
        private void btn_pay_Click(object sender, EventArgs e)
        {
            if (dg_salary.CurrentRow == null)
                return;
            DataGridViewRow row = dg_salary.CurrentRow;
            // A row already labelled paid is refused before any voucher is built.
            if (Convert.ToString(row.Cells["cl_paid"].Value) == "مسدد")
            {
                message m = new message("هذا الراتب مسدد");
                m.ShowDialog();
                return;
            }
            List<SalaryMos> list = new List<SalaryMos>();
            // The voucher gets exactly one entry: the net (safi) as the payment, dated today, with
            // the row's currency name, rate, employee and branch names.
            list.Add(new SalaryMos
            {
                id = Convert.ToInt32(row.Cells["cl_id"].Value),
                emp = Convert.ToString(row.Cells["cl_emp"].Value),
                curr_value = Convert.ToDouble(row.Cells["cl_curr_value"].Value),
                curr_name = Convert.ToString(row.Cells["cl_curr"].Value),
                date = DateTime.Today,
                payment = Convert.ToDouble(row.Cells["cl_safi"].Value),
                branch = Convert.ToString(row.Cells["cl_branch"].Value)
            });
            // The grid is reloaded after the voucher form closes, so a saved voucher changes this
            // row to paid.
            add_sanad_salary_frm f = new add_sanad_salary_frm(0, (int)enum_sanad_type.cashDa, list);
            f.ShowDialog();
            load_salary();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_salary.CurrentRow == null)
                return;
            DataGridViewRow row = dg_salary.CurrentRow;
            if (Convert.ToString(row.Cells["cl_paid"].Value) == "مسدد")
            {
                message m = new message("لايمكن حذف راتب مسدد");
                m.ShowDialog();
                return;
            }
            int id = Convert.ToInt32(row.Cells["cl_id"].Value);
            MyDialogResult_frm dialog = new MyDialogResult_frm("تقوم بحذف راتب " + row.Cells["cl_emp"].Value + " .هل تريد المتابعة؟");
            if (dialog.ShowDialog() != DialogResult.Yes)
                return;
            // The grid holds only the branch name, so the branch id is read back from
            // tbl_calculate; del also receives the month and year last loaded.
            int branch_id = Convert.ToInt32(db.pSelect("select branch_id from tbl_calculate where id=@id", new object[] { "@id", id }).Rows[0][0]);
            new Calculate_class { db = db }.del(id, month, year, branch_id);
            load_salary();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_salary_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape acts like the close button.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
