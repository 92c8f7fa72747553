// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft ReportViewer control): shows the report's
// title and parameters above one grid per data source, without any .rdlc layout.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox fejlec = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 80, ScrollBars = ScrollBars.Vertical };
        private readonly TabControl lapok = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(lapok);
            Controls.Add(fejlec);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>Rebuilds the view from LocalReport's parameters and data sources.</summary>
        public void RefreshReport()
        {
            fejlec.Lines = new[] { LocalReport.Cim }.Concat(LocalReport.GetParameters().Select(p => p.Name + ": " + string.Join(", ", p.Values.Cast<string>()))).ToArray();
            // Each call throws away the old tabs and builds every grid before it returns. The real
            // control instead processes and renders the report in the background, can be stopped
            // with CancelRendering, and raises RenderingComplete when it is done.
            lapok.TabPages.Clear();
            foreach (var ds in LocalReport.DataSources)
            {
                var sorok = LocalReport.Tablazat(ds.Value, out var oszlopok);
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = Color.White,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells };
                grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                foreach (var o in oszlopok) grid.Columns.Add(o, o);
                foreach (var s in sorok) grid.Rows.Add(s);
                var lap = new TabPage(ds.Name + " (" + sorok.Count + ")");
                lap.Controls.Add(grid);
                lapok.TabPages.Add(lap);
            }
        }
    }
}
