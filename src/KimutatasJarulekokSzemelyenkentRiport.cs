using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Járulékok személyenként hónaptól-hónapig: a számfejtések bruttója (mint a számfejtések listáján), TB-járulék
    /// alapja és összege, SZJA, szocho alapja és összege, egyszerűsített foglalkoztatás közterhe, személyenként
    /// összegezve; kérésre költséghelyenként.
    /// </summary>
    public class KimutatasJarulekokSzemelyenkentRiport : RiportAlap
    {
        private readonly bool kellKoltseghely;
        private readonly int honapTol, honapIg;

        public KimutatasJarulekokSzemelyenkentRiport(bool kellKoltseghely, int honapTol, int honapIg) : base("KimutatasJarulekokSzemelyenkentRiport.rdlc")
        {
            this.kellKoltseghely = kellKoltseghely;
            this.honapTol = honapTol;
            this.honapIg = honapIg;
        }

        public override List<ReportDataSource> AdatForras()
        {
            var sorok = Szemelyenkent(Szamfejtesek(honapTol, honapIg), kellKoltseghely).Select(g => new
            {
                g.Key.Koltseghely,
                Nev = Segedeszkoz.TeljesNev(g.First()),
                g.First().Adoazonosito,
                Brutto = g.Sum(sz => sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap),
                JarulekAlap = g.Sum(sz => sz.TbJarulekAlap),
                TBJarulek = g.Sum(sz => sz.TbJarulekOsszeg),
                SZJA = g.Sum(sz => sz.SZJAMerteke),
                // A KIVA szerint adózó hónapnak nincs szocho alapja (a számfejtés a KIVA alapot is ide írja).
                SzochoAlap = g.Where(sz => !Szamfejtes.KIVASzerintAdozik(sz)).Sum(OsszesitoSzamitas.SzochoAlap),
                Szocho = g.Sum(OsszesitoSzamitas.Szocho),
                EgyszerusitettKozteher = g.Sum(sz => sz.EgyszerusitettKozteher)
            });
            return AdatForras(sorok.ToList());
        }
    }
}
