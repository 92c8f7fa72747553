/*
 * Builds the two data sets of a contribution certificate for one employment relationship. The
 * constructor only stores the relationship id and names the report definition and the main data
 * source. AdatForras refreshes the payroll base tables, then fills a one-row header with the
 * person's name, tax id, formatted TAJ and entry–exit dates. It also fills one row per pay period,
 * summing the current, non-mid-month payroll runs.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Járulékigazolás egy jogviszonyról: a munkavállaló adatai, és havonként a járulékalap és a levont
    /// járulékok a tárgyév aktuális, nem hóközi számfejtéseiből.
    /// </summary>
    public class JarulekIgazolas : RiportAlap
    {
        private readonly int jogAzon;

        public JarulekIgazolas(int jogAzon)
        {
            this.jogAzon = jogAzon;
            DefinicioNev = "JarulekIgazolasReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before the lookup so that the sums below read refreshed payroll data.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            JOGVISZONY j = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(jo => jo.JOGAZON == jogAzon);
            var fej = new List<object>();
            var honapok = new List<object>();
            // If no relationship has this id, both lists stay empty and the report still gets two
            // data sources with no rows.
            if (j != null)
            {
                FileNev = Segedeszkoz.CegDatumosString("jarulekigazolas_" + Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani));
                fej.Add(new
                {
                    Nev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = j.SZEMELY.ADOAZON,
                    TAJ = Segedeszkoz.TAJFormazas(j.SZEMELY.TAJ),
                    Jogviszony = j.BELEPES?.ToString("yyyy.MM.dd.") + " - " + j.KILEPES?.ToString("yyyy.MM.dd.")
                });
                // Runs of the same IDOSZAK add up into one row, in ascending period order. The TB
                // contribution subtracts CegetTerheloTbJarulekOsszeg from the total, so 20 000
                // with a 5 000 share gives 15 000.
                foreach (var g in j.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).GroupBy(sz => sz.IDOSZAK).OrderBy(g => g.Key))
                    honapok.Add(new
                    {
                        Honap = g.Key,
                        JarulekAlap = g.Sum(sz => sz.TbJarulekAlap),
                        TbJarulek = g.Sum(sz => sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg),
                        NyugdijJarulek = g.Sum(sz => sz.NyugdijjJarulekOsszeg),
                        EgeszsegBiztJarulek = g.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg + sz.PenzbeliEgeszsegBiztJarulekOsszeg),
                        MunkaeroPiaciJarulek = g.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg),
                        CsaladiKedvezmeny = g.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvNyugdijjarOsszeg)
                    });
            }
            // The report definition must name its sets "DataSet" (AdatForrasNev) and "Honapok".
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, fej), new ReportDataSource("Honapok", honapok) };
        }
    }
}
