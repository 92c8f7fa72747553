/*
 * Builds attendance rows grouped by absence category from the payroll runs of the current month
 * only, which is passed as both the start and the end month. Each run yields one "Ledolgozott" row
 * with worked days and hours, followed by its absences ordered by start day. Every row carries the
 * person's name and tax id.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Jelenlét jogcímenként a hónap számfejtéseiből: személyenként a ledolgozott napok és órák, majd a távollétek
    /// jogcíme, napjai (tól-ig), munkanapjai, órái és hogy fizetett-e.
    /// </summary>
    public class JelenletJogcimesRiport : RiportAlap
    {
        public JelenletJogcimesRiport() : base("JelenletJogcimesRiport.rdlc")
        {
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Manual values take precedence, so a KeziLedolgozottNapokSzama of 20 beats a computed
            // 21. Absences with neither value get 0 days or hours. The worked row leaves Tol, Ig
            // and Fizetett null.
            var sorok = Szamfejtesek(Globalis.AktualisHonapInt, Globalis.AktualisHonapInt).SelectMany(sz =>
                new[] { new { Jogcim = "Ledolgozott", Tol = (int?)null, Ig = (int?)null, Napok = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama,
                              Orak = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama, Fizetett = (bool?)null } }
                .Concat(sz.SZTAVOL.OrderBy(t => t.TOL).Select(t => new { Jogcim = t.TAVOK?.NEV, Tol = t.TOL, Ig = t.IG, Napok = t.KeziNapokSzama ?? t.NapokSzama ?? 0,
                              Orak = t.KeziOrakSzama ?? t.OrakSzama ?? 0, Fizetett = t.FIZETETT }))
                .Select(j => new { Nev = Segedeszkoz.TeljesNev(sz), sz.Adoazonosito, j.Jogcim, j.Tol, j.Ig, j.Napok, j.Orak, j.Fizetett }));
            return AdatForras(sorok.ToList());
        }
    }
}
