/*
 * Builds the single report data source for a report of one VALLAL, with one row per JOGVISZONY
 * that passes the private KellaRiportba test, taken from people whose VAzon equals the VALLAL's
 * VAzon. Each row carries a descriptive label plus twelve monthly groups of six values, filled by
 * reflection through property names built from a prefix and a two-digit month. The public
 * KellaRiportba(string) applies the same per-relationship test, so callers can check beforehand
 * whether a VAzon would yield any rows.
 */
using static Ber.Allando;
using ClassExtensions;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class TobbcegesCsaladiKedvEllRiport : RiportAlap
    {
        /// <summary>
        /// Set once by the constructor; AdatForras reads only its VAzon to select relationships.
        /// </summary>
        private VALLAL vallalat;

        /// <summary>
        /// DefinicioNev names the report definition file; AdatForrasNev is reused as the data
        /// source name in AdatForras.
        /// </summary>
        public TobbcegesCsaladiKedvEllRiport(VALLAL Vallalat)
        {
            vallalat = Vallalat;
            DefinicioNev = "TobbcegesCsaladiKedvEllReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            Microsoft.Reporting.WinForms.ReportDataSource ds = new Microsoft.Reporting.WinForms.ReportDataSource();
            ds.Name = AdatForrasNev;

            // Rows come out sorted by surname (VEZNEV) only, then by FoglalkozasJellege, then by
            // FOGMOD, so one person's relationships stay adjacent unless another person shares the
            // surname.
            var jogviszonyok = Adatbazis.DB.DbForintBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vallalat.VAzon)
                .OrderBy(o => o.SZEMELY.VEZNEV).ThenBy(o => o.FoglalkozasJellege).ThenBy(o => o.FOGMOD);

            // These instances serve only to turn the FoglalkozasJellege and FOGMOD codes into
            // display text for the row label.
            FoglalkoztatasJellege fj = new FoglalkoztatasJellege();
            FoglalkoztatasModja fm = new FoglalkoztatasModja();

            List<CsaladiKedvezmenyEllSor> Lista = new List<CsaladiKedvezmenyEllSor>();

            foreach (JOGVISZONY j in jogviszonyok)
            {
                if (KellaRiportba(j))
                {
                    // sor is typed object so the struct is boxed once and the reflection SetValue
                    // calls below change that box; on a struct-typed variable each SetValue would
                    // act on a temporary boxed copy and the values would be lost. The label reads:
                    // full name, tax id, (jelleg - mod) in lower case, the entry date, and the
                    // exit date only when KILEPES is not null.
                    object sor = new CsaladiKedvezmenyEllSor
                    {
                        Nev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.SZEMELY.ADOAZON + " (" + fj.KeresSzoveg(j.FoglalkozasJellege).ToLower() + " - "
                          + fm.KeresSzoveg(j.FOGMOD).ToLower() + ") Belépés: " + j.BELEPES.toStringSpecHu(true)
                          + (j.KILEPES == null ? "" : " Kilépés: " + j.KILEPES.toStringSpecHu(true))
                    };

                    // h runs over months 1 to 12 and "D2" pads it, so month 3 targets
                    // EltartottFo03, KEdvEltartottFo03 and so on. A misspelled or renamed struct
                    // property makes GetProperty return null and the SetValue call throws.
                    for (int h = 1; h <= 12; ++h)
                    {
                        // The casts to decimal are needed because reflection SetValue performs no
                        // numeric conversion, so a boxed int assigned to a decimal property would
                        // throw.
                        sor.GetType().GetProperty("EltartottFo" + h.ToString("D2")).SetValue(sor, (decimal)j.EltartottakSzamaH(h), null);
                        sor.GetType().GetProperty("KEdvEltartottFo" + h.ToString("D2")).SetValue(sor, j.KedvezEltartottakSzamaH(h), null);
                        sor.GetType().GetProperty("EbbolMagzat" + h.ToString("D2")).SetValue(sor, (decimal)j.MagzatSzam(h), null);
                        // The monthly bool becomes the text "I" for true and "N" for false.
                        sor.GetType().GetProperty("JarulekKedvezmeny" + h.ToString("D2")).SetValue(sor, j.CsaladiKedvJarulekokbolH(h) ? "I" : "N", null);
                        sor.GetType().GetProperty("Megosztas" + h.ToString("D2")).SetValue(sor, j.EltartottKedvMegosztasModH(h), null);
                        // A null shared-allowance value is stored as 0, because the target
                        // property is a non-nullable decimal.
                        sor.GetType().GetProperty("AtvettKedvezmeny" + h.ToString("D2")).SetValue(sor, j.EltartottKedvMegosztasErtekeH(h) ?? 0, null);
                    }

                    // Unboxing copies the filled struct into the list.
                    Lista.Add((CsaladiKedvezmenyEllSor)sor);
                }
            }
            ds.Value = Lista;

            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { ds };
        }

        /// <summary>
        /// The two-digit suffixes 01 to 12 must stay in step with the names that AdatForras builds,
        /// because its reflection lookups depend on them.
        /// </summary>
        public struct CsaladiKedvezmenyEllSor
        {
            public string Nev { get; set; }
            public string Adoazon { get; set; }
            public string FoglMod { get; set; }
            public string FoglJelleg { get; set; }
            public decimal EltartottFo01 { get; set; }
            public decimal EltartottFo02 { get; set; }
            public decimal EltartottFo03 { get; set; }
            public decimal EltartottFo04 { get; set; }
            public decimal EltartottFo05 { get; set; }
            public decimal EltartottFo06 { get; set; }
            public decimal EltartottFo07 { get; set; }
            public decimal EltartottFo08 { get; set; }
            public decimal EltartottFo09 { get; set; }
            public decimal EltartottFo10 { get; set; }
            public decimal EltartottFo11 { get; set; }
            public decimal EltartottFo12 { get; set; }
            public decimal KEdvEltartottFo01 { get; set; }
            public decimal KEdvEltartottFo02 { get; set; }
            public decimal KEdvEltartottFo03 { get; set; }
            public decimal KEdvEltartottFo04 { get; set; }
            public decimal KEdvEltartottFo05 { get; set; }
            public decimal KEdvEltartottFo06 { get; set; }
            public decimal KEdvEltartottFo07 { get; set; }
            public decimal KEdvEltartottFo08 { get; set; }
            public decimal KEdvEltartottFo09 { get; set; }
            public decimal KEdvEltartottFo10 { get; set; }
            public decimal KEdvEltartottFo11 { get; set; }
            public decimal KEdvEltartottFo12 { get; set; }
            public decimal EbbolMagzat01 { get; set; }
            public decimal EbbolMagzat02 { get; set; }
            public decimal EbbolMagzat03 { get; set; }
            public decimal EbbolMagzat04 { get; set; }
            public decimal EbbolMagzat05 { get; set; }
            public decimal EbbolMagzat06 { get; set; }
            public decimal EbbolMagzat07 { get; set; }
            public decimal EbbolMagzat08 { get; set; }
            public decimal EbbolMagzat09 { get; set; }
            public decimal EbbolMagzat10 { get; set; }
            public decimal EbbolMagzat11 { get; set; }
            public decimal EbbolMagzat12 { get; set; }
            public string JarulekKedvezmeny01 { get; set; }
            public string JarulekKedvezmeny02 { get; set; }
            public string JarulekKedvezmeny03 { get; set; }
            public string JarulekKedvezmeny04 { get; set; }
            public string JarulekKedvezmeny05 { get; set; }
            public string JarulekKedvezmeny06 { get; set; }
            public string JarulekKedvezmeny07 { get; set; }
            public string JarulekKedvezmeny08 { get; set; }
            public string JarulekKedvezmeny09 { get; set; }
            public string JarulekKedvezmeny10 { get; set; }
            public string JarulekKedvezmeny11 { get; set; }
            public string JarulekKedvezmeny12 { get; set; }
            public string Megosztas01 { get; set; }
            public string Megosztas02 { get; set; }
            public string Megosztas03 { get; set; }
            public string Megosztas04 { get; set; }
            public string Megosztas05 { get; set; }
            public string Megosztas06 { get; set; }
            public string Megosztas07 { get; set; }
            public string Megosztas08 { get; set; }
            public string Megosztas09 { get; set; }
            public string Megosztas10 { get; set; }
            public string Megosztas11 { get; set; }
            public string Megosztas12 { get; set; }
            public decimal AtvettKedvezmeny01 { get; set; }
            public decimal AtvettKedvezmeny02 { get; set; }
            public decimal AtvettKedvezmeny03 { get; set; }
            public decimal AtvettKedvezmeny04 { get; set; }
            public decimal AtvettKedvezmeny05 { get; set; }
            public decimal AtvettKedvezmeny06 { get; set; }
            public decimal AtvettKedvezmeny07 { get; set; }
            public decimal AtvettKedvezmeny08 { get; set; }
            public decimal AtvettKedvezmeny09 { get; set; }
            public decimal AtvettKedvezmeny10 { get; set; }
            public decimal AtvettKedvezmeny11 { get; set; }
            public decimal AtvettKedvezmeny12 { get; set; }
        }

        /// <summary>
        /// Returns true at the first qualifying relationship found for VAzon. It returns false when
        /// no relationship qualifies or when the person has no relationships at all.
        /// </summary>
        public static bool KellaRiportba(string VAzon)
        {
            bool talalt = false;

            foreach (JOGVISZONY j in Adatbazis.DB.DbForintBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == VAzon))
            {
                if (KellaRiportba(j))
                {
                    talalt = true;
                    break;
                }
            }

            return talalt;
        }

        /// <summary>
        /// Relationships with FoglalkozasJellege EgyszerusitettFoglalkoztats6 are always left out.
        /// Any other relationship qualifies if some month from 1 to 12 has MagzatSzam above zero,
        /// or if any JOGEltartott entry has one of the four listed EltartottTipus values. The month
        /// loop does not stop early, so all twelve MagzatSzam calls run.
        /// </summary>
        private static bool KellaRiportba(JOGVISZONY j)
        {
            if (j.FoglalkozasJellege == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return false;
            }

            bool talalt = false;
            for (int h = 1; h <= 12; ++h)
            {
                if (j.MagzatSzam(h) > 0)
                {
                    talalt = true;
                }
            }
            if (talalt ||
                j.JOGEltartott.Any(
                        e => e.Tipus == EltartottTipus.Kedvezmenyezett1 ||
                        e.Tipus == EltartottTipus.Beteg4 ||
                        e.Tipus == EltartottTipus.Felvaltva3 ||
                        e.Tipus == EltartottTipus.BetegFelvaltva5)
                )
            {
                return true;
            }
            return false;
        }

    }//class TobbcegesCsaladiKedvEllRiport
}//namespace Ber
