/*
 * Collects the shared helpers of the payroll code in one static class: month and quarter
 * boundaries and working-day rules, merging of absence rows and of history rows (weekly hours,
 * FEOR code, monthly pay) into dated periods, leave entitlement, name and address assembly and
 * splitting, check-digit validation of identifiers and account numbers, number and text
 * formatting, company lookups, and a small reader for dBase .DBF tables. Many helpers read the
 * current payroll year, month and company from Globalis, so those values must be set before the
 * date, file-name and company helpers are used. The three history merges share one private
 * pipeline (Osszefuz with Hozzafuz). The DBF reader loads a whole file, then filters, sorts and
 * projects it in that order.
 */
using Ber.Konstans;
using Ber.Segedeszkozok;
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Ber
{
    /// <summary>
    /// Közös segédeszközök: dátumok, nevek, ellenőrzések, formázások, összefűzött előzmények.
    /// </summary>
    public static partial class Segedeszkoz
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Segedeszkoz));

        /// <summary>
        /// Chooses which group of SZEMELY name fields TeljesNev joins: current, birth, mother's or
        /// previous name.
        /// </summary>
        public enum NevTipus { Mostani, Szuletesi, Anyja, Elozo }

        /// <summary>Egy negyedév határai.</summary>
        public class NegyedEv
        {
            public int Ev;
            public int Negyed;
            public DateTime Kezdet;
            public DateTime Veg;
            /// <summary>Az aktuális hónap a negyedév (bevallási időszak) utolsó hónapja.</summary>
            public bool NegyedevUtolsoHonapja;
        }

        /// <summary>Egymáshoz csatlakozó, azonos kódú távollétek egy időszakként.</summary>
        public class OsszefuzottTavollet
        {
            public DateTime Kezdet;
            public DateTime Veg;
            public int TAVOKAZ;
            public bool Fizetett;
        }

        /// <summary>Egy előzmény-érték (munkaidő, FEOR, bér) érvényességi időszaka.</summary>
        public class OsszefuzottHistory
        {
            public DateTime Kezdet;
            public DateTime Veg;
            public decimal Ertek;
            /// <summary>
            /// Hozzafuz always sets this to 1, and Osszefuz copies it unchanged when it clips a
            /// period.
            /// </summary>
            public decimal Arany;
            public string Kod;
        }

        #region Dátumok
        /// <summary>
        /// Named bounds for open-ended periods. VanAtfedesazIdoszakokKozott uses DateTime.MinValue
        /// and MaxValue instead of these.
        /// </summary>
        public static readonly DateTime RegesregiMult = new DateTime(1900, 1, 1);
        public static readonly DateTime TavoliJovo = new DateTime(9999, 12, 31);
        /// <summary>A számfejtési év utolsó két jegye (ÁNYK nyomtatványnevekhez, pl. "26" + "08M").</summary>
        public static string SzamfDatumEv => (Globalis.SzamfejtesiEvInt % 100).ToString("D2");

        /// <summary>
        /// The overloads without a year take it from Globalis.SzamfejtesiEvInt. The nullable
        /// overloads return null for null and otherwise keep the year of the given date.
        /// </summary>
        public static DateTime HonapEleje() => HonapEleje(Globalis.AktualisHonapInt);
        public static DateTime HonapEleje(int honap) => new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
        public static DateTime HonapEleje(int honap, int? ev) => new DateTime(ev ?? Globalis.SzamfejtesiEvInt, honap, 1);
        public static DateTime? HonapEleje(DateTime? datum) => datum == null ? (DateTime?)null : new DateTime(datum.Value.Year, datum.Value.Month, 1);
        public static DateTime HonapVege() => HonapVege(Globalis.AktualisHonapInt);
        public static DateTime HonapVege(int honap) => HonapVege(honap, Globalis.SzamfejtesiEvInt);
        /// <summary>
        /// DaysInMonth gives the last day, so month 2 of a leap year ends on day 29. An
        /// out-of-range month throws from the DateTime constructor.
        /// </summary>
        public static DateTime HonapVege(int honap, int ev) => new DateTime(ev, honap, DateTime.DaysInMonth(ev, honap));
        public static DateTime? HonapVege(DateTime? datum) => datum == null ? (DateTime?)null : HonapVege(datum.Value.Month, datum.Value.Year);

        /// <summary>
        /// When the two values are equal, the second argument is returned, which has the same
        /// value.
        /// </summary>
        public static DateTime Kesobbi(DateTime a, DateTime b) => a > b ? a : b;
        public static DateTime Korabbi(DateTime a, DateTime b) => a < b ? a : b;

        /// <summary>A két dátum közötti naptári napok száma, mindkét végét beleértve; fordított sorrendnél 0.</summary>
        public static int NaptariNapokSzama(DateTime? kezdet, DateTime? veg)
        {
            // Only the date parts are compared and counted, so a period that starts and ends on
            // the same day gives 1. A missing end gives 0, not an open-ended count.
            if (kezdet == null || veg == null || veg.Value.Date < kezdet.Value.Date) return 0;
            return (veg.Value.Date - kezdet.Value.Date).Days + 1;
        }

        /// <summary>a és b közötti hónapok száma (a - b), a napokat nem nézi.</summary>
        public static int MonthDifference(DateTime a, DateTime b) => (a.Year - b.Year) * 12 + a.Month - b.Month;

        /// <summary>Van-e közös nap a két időszakban; a hiányzó kezdet a régmúlt, a hiányzó vég a távoli jövő.</summary>
        public static bool VanAtfedesazIdoszakokKozott(DateTime? kezdet1, DateTime? veg1, DateTime? kezdet2, DateTime? veg2)
        {
            // Each side is compared with .Date, and touching ends count as overlap: a period
            // ending on day 10 and one starting on day 10 share that day.
            return (kezdet1 ?? DateTime.MinValue).Date <= (veg2 ?? DateTime.MaxValue).Date
                && (kezdet2 ?? DateTime.MinValue).Date <= (veg1 ?? DateTime.MaxValue).Date;
        }

        /// <summary>
        /// TryParseExact accepts any of these patterns. The "yyyy.MM" forms give the first day of
        /// the month.
        /// </summary>
        private static readonly string[] datumFormak = { "yyyy.MM.dd", "yyyy.MM.dd.", "yyyy. MM. dd.", "yyyy.M.d", "yyyy.M.d.", "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy.MM", "yyyy.MM." };

        /// <summary>Szövegből dátum (ÉÉÉÉ.HH.NN és rokon alakok); üres vagy hibás szövegre null.</summary>
        public static DateTime? DatumStringbol(string szoveg)
        {
            // Null, empty and blank input all map to null rather than throwing.
            if (string.IsNullOrWhiteSpace(szoveg)) return null;
            string s = szoveg.Trim();
            // A value longer than 10 characters that has a space and a colon after position 0 is
            // treated as a date followed by a time such as "10:30:00". Everything from the last
            // space on is removed.
            if (s.Length > 10 && s.Contains(' ') && s.IndexOf(':') > 0) s = s.Substring(0, s.LastIndexOf(' ')).Trim();
            // The exact patterns are tried first with the invariant culture, so the dotted forms
            // do not depend on the machine's culture.
            if (DateTime.TryParseExact(s, datumFormak, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return d;
            // The fallback uses the hu-HU culture, and .Date drops any time part it parsed.
            if (DateTime.TryParse(s, new CultureInfo("hu-HU"), DateTimeStyles.None, out d)) return d.Date;
            return null;
        }

        /// <summary>Érvényes dátum-e a szöveg; üresen csak akkor jó, ha uresLehet.</summary>
        public static bool DatumEllenorzes(string szoveg, bool uresLehet)
        {
            // Text made only of dots, underscores and whitespace counts as empty, so a blank input
            // pattern is judged by uresLehet rather than parsed.
            if (string.IsNullOrWhiteSpace(szoveg) || szoveg.Replace(".", "").Replace("_", "").Trim() == "") return uresLehet;
            return DatumStringbol(szoveg) != null;
        }

        private static readonly string[] honapNevek = { "január", "február", "március", "április", "május", "június", "július", "augusztus", "szeptember", "október", "november", "december" };
        /// <summary>
        /// Months outside 1..12 give an empty string instead of an index error.
        /// </summary>
        public static string HonapNev(int honap) => honap >= 1 && honap <= 12 ? honapNevek[honap - 1] : "";

        /// <summary>
        /// A datum (alapból az aktuális számfejtési hónap) negyedévétől eltolas negyedévnyit lépve kapott negyedév.
        /// kilepesFigyelembe: a jogviszony negyedéven belüli megszűnésének hónapja is bevallási hónap.
        /// </summary>
        public static NegyedEv NegyedEvKiszamol(int eltolas, DateTime? datum = null, bool kilepesFigyelembe = false, JOGVISZONY jogviszony = null)
        {
            // Without a date, the first day of the current payroll month is used.
            DateTime d = datum ?? HonapEleje();
            // The month is rounded down to the first month of its quarter, then shifted by whole
            // quarters. For month 5 and eltolas -1: (5-1)/3*3+1 = 4, and going back 3 months gives
            // month 1 of the same year. Negyed is then 1 and Veg is the last day of month 3.
            // AddMonths carries across year boundaries.
            DateTime kezdet = new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1).AddMonths(3 * eltolas);
            NegyedEv n = new NegyedEv { Ev = kezdet.Year, Negyed = (kezdet.Month - 1) / 3 + 1, Kezdet = kezdet, Veg = kezdet.AddMonths(3).AddDays(-1) };
            // Only the unshifted quarter (eltolas 0) can be flagged, and only when d is in the
            // quarter's last month, for example month 6 in quarter 2.
            n.NegyedevUtolsoHonapja = d.Month == n.Veg.Month && eltolas == 0;
            // An exit date counts only if it falls inside the quarter computed above and in the
            // same month as d. The flag is then set for that month even when it is not the
            // quarter's last month.
            if (kilepesFigyelembe && jogviszony?.KILEPES != null && VanAtfedesazIdoszakokKozott(n.Kezdet, n.Veg, jogviszony.KILEPES, jogviszony.KILEPES)
                && jogviszony.KILEPES.Value.Month == d.Month)
                n.NegyedevUtolsoHonapja = true;
            return n;
        }

        /// <summary>A dátum utáni első munkanap (hétvége és munkaszüneti napok nélkül).</summary>
        public static DateTime KovektezoMunkanap(DateTime datum)
        {
            // The search starts the day after datum, so the input day is never returned even if it
            // is a working day. Passing .Date keeps the exact comparisons in Munkaszunetinap
            // valid.
            DateTime d = datum.Date.AddDays(1);
            while (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday || Munkaszunetinap(d)) d = d.AddDays(1);
            return d;
        }

        /// <summary>Public holiday (Mt. 102. § (2)): the fixed days, 24 December among them, Good Friday, Easter and Whit Monday.</summary>
        public static bool Munkaszunetinap(DateTime d)
        {
            // Fixed holidays as month/day pairs. Matching ignores the time of day.
            int[,] fix = { { 1, 1 }, { 3, 15 }, { 5, 1 }, { 8, 20 }, { 10, 23 }, { 11, 1 }, { 12, 24 }, { 12, 25 }, { 12, 26 } };
            for (int i = 0; i < fix.GetLength(0); i++) if (d.Month == fix[i, 0] && d.Day == fix[i, 1]) return true;
            // Húsvét (Gauss-algoritmus): nagypéntek, húsvéthétfő, pünkösdhétfő
            int y = d.Year, a = y % 19, b = y / 100, c = y % 100, e = b / 4, f = b % 4, g = (b + 8) / 25, h = (b - g + 1) / 3;
            // Continues the Easter-Sunday arithmetic. All divisions are integer divisions.
            int i2 = (19 * a + b - e - h + 15) % 30, k = c / 4, l = c % 4, m = (32 + 2 * f + 2 * k - i2 - l) % 7, n = (a + 11 * i2 + 22 * m) / 451;
            // The month comes from the quotient by 31, and the day from the remainder plus one.
            DateTime husvet = new DateTime(y, (i2 + m - 7 * n + 114) / 31, (i2 + m - 7 * n + 114) % 31 + 1);
            // Good Friday is two days before Easter Sunday, Easter Monday one day after, and Whit
            // Monday 50 days after. These are exact DateTime comparisons, so d must carry no time
            // part for them to match.
            return d == husvet.AddDays(-2) || d == husvet.AddDays(1) || d == husvet.AddDays(50);
        }
        #endregion

        #region Távollétek és előzmények összefűzése
        /// <summary>
        /// A havi távollét-sorokat (hónap + napok) időszakokká fűzi: a közvetlenül egymás után következő,
        /// azonos kódú és fizetettségű sorok egy időszakot adnak.
        /// </summary>
        public static List<OsszefuzottTavollet> TavolletekOsszefuzese(List<SZTAVOL> tavolletek)
        {
            // Each row is placed in the payroll year from Globalis, using the month of its
            // SZAMFEJT.
            List<OsszefuzottTavollet> lista = new List<OsszefuzottTavollet>();
            // Sorting by month and then by start day means that, for the same code and paid flag,
            // each later row can only extend or follow the most recent period.
            foreach (SZTAVOL t in tavolletek.OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL))
            {
                int honap = t.SZAMFEJT.IDOSZAK;
                int napok = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap);
                // Nap accepts either a day number or a date. The result is clamped to 1..days in
                // the month, so a missing TOL gives day 1 and a missing or too-large IG gives the
                // month's last day.
                DateTime kezdet = new DateTime(Globalis.SzamfejtesiEvInt, honap, Math.Min(Math.Max(Nap(t.TOL, 1), 1), napok));
                DateTime veg = new DateTime(Globalis.SzamfejtesiEvInt, honap, Math.Min(Math.Max(Nap(t.IG, napok), 1), napok));
                // A null FIZETETT counts as unpaid.
                bool fizetett = t.FIZETETT == true;
                // This finds the latest period with the same code and paid flag, not simply the
                // last period in the list, so rows of other codes in between do not split it.
                OsszefuzottTavollet utolso = lista.LastOrDefault(o => o.TAVOKAZ == t.TAVOKAZ && o.Fizetett == fizetett);
                // Rows join when they overlap or are adjacent. For example, month 3 days 25–31
                // followed by month 4 days 1–5 with the same code give one period, because day 1
                // of month 4 is the day after day 31 of month 3. A gap of one or more days starts
                // a new period.
                if (utolso != null && kezdet <= utolso.Veg.AddDays(1))
                    utolso.Veg = Kesobbi(utolso.Veg, veg);
                else
                    lista.Add(new OsszefuzottTavollet { Kezdet = kezdet, Veg = veg, TAVOKAZ = t.TAVOKAZ, Fizetett = fizetett });
            }
            // The result is reordered by start date, because periods of different codes were
            // appended in processing order.
            return lista.OrderBy(o => o.Kezdet).ToList();
        }

        /// <summary>A távollét-sor napja (a nap sorszáma vagy a dátum napja); hiányzó értékre alap.</summary>
        private static int Nap(object ertek, int alap) => ertek is DateTime d ? d.Day : ertek == null ? alap : Convert.ToInt32(ertek);

        /// <summary>
        /// Előzménysorokból (érték az adott dátumig érvényes) és a jelenlegi értékből időszakokat képez,
        /// az azonos értékű szomszédokat összevonja, és a [kezdet, veg] időszakra vágja.
        /// </summary>
        private static List<OsszefuzottHistory> Osszefuz(DateTime? belepes, DateTime? kilepes, IEnumerable<Tuple<DateTime?, decimal, string>> elozmenyek,
            decimal jelenlegiErtek, string jelenlegiKod, DateTime kezdet, DateTime veg)
        {
            // First the whole employment timeline is built from the entry date. Clipping to
            // [kezdet, veg] happens only at the end, so merging works across the clip bounds.
            List<OsszefuzottHistory> teljes = new List<OsszefuzottHistory>();
            // Without an entry date, the first history period is open at the start.
            DateTime tol = belepes ?? DateTime.MinValue;
            // History rows without a date are ignored. Each dated row holds its value up to and
            // including that date.
            foreach (var e in elozmenyek.Where(e => e.Item1 != null).OrderBy(e => e.Item1))
            {
                // A row dated before the current start, for example one older than the entry date,
                // adds no period and leaves tol unchanged.
                if (e.Item1.Value >= tol)
                    Hozzafuz(teljes, tol, e.Item1.Value, e.Item2, e.Item3);
                // The next period starts the day after this row's date. For an entry on day 1, a
                // row valid until day 10 with value 40, and a current value of 20, the result is
                // days 1–10 at 40 and days from 11 onward at 20.
                if (e.Item1.Value >= tol) tol = e.Item1.Value.AddDays(1);
            }
            // The current value runs from the day after the last history row up to the exit date,
            // or without end when there is no exit date.
            Hozzafuz(teljes, tol, kilepes ?? DateTime.MaxValue.Date, jelenlegiErtek, jelenlegiKod);
            // Periods that do not touch [kezdet, veg] are dropped. The rest are cut to it, so a
            // single-day query returns at most one period for that day.
            return teljes.Where(h => VanAtfedesazIdoszakokKozott(h.Kezdet, h.Veg, kezdet, veg))
                .Select(h => new OsszefuzottHistory { Kezdet = Kesobbi(h.Kezdet, kezdet), Veg = Korabbi(h.Veg, veg), Ertek = h.Ertek, Kod = h.Kod, Arany = h.Arany })
                .ToList();
        }

        /// <summary>
        /// Adds the period [tol, ig] to the timeline, or extends the last period when the value and
        /// code repeat.
        /// </summary>
        private static void Hozzafuz(List<OsszefuzottHistory> lista, DateTime tol, DateTime ig, decimal ertek, string kod)
        {
            // A reversed range, such as two history rows with the same date, adds nothing.
            if (ig < tol) return;
            OsszefuzottHistory utolso = lista.LastOrDefault();
            // Only the last period is checked. Equal value and code on a period that ends the day
            // before tol, or later, are merged by moving its end to ig.
            if (utolso != null && utolso.Ertek == ertek && utolso.Kod == kod && utolso.Veg.AddDays(1) >= tol)
                utolso.Veg = ig;
            else
                lista.Add(new OsszefuzottHistory { Kezdet = tol, Veg = ig, Ertek = ertek, Kod = kod, Arany = 1 });
        }

        /// <summary>A heti munkaidő (Ertek) és a munkaidő típusa (Kod: T/R) időszakai.</summary>
        public static List<OsszefuzottHistory> OsszefuzMunkaido(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            // Each EMUNKAIDO row gives the weekly hours and type valid until MEDDIG. The
            // JOGVISZONY fields give the current values.
            return Osszefuz(jogviszony.BELEPES, jogviszony.KILEPES,
                jogviszony.EMUNKAIDO.Select(e => Tuple.Create((DateTime?)e.MEDDIG, Convert.ToDecimal(e.HETIMIDO), e.MUNKATR)),
                Convert.ToDecimal(jogviszony.HETIMIDO), jogviszony.MUNKATR, kezdet, veg);
        }

        /// <summary>A FEOR-szám (Kod) időszakai.</summary>
        public static List<OsszefuzottHistory> OsszefuzFEOR(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            // The value is a constant 0, so periods split only where the FEOR code changes.
            return Osszefuz(jogviszony.BELEPES, jogviszony.KILEPES,
                jogviszony.EMUNKAKOR.Select(e => Tuple.Create((DateTime?)e.MEDDIG, 0m, e.FEORSZAM)),
                0m, jogviszony.FEORSZAM, kezdet, veg);
        }

        /// <summary>A havi bér (Ertek) időszakai.</summary>
        public static List<OsszefuzottHistory> OsszefuzBer(JOGVISZONY jogviszony, DateTime kezdet, DateTime veg)
        {
            // Pay history has no code, so periods split only where the amount changes. These rows
            // are dated by DATUM, not MEDDIG.
            return Osszefuz(jogviszony.BELEPES, jogviszony.KILEPES,
                jogviszony.EHAVIBER.Select(e => Tuple.Create((DateTime?)e.DATUM, Convert.ToDecimal(e.EBER), (string)null)),
                Convert.ToDecimal(jogviszony.HAVIBER), null, kezdet, veg);
        }

        /// <summary>Az aktuális hónap végén érvényes FEOR-szám.</summary>
        public static string AktualisFEOR(JOGVISZONY jogviszony)
        {
            // The reference day is the end of the current payroll month, or the exit date when
            // that is earlier, so a person who has left gets the code valid on their last day.
            DateTime nap = Korabbi(HonapVege(), jogviszony.KILEPES ?? DateTime.MaxValue);
            // When no period covers that day, for example when the entry date is later, the
            // current FEORSZAM is used, and then an empty string.
            return OsszefuzFEOR(jogviszony, nap, nap).FirstOrDefault()?.Kod ?? jogviszony.FEORSZAM ?? "";
        }

        public static string AktualisFEORMegnevezes(JOGVISZONY jogviszony) => FEORMegnevezes(AktualisFEOR(jogviszony), false);

        /// <summary>A FEOR-szám megnevezése a FEOR kódtáblából; kodIs esetén a kód is elöl áll.</summary>
        public static string FEORMegnevezes(string feor, bool kodIs)
        {
            // The input is trimmed before lookup in the FEOR table loaded by CSVReader. An unknown
            // code gives an empty name.
            string nev = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == feor?.Trim())?.FEORNEV ?? "";
            // With kodIs and an unknown code, only the code is returned because of the Trim.
            return kodIs ? (feor + " " + nev).Trim() : nev;
        }
        #endregion

        #region Szabadság, kedvezmények
        /// <summary>
        /// Éves alapszabadság (Mt. 116-117. §): 20 nap, az életkor szerinti pótszabadsággal
        /// (25, 28, 31, 33, 35, 37, 39, 41, 43, 45 évesen +1 nap, abban az évben, amikor betölti).
        /// Szakképzési munkaszerződés Mt.-módosítás nélkül: a szakképzési törvény szerinti szabadság.
        /// Vállalkozói, egyéb és egyszerűsített foglalkoztatási jogviszonyban nincs.
        /// </summary>
        public static int SzabadsagSzamitas(DateTime? szuletesiIdo, string foglalkoztatasJellege, bool szakkepzesiMtModosNelkul, bool szakkepzesiTipus = false)
        {
            // These three employment kinds return 0 before any other rule is applied.
            if (foglalkoztatasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || foglalkoztatasJellege == Allando.FoglalkoztatasJellege.Egyeb5
                || foglalkoztatasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return 0;
            // When szakkepzesiMtModosNelkul is set, a fixed amount applies and the age supplement
            // is not added.
            if (szakkepzesiMtModosNelkul)
                return szakkepzesiTipus ? 30 : 45;
            int szabadsag = 20;
            if (szuletesiIdo != null)
            {
                // Age is the difference of calendar years, so the birthday within the year does
                // not matter.
                int kor = Globalis.SzamfejtesiEvInt - szuletesiIdo.Value.Year;
                // Each threshold reached adds one day. At age 33, the thresholds 25, 28, 31 and 33
                // are reached, giving 24. From 45 on, the total stays at 30.
                foreach (int hatar in new[] { 25, 28, 31, 33, 35, 37, 39, 41, 43, 45 })
                    if (kor >= hatar) szabadsag++;
            }
            return szabadsag;
        }

        /// <summary>
        /// A szabadság időarányos része (Mt. 121. §): az alap-, gyermek után járó és egyéb arányosítandó
        /// szabadság a jogviszony évbe eső naptári napjainak arányában; a fél napot elérő töredék egy nap.
        /// Az előző évről hozott és az egyéb (nem arányosítandó) szabadság teljes egészében hozzáadódik.
        /// </summary>
        public static decimal IdoaranyosSzabadsag(JOGVISZONY jogviszony, int? alap, int? gyermek, int? egyebAranyositando, decimal? elozoEvi, int? egyeb, DateTime? belepes, DateTime? kilepes)
        {
            DateTime evEleje = Allando.EvElsoNapja, evVege = Allando.EvUtolsoNapja;
            // The employment is clipped to the year. A missing entry date means the first day of
            // the year, and a missing exit date means the last day.
            DateTime tol = Kesobbi(belepes ?? evEleje, evEleje), ig = Korabbi(kilepes ?? evVege, evVege);
            // The year length comes from the Allando bounds, so a leap year counts 366.
            decimal evesNapok = NaptariNapokSzama(evEleje, evVege);
            decimal aranyositando = (alap ?? 0) + (gyermek ?? 0) + (egyebAranyositando ?? 0);
            // If the clipped period is reversed, NaptariNapokSzama gives 0, so the proportional
            // part is 0.
            decimal arany = NaptariNapokSzama(tol, ig) / evesNapok;
            // Adding 0.5 and rounding down rounds halves upward. For 24 days over 183 of 365 days:
            // 24*183/365 ≈ 12.03, then Floor(12.53) = 12. A result of 12.6 would become 13.
            decimal aranyos = Math.Floor(aranyositando * arany + 0.5m);
            // Carried-over and non-proportional leave are added without scaling.
            return aranyos + (elozoEvi ?? 0) + (egyeb ?? 0);
        }

        /// <summary>A családi kedvezmény havi összege eltartottanként (adóalap-csökkentés), az eltartottak száma szerint.</summary>
        public static decimal SZJAGyermekKedvezmeny(int eltartottakSzama, int honap)
        {
            // Zero or negative counts give no benefit. Three or more dependants all get the same
            // amount per dependant.
            if (eltartottakSzama <= 0) return 0;
            if (eltartottakSzama == 1) return 133340m;
            if (eltartottakSzama == 2) return 266660m;
            return 440000m;
        }
        #endregion

        #region Nevek, címek
        /// <summary>
        /// Null and blank parts are left out and the others are trimmed, so missing name or address
        /// parts leave no double spaces.
        /// </summary>
        private static string Osszerak(params string[] reszek) => string.Join(" ", reszek.Where(r => !string.IsNullOrWhiteSpace(r)).Select(r => r.Trim()));

        public static string TeljesNev(SZEMELY szemely, NevTipus tipus = NevTipus.Mostani)
        {
            if (szemely == null) return "";
            switch (tipus)
            {
                // Birth and mother's names have no title part.
                case NevTipus.Szuletesi: return Osszerak(szemely.LVEZNEV, szemely.LUTONEV);
                case NevTipus.Anyja: return Osszerak(szemely.AVEZNEV, szemely.AUTONEV);
                case NevTipus.Elozo: return Osszerak(szemely.ETITULUS, szemely.EVEZNEV, szemely.EUTONEV);
                default: return Osszerak(szemely.TITULUS, szemely.VEZNEV, szemely.UTONEV);
            }
        }

        /// <summary>A számfejtésben rögzített név.</summary>
        public static string TeljesNev(SZAMFEJT sz) => sz == null ? "" : Osszerak(sz.NevTitulus, sz.NevVezeteknev, sz.NevUtonev);

        /// <summary>
        /// Only the current name is read from the payroll record's own fields. Other name types are
        /// taken from the person behind JOGVISZONY.
        /// </summary>
        public static string TeljesNev(SZAMFEJT sz, NevTipus tipus) => tipus == NevTipus.Mostani ? TeljesNev(sz) : TeljesNev(sz.JOGVISZONY?.SZEMELY, tipus);

        public static string TeljesNevEltarott(ELTARTOTT eltartott, NevTipus tipus = NevTipus.Mostani) => eltartott == null ? "" : Osszerak(eltartott.VNEV, eltartott.KNEV);

        /// <summary>A név első szava (családi név).</summary>
        public static string Nev1(string nev)
        {
            // Splitting into at most two pieces keeps all later words together. Nev2Tobbi returns
            // that second piece, so for "A B C" the two methods give "A" and "B C".
            string[] r = (nev ?? "").Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            return r.Length > 0 ? r[0] : "";
        }

        /// <summary>A név az első szó után (utónevek).</summary>
        public static string Nev2Tobbi(string nev)
        {
            string[] r = (nev ?? "").Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            return r.Length > 1 ? r[1].Trim() : "";
        }

        /// <summary>Teljes név bontása: elöl álló titulusok (dr., ifj., ...), családi név, utónevek.</summary>
        public static void NevBontas(string teljesNev, ref string titulus, ref string csaladiNev, ref string utonevek)
        {
            // Every run of spaces separates words, so extra spaces in the input do not produce
            // empty words.
            List<string> szavak = (teljesNev ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            List<string> titulusok = new List<string>();
            // The known titles are compared in lower case. A word also matches when adding a dot
            // to it gives a known title, so "dr" is accepted where "dr." is listed.
            var ismert = new Allando.Titulus().ToList().Select(t => t.Azon.ToLower()).ToList();
            // At least one word always remains. For "dr. A B C", titulus becomes "dr.", csaladiNev
            // "A" and utonevek "B C". A name made only of a title keeps it as the family name.
            while (szavak.Count > 1 && (ismert.Contains(szavak[0].ToLower()) || ismert.Contains(szavak[0].ToLower() + ".")))
            {
                titulusok.Add(szavak[0]);
                szavak.RemoveAt(0);
            }
            // All three ref arguments are overwritten. For empty input each becomes an empty
            // string.
            titulus = string.Join(" ", titulusok);
            csaladiNev = szavak.Count > 0 ? szavak[0] : "";
            utonevek = string.Join(" ", szavak.Skip(1));
        }

        /// <summary>
        /// Builds the one-line address "postcode town, street type number/building N. lph. N. em.
        /// door." from whichever parts are present.
        /// </summary>
        private static string Cim(string irszam, string helyseg, string kozteruletNev, string kozteruletJelleg, string hazszam, string epulet, string lepcso, string emelet, string ajto)
        {
            // The building is joined to the house number with a slash. A blank house number with a
            // building still yields "/A" as the number part.
            string utca = Osszerak(kozteruletNev, kozteruletJelleg, hazszam + (string.IsNullOrWhiteSpace(epulet) ? "" : "/" + epulet.Trim()));
            if (!string.IsNullOrWhiteSpace(lepcso)) utca += " " + lepcso.Trim() + ". lph.";
            if (!string.IsNullOrWhiteSpace(emelet)) utca += " " + emelet.Trim() + ". em.";
            if (!string.IsNullOrWhiteSpace(ajto)) utca += " " + ajto.Trim() + ".";
            string hely = Osszerak(irszam, helyseg);
            // Without any street part, the result is just the postcode and town, with no trailing
            // comma.
            return utca.Trim() == "" ? hely : hely + ", " + utca.Trim();
        }

        public static string TeljesCim(VALLAL v) => v == null ? "" : Cim(v.IRSZAM, v.HELYSEG, v.UTCA, v.KOZTER, v.HAZSZAM, v.EPULET, v.LEPCSO, v.EMELET, v.AJTO);

        /// <summary>
        /// The separate street-name field is preferred. The older UTCA text is used only when
        /// KOZTNEV is blank.
        /// </summary>
        public static string TeljesCim(SZEMELY s) => s == null ? "" :
            Cim(s.IRSZAM, s.HELYSEG, string.IsNullOrWhiteSpace(s.KOZTNEV) ? s.UTCA : s.KOZTNEV, s.KOZTER, s.HAZSZAM, s.EPULET, s.LEPCSO, s.EMELET, s.AJTO);

        /// <summary>
        /// Uses the mailing-address (L-prefixed) fields.
        /// </summary>
        public static string TeljesLevCim(SZEMELY s) => s == null ? "" :
            Cim(s.LIRSZAM, s.LHELYSEG, s.LKOZTNEV, s.LKOZTER, s.LHAZSZAM, s.LEPULET, s.LLEPCSO, s.LEMELET, s.LAJTO);

        /// <summary>Egy szövegként tárolt utcacímet ("Kossuth Lajos utca 12/A 3. em. 5.") bont a cím részeire.</summary>
        public static void CimUtcaBontas(string utca, CimProxy cim)
        {
            // Parses the words left to right. Only the CimProxy fields that are found are set, and
            // the others keep their previous values.
            List<string> szavak = (utca ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Street types come from the CSVReader table and are compared in lower case without a
            // trailing dot.
            var jellegek = CSVReader.Kozterulet.Select(k => k.Nev.ToLower()).ToList();
            // The search starts at the second word, so the first word always belongs to the street
            // name even if it matches a type.
            int j = szavak.FindIndex(1, s => jellegek.Contains(s.ToLower().TrimEnd('.')));
            if (szavak.Count == 0) return;
            // With no known type, the word before the first word that starts with a digit becomes
            // the last word of the name. The house number then follows it.
            if (j < 0) j = szavak.FindIndex(s => char.IsDigit(s[0])) - 1;
            // If there is no type and no number, or the number is the first word, the whole text
            // becomes the street name.
            if (j < 0) { cim.kozteruletNev = string.Join(" ", szavak); return; }
            cim.kozteruletNev = string.Join(" ", szavak.Take(j));
            // For "Fő utca 12/A 3. em. 5.", assuming "utca" is in the table, j is 1, so the name
            // is "Fő" and the type is "utca".
            if (jellegek.Contains(szavak[j].ToLower().TrimEnd('.'))) cim.kozteruletJelleg = szavak[j].TrimEnd('.');
            else cim.kozteruletNev = string.Join(" ", szavak.Take(j + 1));
            // Continuing that example, the remaining words are "12/A", "3.", "em." and "5.".
            List<string> maradek = szavak.Skip(j + 1).ToList();
            if (maradek.Count == 0) return;
            // The first remaining word is the house number. Any text after a slash goes to epulet,
            // so "12/A" gives 12 and A.
            string[] hsz = maradek[0].TrimEnd('.').Split('/');
            cim.hazszam = hsz[0];
            if (hsz.Length > 1) cim.epulet = hsz[1];
            // The floor and stairwell are the words just before "em"/"emelet" and
            // "lph"/"lépcsőház". The last word, if it is not a keyword, becomes the door in lower
            // case: "3" and "5" in the example.
            for (int i = 1; i < maradek.Count; i++)
            {
                string s = maradek[i].ToLower().TrimEnd('.');
                if ((s == "em" || s == "emelet") && i > 1) cim.emelet = maradek[i - 1].TrimEnd('.');
                else if ((s == "lph" || s == "lépcsőház") && i > 1) cim.lepcsohaz = maradek[i - 1].TrimEnd('.');
                else if (i == maradek.Count - 1 && s != "em" && s != "lph" && s != "ajtó") cim.ajto = s;
            }
        }
        #endregion

        #region Ellenőrzések
        /// <summary>
        /// Keeps only digits, so formatted input such as "123 456 789" or "12345678-1-23" can be
        /// checked or reformatted. Null gives an empty string.
        /// </summary>
        private static string CsakSzamjegy(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());

        /// <summary>
        /// Adóazonosító jel ellenőrzése: 10 jegy, 8-assal kezdődik, a 2-6. jegy az 1867.01.01. óta eltelt
        /// napok száma (ebből a születési dátum), a 10. jegy az első kilenc jegy helyiértékkel súlyozott
        /// összegének 11-es maradéka.
        /// </summary>
        public static bool AdoAzonositoEllenorzes(string adoazonosito, ref DateTime szuletesiDatum)
        {
            // The ref date is changed only when every check passes. On failure the caller's value
            // stays.
            string s = (adoazonosito ?? "").Trim();
            // Only unformatted input is accepted here: spaces or dashes inside the number make it
            // invalid.
            if (s.Length != 10 || !s.All(char.IsDigit) || s[0] != '8') return false;
            int osszeg = 0;
            // The weights are the positions 1..9.
            for (int i = 0; i < 9; i++) osszeg += (s[i] - '0') * (i + 1);
            // A weighted sum with remainder 10 can never match a single check digit, so it is
            // rejected outright.
            if (osszeg % 11 == 10 || osszeg % 11 != s[9] - '0') return false;
            // The five digits after the leading 8 are added as days to the base date.
            szuletesiDatum = new DateTime(1867, 1, 1).AddDays(int.Parse(s.Substring(1, 5)));
            return true;
        }

        /// <summary>TAJ-szám ellenőrzése: 9 jegy, a páratlan helyek 3-szoros, a párosak 7-szeres összegének 10-es maradéka a 9. jegy.</summary>
        public static bool TajSzamEllenorzes(string taj, bool formazottLehet)
        {
            // With formazottLehet, every non-digit is removed first. Otherwise the trimmed text
            // must already be nine digits.
            string s = formazottLehet ? CsakSzamjegy(taj) : (taj ?? "").Trim();
            if (s.Length != 9 || !s.All(char.IsDigit)) return false;
            int osszeg = 0;
            // Positions 1, 3, 5 and 7 get weight 3, and positions 2, 4, 6 and 8 get weight 7.
            for (int i = 0; i < 8; i++) osszeg += (s[i] - '0') * (i % 2 == 0 ? 3 : 7);
            return osszeg % 10 == s[8] - '0';
        }

        /// <summary>Adószám ellenőrzése: 8 jegyű törzsszám (9-7-3-1 súlyozású ellenőrző jeggyel), ÁFA-kód 1-5, 2 jegyű területi kód.</summary>
        public static bool AdoszamEllenorzes(string adoszam, bool formazottLehet)
        {
            string s = formazottLehet ? CsakSzamjegy(adoszam) : (adoszam ?? "").Trim();
            if (s.Length != 11 || !s.All(char.IsDigit)) return false;
            // These are the weights of the first seven digits, which are checked against the
            // eighth.
            int[] suly = { 9, 7, 3, 1, 9, 7, 3 };
            int osszeg = 0;
            for (int i = 0; i < 7; i++) osszeg += (s[i] - '0') * suly[i];
            // The check digit brings the sum up to a multiple of 10: a sum of 23 needs 7, and a
            // sum of 30 needs 0.
            if ((10 - osszeg % 10) % 10 != s[7] - '0') return false;
            // The ninth digit must be 1..5. The last two digits are not checked.
            return s[8] >= '1' && s[8] <= '5';
        }

        /// <summary>
        /// Bankszámlaszám ellenőrzése (2x8 vagy 3x8 jegy): mindkét blokk 9-7-3-1 súlyozású összege 10-zel osztható.
        /// Külföldi formátumnál csak azt nézi, hogy nem üres.
        /// </summary>
        public static bool BankszamlaEllenorzes(string szamla, bool formazottLehet, bool kulfoldi)
        {
            // Foreign account numbers are only required to be non-blank.
            if (kulfoldi) return !string.IsNullOrWhiteSpace(szamla);
            string s = formazottLehet ? CsakSzamjegy(szamla) : (szamla ?? "").Trim();
            // Only 16 or 24 digits are valid.
            if ((s.Length != 16 && s.Length != 24) || !s.All(char.IsDigit)) return false;
            // The first 8 digits form one block, and everything after them forms the second block,
            // which is 8 or 16 digits long.
            return GiroBlokkJo(s.Substring(0, 8)) && GiroBlokkJo(s.Substring(8));
        }

        /// <summary>
        /// The weights 9, 7, 3, 1 repeat every four digits, and the block is valid when the
        /// weighted sum is divisible by 10.
        /// </summary>
        private static bool GiroBlokkJo(string blokk)
        {
            int[] suly = { 9, 7, 3, 1 };
            int osszeg = 0;
            for (int i = 0; i < blokk.Length; i++) osszeg += (blokk[i] - '0') * suly[i % 4];
            return osszeg % 10 == 0;
        }

        /// <summary>
        /// Several addresses separated by ; or , are allowed. Each must have exactly one @, no
        /// whitespace, and a dot after the @.
        /// </summary>
        public static bool JoEmailFormatum(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            return email.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .All(e => Regex.IsMatch(e.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$"));
        }
        #endregion

        #region Formázások
        /// <summary>
        /// Returns the last hossz characters. Shorter strings are returned whole, and null gives an
        /// empty string.
        /// </summary>
        public static string Right(string s, int hossz) => s == null ? "" : s.Length <= hossz ? s : s.Substring(s.Length - hossz);

        /// <summary>"12345678123" → "12345678-1-23".</summary>
        public static string AdoszamFormazasa(string adoszam)
        {
            // Input without exactly 11 digits is returned unchanged, so already-formatted or
            // partial values pass through.
            string s = CsakSzamjegy(adoszam);
            return s.Length == 11 ? s.Substring(0, 8) + "-" + s.Substring(8, 1) + "-" + s.Substring(9) : adoszam ?? "";
        }

        /// <summary>"123456789" → "123 456 789".</summary>
        public static string TAJFormazas(string taj)
        {
            string s = CsakSzamjegy(taj);
            return s.Length == 9 ? s.Substring(0, 3) + " " + s.Substring(3, 3) + " " + s.Substring(6) : taj ?? "";
        }

        /// <summary>Belföldi számlaszám 8-as csoportokban kötőjellel, iban esetén IBAN-ként (HU + ellenőrző szám); külföldi változatlan.</summary>
        public static string BankszamlaszamFormazas(string szamla, bool iban, bool kulfoldi)
        {
            // Foreign numbers are not reformatted.
            if (kulfoldi || szamla == null) return szamla ?? "";
            string s = CsakSzamjegy(szamla);
            // Values that do not have 16 or 24 digits after removing non-digits are returned as
            // entered.
            if (s.Length != 16 && s.Length != 24) return szamla;
            // A 16-digit account is padded to 24 digits for IBAN. The padding is removed again
            // below for the dashed form.
            if (s.Length == 16) s += "00000000";
            // The country code with 00 is appended to the account digits, the remainder mod 97 is
            // taken, and the check number is 98 minus that remainder, written as two digits.
            if (iban)
            {
                string szam = s + "1730" + "00"; // H=17, U=30
                int maradek = 0;
                // The remainder is computed one digit at a time, so the 30-digit number never has
                // to fit in an integer type.
                foreach (char c in szam) maradek = (maradek * 10 + (c - '0')) % 97;
                return "HU" + (98 - maradek).ToString("D2") + s;
            }
            // A 24-digit number whose last block is all zeros is shown as 16 digits, in two
            // groups.
            if (s.EndsWith("00000000")) s = s.Substring(0, 16);
            // Digits are grouped in eights joined by dashes, for example "12345678-12345678".
            return string.Join("-", Enumerable.Range(0, s.Length / 8).Select(i => s.Substring(i * 8, 8)));
        }

        /// <summary>Készpénzes kerekítés 5 forintra (0-2 le, 3-7 5-re, 8-9 fel); tolt a kerekítési különbözet.</summary>
        public static decimal Kerekites5Ft(decimal osszeg, out decimal tolt)
        {
            // The amount is first rounded to whole forints, then to the nearest multiple of 5,
            // with halves away from zero. For 1237.4: 1237, 247.4 → 247, result 1235. For 1238:
            // 247.6 → 248, result 1240.
            decimal kerekitett = Math.Round(Math.Round(osszeg, 0, MidpointRounding.AwayFromZero) / 5m, MidpointRounding.AwayFromZero) * 5m;
            // The difference is rounded minus original, so it is negative when rounding down (-2.4
            // for 1237.4).
            tolt = kerekitett - osszeg;
            return kerekitett;
        }

        /// <summary>A kifizetendő összeg szövegként; készpénzes fizetésnél 5 forintra kerekítve.</summary>
        public static string KifizetendoBerfizModSzerint(SZAMFEJT sz)
        {
            // A null payable amount counts as 0.
            decimal osszeg = ((decimal?)sz.KifizetedoOsszeg).GetValueOrDefault();
            // Only the cash payment method is rounded to 5 forints. The rounding difference is
            // discarded here.
            if (sz.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1) osszeg = Kerekites5Ft(osszeg, out decimal _);
            return osszeg.toStringHu(0, 0);
        }

        /// <summary>
        /// Pads to four characters with leading zeros: "5" becomes "0005". VAzonMegjelenitFormara
        /// keeps the last three characters, so "0005" shows as "005".
        /// </summary>
        public static string VAzonAdatbazisFormara(string vAzon) => (vAzon ?? "").Trim().PadLeft(4, '0');
        public static string VAzonMegjelenitFormara(string vAzon) => Right((vAzon ?? "").Trim(), 3);

        /// <summary>Ékezetes betűk ékezet nélküli párjára cserélve.</summary>
        public static string Ekezetmentesites(string szoveg)
        {
            if (szoveg == null) return null;
            // Decomposition splits each accented letter into its base letter and combining marks.
            // Those marks are then dropped, so "árvíztűrő" becomes "arvizturo".
            string d = szoveg.Normalize(NormalizationForm.FormD);
            return new string(d.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }

        /// <summary>A fájlnévben nem megengedett karakterek aláhúzásra cserélve.</summary>
        public static string CleanFileName(string nev)
        {
            if (nev == null) return "";
            // The platform's invalid characters are extended with the usual reserved path
            // characters, so these are replaced on every platform.
            char[] tiltott = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(nev.Trim().Select(c => tiltott.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>Fájlnév-előtag a cég kódjával és a számfejtési hónappal, pl. "Bérfeladás_005_2026_03".</summary>
        public static string CegDatumosString(string elotag)
        {
            // The company code uses the three-character display form, and the month comes from the
            // current payroll date.
            return CleanFileName(elotag + "_" + VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyy_MM"));
        }
        #endregion

        #region Számok szövegből
        public static decimal toDecimal(string szoveg) => toDecimalNull(szoveg) ?? 0;
        /// <summary>
        /// Decimals are returned as they are, null and DBNull give 0, and other values are parsed
        /// from their ToString text.
        /// </summary>
        public static decimal toDecimal(object ertek) => ertek == null || ertek is DBNull ? 0 : ertek is decimal d ? d : toDecimal(ertek.ToString());

        /// <summary>Magyar (szóköz ezres tagolás, tizedesvessző) vagy pontos tizedes alakú szám; hibásra null.</summary>
        public static decimal? toDecimalNull(string szoveg)
        {
            if (string.IsNullOrWhiteSpace(szoveg)) return null;
            // Whitespace, non-breaking spaces, "Ft" and "%" are removed first, so "1 234 Ft"
            // becomes "1234".
            string s = new string(szoveg.Where(c => !char.IsWhiteSpace(c) && c != '\u00A0').ToArray()).Replace("Ft", "").Replace("%", "");
            // When a comma is present, dots are treated as thousands separators and the comma as
            // the decimal mark, so "1.234,5" becomes 1234.5. Without a comma, a dot is the decimal
            // mark, so "1.234" is 1.234.
            if (s.Contains(',')) s = s.Replace(".", "").Replace(',', '.');
            // Parsing uses the invariant culture, so the result does not depend on the machine's
            // settings.
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : (decimal?)null;
        }

        public static bool tryToDecimal(string szoveg) => toDecimalNull(szoveg) != null;
        public static bool tryToDecimal(string szoveg, out decimal ertek)
        {
            decimal? d = toDecimalNull(szoveg);
            ertek = d ?? 0;
            return d != null;
        }

        public static int toInt(string szoveg) => toIntNull(szoveg) ?? 0;
        public static int? toIntNull(string szoveg)
        {
            decimal? d = toDecimalNull(szoveg);
            // The cast truncates toward zero: "12,7" gives 12 and "-1,5" gives -1. Values outside
            // the int range throw OverflowException.
            return d == null ? (int?)null : (int)d.Value;
        }
        #endregion

        #region Cég
        /// <summary>Egyéni vállalkozás esetén a vállalkozó (őstermelő/vállalkozó jellegű) jogviszonya; más cégnél null.</summary>
        public static JOGVISZONY EgyeniCegFoJogviszony(VALLAL vallalat, int honap = 0, bool csakAktualis = true)
        {
            // Only companies of the Egyeni2 type have such an employment. All other companies, and
            // null, return null.
            if (vallalat == null || vallalat.VTIPUS != Allando.VallalkozasTipusa.Egyeni2) return null;
            // A month of 0 means the current payroll month. The year always comes from Globalis.
            DateTime tol = HonapEleje(honap == 0 ? Globalis.AktualisHonapInt : honap), ig = HonapVege(honap == 0 ? Globalis.AktualisHonapInt : honap);
            // All employments of all the company's people are searched. Among the matching ones,
            // the latest entry date wins.
            return vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY)
                .Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                .Where(j => !csakAktualis || VanAtfedesazIdoszakokKozott(j.BELEPES, j.KILEPES, tol, ig))
                .OrderByDescending(j => j.BELEPES).FirstOrDefault();
        }

        public static string EgyeniCegAdoazonosito(VALLAL vallalat) => EgyeniCegFoJogviszony(vallalat)?.SZEMELY?.ADOAZON ?? "";

        /// <summary>A cég logójának fájlja (az adatbázis mellett, Logo\VAzon.* alakban); ha nincs, üres.</summary>
        public static string CegLogo()
        {
            try
            {
                // The Logo folder sits next to the database file named in Globalis. Without a
                // path, the working directory is used.
                string mappa = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt ?? ".")) ?? ".", "Logo");
                if (!Directory.Exists(mappa)) return "";
                // The first file named after the current company code, with any extension, is
                // used. Any error is logged and gives an empty string.
                return Directory.GetFiles(mappa, Globalis.AktualisVAzon + ".*").FirstOrDefault() ?? "";
            }
            catch (Exception e) { log.Warn(e); return ""; }
        }

        /// <summary>Az ÁNYK (abevjava) telepítési mappája, ha megtalálható; egyébként null.</summary>
        public static string ANYKKonyvtar;

        /// <summary>Megkeresi az ÁNYK telepítési mappáját (ABEVJAVA_PATH, a felhasználó mappája, a szokásos helyek).</summary>
        public static void ANYKHelymeghatarozas()
        {
            // Locations are tried in order: the environment variable, the user's home folder,
            // Program Files, a fixed Windows path and a fixed Unix path. The first one that exists
            // wins.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            foreach (string m in new[] { Environment.GetEnvironmentVariable("ABEVJAVA_PATH"), Path.Combine(home, "abevjava"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "abevjava"), @"C:\Program Files\abevjava", "/usr/share/abevjava" })
            {
                if (!string.IsNullOrEmpty(m) && Directory.Exists(m)) { ANYKKonyvtar = m; return; }
            }
            // Callers read ANYKKonyvtar after this runs. It is null when nothing is found.
            ANYKKonyvtar = null;
        }

        /// <summary>A futó program MD5 ujjlenyomatát naplózza a megadott jelzéssel.</summary>
        public static void MD5Log(string jel)
        {
            try
            {
                // Hashes the file of the assembly that contains this class and logs it as hex
                // without dashes. Errors are only logged.
                using (MD5 md5 = MD5.Create())
                using (FileStream fs = File.OpenRead(typeof(Segedeszkoz).Assembly.Location))
                    log.Info("MD5 " + jel + ": " + BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", ""));
            }
            catch (Exception e) { log.Warn(e); }
        }

        /// <summary>Az adatbázis-modell szerinti legnagyobb szöveghossz egy tábla oszlopára; ha nincs korlát, int.MaxValue.</summary>
        public static int GetMaxLengthFromDBForintber(string tablaNev, string oszlopNev)
        {
            try
            {
                // The entity is looked up by name in the conceptual model (CSpace), not in the
                // store schema.
                var tipus = Adatbazis.DB.DbForintBer.MetadataWorkspace.GetItems<EntityType>(DataSpace.CSpace).FirstOrDefault(t => t.Name == tablaNev);
                EdmProperty p = tipus?.Properties.FirstOrDefault(x => x.Name == oszlopNev);
                // Only a MaxLength facet whose value is an int gives a limit. A missing entity,
                // column, facet or non-int value falls through.
                if (p != null && p.TypeUsage.Facets.TryGetValue("MaxLength", false, out Facet f) && f.Value is int hossz) return hossz;
            }
            catch (Exception e) { log.Warn(e); }
            // Any failure also ends here, so callers always get a usable upper bound.
            return int.MaxValue;
        }
        #endregion

        #region DOS-os adatok (.DBF)
        /// <summary>
        /// dBase/FoxPro .DBF tábla beolvasása közvetlenül a fájlból (OleDb nélkül) egy egyszerű SELECT szerint:
        /// "select MEZO1,MEZO2|* from TABLA [where MEZO = 'érték' [and ...]] [order by MEZO [desc], ...]".
        /// A tábla a mappa TABLA.DBF fájlja (kis- és nagybetű nem számít). Karakteres mező: szöveg (jobbról
        /// levágott szóközökkel), numerikus: decimal, dátum: DateTime, logikai: bool; üres érték DBNull.
        /// </summary>
        public static DataTable BeolvasDFBTable(string mappa, string sql)
        {
            // Recognises only select/from with an optional where and order by. Anything else, such
            // as joins or or-conditions, throws ArgumentException.
            Match m = Regex.Match(sql, @"^\s*select\s+(?<oszlopok>.+?)\s+from\s+(?<tabla>[\w\.]+)(\s+where\s+(?<feltetel>.+?))?(\s+order\s+by\s+(?<rendezes>.+?))?\s*;?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) throw new ArgumentException("Nem értelmezhető lekérdezés: " + sql);
            string tabla = m.Groups["tabla"].Value;
            // A table name without the .dbf extension gets ".DBF" appended before the
            // case-insensitive file search.
            if (!tabla.EndsWith(".dbf", StringComparison.OrdinalIgnoreCase)) tabla += ".DBF";
            string fajl = Directory.GetFiles(mappa).FirstOrDefault(f => string.Equals(Path.GetFileName(f), tabla, StringComparison.OrdinalIgnoreCase))
                ?? throw new FileNotFoundException("Nem található a tábla: " + Path.Combine(mappa, tabla));

            // The whole file is loaded first. Filtering and sorting therefore run before
            // projection and can use columns that are not selected.
            DataTable dt = DbfOlvas(fajl);
            if (m.Groups["feltetel"].Success)
            {
                // Conditions are split on "and", and each must be field = 'text' with '' for an
                // embedded quote. Any other form fails the whole query.
                var feltetelek = Regex.Split(m.Groups["feltetel"].Value, @"\s+and\s+", RegexOptions.IgnoreCase)
                    .Select(f => Regex.Match(f.Trim(), @"^(?<mezo>\w+)\s*=\s*'(?<ertek>(?:[^']|'')*)'$"))
                    .ToList();
                if (feltetelek.Any(f => !f.Success)) throw new ArgumentException("Nem értelmezhető feltétel: " + m.Groups["feltetel"].Value);
                // A copy of the rows is iterated so that rows can be removed while looping. Values
                // are compared as their ToString text with trailing spaces removed, so numbers and
                // dates must be given as they print.
                foreach (DataRow r in dt.Rows.Cast<DataRow>().ToList())
                    if (!feltetelek.All(f => r[f.Groups["mezo"].Value].ToString().TrimEnd() == f.Groups["ertek"].Value.Replace("''", "'").TrimEnd()))
                        dt.Rows.Remove(r);
                // AcceptChanges commits the removals so that the deleted rows leave the table.
                dt.AcceptChanges();
            }
            if (m.Groups["rendezes"].Success)
            {
                // Each sort field is wrapped in brackets. A trailing asc/desc is removed and
                // written as the DataView sort direction, with ASC as the default.
                DataView dv = new DataView(dt) { Sort = string.Join(",", m.Groups["rendezes"].Value.Split(',').Select(o => "[" + Regex.Replace(o.Trim(), @"\s+(asc|desc)$", "", RegexOptions.IgnoreCase) + "]"
                    + (Regex.IsMatch(o.Trim(), @"\sdesc$", RegexOptions.IgnoreCase) ? " DESC" : " ASC"))) };
                dt = dv.ToTable();
            }
            // With "*", all columns keep their original order and names.
            if (m.Groups["oszlopok"].Value.Trim() != "*")
            {
                // Requested names are deduplicated case-insensitively, and each must exist in the
                // table, or ArgumentException is thrown.
                List<string> kert = m.Groups["oszlopok"].Value.Split(',').Select(o => o.Trim()).Where(o => o != "")
                    .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                foreach (string o in kert)
                    if (!dt.Columns.Contains(o)) throw new ArgumentException("Nem létező mező: " + o + " (" + tabla + ")");
                // The table's own column names are passed, because a DataView projection needs
                // them. The columns are then renamed to the requested names in upper case.
                dt = new DataView(dt).ToTable(false, kert.Select(o => dt.Columns[o].ColumnName).ToArray());
                for (int i = 0; i < kert.Count; i++) dt.Columns[i].ColumnName = kert[i].ToUpper();
            }
            // The table is named after the file, in upper case and without its extension.
            dt.TableName = Path.GetFileNameWithoutExtension(fajl).ToUpper();
            return dt;
        }

        private static DataTable DbfOlvas(string fajl)
        {
            // Reads the whole file and parses the header fields at fixed offsets: record count,
            // header length and record length.
            byte[] b = File.ReadAllBytes(fajl);
            int rekordok = BitConverter.ToInt32(b, 4), fejHossz = BitConverter.ToInt16(b, 8), rekordHossz = BitConverter.ToInt16(b, 10);
            Encoding kod;
            // A header byte selects the text encoding. Unlisted values fall back to code page 852.
            switch (b[29])
            {
                case 0x01: kod = Encoding.GetEncoding(437); break;
                case 0x02: kod = Encoding.GetEncoding(850); break;
                case 0x03: kod = Encoding.GetEncoding(1252); break;
                case 0xC8: kod = Encoding.GetEncoding(1250); break;
                default: kod = Encoding.GetEncoding(852); break;
            }
            DataTable dt = new DataTable();
            var mezok = new List<Tuple<string, char, int, int>>(); // név, típus, eltolás, hossz
            // Field offsets start at 1 because the first byte of each record is its deletion flag.
            int eltolas = 1;
            // Field descriptors are 32 bytes each. The loop stops at the 0x0D terminator or at the
            // end of the header.
            for (int p = 32; p + 32 <= fejHossz && b[p] != 0x0D; p += 32)
            {
                // The name is stored in 11 bytes padded with NULs or spaces. The type code is the
                // next byte.
                string nev = Encoding.ASCII.GetString(b, p, 11).TrimEnd('\0', ' ');
                char tipus = (char)b[p + 11];
                // The field length is a single byte.
                int hossz = b[p + 16];
                mezok.Add(Tuple.Create(nev, tipus, eltolas, hossz));
                eltolas += hossz;
                Type t = tipus == 'N' || tipus == 'F' || tipus == 'Y' || tipus == 'B' ? typeof(decimal) : tipus == 'I' ? typeof(int)
                    : tipus == 'D' || tipus == 'T' ? typeof(DateTime) : tipus == 'L' ? typeof(bool) : typeof(string);
                // A repeated field name gets only one column. The row loop fills it from the first
                // field with that name.
                if (!dt.Columns.Contains(nev)) dt.Columns.Add(nev, t);
            }
            // Record positions are computed from the header values.
            for (int r = 0; r < rekordok; r++)
            {
                int kezd = fejHossz + r * rekordHossz;
                // A record that would run past the end of the file stops the read, so a truncated
                // file gives the complete rows only.
                if (kezd + rekordHossz > b.Length) break;
                // Records whose flag byte is '*' are marked deleted and skipped.
                if (b[kezd] == (byte)'*') continue;
                DataRow sor = dt.NewRow();
                foreach (var f in mezok)
                {
                    // Skips every later field that repeats an earlier field's name, so only the
                    // first one fills the shared column.
                    if (mezok.FindIndex(x => x.Item1 == f.Item1) != mezok.IndexOf(f)) continue;
                    int o = kezd + f.Item3;
                    // Binary types are read straight from the bytes. Only text-based types are
                    // decoded with the table's encoding.
                    string s = f.Item2 == 'I' || f.Item2 == 'Y' || f.Item2 == 'T' || f.Item2 == 'B' ? null : kod.GetString(b, o, f.Item4);
                    object ertek = DBNull.Value;
                    switch (f.Item2)
                    {
                        case 'N':
                        case 'F':
                            // A blank or unparsable number stays DBNull.
                            if (decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d)) ertek = d;
                            break;
                        case 'D':
                            if (DateTime.TryParseExact(s.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dd)) ertek = dd;
                            break;
                        case 'L':
                            char c = char.ToUpper(s.FirstOrDefault());
                            if (c == 'T' || c == 'Y' || c == 'I') ertek = true; else if (c == 'F' || c == 'N') ertek = false;
                            break;
                        // Binary integers and scaled currency values are read as little-endian.
                        // Currency is divided by 10000m, which keeps four decimal places.
                        case 'I': ertek = BitConverter.ToInt32(b, o); break;
                        case 'Y': ertek = BitConverter.ToInt64(b, o) / 10000m; break;
                        case 'B': ertek = (decimal)BitConverter.ToDouble(b, o); break;
                        case 'T':
                            int jn = BitConverter.ToInt32(b, o);
                            // The first four bytes are a day number, converted by shifting it
                            // against the constant. The next four bytes add milliseconds. A day
                            // number of 0 or less leaves DBNull.
                            if (jn > 0) ertek = new DateTime(1, 1, 1).AddDays(jn - 1721426).AddMilliseconds(BitConverter.ToInt32(b, o + 4));
                            break;
                        case 'M':
                        case 'G':
                            // Memo and general fields become empty strings. Their contents are not
                            // read.
                            ertek = "";
                            break;
                        default:
                            // Character fields lose trailing spaces and NULs. Leading spaces are
                            // kept.
                            ertek = s.TrimEnd(' ', '\0');
                            break;
                    }
                    sor[f.Item1] = ertek;
                }
                dt.Rows.Add(sor);
            }
            // AcceptChanges marks all rows as unchanged, so BeolvasDFBTable can remove filtered
            // rows and commit that.
            dt.AcceptChanges();
            return dt;
        }
        #endregion
    }
}
