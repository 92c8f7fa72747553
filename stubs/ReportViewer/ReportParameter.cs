// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (Microsoft ReportViewer): a named text value.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportParameter
    {
        public ReportParameter() { }
        public ReportParameter(string name) { Name = name; }
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }

        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }
}
