using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Szociális hozzájárulási adó és kedvezményei hónaptól-hónapig, személyenként és havonta a számfejtésekből:
    /// az alap, a szocho (mint a számfejtések listáján), a kedvezmény és jogcíme, a tanuló, az egyéb jövedelem és a
    /// magánszemély utáni, valamint a nem pénzbeli juttatások szochója. A KIVA-s számfejtés a KIVA listán van.
    /// </summary>
    public class SzochoAdoKedvRiport : RiportAlap
    {
        private readonly int honapTol, honapIg;

        public SzochoAdoKedvRiport(int honapTol, int honapIg) : base("SzochoAdoKedvRiport.rdlc")
        {
            this.honapTol = honapTol;
            this.honapIg = honapIg;
        }

        /// <summary>Az igénybe vett szocho-kedvezmények neve (Szamfejtes.VaneIgenybevettSzochoKedv mezői).</summary>
        internal static string KedvezmenyJogcim(SZAMFEJT sz)
            => string.Join(", ", new[]
            {
                ("Szakképzettséget nem igénylő munkakör", sz.SzakkepzNemIgenyloMunkKedvOsszeg), ("Kutató", sz.KutatokUtaniKedvOsszeg),
                ("Doktorjelölt", sz.DoktorjeloltUtaniKedvOsszeg), ("Megváltozott munkaképességű", sz.MegvaltozottMunkakepessegKedvOsszeg),
                ("Munkaerőpiacra lépő", sz.MunkaeroPiacraKedvOsszeg), ("Munkaerőpiacra lépő 3 gyermekes anya", sz.MunkaeroPiacra3GyerKedvOsszeg),
                ("Védett korú", sz.VedettKoruKedvOsszeg), ("Közfoglalkoztatott", sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg)
            }.Where(k => (k.Item2 ?? 0) != 0).Select(k => k.Item1));

        public override List<ReportDataSource> AdatForras()
        {
            var sorok = Szamfejtesek(honapTol, honapIg).Where(sz => !Szamfejtes.KIVASzerintAdozik(sz)).Select(sz => new
            {
                Nev = Segedeszkoz.TeljesNev(sz),
                sz.Adoazonosito,
                Honap = sz.IDOSZAK,
                SzochoAlap = sz.SzocHoAdoAlap,
                Szocho = sz.SzocHoOsszeg,
                Kedvezmeny = sz.SzocHoKedvezmeny,
                KedvezmenyJogcim = KedvezmenyJogcim(sz),
                EgyebSzocho = sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg + sz.SzochjMunkaltatoOsszevonandoOsszeg + sz.SzochjMaganszemelyOsszeg,
                NemPenzbeliSzocho = sz.SzochjMunkaltatoBerenKivuliOsszeg + sz.SzochjMunkaltatoNEMBerenKivuliOsszeg
            }).Where(s => s.SzochoAlap != 0 || s.Szocho != 0 || s.Kedvezmeny != 0 || s.EgyebSzocho != 0 || s.NemPenzbeliSzocho != 0);
            return AdatForras(sorok.ToList());
        }
    }
}
