using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Kisvállalati adó és kedvezményei hónaptól-hónapig, személyenként és havonta a KIVA szerint adózó cég
    /// számfejtéseiből: a személyi jellegű kifizetés (KIVA alap), a kedvezmény alapja és összege, a KIVA, és a nem
    /// pénzbeli juttatások KIVA-ja.
    /// </summary>
    public class KIVAKedvRiport : RiportAlap
    {
        private readonly int honapTol, honapIg;

        public KIVAKedvRiport(int honapTol, int honapIg) : base("KIVAKedvRiport.rdlc")
        {
            this.honapTol = honapTol;
            this.honapIg = honapIg;
        }

        public override List<ReportDataSource> AdatForras()
        {
            var sorok = Szamfejtesek(honapTol, honapIg).Where(Szamfejtes.KIVASzerintAdozik).Select(sz => new
            {
                Nev = Segedeszkoz.TeljesNev(sz),
                sz.Adoazonosito,
                Honap = sz.IDOSZAK,
                KIVAAlap = sz.KIVAAlap ?? 0,
                KedvezmenyAlap = sz.KIVAKedvAlap ?? 0,
                Kedvezmeny = Szamfejtes.KIVAKedvezmenyOsszege(sz),
                KIVA = sz.KIVAAdoOsszeg ?? 0,
                NemPenzbeliKIVA = sz.KIVAMunkaltatoBerenKivuliOsszeg + sz.KIVAMunkaltatoNEMBerenKivuliOsszeg
            });
            return AdatForras(sorok.ToList());
        }
    }
}
