// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (report viewer library): a named
// report parameter with one or more string values, as handed to LocalReport.SetParameters.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter()
        {
        }

        public ReportParameter(string name) : this()
        {
            Name = name;
        }

        public ReportParameter(string name, string value) : this(name)
        {
            values.Add(value);
        }

        public ReportParameter(string name, string[] values) : this(name)
        {
            this.values.AddRange(values);
        }

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return values; }
        }
    }
}
