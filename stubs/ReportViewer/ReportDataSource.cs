// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (Microsoft ReportViewer): a named list of rows.
namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        public string Name { get; set; }
        /// <summary>Any enumerable of row objects; the public properties of a row are its columns.</summary>
        public object Value { get; set; }
    }
}
