/*
 * Tests the instalment schedule of a wage deduction, first through JogviszonyTorzsLevonForm and
 * then through payroll. UjLevonas builds a company and a deduction with a monthly amount LEVFT and
 * a total LEVMAX. The form test splits the total over typed dates and saves it. The payroll tests
 * run SzamfejtesAlkalmazott one month at a time, after setting the company calendar and
 * Globalis.AktualisHonapInt, and read the resulting SZLEVON rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A levonás részletezése (JogviszonyTorzsLevonForm): szétosztás és mentés a form saját kódján
    /// át; a számfejtés a hónap esedékes részletét vonja le.
    /// </summary>
    public class LevonasReszletTests
    {
        static T Mezo<T>(object o, string nev) => (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Invokes a private event handler with the form as sender and empty event arguments.
        /// </summary>
        static object Hiv(object o, string nev) => o.GetType().GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });

        static JOGLEVON UjLevonas(string vazon, decimal? levft, decimal levmax)
        {
            JOGVISZONY j = NyomtatvanyTests.CegEgySzamfejtessel(vazon, 1).JOGVISZONY;
            j.SZEMELY.ALLAMPOLG = "348";
            // Deduction code 8 is a new object, so it is saved together with the deduction.
            var levonas = new JOGLEVON { JOGVISZONY = j, Levonas = new Levonas { LEVAZON = 8, LEVNEV = "Tartozás", VAzon = vazon }, LEVFT = levft, LEVMAX = levmax, Sorrend = 1 };
            Assert.True(Adatbazis.DB.SaveDB(false));
            return levonas;
        }

        [Fact]
        public void Szetosztas_es_mentes_a_formon_at()
        {
            JOGLEVON levonas = UjLevonas("7001", null, 100000m);
            bool bezarva = false;
            using (var form = new JogviszonyTorzsLevonForm(levonas))
            {
                form.BezarEvent += () => bezarva = true;
                form.Show();
                var grid = Mezo<DataGridView>(form, "GridView");
                foreach (string datum in new[] { "2026.02.10", "2026.03.10", "2026.04.10" })
                    grid.Rows.Add(datum, "");
                Hiv(form, "SzetosztasButton_Click");
                // 100000 over three dates gives 33333 twice and 33334 on the last date, so the sum
                // stays exactly 100000; the new-row placeholder is skipped.
                Assert.Equal(new[] { 33333m, 33333m, 33334m }, grid.Rows.Cast<DataGridViewRow>().Where(s => !s.IsNewRow).Select(s => Segedeszkoz.toDecimal(s.Cells[1].Value.ToString())));
                // OK raises BezarEvent and sets both the total and the outstanding amount to the
                // 100000 that was split.
                Hiv(form, "OKButton_Click");
            }
            Assert.True(bezarva);
            Assert.Equal(100000m, levonas.OsszesFizetendoOsszeg);
            Assert.Equal(100000m, levonas.Hatralek);
            Assert.True(Adatbazis.DB.SaveDB(false));

            int azon = levonas.JOGLEVAZ;
            // A freshly built context makes the instalments come from the database.
            Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbForintBer);
            JOGLEVON t = Adatbazis.DB.DbForintBer.JOGLEVON.Single(l => l.JOGLEVAZ == azon);
            Assert.Equal(new[] { new DateTime(2026, 2, 10), new DateTime(2026, 3, 10), new DateTime(2026, 4, 10) }, t.JOGLevonasReszlet.OrderBy(r => r.Datum).Select(r => r.Datum));
            Assert.Equal(100000m, t.JOGLevonasReszlet.Sum(r => r.Osszeg));
        }

        [Fact]
        public void A_szamfejtes_a_honap_reszletet_vonja_le()
        {
            JOGLEVON levonas = UjLevonas("7002", 10000m, 30000m);
            levonas.JOGLevonasReszlet.Add(new JOGLevonasReszlet { Datum = new DateTime(2026, 2, 10), Osszeg = 10000m });
            levonas.JOGLevonasReszlet.Add(new JOGLevonasReszlet { Datum = new DateTime(2026, 3, 10), Osszeg = 20000m });
            // Instalments of 10000 in February and 20000 in March give a total and an outstanding
            // amount of 30000.
            levonas.OsszesFizetendoOsszeg = levonas.Hatralek = 30000m;
            Assert.True(Adatbazis.DB.SaveDB(false));
            NaptarForm.CegesNaptarLetrehozasa();
            Globalis.AktualisHonapInt = 2;

            var sz = new SZAMFEJT { IDOSZAK = 2, AKTUALIS = true, HOKOZI = false, FOGJEL = levonas.JOGVISZONY.FoglalkozasJellege };
            levonas.JOGVISZONY.SZAMFEJT.Add(sz);
            // The February run deducts only the February instalment, links it through one
            // SZLEVONReszletFizetes record and lowers the outstanding amount to 20000.
            Assert.True(new SzamfejtesAlkalmazott(sz, 2).Szamol());
            Assert.True(Adatbazis.DB.SaveDB(false));

            SZLEVON l = sz.SZLEVON.Single(x => x.JOGLEVON == levonas);
            Assert.Equal(10000m, l.TENYLEV);
            SZLEVONReszletFizetes f = l.SZLEVONReszletFizetes.Single();
            Assert.Equal(new DateTime(2026, 2, 10), f.JOGLevonasReszlet.Datum);
            Assert.Equal(10000m, f.Osszeg);
            Assert.Equal(20000m, levonas.Hatralek);
        }

        [Fact]
        public void A_levonas_a_teljes_osszegnel_megall()
        {
            JOGLEVON levonas = UjLevonas("7003", 20000m, 30000m);
            NaptarForm.CegesNaptarLetrehozasa();
            // A monthly 20000 against a 30000 total: February deducts 20000 and March only the
            // remaining 10000.
            foreach (var (honap, vart) in new[] { (2, 20000m), (3, 10000m) })
            {
                Globalis.AktualisHonapInt = honap;
                var sz = new SZAMFEJT { IDOSZAK = (short)honap, AKTUALIS = true, HOKOZI = false, FOGJEL = levonas.JOGVISZONY.FoglalkozasJellege };
                levonas.JOGVISZONY.SZAMFEJT.Add(sz);
                Assert.True(new SzamfejtesAlkalmazott(sz, (short)honap).Szamol());
                Assert.True(Adatbazis.DB.SaveDB(false));
                Assert.Equal(vart, sz.SZLEVON.Single(x => x.JOGLEVON == levonas).TENYLEV);
            }
        }
    }
}
