/*
 * Lists JOGVISZONY records of the given Szamfejtes.Tipus and prints the certificate chosen in the
 * combo box for the selected one. Each selection change reloads the FoglalkoztatoiAdatokControl
 * for that JOGAZON. The foglalkoztatói certificate takes the contribution base and month count
 * computed from that control. The debt certificate and the MIL sheet are built from the record's
 * Vht63 deductions.
 */
using Ber.CustomControls;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Kilépő igazolások a kiválasztott jogviszonyról: foglalkoztatói igazolás (a kilépést megelőző
    /// negyedévek járulékadataival), kilépő adatlap, tartozásigazolás és MIL adatlap.
    /// </summary>
    public class IgazolasokForm : RiportValasztoForm
    {
        private readonly JogviszonyGrid GridView = new JogviszonyGrid(new System.ComponentModel.Container());
        private readonly ComboBox igazolasComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly FoglalkoztatoiAdatokControl foglalkoztatoiAdatok = new FoglalkoztatoiAdatokControl { Dock = DockStyle.Bottom, Height = 220 };

        public IgazolasokForm(Szamfejtes.Tipus tipus) : base("Igazolások nyomtatása")
        {
            // The item order fixes the indices that the switch in Megjelenit relies on: 0, 1, then
            // 2 and 3 sharing the default branch.
            igazolasComboBox.Items.AddRange(new object[] { "Foglalkoztatói igazolás", "Kilépő adatlap", "Tartozásigazolás", "MIL adatlap" });
            igazolasComboBox.SelectedIndex = 0;
            var panel = new Panel();
            panel.Controls.Add(GridView);
            panel.Controls.Add(foglalkoztatoiAdatok);
            // The Fill control is added first, then the Bottom and Top ones, so the edges are
            // claimed before GridView fills the rest.
            panel.Controls.Add(igazolasComboBox);
            GridView.Dock = DockStyle.Fill;
            Tartalom(panel);
            GridView.Tipus = tipus;
            GridView.GridBetoltese();
            GridView.SelectionChanged += (s, e) =>
            {
                // With no selection, JogAzon is 0 and the control still reloads.
                foglalkoztatoiAdatok.JogAzon = GridView.AktualisJogviszony() ?? 0;
                foglalkoztatoiAdatok.GridBetolt();
            };
            ActiveControl = GridView;
        }

        /// <summary>A jogviszony bírósági végzés (Vht. 63.) szerinti levonásai.</summary>
        private static List<BirosagiVegzesMILRiport.Hatarozat> Hatarozatok(JOGVISZONY j)
        {
            // Deductions without a Levonas are dropped before Vht63szerint is read. Each Szoveg
            // joins LEVHAT, LEVNEV and Hatralek formatted with the current culture's group
            // separator, so 1234567 becomes "1,234,567 Ft" under a comma-grouping culture.
            return j.JOGLEVON.Where(l => l.Levonas != null && l.Levonas.Vht63szerint).OrderBy(l => l.LEVHAT)
                .Select(l => new BirosagiVegzesMILRiport.Hatarozat { HatarozatSzam = l.LEVHAT, Jogosult = l.LEVNEV, HatralekOsszeg = l.Hatralek,
                    Szoveg = l.LEVHAT + " " + l.LEVNEV + " " + l.Hatralek.ToString("#,0") + " Ft" }).ToList();
        }

        protected override void Megjelenit()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            if (j == null) return;
            string nev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            // A személy összes jogviszonya együtt kerül az adatlapra.
            List<int> relevans = j.SZEMELY.JOGVISZONY.Select(jo => jo.JOGAZON).ToList();
            var hatarozatok = Hatarozatok(j);
            switch (igazolasComboBox.SelectedIndex)
            {
                case 0:
                    foglalkoztatoiAdatok.GridAdatokFeldolgozasa(out decimal jarulekAlap, out decimal honapok);
                    RtfMutat(new FoglalkoztatoiIgazolasRiport(j.JOGAZON, relevans, jarulekAlap, honapok, hatarozatok), "foglalkoztatoi_igazolas_" + nev);
                    break;
                case 1:
                    var adatlap = new KilepoAdatlapRiport(relevans);
                    adatlap.Szamol(true);
                    RtfMutat(adatlap, "kilepo_adatlap_" + nev);
                    break;
                default:
                    bool mil = igazolasComboBox.SelectedIndex == 3;
                    // Index 3 gives the MIL variant. The count passed is the number of distinct
                    // decision numbers, so two deductions under one LEVHAT count once.
                    var riport = new BirosagiVegzesMILRiport(j.JOGAZON, hatarozatok, mil, hatarozatok.Select(h => h.HatarozatSzam).Distinct().Count(), mil)
                    { FileNev = Segedeszkoz.CegDatumosString((mil ? "mil_adatlap_" : "tartozasigazolas_") + nev) };
                    RiportMutat(new RiportKeretVallalati(mil ? "ADATLAP A MUNKABÉRT TERHELŐ TARTOZÁSOKRÓL" : "IGAZOLÁS A MUNKABÉRT TERHELŐ TARTOZÁSOKRÓL", datumNelkul: true, idoszakNelkul: true), riport);
                    break;
            }
        }
    }
}
