/*
 * Produces one report row per person over a month range, summing worked days and hours, paid
 * absence hours and overtime hours from the payroll runs of that range.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Óraszámok hónaptól-hónapig személyenként a számfejtésekből: ledolgozott napok és órák, fizetett távollét órái,
    /// ebből túlóra (a túlóra jellegű bérpótlékok órái) és a fizetett órák összesen.
    /// </summary>
    public class OraszamRiport : RiportAlap
    {
        private readonly int honapTol, honapIg;

        public OraszamRiport(int honapTol, int honapIg) : base("OraszamRiport.rdlc")
        {
            this.honapTol = honapTol;
            this.honapIg = honapIg;
        }

        public override List<ReportDataSource> AdatForras()
        {
            // The name and tax number come from the person's first run. Manually entered counts
            // replace the computed ones run by run. Overtime counts only bonus lines whose POTLEK
            // has the Tulora1 type, and a missing ORA counts as 0. OsszesOra adds only worked and
            // absence hours, so overtime is not added a second time: 160 + 8 gives 168.
            var sorok = Szemelyenkent(Szamfejtesek(honapTol, honapIg), false).Select(g => new
            {
                Nev = Segedeszkoz.TeljesNev(g.First()),
                g.First().Adoazonosito,
                LedolgozottNapok = g.Sum(sz => sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama),
                LedolgozottOrak = g.Sum(sz => sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama),
                TavolletOrak = g.Sum(FizetettTavolletOrak),
                Tulorak = g.SelectMany(sz => sz.SZBERPOT).Where(b => b.POTLEK?.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA ?? 0)
            }).Select(s => new { s.Nev, s.Adoazonosito, s.LedolgozottNapok, s.LedolgozottOrak, s.TavolletOrak, s.Tulorak, OsszesOra = s.LedolgozottOrak + s.TavolletOrak });
            return AdatForras(sorok.ToList());
        }
    }
}
