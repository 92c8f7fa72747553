/*
 * Builds the single data source for an RDLC report from SZAMFEJT rows. The constructor stores the
 * jogAzonok and szemelyAzonok lists and the grouping mode and names the definition and data set.
 * AdatForras then loads the matching rows, groups them and emits one anonymous row per group. Each
 * row splits EKHO income and amounts over the three FOGJEL categories and the EGT or Nyugdijas3
 * cases, with Bevetel_4 as the group total.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// EKHO igazolás: az EKHO szerint adózott jövedelem és a levont EKHO a tárgyév aktuális számfejtéseiből,
    /// személyenként (vagy jogviszonyonként). A 3_1 sor az alkalmazotti, a 3_2 az egyéb, a 3_3 a többi
    /// jogviszony; b: 15%-os EKHO, f: nyugdíjas 9%-os, h: EGT 9%-os.
    /// </summary>
    public class EKHOIgazolas : RiportAlap
    {
        private readonly List<int> jogAzonok;
        private readonly List<int> szemelyAzonok;
        private readonly bool szemelyenkent;

        public EKHOIgazolas(List<int> jogAzonok, List<int> szemelyAzonok, bool szemelyenkent)
        {
            this.jogAzonok = jogAzonok;
            this.szemelyAzonok = szemelyAzonok;
            this.szemelyenkent = szemelyenkent;
            // DefinicioNev and AdatForrasNev come from RiportAlap; AdatForrasNev must equal the
            // data set name inside the RDLC, since AdatForras registers its rows under it.
            DefinicioNev = "EKHOIgazolasReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // The part before ToList runs in the database; the szemelyAzonok and nonzero
            // EKHOsJovedelem checks run in memory afterwards and read JOGVISZONY on each loaded
            // row.
            var szamfejtesek = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(sz => jogAzonok.Contains(sz.JOGAZON) && sz.AKTUALIS && !sz.HOKOZI).ToList()
                .Where(sz => szemelyAzonok.Contains(sz.JOGVISZONY.SZEMELYAZ) && sz.EKHOsJovedelem != 0);
            var sorok = new List<object>();
            // With szemelyenkent, each group is one SZEMELYAZ and may span several JOGAZON;
            // otherwise each group is one JOGAZON.
            foreach (var g in szamfejtesek.GroupBy(sz => szemelyenkent ? sz.JOGVISZONY.SZEMELYAZ : sz.JOGAZON))
            {
                var sz1 = g.Where(sz => Szamfejtes.AlkalmazottJellegek.Contains(sz.FOGJEL)).ToList();
                var sz2 = g.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5).ToList();
                // Except removes the rows already in sz1 and sz2, so sz3 holds the rest of the
                // group.
                var sz3 = g.Except(sz1).Except(sz2).ToList();
                // B, F and H split a list's EKHOsJovedelem by EGTTag and Nyugdijas3, so together
                // they give the list's total: rows of 100 (not EGT, other FOGMOD), 50 (EGT) and 30
                // (not EGT, Nyugdijas3) give B 100, H 50, F 30, total 180.
                decimal B(List<SZAMFEJT> l) => l.Where(sz => !sz.EGTTag && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3).Sum(sz => sz.EKHOsJovedelem);
                decimal F(List<SZAMFEJT> l) => l.Where(sz => !sz.EGTTag && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3).Sum(sz => sz.EKHOsJovedelem);
                decimal H(List<SZAMFEJT> l) => l.Where(sz => sz.EGTTag).Sum(sz => sz.EKHOsJovedelem);
                decimal E15(List<SZAMFEJT> l) => l.Where(sz => !sz.EGTTag && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3).Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHOTbJarulekMaganszemelyOsszeg);
                // Nev and Adoazonosito come from the group's first row.
                SZAMFEJT elso = g.First();
                sorok.Add(new
                {
                    Nev = Segedeszkoz.TeljesNev(elso),
                    Adoazonosito = elso.Adoazonosito,
                    EKHOErtekhatar = "",
                    Bevetel_4 = g.Sum(sz => sz.EKHOsJovedelem),
                    Bevetel_3_1_b = B(sz1), EKHO15Szaz_3_1 = E15(sz1), Bevetel_3_1_f = F(sz1), EKHONY9Szaz_3_1 = sz1.Where(sz => !sz.EGTTag).Sum(sz => sz.EKHONyugdijasOssszeg), Bevetel_3_1_h = H(sz1), EKHOEGT9Szaz_3_1 = sz1.Sum(sz => sz.EKHOEGTOsszeg),
                    Bevetel_3_2_b = B(sz2), EKHO15Szaz_3_2 = E15(sz2), Bevetel_3_2_f = F(sz2), EKHONY9Szaz_3_2 = sz2.Where(sz => !sz.EGTTag).Sum(sz => sz.EKHONyugdijasOssszeg), Bevetel_3_2_h = H(sz2), EKHOEGT9Szaz_3_2 = sz2.Sum(sz => sz.EKHOEGTOsszeg),
                    Bevetel_3_3_b = B(sz3), EKHO15Szaz_3_3 = E15(sz3), Bevetel_3_3_f = F(sz3), EKHONY9Szaz_3_3 = sz3.Where(sz => !sz.EGTTag).Sum(sz => sz.EKHONyugdijasOssszeg), Bevetel_3_3_h = H(sz3), EKHOEGT9Szaz_3_3 = sz3.Sum(sz => sz.EKHOEGTOsszeg),
                });
            }
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok) };
        }
    }
}
