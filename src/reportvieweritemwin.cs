using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Shows the item profits report: the rows of the table given, as the data set DataSet1, with
    /// the layout and parameters the caller sets before ShowDialog.
    /// </summary>
    public partial class reportvieweritemwin : Form
    {
        public reportvieweritemwin(DataTable dt)
        {
            InitializeComponent();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt));
        }

        /// <summary>
        /// Runs at ShowDialog, after the caller has chosen the layout and set the parameters.
        /// </summary>
        private void reportvieweritemwin_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }
    }
}
