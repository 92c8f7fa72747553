/*
 * Saves two monthly payrolls with hand-set tax and contribution amounts, runs
 * OsszesitoSzamitas.Szamol once and reads each summary code back with AdatLekerdez. The expected
 * values are sums over both payrolls, and the k_ values are those sums rounded to thousands.
 */
using Xunit;

namespace Ber.Tests
{
    /// <summary>Összesítő kódok (KontirElem azonosítók) a hónap két számfejtéséből; a k_ kód az ezerre kerekített g_ összeg.</summary>
    public class OsszesitoTests
    {
        [Fact]
        public void Kodok_osszegei_es_kerekitett_parjuk()
        {
            AtutalasTests.UjCeg("3101");
            SZAMFEJT a = FokonyvTests.HaviSzamfejtes("3101", "Kiss", "Anna", 100000m, Allando.BerfizetesModja.Atutalas2);
            SZAMFEJT b = FokonyvTests.HaviSzamfejtes("3101", "Nagy", "Béla", 50000m, Allando.BerfizetesModja.Atutalas2);
            // These overrides are written after the payrolls are created and must be saved before
            // Szamol runs, because the summary is computed from the stored records.
            a.SZJAMerteke = 12345m; a.TermEgeszsegBiztJarulekOsszeg = 1000m; a.PenzbeliEgeszsegBiztJarulekOsszeg = 500m; a.MunkaeroPiaciJarulekOsszeg = 250m;
            b.SZJAMerteke = 1200m; b.TermEgeszsegBiztJarulekOsszeg = 1000m; b.SZJAMunkaltatoBerenKivuli = 400m;
            Assert.True(Adatbazis.DB.SaveDB(false));

            OsszesitoSzamitas o = new OsszesitoSzamitas();
            o.Szamol();
            // 100000 + 50000 = 150000, the amounts given to the two payrolls.
            Assert.Equal(150000m, o.AdatLekerdez("kifizetendo", 1));
            // 12345 from the first payroll plus 1200 from the second gives 13545.
            Assert.Equal(13545m, o.AdatLekerdez("g_szjavont", 1));
            // 13545 rounded to the nearest thousand gives 14000.
            Assert.Equal(14000m, o.AdatLekerdez("k_szjamlev", 1));
            // 1000 + 500 + 250 from the first payroll plus 1000 from the second gives 2750.
            Assert.Equal(2750m, o.AdatLekerdez("g_egal293", 1));
            // 2750 rounded to thousands gives 3000.
            Assert.Equal(3000m, o.AdatLekerdez("k_egal293", 1));
            // No term25 amount was set, so the rounded code stays at zero.
            Assert.Equal(0m, o.AdatLekerdez("k_term25", 1));
        }
    }
}
