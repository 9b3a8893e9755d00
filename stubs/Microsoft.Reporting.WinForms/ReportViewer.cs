// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (report viewer control). No .rdlc layout
// is rendered: RefreshReport shows the report's name, a grid of its parameters and a grid of the
// rows of each data source; the print button prints the same as text pages (ReportPages).
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton printButton = new ToolStripButton("طباعة");
        private readonly ToolStripLabel nameLabel = new ToolStripLabel();
        private readonly SplitContainer split = new SplitContainer();
        private readonly DataGridView parameterGrid = NewGrid();
        private readonly TabControl sourceTabs = new TabControl();

        public ReportViewer()
        {
            // The library's toolbar also has page navigation, zoom, export, refresh and find
            // buttons. This one has only a print button and a label with the report's name.
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Items.Add(printButton);
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add(nameLabel);
            printButton.Click += printButton_Click;

            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            parameterGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            split.Panel1.Controls.Add(parameterGrid);
            split.Panel2.Controls.Add(sourceTabs);
            sourceTabs.Dock = DockStyle.Fill;

            Controls.Add(split);
            Controls.Add(toolStrip);
            Size = new Size(400, 250);
            localReport.Refreshed += delegate { RefreshReport(); };
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>Shows the report again from the LocalReport's current name, parameters and data.</summary>
        public void RefreshReport()
        {
            // The library processes and renders a report in the background after RefreshReport
            // returns, and raises RenderingComplete when it is done. Here the name label, the
            // parameter grid and the data source tabs are all filled before this call returns.
            nameLabel.Text = localReport.DisplayName;

            DataTable parameters = new DataTable();
            parameters.Columns.Add("المعامل");
            parameters.Columns.Add("القيمة");
            foreach (ReportParameter parameter in localReport.Parameters)
            {
                string[] values = new string[parameter.Values.Count];
                parameter.Values.CopyTo(values, 0);
                parameters.Rows.Add(parameter.Name, string.Join(", ", values));
            }
            parameterGrid.DataSource = parameters;
            // The parameters take what their rows need, at most a third of the height.
            int wanted = (parameters.Rows.Count + 1) * parameterGrid.RowTemplate.Height + 4;
            split.SplitterDistance = Math.Max(split.Panel1MinSize, Math.Min(split.Height / 3, wanted));

            sourceTabs.TabPages.Clear();
            foreach (ReportDataSource source in localReport.DataSources)
            {
                ReportTable table = ReportTable.Read(source);
                DataTable rows = new DataTable();
                foreach (string column in table.Columns)
                    rows.Columns.Add(column);
                foreach (string[] row in table.Rows)
                    rows.Rows.Add(row);
                DataGridView grid = NewGrid();
                grid.DataSource = rows;
                TabPage page = new TabPage(table.Name + " (" + table.Rows.Count + ")");
                page.Controls.Add(grid);
                sourceTabs.TabPages.Add(page);
            }
        }

        /// <summary>Asks for a printer and prints the report's text pages there.</summary>
        public DialogResult PrintDialog()
        {
            using (PrintDocument document = CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                dialog.UseEXDialog = true;
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                    document.Print();
                return result;
            }
        }

        private PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = localReport.DisplayName;
            ReportPages pages = null;
            document.BeginPrint += delegate { pages = new ReportPages(localReport); };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                // Drawn on an image first (at twice the page's 1/100 inch): Mono's printer
                // graphics drop text drawn into a rectangle.
                Rectangle page = e.PageBounds;
                using (Bitmap image = new Bitmap(page.Width * 2, page.Height * 2))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        g.ScaleTransform(2, 2);
                        e.HasMorePages = pages.DrawPage(g, e.MarginBounds);
                    }
                    e.Graphics.DrawImage(image, page);
                }
            };
            document.EndPrint += delegate { if (pages != null) pages.Dispose(); pages = null; };
            return document;
        }

        /// <summary>A failed print (no printer, say) is told here and goes no further.</summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, localReport.DisplayName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static DataGridView NewGrid()
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = Color.White;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            return grid;
        }
    }
}
