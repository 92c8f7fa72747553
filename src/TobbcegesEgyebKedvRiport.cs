/*
 * Produces the data source for a report of one VALLAL listing, for each qualifying JOGVISZONY,
 * text lines about personal, first-marriage, mothers' child-count, under-25 and under-30-mother
 * allowances. Relationships are selected and ordered exactly as in the family-allowance report.
 * Each text section of the row is filled only when its flag on the relationship is set, and
 * nullable flags count as false when null, so sections that do not apply stay null.
 * KellaRiportba(string) and the private KellaRiportba(JOGVISZONY) decide which relationships get
 * rows, using the same five flags.
 */
using static Ber.Allando;
using ClassExtensions;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class TobbcegesEgyebKedvRiport : RiportAlap
    {
        /// <summary>
        /// Assigned only in the constructor; AdatForras uses its VAzon as the selection key.
        /// </summary>
        private VALLAL vallalat;

        public TobbcegesEgyebKedvRiport(VALLAL Vallalat)
        {
            vallalat = Vallalat;
            DefinicioNev = "TobbcegesEgyebKedvReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            Microsoft.Reporting.WinForms.ReportDataSource ds = new Microsoft.Reporting.WinForms.ReportDataSource();
            ds.Name = AdatForrasNev;

            // Ordered by surname, then FoglalkozasJellege, then FOGMOD, matching the
            // family-allowance report.
            var jogviszonyok = Adatbazis.DB.DbForintBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vallalat.VAzon)
                .OrderBy(o => o.SZEMELY.VEZNEV).ThenBy(o => o.FoglalkozasJellege).ThenBy(o => o.FOGMOD);

            FoglalkoztatasJellege fj = new FoglalkoztatasJellege();
            FoglalkoztatasModja fm = new FoglalkoztatasModja();

            // Rows are set through plain property assignments on a local struct variable, so no
            // boxing is needed before adding them to the list.
            List<EgyebKedvezmenySor> Lista = new List<EgyebKedvezmenySor>();

            foreach (JOGVISZONY j in jogviszonyok)
            {
                if (KellaRiportba(j))
                {
                    EgyebKedvezmenySor sor = new EgyebKedvezmenySor()
                    {
                        Nev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + j.SZEMELY.ADOAZON + " (" + fj.KeresSzoveg(j.FoglalkozasJellege).ToLower() + " - "
                         + fm.KeresSzoveg(j.FOGMOD).ToLower() + ") Belépés: " + j.BELEPES.toStringSpecHu(true)
                         + (j.KILEPES == null ? "" : " Kilépés: " + j.KILEPES.toStringSpecHu(true))
                    };

                    // A null JarSzemelyiKedv is treated as not granted, so this section is
                    // skipped.
                    if (j.JarSzemelyiKedv ?? false)
                    {
                        sor.Szemelyi = string.Format("Személyi kedvezmény:        {0}-tól  {1}-ig",
                       j.SzemelyiKedvKezdete.toStringSpecHu().FixHossz(12), j.SzemelyiKedvVege.toStringSpecHu().FixHossz(12));
                    }

                    if (j.JarHazasKedvezmeny)
                    {
                        sor.ElsoHazas1 = "Első házasok kedvezménye";
                        // Left(7) keeps only the first seven characters of each formatted date,
                        // and FixHossz(8) is applied to that shortened text.
                        sor.ElsoHazas2 = string.Format(" - Időszak:      {0}-tól {1}-ig",
                        j.HazasKedvKezdete.toStringSpecHu().Left(7).FixHossz(8), j.HazasKedvVege.toStringSpecHu().Left(7).FixHossz(8));

                        sor.ElsoHazas3 = string.Format(" - Összeg:     {0} Ft/hó",
                        j.HazasKedvMaxOsszeg.toStringHu(10));
                        // The spouse's name and tax id come from the person record, not from the
                        // relationship.
                        sor.ElsoHazas4 = string.Format(" - Házastárs: {0} {1} {2}",
                        j.SZEMELY.HazasTVezeteknev, j.SZEMELY.HazasTUtonev, j.SZEMELY.HazasTAdoazonosito);
                    }

                    if (j.JarAnya4GyermekKedvezmeny ?? false)
                    {
                        // One of three layouts is chosen by AnyaGyermekKedvTipus. Any other value
                        // leaves both mothers' fields null even though the relationship is listed.
                        if (j.AnyaGyermekKedvTipus == AnyakGyermekKedvezmenyTipus.Ketto2)
                        {
                            sor.Anyak3Gyermek = string.Format("Két gyermeket nevelő anyák kedvezménye:  {0}-tól {1}-ig",
                             j.Anya4GyermekKedvKezdete.toStringSpecHu().Left(7).FixHossz(8), j.Anya4GyermekKedvVege.toStringSpecHu().Left(7).FixHossz(8));
                        }
                        else if (j.AnyaGyermekKedvTipus == AnyakGyermekKedvezmenyTipus.Harom3)
                        {
                            // When the change date falls between HonapEleje(1) and HonapVege(12),
                            // a two-child period is written that ends one month before that date.
                            // For example, a change date in April gives a period ending in March
                            // (AddMonths(-1)).
                            if (j.AnyaGyermek34ValtasDatum.In(Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(12)))
                            {
                                sor.Anyak3Gyermek = string.Format("Két gyermeket nevelő anyák kedvezménye:  {0}-tól {1}-ig",
                                 j.Anya4GyermekKedvKezdete.toStringSpecHu().Left(7).FixHossz(8), j.AnyaGyermek34ValtasDatum.Value.AddMonths(-1).toStringSpecHu().Left(7).FixHossz(8));
                            }
                            // A two-child period set just above stays and the three-child line follows it. With no
                            // change date, the period starts at the allowance start.
                            sor.Anyak3Gyermek += (sor.Anyak3Gyermek == null ? "" : "\n") + string.Format("Három gyermeket nevelő anyák kedvezménye:  {0}-tól {1}-ig",
                                (j.AnyaGyermek34ValtasDatum ?? j.Anya4GyermekKedvKezdete).toStringSpecHu().Left(7).FixHossz(8), j.Anya4GyermekKedvVege.toStringSpecHu().Left(7).FixHossz(8));
                        }
                        else if (j.AnyaGyermekKedvTipus == AnyakGyermekKedvezmenyTipus.NegyvTobb4)
                        {
                            // As with the three-child case, the earlier period is written here and
                            // runs to the month before the change date, but it goes into
                            // Anyak3Gyermek while the four-or-more line goes into Anyak4Gyermek.
                            if (j.AnyaGyermek34ValtasDatum.In(Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(12)))
                            {
                                sor.Anyak3Gyermek = string.Format("Három gyermeket nevelő anyák kedvezménye:  {0}-tól {1}-ig",
                                 j.Anya4GyermekKedvKezdete.toStringSpecHu().Left(7).FixHossz(8), j.AnyaGyermek34ValtasDatum.Value.AddMonths(-1).toStringSpecHu().Left(7).FixHossz(8));
                            }
                            // On a fresh row Anyak4Gyermek is null, and concatenating null with a
                            // string yields just the formatted line.
                            sor.Anyak4Gyermek += string.Format("Négy vagy több gyermeket nevelő anyák kedvezménye:  {0}-tól {1}-ig",
                                (j.AnyaGyermek34ValtasDatum ?? j.Anya4GyermekKedvKezdete).toStringSpecHu().Left(7).FixHossz(8), j.Anya4GyermekKedvVege.toStringSpecHu().Left(7).FixHossz(8));
                        }
                    }

                    // The amount uses toStringHu(10, 0), while the first-marriage amount above
                    // uses toStringHu(10).
                    if (j.FiatalKedvezmenyEnged ?? false)
                    {
                        sor.Fiatalok1 = "25 év alatti fiatalok kedvezménye";
                        sor.Fiatalok2 = string.Format(" - Időszak:      {0}-tól {1}-ig",
                        j.FiatalKedvezmenyKezdete.toStringSpecHu().Left(7).FixHossz(8), j.FiatalKedvezmenyVege.toStringSpecHu().Left(7).FixHossz(8));
                        sor.Fiatalok3 = string.Format(" - Összeg:     {0} Ft/hó",
                        j.FiatalKedvezmenyMaxOsszeg.toStringHu(10, 0));
                    }

                    // This section gets only a title and a period line, with no amount line.
                    if (j.Anya30KedvezmenyEnged ?? false)
                    {
                        sor.Anya30_1 = "30 év alatti anyák kedvezménye";
                        sor.Anya30_2 = string.Format(" - Időszak:      {0}-tól {1}-ig",
                        j.Anya30KedvezmenyKezdete.toStringSpecHu().Left(7).FixHossz(8), j.Anya30KedvezmenyVege.toStringSpecHu().Left(7).FixHossz(8));
                    }
                    Lista.Add(sor);
                }
            }


            ds.Value = Lista;

            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { ds };
        }

        /// <summary>
        /// Every field is a string that holds ready-formatted text. A field stays null when its
        /// section does not apply to the relationship.
        /// </summary>
        public struct EgyebKedvezmenySor
        {
            public string Nev { get; set; }
            public string Szemelyi { get; set; }
            public string ElsoHazas1 { get; set; }
            public string ElsoHazas2 { get; set; }
            public string ElsoHazas3 { get; set; }
            public string ElsoHazas4 { get; set; }
            public string Anyak4Gyermek { get; set; }
            public string Anyak3Gyermek { get; set; }
            public string Fiatalok1 { get; set; }
            public string Fiatalok2 { get; set; }
            public string Fiatalok3 { get; set; }
            public string Anya30_1 { get; set; }
            public string Anya30_2 { get; set; }
        }

        /// <summary>
        /// Stops at the first qualifying relationship of the given VAzon. It returns false when
        /// none qualifies or when the query yields nothing.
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
        /// Relationships with FoglalkozasJellege EgyszerusitettFoglalkoztats6 never qualify. Any
        /// other relationship qualifies when at least one of the five allowance flags is true; the
        /// nullable flags count as false when null.
        /// </summary>
        private static bool KellaRiportba(JOGVISZONY j)
        {
            if (j.FoglalkozasJellege == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return false;
            }

            if ((j.JarSzemelyiKedv ?? false) ||
                j.JarHazasKedvezmeny ||
                (j.JarAnya4GyermekKedvezmeny ?? false) ||
                (j.FiatalKedvezmenyEnged ?? false) ||
                (j.Anya30KedvezmenyEnged ?? false)
               )
            {
                return true;
            }
            return false;
        }

    }//class TobbcegesEgyebKedvRiport
}//namespace Ber
