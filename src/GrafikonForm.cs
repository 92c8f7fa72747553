/*
 * Counts the current company's SZAMFEJT rows by the month of KIFNAP and draws them as twelve bars,
 * each scaled against the largest count in honapok.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A céges menü melletti grafikon: az aktuális cég számfejtéseinek száma a kifizetés hónapja
    /// szerint, oszlopokban.
    /// </summary>
    public partial class GrafikonForm : OsForm
    {
        /// <summary>
        /// Slots 1 to 12 hold the month counts; slot 0 collects rows without a date and is not
        /// drawn.
        /// </summary>
        private readonly int[] honapok = new int[13];

        public GrafikonForm()
        {
            Text = "Számfejtések havonta";
            foreach (var honap in Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.JOGVISZONY.VAzon == Globalis.AktualisVAzon).ToList()
                .GroupBy(s => ((System.DateTime?)s.KIFNAP)?.Month ?? 0))
            {
                honapok[honap.Key] = honap.Count();
            }
            Panel rajz = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
            rajz.Paint += (s, e) => Rajzol(e.Graphics, rajz.ClientSize);
            rajz.Resize += (s, e) => rajz.Invalidate();
            Controls.Add(rajz);
        }

        private void Rajzol(Graphics g, Size meret)
        {
            int max = System.Math.Max(1, honapok.Max());
            float szel = meret.Width / 12f, magas = meret.Height - 20;
            for (int h = 1; h <= 12; h++)
            {
                // For example, with a 200 px height, 5 rows and a largest count of 10 give a 100
                // px bar. Since max is at least 1, an empty company draws nothing and never
                // divides by zero.
                float oszlop = magas * honapok[h] / max;
                g.FillRectangle(Brushes.SteelBlue, (h - 1) * szel + 2, magas - oszlop, szel - 4, oszlop);
                g.DrawString(h.ToString(), Font, Brushes.Black, (h - 1) * szel + 2, magas + 2);
            }
        }
    }
}
