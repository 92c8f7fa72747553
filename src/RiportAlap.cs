using Microsoft.Reporting.WinForms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Közös alap a riportokhoz: a riport definíció neve, az adatforrás neve, a mentendő fájl neve,
    /// a paraméterek, és az adatforrások előállítása (AdatForras).
    /// </summary>
    public abstract class RiportAlap
    {
        public string DefinicioNev { get; set; }
        public string AdatForrasNev { get; set; }
        public string FileNev { get; set; }
        public List<ReportParameter> Parameterek { get; } = new List<ReportParameter>();

        protected RiportAlap()
        {
        }

        /// <summary>Egy adatforrású ("DataSet") riport a definíciója nevével.</summary>
        protected RiportAlap(string definicioNev)
        {
            DefinicioNev = definicioNev;
            AdatForrasNev = "DataSet";
        }

        /// <summary>Azonos nevű paraméter esetén az újabb érvényes.</summary>
        public void ParameterHozzaad(ReportParameter parameter)
        {
            Parameterek.RemoveAll(p => p.Name == parameter.Name);
            Parameterek.Add(parameter);
        }

        public virtual List<ReportDataSource> AdatForras()
        {
            return new List<ReportDataSource>();
        }

        /// <summary>A sorok a riport adatforrásaként (AdatForrasNev).</summary>
        protected List<ReportDataSource> AdatForras(IEnumerable sorok) => new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok) };

        /// <summary>
        /// A listák közös lekérdezése: a cég hónaptól-hónapig aktuális (nem hóközi) számfejtései névsorban,
        /// jogviszonyonként hónap szerint.
        /// </summary>
        protected static List<SZAMFEJT> Szamfejtesek(int honapTol, int honapIg)
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);
            return Adatbazis.DB.AktualisSzamfejtesek((short)honapTol, (short)honapIg).ToList()
                .OrderBy(sz => sz.NevVezeteknev).ThenBy(sz => sz.NevUtonev).ThenBy(sz => sz.JOGAZON).ThenBy(sz => sz.IDOSZAK).ToList();
        }

        /// <summary>A fizetett távollétek órái a számfejtés távollét-tételeiből (a kézi óraszám elsőbbségével).</summary>
        protected static decimal FizetettTavolletOrak(SZAMFEJT sz) => sz.SZTAVOL.Where(t => t.FIZETETT == true).Sum(t => t.KeziOrakSzama ?? t.OrakSzama ?? 0);

        /// <summary>A számfejtés költséghelyének kódja; üres, ha nincs.</summary>
        protected static string Koltseghely(SZAMFEJT sz) => sz.KTGHELY?.Kod ?? "";

        /// <summary>Személyenkénti csoportok névsorban; költséghelyenként előbb a költséghely kódja szerint.</summary>
        protected static IEnumerable<IGrouping<(string Koltseghely, int Szemely), SZAMFEJT>> Szemelyenkent(IEnumerable<SZAMFEJT> lista, bool koltseghelyenkent)
            => lista.GroupBy(sz => (koltseghelyenkent ? Koltseghely(sz) : "", sz.JOGVISZONY.SZEMELYAZ)).OrderBy(g => g.Key.Item1);
    }
}
