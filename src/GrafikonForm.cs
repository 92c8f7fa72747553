using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ber
{
    /// <summary>
    /// A céges menü melletti grafikon: az aktuális cég számfejtéseinek száma a kifizetés hónapja szerint.
    /// </summary>
    public partial class GrafikonForm : OsForm
    {
        public GrafikonForm()
        {
            Text = "Számfejtések havonta";
            Chart chart = new Chart { Dock = DockStyle.Fill };
            chart.ChartAreas.Add(new ChartArea());
            Series sor = chart.Series.Add("Számfejtések");
            sor.ChartType = SeriesChartType.Column;
            foreach (var honap in Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.JOGVISZONY.VAzon == Globalis.AktualisVAzon).ToList()
                .GroupBy(s => ((System.DateTime?)s.KIFNAP)?.Month ?? 0).OrderBy(g => g.Key))
            {
                sor.Points.AddXY(honap.Key, honap.Count());
            }
            Controls.Add(chart);
        }
    }
}
