using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A program indulása (S1): a FoForm-mal felépülő adatbázis-kapcsolat az SQL Server Compact
    /// helyettesítőn át, verzióellenőrzéssel, és egy cég mentése, visszaolvasása.
    /// </summary>
    public class AdatbazisTests
    {
        internal static void UjAdatbazis()
        {
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "stubs"))) gyoker = Path.GetDirectoryName(gyoker);
            string db = Path.Combine(Path.GetTempPath(), "bertest_" + Guid.NewGuid().ToString("N"), "ForintBer_Demo.sdf");
            var p = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\"", Path.Combine(gyoker, "stubs", "SqlServerCe", "make-db"), db)) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt = Path.Combine(Path.GetDirectoryName(db), "ForintBer.sdf");
            if (Program.foForm == null) Program.foForm = new FoForm();
            Globalis.Felhasznalo = new FelhasznaloKezelo();
            Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbForintBer);
        }

        /// <summary>Új adatbázis egy céggel, amely az aktuális vállalat lesz.</summary>
        internal static void UjCeg(string vazon)
        {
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
            UjCeg("1001");
            Assert.Equal("Teszt Kft.", Adatbazis.DB.vallalat.VNEV);
        }
    }
}
