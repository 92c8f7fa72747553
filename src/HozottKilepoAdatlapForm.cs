/*
 * Lets the user pick a JOGVISZONY, edit its KilepoAdatlapAdat rows in a three-column grid, save
 * them, and show the KilepoAdatlapRiport for all of that person's JOGVISZONY records. Selecting a
 * row loads its data and remembers its JOGAZON. Saving writes to the record with that remembered
 * key and replaces every row it already had.
 */
using Ber.CustomControls;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Hozott (korábbi munkáltatótól kapott) kilépő adatlap adatai a kiválasztott jogviszonyhoz:
    /// sorkód (címke), összeg, szöveg; mentés és a kilépő adatlap megjelenítése ezekkel együtt.
    /// </summary>
    public class HozottKilepoAdatlapForm : RiportValasztoForm
    {
        private readonly JogviszonyGrid GridView = new JogviszonyGrid(new System.ComponentModel.Container()) { Dock = DockStyle.Fill };
        private readonly DataGridView adatGrid = new DataGridView { Dock = DockStyle.Bottom, Height = 250 };
        private readonly Button mentesButton = new Button { Text = "Mentés", Size = new Size(139, 27), Location = new Point(400, 6) };
        /// <summary>
        /// JOGAZON of the last loaded record, or 0 when nothing is selected; Mentes saves to this
        /// record, not to whatever is selected when saving.
        /// </summary>
        private int jogAzon;

        public HozottKilepoAdatlapForm() : base("Hozott kilépő adatlap")
        {
            // Mentes reads cells by position 0, 1 and 2, so the column order must stay label,
            // amount, text.
            adatGrid.Columns.Add("Cimke", "Sor (pl. 1-D, 65-B, 175-A)");
            adatGrid.Columns.Add("SzamErtek", "Összeg");
            adatGrid.Columns.Add("StringErtek", "Szöveg");
            var panel = new Panel();
            panel.Controls.Add(GridView);
            // Docking is laid out from the last added control backwards, so adatGrid claims the
            // bottom first and GridView fills what remains.
            panel.Controls.Add(adatGrid);
            Tartalom(panel);
            gombPanel.Controls.Add(mentesButton);
            mentesButton.Click += (s, e) => Mentes();
            GridView.GridBetoltese(JogviszonyGrid.SpecTipus.HozottKilepoAdatlap);
            GridView.SelectionChanged += (s, e) => Betolt();
            ActiveControl = GridView;
        }

        private void Betolt()
        {
            adatGrid.Rows.Clear();
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            jogAzon = j?.JOGAZON ?? 0;
            if (j == null) return;
            // Labels sort as text, so "175-A" comes before "65-B".
            foreach (var a in j.KilepoAdatlapAdat.OrderBy(a => a.Cimke))
                adatGrid.Rows.Add(a.Cimke, a.SzamErtek, a.StringErtek);
        }

        /// <summary>A jogviszony hozott adatai helyére a rács sorai.</summary>
        private void Mentes()
        {
            JOGVISZONY j = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(jo => jo.JOGAZON == jogAzon);
            if (j == null) return;
            // ToList copies the collection first, because deleting an object also removes it from
            // the collection being enumerated.
            foreach (var a in j.KilepoAdatlapAdat.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(a);
            foreach (DataGridViewRow r in adatGrid.Rows)
            {
                string cimke = r.Cells[0].Value?.ToString().Trim();
                // The grid's empty new-row line has null cells and is skipped here, as is any row
                // whose label is blank after trimming.
                if (string.IsNullOrEmpty(cimke)) continue;
                j.KilepoAdatlapAdat.Add(new KilepoAdatlapAdat
                {
                    Cimke = cimke,
                    SzamErtek = decimal.TryParse(r.Cells[1].Value?.ToString(), out decimal d) ? d : (decimal?)null,
                    StringErtek = r.Cells[2].Value?.ToString()
                });
            }
            Adatbazis.DB.SaveDB();
        }

        protected override void Megjelenit()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            if (j == null) return;
            var adatlap = new KilepoAdatlapRiport(j.SZEMELY.JOGVISZONY.Select(jo => jo.JOGAZON).ToList());
            adatlap.Szamol(true);
            RtfMutat(adatlap, "kilepo_adatlap_" + Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani));
        }
    }
}
