/*
 * Checks the shared helper routines against fixed inputs: identifier check digits, month and
 * quarter boundaries, period overlap, annual leave, rounding and CSV reading. Each fact passes
 * literal values and compares the result with literal expectations, so a change in a helper's rule
 * shows up as a failing assertion with the numbers given here. Only the CSV fact touches the file
 * system, and it writes a temporary file with a unique name.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Ber.Konstans;
using ClassExtensions;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A közös segédeszközök szabályai: azonosítók ellenőrző jegyei, hónap- és negyedévhatárok,
    /// időszakok átfedése, szabadság, kerekítés és a CSV olvasás.
    /// </summary>
    public class SegedeszkozTests
    {
        /// <summary>
        /// Each identifier check is shown accepting one valid value and rejecting variants that
        /// differ from it in a single digit.
        /// </summary>
        [Fact]
        public void Adoazonosito_TAJ_es_bankszamla_ellenorzo_jegye()
        {
            // The birth date is passed by ref; a successful tax-number check overwrites it with
            // the date derived from the identifier, here 17 October 1973.
            DateTime szuletes = DateTime.MinValue;
            Assert.True(Segedeszkoz.AdoAzonositoEllenorzes("8390054329", ref szuletes));
            Assert.Equal(new DateTime(1973, 10, 17), szuletes);
            // Changing only the last digit, or only the first digit, makes the check fail.
            Assert.False(Segedeszkoz.AdoAzonositoEllenorzes("8390054328", ref szuletes));
            Assert.False(Segedeszkoz.AdoAzonositoEllenorzes("7390054329", ref szuletes));

            // The same spaced number passes when the second argument is true and fails when it is
            // false; the unspaced all-ones number fails as well.
            Assert.True(Segedeszkoz.TajSzamEllenorzes("111 111 110", true));
            Assert.False(Segedeszkoz.TajSzamEllenorzes("111 111 110", false));
            Assert.False(Segedeszkoz.TajSzamEllenorzes("111111111", false));

            // With the first flag true the hyphenated 8+8 form is checked, with it false the
            // 24-digit plain form; a changed last digit in either 8-digit block fails.
            Assert.True(Segedeszkoz.BankszamlaEllenorzes("11773016-11111018", true, false));
            Assert.True(Segedeszkoz.BankszamlaEllenorzes("117730161111101800000000", false, false));
            Assert.False(Segedeszkoz.BankszamlaEllenorzes("11773016-11111019", true, false));
            Assert.False(Segedeszkoz.BankszamlaEllenorzes("11773017-11111018", true, false));
        }

        [Fact]
        public void Honap_es_negyedev_hatarai()
        {
            // With an explicit year, the end of February in the leap year 2024 is the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), Segedeszkoz.HonapVege(2, 2024));
            // Both calls omit the year, and the day count between the two boundaries is expected
            // to be 28.
            Assert.Equal(28, Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(2), Segedeszkoz.HonapVege(2)));
            // A start later than the end yields 0, not a negative count.
            Assert.Equal(0, Segedeszkoz.NaptariNapokSzama(new DateTime(2026, 2, 2), new DateTime(2026, 2, 1)));

            // Offset 0 keeps the quarter of the given date: 15 June 2026 falls in Q2, which spans
            // 1 April to 30 June, and June is that quarter's last month.
            var n = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(2026, 6, 15));
            Assert.Equal(new object[] { 2026, 2, new DateTime(2026, 4, 1), new DateTime(2026, 6, 30), true }, new object[] { n.Ev, n.Negyed, n.Kezdet, n.Veg, n.NegyedevUtolsoHonapja });
            // Offset -1 steps back one quarter across the year boundary, from February 2026 (Q1)
            // to Q4 2025, 1 October to 31 December, and the last-month flag is false here.
            n = Segedeszkoz.NegyedEvKiszamol(-1, new DateTime(2026, 2, 15));
            Assert.Equal(new object[] { 2025, 4, new DateTime(2025, 10, 1), new DateTime(2025, 12, 31), false }, new object[] { n.Ev, n.Negyed, n.Kezdet, n.Veg, n.NegyedevUtolsoHonapja });
            // May is the middle month of Q2, so the flag is false.
            Assert.False(Segedeszkoz.NegyedEvKiszamol(0, new DateTime(2026, 5, 1)).NegyedevUtolsoHonapja);
        }

        [Fact]
        public void Idoszakok_atfedese_a_hatarnapon_es_nyitott_vegekkel()
        {
            // Null bounds mean open ends; a period starting on 1 January 2026 overlaps one ending
            // that same day, so touching on the boundary day counts as overlap.
            Assert.True(Segedeszkoz.VanAtfedesazIdoszakokKozott(new DateTime(2026, 1, 1), null, new DateTime(2025, 1, 1), new DateTime(2026, 1, 1)));
            // A period that begins the day after another ends does not overlap it, even when both
            // outer ends are open.
            Assert.False(Segedeszkoz.VanAtfedesazIdoszakokKozott(new DateTime(2026, 1, 2), null, null, new DateTime(2026, 1, 1)));
            // In the same way, a period ending on 31 January and one starting on 1 February do not
            // overlap.
            Assert.False(Segedeszkoz.VanAtfedesazIdoszakokKozott(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), new DateTime(2026, 2, 1), null));
        }

        [Fact]
        public void Szabadsag_eletkor_szerinti_potszabadsaga_es_idoaranyos_resze()
        {
            // Birth dates one day apart, at the end of 2002 and the end of 2001, give 20 and 21
            // days, and earlier dates reach 29 and 30; the third argument true raises 30 to 45,
            // and the Egyeb5 employment type gets 0.
            Assert.Equal(20, Segedeszkoz.SzabadsagSzamitas(new DateTime(2002, 12, 31), Allando.FoglalkoztatasJellege.Alkalmazott2, false));
            Assert.Equal(21, Segedeszkoz.SzabadsagSzamitas(new DateTime(2001, 12, 31), Allando.FoglalkoztatasJellege.Alkalmazott2, false));
            Assert.Equal(29, Segedeszkoz.SzabadsagSzamitas(new DateTime(1982, 1, 1), Allando.FoglalkoztatasJellege.Alkalmazott2, false));
            Assert.Equal(30, Segedeszkoz.SzabadsagSzamitas(new DateTime(1950, 1, 1), Allando.FoglalkoztatasJellege.Alkalmazott2, false));
            Assert.Equal(45, Segedeszkoz.SzabadsagSzamitas(new DateTime(1950, 1, 1), Allando.FoglalkoztatasJellege.Alkalmazott2, true));
            Assert.Equal(0, Segedeszkoz.SzabadsagSzamitas(new DateTime(1950, 1, 1), Allando.FoglalkoztatasJellege.Egyeb5, false));

            // With only the yearly entitlement of 25 and no dates, the proportional leave is the
            // whole 25.
            Assert.Equal(25m, Segedeszkoz.IdoaranyosSzabadsag(null, 25, null, null, null, null, null, null));
            // 184/365 * 25 = 12,6 -> 13, plusz az előző évi 3 és az egyéb 1 nap egészében
            Assert.Equal(17m, Segedeszkoz.IdoaranyosSzabadsag(null, 25, null, null, 3m, 1, new DateTime(2026, 7, 1), null));
            // 92/365 * 20 = 5,04 -> 5
            Assert.Equal(5m, Segedeszkoz.IdoaranyosSzabadsag(null, 18, 2, null, null, null, new DateTime(2025, 5, 1), new DateTime(2026, 4, 2)));
        }

        [Fact]
        public void Kerekites_forintra_es_keszpenznel_5_forintra()
        {
            // Midpoints round away from zero: 2.5 becomes 3 and -2.5 becomes -3.
            Assert.Equal(3m, 2.5m.Kerekit());
            Assert.Equal(-3m, (-2.5m).Kerekit());
            // The out parameter receives the signed difference between the rounded and the
            // original amount.
            decimal tolt;
            // 1232 rounds down to 1230, and the difference is -2.
            Assert.Equal(1230m, Segedeszkoz.Kerekites5Ft(1232m, out tolt));
            Assert.Equal(-2m, tolt);
            // Amounts go to the nearest multiple of 5: 1232.6 is 2.4 from 1235 and 2.6 from 1230,
            // so it becomes 1235; 1237 also becomes 1235.
            Assert.Equal(1235m, Segedeszkoz.Kerekites5Ft(1232.6m, out tolt));
            Assert.Equal(1235m, Segedeszkoz.Kerekites5Ft(1237m, out tolt));
            // 1238 rounds up to 1240, which gives a positive difference of 2.
            Assert.Equal(1240m, Segedeszkoz.Kerekites5Ft(1238m, out tolt));
            Assert.Equal(2m, tolt);
        }

        [Fact]
        public void CSV_pontosvesszovel_idezojelekkel_es_kodolas_felismeressel()
        {
            // The GUID in the name keeps repeated or parallel runs from sharing the file.
            string fajl = Path.Combine(Path.GetTempPath(), "csvteszt_" + Guid.NewGuid().ToString("N") + ".csv");
            // The content has a quoted field that contains the separator, a doubled quote inside a
            // quoted field, and an empty last field; each row ends in CRLF.
            string tartalom = "a;\"b;c\";d\r\nÁrvíztűrő;\"x\"\"y\";\r\n";
            // Fields are joined with "|" for comparison; the expected rows show the quotes
            // removed, the doubled quote reduced to one, and the trailing empty field kept.
            string[] vart = { "a|b;c|d", "Árvíztűrő|x\"y|" };
            // First pass: UTF-8 with a byte-order mark.
            File.WriteAllText(fajl, tartalom, new UTF8Encoding(true));
            Assert.Equal(vart, CSVReader.OlvasCSVFile(fajl, ';', '"', null).Select(r => string.Join("|", r.Cast<string>())));
            // Second pass: the same text as code page 1250 bytes with no mark; the same rows are
            // expected, so the accented letters must be read correctly in both encodings.
            File.WriteAllBytes(fajl, Encoding.GetEncoding(1250).GetBytes(tartalom));
            Assert.Equal(vart, CSVReader.OlvasCSVFile(fajl, ';', '"', null).Select(r => string.Join("|", r.Cast<string>())));

            // The country list is expected to resolve the three-letter code HUN to the state name.
            Assert.Equal("Magyarország", CSVReader.Orszag.Single(o => o.OrszagAzon == "HUN").AllamNev);
        }
    }
}
