/*
 * Creates a January payroll row and two posting rules in the current company, runs the private
 * Atad method of each ledger export form, and compares the written file field by field.
 * HaviSzamfejtes and Futtat are also used by the transfer and certificate tests. BerKontirozasa
 * needs KontirElem rows identified as brutto and kifizetendo; Single throws if either is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Főkönyvi feladás a hónap számfejtéséből: Fontis kötött hosszúságú IBM852 .TXT és
    /// NetAccounting .xlsx, ismert bruttó bérrel (541 / 471) és kifizetendő összeggel (471 / 384).
    /// </summary>
    public class FokonyvTests
    {
        /// <summary>Egy dolgozó januári aktuális számfejtése a megadott kifizetendő összeggel és bérfizetési móddal.</summary>
        internal static SZAMFEJT HaviSzamfejtes(string vazon, string vezeteknev, string utonev, decimal kifizetendo, string berfizmod)
        {
            // The unformatted 16-digit bank account is what the transfer tests expect back in
            // dashed form.
            SZEMELY szemely = new SZEMELY { VAzon = vazon, VEZNEV = vezeteknev, UTONEV = utonev, BANKSZ = "1177301611111018" };
            JOGVISZONY jogviszony = new JOGVISZONY { VAzon = vazon, SZEMELY = szemely, BERFIZMOD = berfizmod };
            // AKTUALIS true, HOKOZI false and IDOSZAK 1 mark this as the current regular January
            // run; its end date appears as 260131 and 2026.01.31 in the exports.
            SZAMFEJT sz = new SZAMFEJT { JOGVISZONY = jogviszony, GyorsVAzon = vazon, AKTUALIS = true, HOKOZI = false, IDOSZAK = 1,
                BERFIZMOD = berfizmod, KifizetedoOsszeg = kifizetendo, SzamfejtesKezdet = new DateTime(2026, 1, 1), SzamfejtesVeg = new DateTime(2026, 1, 31) };
            // Only the settlement is added; the new person and employment are linked to it through
            // its references.
            Adatbazis.DB.DbForintBer.SZAMFEJT.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return sz;
        }

        /// <summary>A számfejtés bruttó bére és a bér kontírozása az összesítő elemek listájából (a program indulásakor kerülnek az adatbázisba).</summary>
        static void BerKontirozasa(string vazon, SZAMFEJT sz)
        {
            // The gross wage is set after the first save and is stored by the SaveDB call at the
            // end of this method.
            sz.OsszesBer = 180000m;
            SpecialisUzenetek.CegfuggetlenUzenetek();
            // Each tuple is the element code, the debit account and the credit account; the
            // expected outputs use 180 000 for the gross pair and the settlement's payable amount
            // for the second pair.
            foreach (var (kod, tartozik, kovetel) in new[] { ("brutto", "541", "471"), ("kifizetendo", "471", "384") })
                Adatbazis.DB.DbForintBer.KontirElemAdat.AddObject(new KontirElemAdat { VAzon = vazon, TartozikSzamla = tartozik, KovetelSzamla = kovetel, Szoveg = "",
                    TartozikKoltseghelyBontva = false, KovetelKoltseghelyBontva = false, KontirElem = Adatbazis.DB.DbForintBer.KontirElem.Single(k => k.Azonosito == kod) });
            Assert.True(Adatbazis.DB.SaveDB(false));
        }

        /// <summary>A form privát metódusát futtatja; a közben nyíló üzenetablakokat bezárja.</summary>
        internal static void Futtat(Form form, string metodus, params object[] parameterek)
        {
            // Uses the same timer approach as the import test, but passes the parameters through
            // and runs no DoEvents afterwards. GetMethod needs the name to be unique among the
            // non-public instance methods, otherwise it throws.
            using (var idozito = new Timer { Interval = 300 })
            {
                idozito.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                idozito.Start();
                form.GetType().GetMethod(metodus, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, parameterek);
            }
        }

        [Fact]
        public void Fontis_kotott_hosszu_sorok_az_osszeggel()
        {
            string mappa = AtutalasTests.UjCeg("3001");
            BerKontirozasa("3001", HaviSzamfejtes("3001", "Kiss", "Anna", 123456m, Allando.BerfizetesModja.Atutalas2));
            // The export writes into the folder named by this setting.
            Properties.Settings.Default.FokonyvAtadFontisMentesiUtvonal = mappa;
            using (var form = new AtadasFokonyvbeFontisForm())
                Futtat(form, "Atad");

            // Single fails unless exactly one TXT file was written.
            string fajl = Directory.GetFiles(mappa, "*.TXT").Single();
            string[] sorok = File.ReadAllLines(fajl, Encoding.GetEncoding("IBM852"));
            // Each line is 13 + 6 + 15 + 22 + 25 = 81 characters, matching the length check; the
            // debit line shows the amount positive and the credit line negative, with a space as
            // thousands separator.
            Assert.Equal(new[]
            {
                "ABERNAP".PadRight(13) + "260131" + "541".PadRight(15) + "180 000".PadLeft(22) + "Bruttó bér".PadRight(25),
                "ABERNAP".PadRight(13) + "260131" + "471".PadRight(15) + "-180 000".PadLeft(22) + "Bruttó bér".PadRight(25),
                "ABERNAP".PadRight(13) + "260131" + "471".PadRight(15) + "123 456".PadLeft(22) + "Kifizetendő".PadRight(25),
                "ABERNAP".PadRight(13) + "260131" + "384".PadRight(15) + "-123 456".PadLeft(22) + "Kifizetendő".PadRight(25),
            }, sorok);
            Assert.All(sorok, s => Assert.Equal(81, s.Length));
        }

        [Fact]
        public void NetAccounting_munkafuzet_a_tetelekkel()
        {
            AtutalasTests.UjCeg("3002");
            BerKontirozasa("3002", HaviSzamfejtes("3002", "Kiss", "Anna", 123456m, Allando.BerfizetesModja.Atutalas2));
            // The path is built with the same date-stamped company helper, and any earlier file is
            // deleted so a stale workbook cannot satisfy the checks.
            string fajl = Path.Combine(Path.GetTempPath(), Segedeszkoz.CegDatumosString("NetAccounting") + ".xlsx");
            File.Delete(fajl);
            using (var form = new AtadasFokonyvbeNetAccountingForm())
                Futtat(form, "Atad");

            using (var wb = new XLWorkbook(fajl))
            {
                var ws = wb.Worksheet(1);
                // A header row plus one row per posting rule gives three used rows; columns 5 and
                // 6 stay empty and column 7 holds the text.
                Assert.Equal(3, ws.LastRowUsed().RowNumber());
                Assert.Equal(new[] { "Tartozik", "Követel", "Összeg", "Dátum" }, Enumerable.Range(1, 4).Select(i => ws.Cell(1, i).GetString()));
                Assert.Equal(new[] { "541", "471", "180 000", "2026.01.31", "", "", "Bruttó bér" }, Enumerable.Range(1, 7).Select(i => ws.Cell(2, i).GetString()));
                Assert.Equal(new[] { "471", "384", "123 456", "2026.01.31", "", "", "Kifizetendő" }, Enumerable.Range(1, 7).Select(i => ws.Cell(3, i).GetString()));
            }
        }
    }
}
