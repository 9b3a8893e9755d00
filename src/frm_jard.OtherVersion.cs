/*
 * Sets up a form around the dg_price item grid. The constructor right-aligns the lookup text
 * boxes, Load hides the side panel and fills the agent and customer lookups, and Shown builds the
 * grid columns and clears the rows. Each loader queries a table into a field and attaches it as
 * autocomplete on a text box, switching to the En name column and left alignment when
 * Program.Erp_lang is 2. A background worker moves progressBar1 from 0 to 100 and then resets it.
 * The grid's menu opens item card and item movement dialogs for the itemid and storeid cells of
 * the current row.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.PointOfService;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Management; // Add reference to System.Management
using System.Net.Mail;
using System.Security.Cryptography;

namespace Melrero
{
    public partial class frm_jard : Form
    {

        #region Parameter

        /// <summary>
        /// Right alignment is the starting state for each lookup box; agents_load and the customer
        /// loaders switch txtMandob or txtTajer to left alignment only when the En columns are
        /// used.
        /// </summary>
        public frm_jard()
        {
            InitializeComponent();
            txtStore.TextAlign = HorizontalAlignment.Right;
            txtItemName.TextAlign = HorizontalAlignment.Right;
            txtItemName.TextAlign = HorizontalAlignment.Right;
            txtMandob.TextAlign = HorizontalAlignment.Right;
            txtTajer.TextAlign = HorizontalAlignment.Right;
            txtBranch.TextAlign = HorizontalAlignment.Right;
            txtGroup.TextAlign = HorizontalAlignment.Right;
            dg_price.TabIndex = 0;
        }

        /// <summary>
        /// Lookup tables are filled by the loaders and held in fields; dt_customers is replaced by
        /// whichever customer loader ran last.
        /// </summary>
        DataTable dt_customers;
        DataTable dt_agents;
        DataTable dt_item_store_status;
        DataTable dt_item_group;
        DataTable dt_item_units;
        DataTable dt_list_items;
        DataTable dt_branch;
        DataTable dt_payment_types;
        #endregion

        #region Designer

        #endregion

        #region Application Loaded

        /// <summary>
        /// Shown fires after Load, so FillDataGridColumns runs after desing_dg and the loaders, and
        /// the grid then starts with no rows.
        /// </summary>
        private void frm_tas_jard_Shown(object sender, EventArgs e)
        {
            FillDataGridColumns();
            dg_price.Rows.Clear();
        }
        #endregion

        private void frm_tas_jard_Load(object sender, EventArgs e)
        {
            panel2.Visible = false;
            pic_max.Visible = false;
            // With auto-generation off, a bound DataSource shows only the columns defined on the
            // grid, not one column per source column.
            this.dg_price.AutoGenerateColumns = false;
            Operating_Rights_Are_In_Effect();
            desing_dg();
            agents_load();
Customers_load();
        }

        private void agents_load()
        {
            dt_agents = Agents_Person.Query_search_By_Name("@");
            // Language 2 picks the En name column and left alignment; any other value keeps the
            // non-En column and the right alignment set in the constructor.
            if (Program.Erp_lang == 2)
            {
                add_auto_complete(ref txtMandob, dt_agents, "AgentPersonNameEn");
                txtMandob.TextAlign = HorizontalAlignment.Left;
            }
            else add_auto_complete(ref txtMandob, dt_agents, "AgentPersonName");

        }

        private void CustomersCompany_load()
        {
            // Like the other customer loaders, this replaces dt_customers and the autocomplete
            // list on txtTajer, so only the most recent call's names are offered.
            dt_customers = Customers_Company.Query_search_By_Name("@");
            if (Program.Erp_lang == 2)
            {
                add_auto_complete(ref txtTajer, dt_customers, "CustomerCompanyNameEn");
            
                txtTajer.TextAlign = HorizontalAlignment.Left;
            }
            else add_auto_complete(ref txtTajer, dt_customers, "CustomerCompanyName");
        }

        private void CustomersPerson_load()
        {
            dt_customers = Customers_Person.Query_search_By_Name("@");
            if (Program.Erp_lang == 2)
            {
                add_auto_complete(ref txtTajer, dt_customers, "CustomerPersonNameEn");
               
                txtTajer.TextAlign = HorizontalAlignment.Left;
            }
            else add_auto_complete(ref txtTajer, dt_customers, "CustomerPersonName");
        }

        private void CustomersCompanyBranches_load()
        {
            dt_customers = Customers_Company_Branches.Query_search_By_Name("@");
            if (Program.Erp_lang == 2)
            {
                add_auto_complete(ref txtTajer, dt_customers, "CompanyBranchNameEn");
                txtTajer.TextAlign = HorizontalAlignment.Left;
            }
            else add_auto_complete(ref txtTajer, dt_customers, "CompanyBranchName");

        }

        public void CustomersPersonBranches_load()
        {
            dt_customers = Customers_Person_Branches.Query_search_By_Name("@");
            if (Program.Erp_lang == 2)
            {
                add_auto_complete(ref txtTajer, dt_customers, "PersonBranchNameEn");
                txtTajer.TextAlign = HorizontalAlignment.Left;
            }
            else add_auto_complete(ref txtTajer, dt_customers, "PersonBranchName");
        }

        #region Pic_find Click
        private void btn_max_Click(object sender, EventArgs e)
        {
            // Shows panel2 only when the grid has rows and the panel is hidden; every other case,
            // including an empty grid, hides it, so a second click closes it.
            if (dg_price.Rows.Count != 0 && panel2.Visible == false)
                panel2.Visible = true;
            else
                panel2.Visible = false;
        }
        #endregion

        #region NewProgressBar

        /// <summary>
        /// Only i == 0 starts the worker. RunWorkerAsync throws InvalidOperationException while the
        /// worker is still busy, and WorkerReportsProgress must be true before ReportProgress is
        /// called.
        /// </summary>
        private void NewW(int i)
        {
            if (i == 0)
            {
                backgroundWorker1.WorkerReportsProgress = true;
                backgroundWorker1.WorkerSupportsCancellation = true;
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reports 101 steps, 0 through 100; each step is handled in ProgressChanged on the
            // thread that started the worker, so the bar is set there and not here.
            for (int i = 0; i <= 100; ++i)
                backgroundWorker1.ReportProgress(i);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value must lie between the bar's Minimum and Maximum. When it reaches 100 the
            // bar is set back to 0, so it is empty after the run.
            progressBar1.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                progressBar1.Value = 0;
                backgroundWorker1.CancelAsync();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        } 

        String Password = "";
        #endregion

        #region Item Menu
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dg_price.CurrentRow.Index < 0)
                return;
            // Cell values go through ToString before conversion, so a number or numeric text both
            // convert; non-numeric text throws FormatException.
            int StoreID = Convert.ToInt32(dg_price.CurrentRow.Cells["storeid"].Value.ToString());
            int pid = Convert.ToInt32(dg_price.CurrentRow.Cells["itemid"].Value.ToString());
            new frm_item_card(pid, StoreID, -2).ShowDialog();
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (dg_price.CurrentRow.Index < 0)
                return;
            int StoreID = Convert.ToInt32(dg_price.CurrentRow.Cells["storeid"].Value.ToString());
            int pid = Convert.ToInt32(dg_price.CurrentRow.Cells["itemid"].Value.ToString());
            frm_item_movement frmMovement = new frm_item_movement(pid, StoreID, -1, DateTime.Now, DateTime.Now);
            // This form is minimized while the modal movement dialog is open and is then set to
            // Maximized, whatever state it had before; both dates passed are the current time.
            this.WindowState = FormWindowState.Minimized;
            frmMovement.ShowDialog();
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

    }

}
