/*
 * Each test gets its own database file from a python3 script under the repository's stubs folder.
 * The static application state (Globalis settings, Program.foForm, Adatbazis.DB) is then pointed
 * at that file and the data context is rebuilt. UjCeg adds one saved company on top and makes it
 * current, and the other test classes build their fixtures through it. Because all of this state
 * is static, every test must start with UjAdatbazis or UjCeg, and each call replaces whatever the
 * previous test left behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A program indulása: a FoForm-mal felépülő adatbázis-kapcsolat az SQL Server Compact
    /// helyettesítőn át, verzióellenőrzéssel, és egy cég mentése, visszaolvasása.
    /// </summary>
    public class AdatbazisTests
    {
        internal static void UjAdatbazis()
        {
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "stubs"))) gyoker = Path.GetDirectoryName(gyoker);
            // A new GUID folder per call keeps tests from sharing or locking each other's database
            // file.
            string db = Path.Combine(Path.GetTempPath(), "bertest_" + Guid.NewGuid().ToString("N"), "ForintBer_Demo.sdf");
            var p = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\"", Path.Combine(gyoker, "stubs", "SqlServerCe", "make-db"), db)) { UseShellExecute = false });
            p.WaitForExit();
            // A failed script stops the test here, before any global setting is changed.
            Assert.Equal(0, p.ExitCode);
            // The configured path names ForintBer.sdf in the created folder, not the
            // ForintBer_Demo.sdf the script was given; the connection test below expects this
            // setup to connect.
            Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = Path.Combine(Path.GetDirectoryName(db), "ForintBer.sdf");
            // The main form is created once per process and reused by later tests.
            if (Program.foForm == null) Program.foForm = new FoForm();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            // Passed by ref so the method can replace the shared context field itself.
            Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbForintBer);
        }

        /// <summary>Új adatbázis egy céggel, amely az aktuális vállalat lesz.</summary>
        internal static void UjCeg(string vazon)
        {
            // Every call starts a new database, so company ids only have to be unique within one
            // test.
            UjAdatbazis();
            Adatbazis.DB.DbForintBer.VALLAL.AddObject(new VALLAL { VAzon = vazon, VNEV = "Teszt Kft.", VTIPUS = Allando.VallalkozasTipusa.Tarsas1, MEP = "",
                BevEllenjegyzNev = "", BevEllenjegyzAdoszm = "", BevEllenjegyzIgszam = "", ADOSZAM = "12345676-2-41", IRSZAM = "1011", HELYSEG = "Budapest" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
        }

        [Fact]
        public void Indulaskor_a_demo_adatbazishoz_kapcsolodik_es_ment()
        {
            UjAdatbazis();
            Assert.True(Adatbazis.DB.VanAdatbaziskapcsolat());
            // UjCeg builds a second fresh database, so the company is checked in that one, not in
            // the database just connected.
            UjCeg("1001");
            Assert.Equal("Teszt Kft.", Adatbazis.DB.vallalat.VNEV);
        }

        [Fact]
        public void Ceg_torlese_athelyezi_es_visszaallitas_visszahozza()
        {
            UjCeg("0005");
            // Deleting 0005 is expected to move the company to id 1005 rather than remove it;
            // restoring needs that full id, so "5" fails and "1005" brings back 0005 with its
            // name.
            Assert.True(Adatbazis.DB.CegTorlese("0005"));
            Assert.Null(Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == "0005"));
            Assert.NotNull(Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == "1005"));
            Assert.False(Adatbazis.DB.CegVisszaallitasa("5"));
            Assert.True(Adatbazis.DB.CegVisszaallitasa("1005"));
            Assert.Equal("Teszt Kft.", Adatbazis.DB.DbForintBer.VALLAL.First(v => v.VAzon == "0005").VNEV);
        }

        [Fact]
        public void Gyorsmentes_az_adatbazist_tomoriti_a_mappaba()
        {
            UjCeg("1002");
            string mappa = Path.Combine(Path.GetTempPath(), "bermentes_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            // An empty return means success; the second call targets a folder that was never
            // created and must return the failure message.
            Assert.Equal("", new Mentes(mappa, null, true).GyorsMentes());
            // Single fails if the backup wrote no zip or more than one.
            string zip = Directory.GetFiles(mappa, "*.zip").Single();
            using (var z = Ionic.Zip.ZipFile.Read(zip))
                Assert.Equal("ForintBer_Demo.sdf", z.Entries.Single().FileName);
            Assert.StartsWith("A mentés nem sikerült", new Mentes(Path.Combine(mappa, "nincs"), null, true).GyorsMentes());
        }

        [Fact]
        public void Dolgozo_jogviszonnyal_visszaolvashato_es_a_cegevel_atsorszamozodik()
        {
            UjCeg("0007");
            var szemely = new SZEMELY { VAzon = "0007", VEZNEV = "Minta", UTONEV = "Anna", ADOAZON = "8390054329" };
            Adatbazis.DB.DbForintBer.JOGVISZONY.AddObject(new JOGVISZONY { VAzon = "0007", SZEMELY = szemely, FOGMOD = "1", BELEPES = new DateTime(2026, 1, 1) });
            Assert.True(Adatbazis.DB.SaveDB(false));
            // SZEMELYAZ is read after the save, when the database-assigned key is available.
            int azon = szemely.SZEMELYAZ;

            // Resetting the context drops the tracked objects, so the Include query below reads
            // the person and the employment back from the file.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer);
            SZEMELY olvasott = Adatbazis.DB.DbForintBer.SZEMELY.Include("JOGVISZONY").Single(s => s.SZEMELYAZ == azon);
            Assert.Equal(new DateTime(2026, 1, 1), olvasott.JOGVISZONY.Single().BELEPES);

            // Renumbering 0007 to 0008 must remove the old company and carry the person's VAzon
            // along with it.
            Assert.True(Adatbazis.DB.VallalatAtsorszamoazasa("0007", "0008"));
            Assert.Null(Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == "0007"));
            Assert.Equal("0008", Adatbazis.DB.DbForintBer.SZEMELY.Single(s => s.SZEMELYAZ == azon).VAzon);
        }
    }
}
