using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The second page of the rollover when only cards are carried over (frm_round_step1, first
    /// option): asks for the name of the new company file and starts frm_start_round with the
    /// cards chosen on the first page.
    /// </summary>
    public partial class frm_round_card_only : Form
    {
        bool mat, divis, tans_div, action_branch, manufa, Art, Art_unit, acc, bar, rep, partn, cur, sett;

        /// <summary>
        /// The flags follow the list of frm_round_step1: items, stores, branches, manufacturers,
        /// groups, currencies, clients, agents, partners, users, halls and tables, employees,
        /// settings.
        /// </summary>
        public frm_round_card_only(bool mat, bool divis, bool tans_div, bool action_branch, bool manufa, bool Art, bool Art_unit, bool acc, bool bar, bool rep, bool partn, bool cur, bool sett)
        {
            this.mat = mat;
            this.divis = divis;
            this.tans_div = tans_div;
            this.action_branch = action_branch;
            this.manufa = manufa;
            this.Art = Art;
            this.Art_unit = Art_unit;
            this.acc = acc;
            this.bar = bar;
            this.rep = rep;
            this.partn = partn;
            this.cur = cur;
            this.sett = sett;
            InitializeComponent();
        }

        private void frm_round_card_only_Load(object sender, EventArgs e)
        {
            // The same suggested name as frm_round: the company name and next year's number.
            txtCompanyName.Text = select_company_file.company_name + " " + Convert.ToString(DateTime.Today.Year + 1);
        }

        /// <summary>
        /// Refuses an empty name or the name of a company file that exists, as frm_round does.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            DataTable dt = new database2().pSelect("select * from tbl_company where company_name=@name", "@name", txtCompanyName.Text, false);
            if (string.IsNullOrEmpty(txtCompanyName.Text))
            {
                toolTipmessage.Show("الرجاء ادخل اسم الملف", txtCompanyName, 0);
                toolTipmessage.Show("الرجاء ادخل اسم الملف", txtCompanyName, 5000);
                txtCompanyName.Focus();
                return;
            }
            if (dt.Rows.Count > 0)
            {
                toolTipmessage.Show("الملف موجود مسبقا", txtCompanyName, 0);
                toolTipmessage.Show("الملف موجود مسبقا", txtCompanyName, 5000);
                txtCompanyName.Focus();
                txtCompanyName.SelectAll();
                return;
            }
            frm_start_round frm = new frm_start_round(txtCompanyName.Text, true, mat, divis, tans_div, action_branch, manufa, Art, Art_unit, acc, bar, rep, partn, cur, sett);
            frm.BringToFront();
            frm.Show(this);
            this.Hide();
            FormState.PreviousPage = this;
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            FormState.PreviousPage2.BringToFront();
            FormState.PreviousPage2.Show();
            this.Hide();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بإغلاق النافذة .هل ترغب بالمتابعة؟");
            if (frm.ShowDialog() != DialogResult.Yes)
                return;
            this.Close();
        }
    }
}
