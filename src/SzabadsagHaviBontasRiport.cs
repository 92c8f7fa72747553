/*
 * Builds the single data source for a monthly leave breakdown report. It produces one row per
 * employee and absence code, with days in each of twelve periods, days taken in total, the
 * entitlement, the net cash-redeemed days and a remainder. The constructor only picks the .rdlc
 * definition and stores the filters. The caller sets TavolletAzon before the AdatForras override
 * runs. AdatForras loads employment records, sums absence days from each record's active payroll
 * runs (AKTUALIS), and collects the rows as anonymous objects. TavolletAzon 17 adds extra rows for
 * codes 21/52 and 51, and code 16 takes its entitlement from a different source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.Reporting.WinForms;
using System.Data.Entity;

namespace Ber
{
    /// <summary>
    /// The constructor sets the inherited DefinicioNev and AdatForrasNev, so both are in place
    /// before AdatForras reads AdatForrasNev.
    /// </summary>
    public class SzabadsagHaviBontasRiport : RiportAlap
    {
        /// <summary>
        /// Passed straight to the Jogviszonyok query to choose between active-only and all
        /// employment records.
        /// </summary>
        bool csakAktivak;
        /// <summary>
        /// Optional whitelist of absence codes; null means no filtering. It is consulted only in
        /// the branch taken when TavolletAzon is not 17.
        /// </summary>
        List<int> tavolletAzonok;
        /// <summary>
        /// These public properties have the same names as the anonymous row objects built in
        /// AdatForras. Within this class only TavolletAzon is read, and it must be set before
        /// AdatForras is called.
        /// </summary>
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Jogcim { get; set; }
        public decimal OsszesKiveheto { get; set; }
        public decimal Honap1 { get; set; } = 0;
        public decimal Honap2 { get; set; } = 0;
        public decimal Honap3 { get; set; } = 0;
        public decimal Honap4 { get; set; } = 0;
        public decimal Honap5 { get; set; } = 0;
        public decimal Honap6 { get; set; } = 0;
        public decimal Honap7 { get; set; } = 0;
        public decimal Honap8 { get; set; } = 0;
        public decimal Honap9 { get; set; } = 0;
        public decimal Honap10 { get; set; } = 0;
        public decimal Honap11 { get; set; } = 0;
        public decimal Honap12 { get; set; } = 0;
        public decimal Kivet { get; set; } = 0;
        public decimal PenzbenMegvaltott { get; set; } = 0;
        public decimal Maradek { get; set; } = 0;
        /// <summary>
        /// Selects the path through AdatForras. 17 takes the branch with extra rows, 16 uses
        /// sick-leave entitlement, -1 means every TAVOK code, and any other value means that single
        /// code. The default 0 matches only a TAVOK row with code 0.
        /// </summary>
        public int TavolletAzon { get; set; } = 0;
        public int JogAzon { get; set; } = 0;
        /// <summary>
        /// UjLapra matters only when Koltseghelyenkent is true; otherwise the plain definition is
        /// chosen whatever UjLapra is. The list argument is stored by reference, so later changes
        /// by the caller alter the filter.
        /// </summary>
        public SzabadsagHaviBontasRiport(bool Koltseghelyenkent, bool CsakAktivak, bool UjLapra, List<int> TavolletAzonok = null)
        {
            csakAktivak = CsakAktivak;
            tavolletAzonok= TavolletAzonok;
            if (Koltseghelyenkent)
            {
                if (UjLapra)
                {
                    DefinicioNev = "SzabadsagHaviBontasReportKoltsUjLap.rdlc";
                }
                else
                {
                    DefinicioNev = "SzabadsagHaviBontasReportKolts.rdlc";
                }
            }
            else
            {
                DefinicioNev = "SzabadsagHaviBontasReport.rdlc";
            }
            // The ReportDataSource built in AdatForras takes this name, which has to match the
            // dataset name inside the chosen .rdlc file.
            AdatForrasNev = "DataSet";
        }
        /// <summary>
        /// Returns a one-element list whose data source holds every row. Each employment record is
        /// processed independently, and its rows are appended in name order.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // Starts the timer that StopperVege closes at the end of the method with the report's
            // label.
            Globalis.StopperIndul();
            // Runs before the employment query is built, so the records below are read after this
            // refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource rds = new ReportDataSource();
            rds.Name = AdatForrasNev;
            // The path list names exactly the related data the loops read: the cost centre, the
            // payroll runs, and their absence and non-regular entries. Sorting by family name then
            // given name fixes the order of rows in the report.
            var Dolgozok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, csakAktivak, 0, 0, "", false,
                new List<string>() { "KTGHELY1", "SZAMFEJT", "SZAMFEJT.SZTAVOL", "SZAMFEJT.SZNEMREND" })
                .OrderBy(jo => jo.SZEMELY.VEZNEV)
                .ThenBy(jo => jo.SZEMELY.UTONEV);
            // Typed as object because the rows are anonymous types; the report reads them by
            // property name.
            List<object> source = new List<object>();
            // In this branch TavolletAzon is 17, so the TAVOK loop below visits only code 17 and
            // adds its row unconditionally.
            if (TavolletAzon == 17)
            {
                foreach (JOGVISZONY sa in Dolgozok)
                {
                    // Totals days per (IDOSZAK, TAVOKAZ) pair from active payroll runs, using
                    // KeziNapokSzama when it is set and NapokSzama otherwise. The second,
                    // in-memory grouping leaves one entry per pair, so a FirstOrDefault lookup
                    // returns the whole total. For example, two code-17 entries in period 3 with 2
                    // and 1.5 days give one entry of 3.5.
                    var groupedResultTav = sa.SZAMFEJT
                    .Where(sz => sz.AKTUALIS)
                    .SelectMany(sz => sz.SZTAVOL)
                    .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOKAZ })
                    .Select(group => new
                    {
                        Key1 = group.Key.IDOSZAK,
                        Key2 = group.Key.TAVOKAZ,
                        Napok = group.Sum(tav => (decimal?)(tav.KeziNapokSzama ?? tav.NapokSzama)) ?? 0
                    })
                    .ToList()
                    .GroupBy(tav => new { Key1 = tav.Key1, Key2 = tav.Key2 })
                    .Select(group => new
                    {
                        Key1 = group.Key.Key1,
                        Key2 = group.Key.Key2,
                        Napok = group.Sum(tav => tav.Napok)
                    })
                    .ToList();
                    decimal megvaltott;
                    decimal megvaltottPenzdij;
                    decimal elvihetoszabPenzert;
                    // Adds up the NAPOK values of non-regular entries marked SzabadsagMegv5 across
                    // the active runs; null sums become 0.
                    megvaltott = sa.SZAMFEJT
                    .Where(sz => sz.AKTUALIS)
                    .SelectMany(sz => sz.SZNEMREND)
                    .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                    .Sum(nr => nr.NAPOK) ?? 0;
                    // Same sum for entries marked TulvettSzabadsag7. It is subtracted from
                    // megvaltott for the cash column and added back into the remainder.
                    megvaltottPenzdij = sa.SZAMFEJT
                    .Where(sz => sz.AKTUALIS)
                    .SelectMany(sz => sz.SZNEMREND)
                    .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                    .Sum(nr => nr.NAPOK) ?? 0;
                    // The entitlement figure, computed from the record's base, child, other,
                    // carried-over and extra leave values together with its entry and exit dates.
                    elvihetoszabPenzert = Segedeszkoz.IdoaranyosSzabadsag(sa, sa.ALAPSZAB, sa.SZABGYER, sa.SzabadsagEgyebAranyositando, sa.SZABELEV, sa.SZABEGY, sa.BELEPES, sa.KILEPES);
                    // TAVOK rows matching the code are taken in NEV order, and each produces at
                    // most one row per employee.
                    foreach (var tavolletAzonajto in Adatbazis.DB.DbForintBer.TAVOK.Where(t => t.TAVOKAZ == TavolletAzon || TavolletAzon == -1).OrderBy(t => t.NEV))
                    {
                        // Total days for this code across all active runs, regardless of period.
                        // Entries whose IDOSZAK lies outside 1 to 12 count here but appear in no
                        // month column.
                        decimal kiveheto = sa.SZAMFEJT
                            .Where(sz => sz.AKTUALIS)
                            .SelectMany(sz => sz.SZTAVOL)
                            .Where(t => t.TAVOKAZ == tavolletAzonajto.TAVOKAZ)
                            .Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
                        // Honap1 to Honap12 take the totals whose IDOSZAK equals 1 to 12, and
                        // missing periods give 0. As a worked example, entitlement 25, redeemed 3,
                        // over-taken 1 and taken 18 give PenzbenMegvaltott 3-1=2 and Maradek
                        // 25-3-18+1=5.
                        var arch1 = new
                        {
                            SzemelyNev = sa.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani),
                            KoltseghelyKod = sa.KTGHELY1 != null ? sa.KTGHELY1.Kod : "",
                            KoltseghelyNev = sa.KTGHELY1 != null ? sa.KTGHELY1.KTGNEV : "üres",
                            Adoazonosito = sa.SZEMELY.ADOAZON,
                            OsszesKiveheto = elvihetoszabPenzert,
                            Jogcim = tavolletAzonajto.NEV,
                            Honap1 = groupedResultTav.FirstOrDefault(h => h.Key1 == 1 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap2 = groupedResultTav.FirstOrDefault(h => h.Key1 == 2 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap3 = groupedResultTav.FirstOrDefault(h => h.Key1 == 3 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap4 = groupedResultTav.FirstOrDefault(h => h.Key1 == 4 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap5 = groupedResultTav.FirstOrDefault(h => h.Key1 == 5 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap6 = groupedResultTav.FirstOrDefault(h => h.Key1 == 6 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap7 = groupedResultTav.FirstOrDefault(h => h.Key1 == 7 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap8 = groupedResultTav.FirstOrDefault(h => h.Key1 == 8 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap9 = groupedResultTav.FirstOrDefault(h => h.Key1 == 9 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap10 = groupedResultTav.FirstOrDefault(h => h.Key1 == 10 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap11 = groupedResultTav.FirstOrDefault(h => h.Key1 == 11 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap12 = groupedResultTav.FirstOrDefault(h => h.Key1 == 12 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Kivet = kiveheto,
                            PenzbenMegvaltott = megvaltott - megvaltottPenzdij,
                            Maradek = elvihetoszabPenzert - megvaltott - kiveheto + megvaltottPenzdij,
                            TavolletAzon = TavolletAzon,
                            JogAzon=sa.JOGAZON
                        };
                        // A row is dropped only when all codes are requested (-1) and none of the
                        // days for this code were taken. With a single code, zero rows are kept.
                        if (TavolletAzon != -1 || kiveheto != 0) source.Add(arch1);               
                    }
                    //Plusz sor apasagi...
                    decimal kivehetoApasagi = sa.SZAMFEJT
                            .Where(sz => sz.AKTUALIS)
                            .SelectMany(sz => sz.SZTAVOL)
                            .Where(t => t.TAVOKAZ == 21 || t.TAVOKAZ == 52)
                            .Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
                    // This row is added only when codes 21 and 52 together sum to a positive
                    // total. Its label replaces the employee name, and the tax number and Jogcim
                    // stay empty.
                    if (kivehetoApasagi > 0)
                    {
                        // Months use Where plus Sum rather than FirstOrDefault because a period
                        // can hold separate entries for both 21 and 52. The remainder is the
                        // SzabadsagApasagi value (0 if null) minus the days taken, and no cash
                        // column applies.
                        var arch1 = new
                        {
                            SzemelyNev = "## apasági szabadság",
                            KoltseghelyKod = sa.KTGHELY1 != null ? sa.KTGHELY1.Kod : "",
                            KoltseghelyNev = sa.KTGHELY1 != null ? sa.KTGHELY1.KTGNEV : "üres",
                            Adoazonosito = "",
                            OsszesKiveheto = sa.SzabadsagApasagi ?? 0,
                            Jogcim = "",
                            Honap1 = groupedResultTav.Where(h => h.Key1 == 1 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h=>h.Napok),
                            Honap2 = groupedResultTav.Where(h => h.Key1 == 2 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap3 = groupedResultTav.Where(h => h.Key1 == 3 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap4 = groupedResultTav.Where(h => h.Key1 == 4 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap5 = groupedResultTav.Where(h => h.Key1 == 5 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap6 = groupedResultTav.Where(h => h.Key1 == 6 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap7 = groupedResultTav.Where(h => h.Key1 == 7 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap8 = groupedResultTav.Where(h => h.Key1 == 8 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap9 = groupedResultTav.Where(h => h.Key1 == 9 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap10 = groupedResultTav.Where(h => h.Key1 == 10 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap11 = groupedResultTav.Where(h => h.Key1 == 11 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Honap12 = groupedResultTav.Where(h => h.Key1 == 12 && (h.Key2 == 21 || h.Key2 == 52)).Sum(h => h.Napok),
                            Kivet = kivehetoApasagi,
                            PenzbenMegvaltott = 0m,
                            Maradek = (sa.SzabadsagApasagi ?? 0) - kivehetoApasagi,
                            TavolletAzon = TavolletAzon,
                            JogAzon = sa.JOGAZON + 1000000
                        };
                        // Follows the employee's main row in source. JogAzon is offset by 1000000
                        // so the row carries a different value from the main row.
                        source.Add(arch1);
                    }
                    //Plusz sor szulo gyereknek...
                    decimal kivehetoSzuloi = sa.SZAMFEJT
                            .Where(sz => sz.AKTUALIS)
                            .SelectMany(sz => sz.SZTAVOL)
                            .Where(t => t.TAVOKAZ == 51)
                            .Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
                    // The same pattern for code 51 alone, based on SzabadsagSzuloi, with a single
                    // lookup per month and JogAzon offset by 2000000.
                    if (kivehetoSzuloi > 0)
                    {
                        var arch1 = new
                        {
                            SzemelyNev = "## szülői szabadság",
                            KoltseghelyKod = sa.KTGHELY1 != null ? sa.KTGHELY1.Kod : "",
                            KoltseghelyNev = sa.KTGHELY1 != null ? sa.KTGHELY1.KTGNEV : "üres",
                            Adoazonosito = "",
                            OsszesKiveheto = sa.SzabadsagSzuloi ?? 0,
                            Jogcim = "",
                            Honap1 = groupedResultTav.FirstOrDefault(h => h.Key1 == 1 && h.Key2 == 51)?.Napok ?? 0,
                            Honap2 = groupedResultTav.FirstOrDefault(h => h.Key1 == 2 && h.Key2 == 51)?.Napok ?? 0,
                            Honap3 = groupedResultTav.FirstOrDefault(h => h.Key1 == 3 && h.Key2 == 51)?.Napok ?? 0,
                            Honap4 = groupedResultTav.FirstOrDefault(h => h.Key1 == 4 && h.Key2 == 51)?.Napok ?? 0,
                            Honap5 = groupedResultTav.FirstOrDefault(h => h.Key1 == 5 && h.Key2 == 51)?.Napok ?? 0,
                            Honap6 = groupedResultTav.FirstOrDefault(h => h.Key1 == 6 && h.Key2 == 51)?.Napok ?? 0,
                            Honap7 = groupedResultTav.FirstOrDefault(h => h.Key1 == 7 && h.Key2 == 51)?.Napok ?? 0,
                            Honap8 = groupedResultTav.FirstOrDefault(h => h.Key1 == 8 && h.Key2 == 51)?.Napok ?? 0,
                            Honap9 = groupedResultTav.FirstOrDefault(h => h.Key1 == 9 && h.Key2 == 51)?.Napok ?? 0,
                            Honap10 = groupedResultTav.FirstOrDefault(h => h.Key1 == 10 && h.Key2 == 51)?.Napok ?? 0,
                            Honap11 = groupedResultTav.FirstOrDefault(h => h.Key1 == 11 && h.Key2 == 51)?.Napok ?? 0,
                            Honap12 = groupedResultTav.FirstOrDefault(h => h.Key1 == 12 && h.Key2 == 51)?.Napok ?? 0,
                            Kivet = kivehetoSzuloi,
                            PenzbenMegvaltott = 0m,
                            Maradek = (sa.SzabadsagSzuloi ?? 0) - kivehetoSzuloi,
                            TavolletAzon = TavolletAzon,
                            JogAzon = sa.JOGAZON +2000000
                        };
                        // Only added when code 51 days are positive, so employees without such
                        // absence get no extra row.
                        source.Add(arch1);
                    }
                }
            }
            else
            {
                // Handles -1, 16 and any single code. Here the caller's tavolletAzonok whitelist
                // is applied, and no extra rows are produced.
                foreach (JOGVISZONY sa in Dolgozok)
                {
                    // A single grouping per (IDOSZAK, TAVOKAZ), with the same day rule: the manual
                    // count if set, else the computed count.
                    var groupedResultTav = sa.SZAMFEJT
                    .Where(sz => sz.AKTUALIS)
                    .SelectMany(sz => sz.SZTAVOL)
                    .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOKAZ })
                    .Select(group => new
                    {
                        Key1 = group.Key.IDOSZAK,
                        Key2 = group.Key.TAVOKAZ,
                        Napok = group.Sum(tav => (decimal?)(tav.KeziNapokSzama ?? tav.NapokSzama)) ?? 0
                    })
                    .ToList();
                    // Initialised to 0 so that for code 16 the cash column is 0 and the remainder
                    // is just entitlement minus days taken.
                    decimal megvaltott = 0;
                    decimal megvaltottPenzdij = 0;
                    decimal elvihetoszabPenzert = 0;
                    if (TavolletAzon == 16)
                    {
                        // Code 16 takes its entitlement from the record's sick-leave total instead
                        // of the leave entitlement calculation.
                        elvihetoszabPenzert = sa.OsszesAranyositottBetegszabadsag();
                    }
                    else
                    {
                        // For all other codes, the redeemed and over-taken sums and the
                        // entitlement are computed as in the 17 branch.
                        megvaltott = sa.SZAMFEJT
                        .Where(sz => sz.AKTUALIS)
                        .SelectMany(sz => sz.SZNEMREND)
                        .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                        .Sum(nr => nr.NAPOK) ?? 0;
                        megvaltottPenzdij = sa.SZAMFEJT
                        .Where(sz => sz.AKTUALIS)
                        .SelectMany(sz => sz.SZNEMREND)
                        .Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7)
                        .Sum(nr => nr.NAPOK) ?? 0;
                        elvihetoszabPenzert = Segedeszkoz.IdoaranyosSzabadsag(sa, sa.ALAPSZAB, sa.SZABGYER, sa.SzabadsagEgyebAranyositando, sa.SZABELEV, sa.SZABEGY, sa.BELEPES, sa.KILEPES);
                    }
                    // With -1 every TAVOK code is visited in NEV order; otherwise only the
                    // matching code is visited.
                    foreach (var tavolletAzonajto in Adatbazis.DB.DbForintBer.TAVOK.Where(t => t.TAVOKAZ == TavolletAzon || TavolletAzon == -1).OrderBy(t => t.NEV))
                    {
                        // A non-null whitelist skips codes not listed. With -1 and a list such as
                        // {16, 17}, only those two codes can yield rows.
                        if (tavolletAzonok != null && !tavolletAzonok.Contains(tavolletAzonajto.TAVOKAZ)) continue;
                        decimal kiveheto = sa.SZAMFEJT
                            .Where(sz => sz.AKTUALIS)
                            .SelectMany(sz => sz.SZTAVOL)
                            .Where(t => t.TAVOKAZ == tavolletAzonajto.TAVOKAZ)
                            .Sum(t => (decimal?)(t.KeziNapokSzama ?? t.NapokSzama)) ?? 0;
                        if (TavolletAzon == 16)
                        {
                            // For code 16, each active run's BetegszabadsagKorrekcioNap is added
                            // to the total. The month columns do not include it, so Kivet can
                            // differ from their sum by that correction.
                            kiveheto = kiveheto + (sa.SZAMFEJT
                                .Where(sz => sz.AKTUALIS)
                                .Sum(sz => (decimal?)sz.BetegszabadsagKorrekcioNap) ?? 0);
                        }
                        // Same row shape as the 17 branch, except a missing cost centre gives an
                        // empty name instead of "üres".
                        var arch1 = new
                        {
                            SzemelyNev = sa.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani),
                            KoltseghelyKod = sa.KTGHELY1 != null ? sa.KTGHELY1.Kod : "",
                            KoltseghelyNev = sa.KTGHELY1 != null ? sa.KTGHELY1.KTGNEV : "",
                            Adoazonosito = sa.SZEMELY.ADOAZON,
                            OsszesKiveheto = elvihetoszabPenzert,
                            Jogcim = tavolletAzonajto.NEV,
                            Honap1 = groupedResultTav.FirstOrDefault(h => h.Key1 == 1 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap2 = groupedResultTav.FirstOrDefault(h => h.Key1 == 2 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap3 = groupedResultTav.FirstOrDefault(h => h.Key1 == 3 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap4 = groupedResultTav.FirstOrDefault(h => h.Key1 == 4 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap5 = groupedResultTav.FirstOrDefault(h => h.Key1 == 5 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap6 = groupedResultTav.FirstOrDefault(h => h.Key1 == 6 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap7 = groupedResultTav.FirstOrDefault(h => h.Key1 == 7 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap8 = groupedResultTav.FirstOrDefault(h => h.Key1 == 8 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap9 = groupedResultTav.FirstOrDefault(h => h.Key1 == 9 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap10 = groupedResultTav.FirstOrDefault(h => h.Key1 == 10 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap11 = groupedResultTav.FirstOrDefault(h => h.Key1 == 11 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Honap12 = groupedResultTav.FirstOrDefault(h => h.Key1 == 12 && h.Key2 == tavolletAzonajto.TAVOKAZ)?.Napok ?? 0,
                            Kivet = kiveheto,
                            PenzbenMegvaltott = megvaltott - megvaltottPenzdij,
                            Maradek = elvihetoszabPenzert - kiveheto - megvaltott + megvaltottPenzdij,
                            TavolletAzon = TavolletAzon,
                            JogAzon = sa.JOGAZON
                        };
                        // As above, zero-day codes are dropped only in the all-codes (-1) case.
                        if (TavolletAzon != -1 || kiveheto != 0) source.Add(arch1);
                    }
                }
            }
            // Ends the timing started at the top of the method.
            Globalis.StopperVege("SzabadsagHaviBontasban riport");
            // The report reads the rows from this list of anonymous objects under the name set in
            // the constructor.
            rds.Value = source;
            return new List<ReportDataSource>() { rds };
    }
    }
}
