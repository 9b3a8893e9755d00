using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Shows the bills and kitchen tickets report: the rows of the table given, as the data set
    /// DataSet1, with the layout and parameters the caller sets before ShowDialog.
    /// </summary>
    public partial class reportviewerbills : Form
    {
        public reportviewerbills(DataTable dt)
        {
            InitializeComponent();
            // DataTable1BindingSource is the report's data set DataSet1 (see the designer).
            DataTable1BindingSource.DataSource = dt;
        }

        /// <summary>
        /// Runs at ShowDialog, after the caller has chosen the layout and set the parameters.
        /// </summary>
        private void reportviewerbills_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }
    }
}
