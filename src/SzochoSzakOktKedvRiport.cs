/*
 * Defines two RiportAlap reports that read current payroll records through
 * DB.AktualisSzamfejtesek, after first refreshing them with DB.AlaptablakSzamfejtesekFrissitese.
 * SzochoSzakOktKedvRiport sorts each flagged record into up to three typed row lists, according to
 * which of its three amounts are non-zero. It returns three named data sources. TBKifLetszamRiport
 * counts distinct SZEMELY objects in two groups of records, employee-type and
 * partnership-entrepreneur. It returns three summary rows, and the second and third are derived
 * from subgroup counts.
 */
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class SzochoSzakOktKedvRiport : RiportAlap
    {
        /// <summary>
        /// Row type for the DataSetSzakOkt data source; property names are the report field names.
        /// </summary>
        public class SzakOktElemek
        {
            public int JOGAZON { get; set; }
            public string SzemelyNev { get; set; }
            public string Adoazonosito { get; set; }
            public string Statusz { get; set; }
            public string SzakmaKod { get; set; }
            public decimal SzakmaSzorzo { get; set; }
            public decimal EvfolyamiSzorzo { get; set; }
            public decimal OktatasErintettNapok { get; set; }
            public decimal TenylegesOktatasiOra { get; set; }
            public decimal MaxMunkaora { get; set; }
            public decimal Aranyszam { get; set; }
            public decimal Kedvezmeny { get; set; }
        }

        /// <summary>
        /// Row type for the DataSetVizsga data source.
        /// </summary>
        public class VizsgaKedvElemek
        {
            public int JOGAZON { get; set; }
            public string SzemelyNev { get; set; }
            public string Adoazonosito { get; set; }
            public string Statusz { get; set; }
            public string SzakmaKod { get; set; }
            public decimal SzakmaSzorzo { get; set; }
            public decimal Alap { get; set; }
            public decimal Kedvezmeny { get; set; }
        }

        /// <summary>
        /// Row type for the DataSetDualis data source.
        /// </summary>
        public class DualisKedvElemek
        {
            public int JOGAZON { get; set; }
            public string SzemelyNev { get; set; }
            public string Adoazonosito { get; set; }
            public decimal SulySzorzo { get; set; }
            public decimal TeljesitettKepzesiNapok { get; set; }
            public decimal Kedvezmeny { get; set; }
        }

        /// <summary>
        /// Month used as both the start and the end of the queried range, and as a two-digit file
        /// name suffix.
        /// </summary>
        private int Honap;
        public SzochoSzakOktKedvRiport(int honap) : base()
        {
            Honap = honap;

            DefinicioNev = "SzochoSzakOktKedvRiport.rdlc";

            AdatForrasNev = "DataSetSzakOkt";

            // The D2 format pads the month, so 3 becomes kepzes_szocho_kedvezmenye_03 before
            // CegDatumosString adds its part.
            FileNev = Segedeszkoz.CegDatumosString("kepzes_szocho_kedvezmenye_" + honap.ToString("D2"));
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Refreshes with true before the query reads records; TBKifLetszamRiport passes false
            // instead.
            DB.AlaptablakSzamfejtesekFrissitese(true);

            var r = new List<SzochoSzakOktKedvRiport.SzakOktElemek>();
            var r2 = new List<SzochoSzakOktKedvRiport.VizsgaKedvElemek>();
            var r3 = new List<SzochoSzakOktKedvRiport.DualisKedvElemek>();

            // Only records whose SzakOkSzochoKedv equals true are read, ordered by surname and
            // then given name. A single record can add a row to none, one, two or all three lists.
            foreach (var sz in DB.AktualisSzamfejtesek((short)Honap, (short)Honap).Where(sz => sz.SzakOkSzochoKedv == true).OrderBy(sz => sz.NevVezeteknev).ThenBy(sz => sz.NevUtonev))
            {
                var szemNev = Segedeszkoz.TeljesNev(sz);
                // A null amount and a zero amount are both skipped, so no training row appears
                // without a benefit.
                if (sz.SzakOktKedvOsszeg != null && sz.SzakOktKedvOsszeg != 0)
                {
                    // Ratio of actual training hours to the maximum working hours, with 0 when the
                    // maximum is missing or zero to avoid dividing by zero. Example: 60 / 174
                    // gives 0.34482759 after rounding to 8 places.
                    decimal m = 
                        sz.SzakOktMaxMunkaora != 0 && sz.SzakOktMaxMunkaora != null ? (sz.SzakOktTenylegesOrakSzama ?? 0) / (sz.SzakOktMaxMunkaora ?? 0) : 0;
                    // Midpoints round away from zero, so 0.123456785 becomes 0.12345679.
                    m = System.Math.Round(m, 8, System.MidpointRounding.AwayFromZero);
                    r.Add(new SzochoSzakOktKedvRiport.SzakOktElemek()
                    {
                        JOGAZON = sz.JOGAZON,
                        SzemelyNev = szemNev,
                        Adoazonosito = sz.Adoazonosito,
                        Statusz = sz.SzakOktStatusz,
                        SzakmaKod = sz.SzakOktSzakmaKod,
                        SzakmaSzorzo = sz.SzakOktSzakmaSzorzo ?? 0,
                        EvfolyamiSzorzo = sz.SzakOktEvfolyamiSzorzo ?? 0,
                        OktatasErintettNapok = sz.SzakOktErintettNapokSzama ?? 0,
                        TenylegesOktatasiOra = sz.SzakOktTenylegesOrakSzama ?? 0,
                        MaxMunkaora = sz.SzakOktMaxMunkaora ?? 0,
                        Aranyszam = m,
                        Kedvezmeny = sz.SzakOktKedvOsszeg ?? 0
                    });
                }

                // Exam rows follow the same rule: a null or zero SzakOktVizsgaKedvOsszeg adds no
                // row.
                if (sz.SzakOktVizsgaKedvOsszeg != null && sz.SzakOktVizsgaKedvOsszeg != 0)
                {
                    r2.Add(new SzochoSzakOktKedvRiport.VizsgaKedvElemek()
                    {
                        JOGAZON = sz.JOGAZON,
                        SzemelyNev = szemNev,
                        Adoazonosito = sz.Adoazonosito,
                        Statusz = sz.SzakOktStatusz,
                        SzakmaKod = sz.SzakOktSzakmaKod,
                        SzakmaSzorzo = sz.SzakOktSzakmaSzorzo ?? 0,
                        Alap = sz.SzakOktVizsgaKedvAlap ?? 0,
                        Kedvezmeny = sz.SzakOktVizsgaKedvOsszeg ?? 0
                    });
                }

                // Dual-training rows are added only when SzakOktDualKedvOsszeg is neither null nor
                // zero.
                if (sz.SzakOktDualKedvOsszeg != null && sz.SzakOktDualKedvOsszeg != 0)
                {
                    r3.Add(new SzochoSzakOktKedvRiport.DualisKedvElemek()
                    {
                        JOGAZON = sz.JOGAZON,
                        SzemelyNev = szemNev,
                        Adoazonosito = sz.Adoazonosito,
                        SulySzorzo = sz.SzakOktKepzTerSulySzorzo ?? 0,
                        TeljesitettKepzesiNapok = sz.SzakOktDualTenylNapokSzama ?? 0,
                        Kedvezmeny = sz.SzakOktDualKedvOsszeg ?? 0
                    });
                }
            }

            // The three names must match the data sets in the report definition. Lists that stay
            // empty are still returned, so every data set is bound.
            var ds = new ReportDataSource();

            ds.Name = "DataSetSzakOkt";
            ds.Value = r;

            var ds2 = new ReportDataSource();
            ds2.Name = "DataSetVizsga";
            ds2.Value = r2;

            var ds3 = new ReportDataSource();
            ds3.Name = "DataSetDualis";
            ds3.Value = r3;

            return new List<ReportDataSource> { ds, ds2, ds3 };

        }

    }

    /// <summary>
    /// Produces three rows of head counts for the current month, with one column for employees and
    /// one for entrepreneurs.
    /// </summary>
    public class TBKifLetszamRiport : RiportAlap
    {
        /// <summary>
        /// These names match the fields of the anonymous rows added in AdatForras.
        /// </summary>
        public string JogviszonyKod { get; set; }
        public decimal AlkalmazottFo { get; set; }
        public decimal VallakozoFo { get; set; }

        public TBKifLetszamRiport() : base()
        {
            DefinicioNev = "TBKifLetszamReport.rdlc";

            AdatForrasNev = "DataSet";

            FileNev = Segedeszkoz.CegDatumosString("TB kifizetohelyi elszamolas letszam");
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // Refreshes with false before the current-month records are read.
            DB.AlaptablakSzamfejtesekFrissitese(false);

            var ds = new Microsoft.Reporting.WinForms.ReportDataSource();
            ds.Name = AdatForrasNev;

            var r = new List<object>();

            // ToList reads the records once, so every filter and count below works on the same
            // snapshot.
            var aktszam = DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList();

            // Employee-type records are the FOGJEL values 2, 3, 4 and 7. An Egyeb5 record counts
            // only when NyugdijJarulekAlap or TbJarulekAlap is above zero.
            var alkalmazotthavidij = aktszam.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 ||
                            sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 ||
                            sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 ||
                            sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 ||
                            (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && (sz.NyugdijJarulekAlap > 0 || sz.TbJarulekAlap > 0)));

            // Distinct on SZEMELY counts a person with several qualifying records once.
            var alk = alkalmazotthavidij.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct();

            var alkalmazottak = alk.Count();

            // Entrepreneur records need FOGJEL Ostermelo_Vallakozo1 and a partnership VTIPUS of
            // Tarsas1 on the person's VALLAL.
            var katelkalmmigazolás = aktszam.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.JOGVISZONY.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1);
            var katexvallalk = katelkalmmigazolás.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct();

            var exvallalk = katexvallalk.Count();

            // Row 5 holds the two distinct totals.
            r.Add(  new { JogviszonyKod = "5. A kifizetőhely létszáma összesen", AlkalmazottFo = alkalmazottak, VallakozoFo = exvallalk});

            // The four counts below are distinct persons per group whose FOGMOD is foreign-exempt
            // or pensioner.
            var kulfoldinemzetisegilétszám = alkalmazotthavidij.Where(sz => sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            var kulfoldinemzetisegilétszámvállalk = katelkalmmigazolás.Where(sz => sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            var nyugellétszám = alkalmazotthavidij.Where(sz => sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();

            var nyugellétszámvállalk = katelkalmmigazolás.Where(sz => sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3).Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();


            // Row 6 is the total minus the foreign-exempt and pensioner counts. For example, 10
            // employees with 1 foreign-exempt and 2 pensioners gives 7.
            r.Add(new { JogviszonyKod = "6. Ebből: - pénzbeli egészségbiztosítási járulékot fizetők", AlkalmazottFo = alkalmazottak - kulfoldinemzetisegilétszám - nyugellétszám, VallakozoFo = exvallalk - kulfoldinemzetisegilétszámvállalk - nyugellétszámvállalk });

            // Row 7 repeats the pensioner counts from each group.
            r.Add(new { JogviszonyKod = "7.            – csak baleseti táppénzre jogosultak", AlkalmazottFo = nyugellétszám, VallakozoFo = nyugellétszámvállalk });

            ds.Value = r;

            return new List<Microsoft.Reporting.WinForms.ReportDataSource> { ds };

        }
    }
}
