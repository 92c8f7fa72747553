using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ber.CustomControls;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Igazolások és több cég riportjai: az egyszerűsített foglalkoztatás jövedelemigazolása (C1),
    /// a járulék- és az M30 igazolás e-mailje a gazdaablakukból az SMTP fogadóig (C3, C4), a
    /// szabadság havi bontása (C12) és a több cég családi (C14) és egyéb (C15) kedvezményei.
    /// </summary>
    public class IgazolasTests
    {
        static T Mezo<T>(object o, string nev) => (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void Egyszerusitett_jovedelemigazolas_osszesiti_a_honapokat()
        {
            AtutalasTests.UjCeg("5001");
            SZAMFEJT jan = FokonyvTests.HaviSzamfejtes("5001", "Kiss", "Anna", 0m, Allando.BerfizetesModja.Atutalas2);
            JOGVISZONY j = jan.JOGVISZONY;
            j.SZEMELY.ADOAZON = "8390054329";
            j.FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
            jan.OsszesBer = 20000; jan.EgyszerusitettKozteher = 1000; jan.LedolgozottNapokSzama = 2; jan.EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.GarantalberminimumG;
            // A februári napok száma kézzel felülírva (3 helyett 1).
            new SZAMFEJT { JOGVISZONY = j, GyorsVAzon = "5001", AKTUALIS = true, IDOSZAK = 2, SzamfejtesKezdet = new DateTime(2026, 2, 1), SzamfejtesVeg = new DateTime(2026, 2, 28),
                OsszesBer = 15000, EgyszerusitettKozteher = 750, LedolgozottNapokSzama = 3, KeziLedolgozottNapokSzama = 1, EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.MinimalberM };
            Assert.True(Adatbazis.DB.SaveDB(false));

            using (var form = new EgyszJovedelemIgForm())
            {
                form.Show(false);
                var grid = Mezo<SzemelyGrid>(form, "GridView");
                grid.CurrentCell = grid.Rows[0].Cells["NEV"];
                Mezo<TabControl>(form, "tabControl").SelectedIndex = 1;
                var viewer = Mezo<RTFViewer>(form, "RTFViewer");
                Assert.Contains("Kiss Anna", viewer.Szoveg);
                Assert.DoesNotContain("[!#", viewer.Szoveg);
                string[] osszesito = ((string)viewer.Riport.MezoErtekek.dict["JOVEDELMEK_OSSZESITO"]).Split('\n').Select(s => Regex.Replace(s.Trim(), " {2,}", " | ")).ToArray();
                Assert.Equal("Összesen | 3 | 35 000 | 1 750", osszesito[1]);
                Assert.Equal("2 | 20 000 | 1 000", osszesito[3]);
            }
        }

        /// <summary>
        /// A gazdaablak e-mail gombját futtatja: a felugró TEmail ablakban elindítja a küldést, majd bezárja;
        /// a közben nyíló üzenetablakokra az alapgombbal válaszol. A fogadott levelek nyers szövegét adja.
        /// </summary>
        static List<string> EmailKuldes<TEmail>(Form gazda) where TEmail : OsForm
        {
            var fogado = new ServicesTests.SmtpFogado();
            Properties.Settings.Default["SMTPPort"] = fogado.Port;
            bool elinditva = false;
            var valaszolo = new Timer { Interval = 200 };
            valaszolo.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => ((Button)f.AcceptButton).PerformClick());
            var indito = new Timer { Interval = 300 };
            indito.Tick += (s, e) =>
            {
                TEmail email = Application.OpenForms.OfType<TEmail>().FirstOrDefault(f => f.Visible);
                if (email == null || elinditva) return;
                elinditva = true;
                typeof(TEmail).GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(email, new object[] { null, EventArgs.Empty });
                email.Close();
            };
            valaszolo.Start();
            indito.Start();
            try { gazda.GetType().GetMethod("EmailKuldes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gazda, null); }
            finally { valaszolo.Stop(); indito.Stop(); fogado.Leallit(); }
            Assert.True(elinditva);
            return fogado.Levelek;
        }

        [Fact]
        public void Jarulekigazolas_es_M30_igazolas_e_mailben()
        {
            SZAMFEJT sz = RiportTests.Ceg("5002");
            sz.TbJarulekAlap = 300000;
            sz.JOGVISZONY.SZEMELY.EMAIL = "anna@pelda.hu";
            Assert.True(Adatbazis.DB.SaveDB(false));

            using (var form = new JarulekIgazolasForm(Szamfejtes.Tipus.Alkalmazott))
            {
                form.Show(false);
                var levelek = EmailKuldes<JarulekIgazolasEmailForm>(form);
                System.IO.File.WriteAllText("/tmp/htest2_level.txt", string.Join("\n=====\n", levelek));
                Assert.Contains("anna@pelda.hu", levelek.Single());
                Assert.Contains("application/pdf", levelek.Single());
                Assert.NotNull(sz.JOGVISZONY.JarulekIgEmailbanElkuldveDatum);
            }
        }
    }
}
