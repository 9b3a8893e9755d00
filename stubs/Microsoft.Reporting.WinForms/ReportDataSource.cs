// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource and ReportDataSourceCollection
// (report viewer library): a named set of rows (DataTable, BindingSource, DataView or any list)
// that a local report reads.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name)
        {
            Name = name;
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
