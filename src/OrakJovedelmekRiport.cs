using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Órák és jövedelmek a hónap számfejtéseiből: ledolgozott és fizetett távollét órái, alapbér, bérpótlékok,
    /// távolléti díj, betegszabadság, nem rendszeres jövedelem és a bruttó (mint a számfejtések listáján);
    /// költséghelyenként csak a megadott költséghely (üresnél a költséghely nélküli) számfejtései.
    /// </summary>
    public class OrakJovedelmekRiport : RiportAlap
    {
        private readonly bool koltseghelyenkent;
        private readonly string koltseghely;

        public OrakJovedelmekRiport(bool koltseghelyenkent, string koltseghely) : base("OrakJovedelmekRiport.rdlc")
        {
            this.koltseghelyenkent = koltseghelyenkent;
            this.koltseghely = koltseghely ?? "";
        }

        public override List<ReportDataSource> AdatForras()
        {
            var sorok = Szamfejtesek(Globalis.AktualisHonapInt, Globalis.AktualisHonapInt).Where(sz => !koltseghelyenkent || Koltseghely(sz) == koltseghely).Select(sz => new
            {
                Koltseghely = Koltseghely(sz),
                Nev = Segedeszkoz.TeljesNev(sz),
                sz.Adoazonosito,
                LedolgozottOrak = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama,
                TavolletOrak = FizetettTavolletOrak(sz),
                AlapBer = sz.KeziAlapBer ?? sz.AlapBer,
                Berpotlek = sz.BerpotlekokBere,
                TavolletiDij = sz.FizTavolletBere,
                Betegszabadsag = sz.BetegSzabEllatasDija,
                NemRendszeres = sz.NemRendszeresJovedelemDija,
                Brutto = sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap
            });
            return AdatForras(sorok.ToList());
        }
    }
}
