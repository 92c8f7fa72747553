using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.CustomControls;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Törzsadatok: számított mezők kézi módosítása (M3), kilépő negyedéves járulékalapjai (M4),
    /// személy- és jogviszonyválasztó rácsok (M5), előző évi kódtáblák átvétele (I2).
    /// </summary>
    public class TorzsadatTests
    {
        static JOGVISZONY Dolgozo(string vazon, string vezeteknev, DateTime? kilepes = null)
        {
            var sz = new SZEMELY { VAzon = vazon, VEZNEV = vezeteknev, UTONEV = "Anna", ADOAZON = "8390054329", TITULUS = "", SZULIDO = new DateTime(1980, 5, 5) };
            var j = new JOGVISZONY { VAzon = vazon, SZEMELY = sz, BELEPES = new DateTime(2025, 1, 1), KILEPES = kilepes,
                FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1 };
            Adatbazis.DB.DbForintBer.SZEMELY.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        [Fact]
        public void M3_szamitott_mezo_kezi_modositasa_a_szamfejtesbe_es_a_naploba_ir()
        {
            AdatbazisTests.UjCeg("5001");
            SZAMFEJT sz = FokonyvTests.HaviSzamfejtes("5001", "Kiss", "Anna", 300000m, Allando.BerfizetesModja.Atutalas2);
            using (var form = new Form())
            {
                var control = new AdatokModositasaControl { Dock = DockStyle.Fill };
                form.Controls.Add(control);
                form.Show();
                control.GridBetolt(sz);
                var grid = (GridViewControl)control.Controls.Find("GridView", true)[0];
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MEGNEVEZES"].Value == "Kifizetendő összeg");
                grid.CurrentCell = sor.Cells["AADAT"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "250000";
                grid.CurrentCell = grid.Rows[0].Cells["AADAT"];
                Assert.True(control.KellMenteni);
                Assert.Empty(KeretrendszerTests.Uzenetek(((Button)control.Controls.Find("MentesButton", true)[0]).PerformClick));
            }
            int azon = sz.SZAMFAZON;
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            SZAMFEJT mentett = Adatbazis.DB.DbForintBer.SZAMFEJT.Include("SzamfejtModositottAdat").Single(s => s.SZAMFAZON == azon);
            Assert.Equal(250000m, mentett.KifizetedoOsszeg);
            SzamfejtModositottAdat adat = mentett.SzamfejtModositottAdat.Single();
            Assert.Equal("KifizetedoOsszeg", Adatbazis.DB.DbForintBer.SzamfejtModosithatoMezo.Single(m => m.ID == adat.MezoID).MezoNev);
            Assert.Equal(300000m, adat.SzamitottAdat);
            Assert.Equal(250000m, adat.KeziAdat);
            Assert.Equal(Globalis.Felhasznalo.Nev, adat.MODNEV);
        }

        [Fact]
        public void M5_szemely_es_jogviszony_valaszto_a_ceg_sorait_listazza()
        {
            AdatbazisTests.UjCeg("5102");
            Dolgozo("5102", "Másik");
            AdatbazisTests.UjCeg("5101");
            Dolgozo("5101", "Kiss");
            SZJAM30Form m30 = null;
            SzemelyekListaForm lista = null;
            Assert.Empty(KeretrendszerTests.Uzenetek(() => { m30 = new SZJAM30Form(); lista = new SzemelyekListaForm(); }));
            using (var form = m30)
            {
                var szemelyek = KeretrendszerTests.Vezerlok(form).OfType<SzemelyGrid>().Single();
                Assert.Equal("Kiss Anna", szemelyek.Rows.Cast<DataGridViewRow>().Single().Cells["NEV"].Value);
            }
            using (var form = lista)
            {
                var jogviszonyok = KeretrendszerTests.Vezerlok(form).OfType<JogviszonyGrid>().Single();
                DataGridViewRow sor = jogviszonyok.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Kiss Anna", sor.Cells["NEV"].Value);
                Assert.Equal("2025.01.01", sor.Cells["BELEPES"].Value);
            }
        }
        [Fact]
        public void M4_kilepo_negyedeves_jarulekalapjai_a_szamfejtesekbol()
        {
            AdatbazisTests.UjCeg("5201");
            JOGVISZONY j = Dolgozo("5201", "Kiss", new DateTime(2026, 5, 15));
            for (short ho = 1; ho <= 3; ho++)
                j.SZAMFEJT.Add(new SZAMFEJT { GyorsVAzon = "5201", AKTUALIS = true, HOKOZI = false, IDOSZAK = ho, TbJarulekAlap = 300000m,
                    SzamfejtesKezdet = Segedeszkoz.HonapEleje(ho), SzamfejtesVeg = Segedeszkoz.HonapVege(ho) });
            Assert.True(Adatbazis.DB.SaveDB(false));

            IgazolasokForm form = null;
            Assert.Empty(KeretrendszerTests.Uzenetek(() => { form = new IgazolasokForm(Szamfejtes.Tipus.Alkalmazott); form.Show(); }));
            var jogviszonyok = KeretrendszerTests.Vezerlok(form).OfType<JogviszonyGrid>().Single();
            Assert.Empty(KeretrendszerTests.Uzenetek(() => jogviszonyok.CurrentCell = jogviszonyok.Rows[0].Cells["NEV"]));
            using (form)
            {
                var adatok = KeretrendszerTests.Vezerlok(form).OfType<FoglalkoztatoiAdatokControl>().Single();
                var grid = (DataGridView)adatok.Controls.Find("GridView", true)[0];
                Assert.Equal(new[] { "2025-02", "2025-03", "2025-04", "2026-01" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["EVNEGYEDEV"].Value));
                adatok.GridAdatokFeldolgozasa(out decimal jarulekAlap, out decimal honapok);
                Assert.Equal(900000m, jarulekAlap);
                Assert.Equal(3m, honapok);
            }
            MunkPJarulekNegyedevek negyedev = Adatbazis.DB.DbForintBer.MunkPJarulekNegyedevek.Single(n => n.JOGAZON == j.JOGAZON);
            Assert.Equal(new[] { 2026m, 1m, 900000m, 3m }, new decimal[] { negyedev.Ev, negyedev.Negyed, negyedev.JarulekAlap, negyedev.HonapokSzama });
        }

        [Fact]
        public void I2_elozo_evi_kodtablak_atvetele_utkozo_kod_uj_kodot_kap()
        {
            // Előző évi adatbázis a program sémájából, két bérpótlékkal; a mostaniban az 1-es kód már más pótléké.
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "stubs"))) gyoker = Path.GetDirectoryName(gyoker);
            string mappa = Path.Combine(Path.GetTempPath(), "berelozo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            string pluszSql = Path.Combine(mappa, "potlek.sql"), elozoDb = Path.Combine(mappa, "ForintBer2025.sdf");
            File.WriteAllText(pluszSql, "INSERT INTO [POTLEK] ([POTAZON], [POTNEV], [POTLJELL], [SzamitasiMod]) VALUES (1, 'Műszakpótlék', 'S', 'SZ'), (2, 'Veszélyességi pótlék', 'V', 'SZ');");
            var p = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"",
                Path.Combine(gyoker, "stubs", "SqlServerCe", "make-db"), elozoDb, Path.Combine(gyoker, "src", "DBForintBer.sql"), pluszSql)) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);

            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.POTLEK.AddObject(new POTLEK { POTAZON = 1, POTNEV = "Éjszakai pótlék", POTLJELL = "E", SzamitasiMod = "SZ" });
            Assert.True(Adatbazis.DB.SaveDB(false));

            using (var form = new AdatokAtveteleElozoEvForm())
            {
                // A megjelenéskor választott állomány helyett (OpenFileDialog) ugyanaz a megnyitás.
                Ber.ElozoEviDB.DBForintBerElozoEvEntities elozoEviDB = null;
                Assert.True(Adatbazis.AdatbazisContextFelepiteseElozoEvi(ref elozoEviDB, new KozoasApplikaciosAdatok { SQLCEDBEleresiUt = elozoDb }));
                typeof(AdatokAtveteleElozoEvForm).GetField("elozoEviDB", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, elozoEviDB);
                Assert.Empty(KeretrendszerTests.Uzenetek(() => typeof(AdatokAtveteleElozoEvForm)
                    .GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                var uzenetek = ((DataGridView)form.Controls.Find("HibaGridView", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
                Assert.Equal(new[] { "A(z) 1 kódú bérpótlék(Éjszakai pótlék) bejegyzés új kódja:3", "Az átvétel befejeződött." }, uzenetek);
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            Assert.Equal(new[] { "1 Éjszakai pótlék", "2 Veszélyességi pótlék", "3 Műszakpótlék" },
                Adatbazis.DB.DbForintBer.POTLEK.OrderBy(t => t.POTAZON).ToList().Select(t => t.POTAZON + " " + t.POTNEV));
        }
    }
}
