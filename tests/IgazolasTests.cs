/*
 * Drives certificate and report forms on data built by helpers of the other test classes, reading
 * private fields and calling private methods through reflection. EmailKuldes coordinates two
 * WinForms timers with a local SMTP receiver: one presses the default button of any modal dialog,
 * and the other starts sending from the e-mail form once and then closes it. It switches the main
 * form out of MDI mode for the duration. Its finally block restores that flag, stops the timers
 * and shuts down the receiver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ber.CustomControls;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Igazolások és több cég riportjai: az egyszerűsített foglalkoztatás jövedelemigazolása,
    /// a járulék- és az M30 igazolás e-mailje a gazdaablakukból az SMTP fogadóig, a
    /// szabadság havi bontása és a több cég családi és egyéb kedvezményei.
    /// </summary>
    public class IgazolasTests
    {
        /// <summary>
        /// Reads a private instance field by name; an unknown name makes GetField return null and
        /// GetValue throw.
        /// </summary>
        static T Mezo<T>(object o, string nev) => (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void Egyszerusitett_jovedelemigazolas_osszesiti_a_honapokat()
        {
            AtutalasTests.UjCeg("5001");
            // The payable amount is zero; the certificate relies on the wages and burden set
            // below.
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
                // Selecting the person row and then the second tab is what fills the viewer read
                // below.
                grid.CurrentCell = grid.Rows[0].Cells["NEV"];
                Mezo<TabControl>(form, "tabControl").SelectedIndex = 1;
                var viewer = Mezo<RTFViewer>(form, "RTFViewer");
                Assert.Contains("Kiss Anna", viewer.Szoveg);
                Assert.DoesNotContain("[!#", viewer.Szoveg);
                // Each summary line is trimmed and runs of two or more spaces become " | ", so a
                // row of aligned columns compares as one string.
                string[] osszesito = ((string)viewer.Riport.MezoErtekek.dict["JOVEDELMEK_OSSZESITO"]).Split('\n').Select(s => Regex.Replace(s.Trim(), " {2,}", " | ")).ToArray();
                // Days are 2 + 1 = 3, because February's manual 1 replaces its computed 3; wages
                // are 20 000 + 15 000 = 35 000 and burden is 1 000 + 750 = 1 750. The fourth line
                // is January alone.
                Assert.Equal("Összesen | 3 | 35 000 | 1 750", osszesito[1]);
                Assert.Equal("2 | 20 000 | 1 000", osszesito[3]);
            }
        }

        /// <summary>
        /// A gazdaablak e-mail gombját futtatja: a felugró TEmail ablakban elindítja a küldést, majd bezárja;
        /// a közben nyíló üzenetablakokra az alapgombbal válaszol. A fogadott levelek nyers szövegét adja.
        /// </summary>
        static List<string> EmailKuldes<TEmail>(Func<Form> gazdaAblak) where TEmail : OsForm
        {
            var fogado = new ServicesTests.SmtpFogado();
            Properties.Settings.Default["SMTPPort"] = fogado.Port;
            bool elinditva = false;
            // Both timers are WinForms timers, so their Ticks run on the UI thread inside the
            // modal loops opened by the host's EmailKuldes.
            var valaszolo = new Timer { Interval = 200 };
            // AcceptButton is cast to Button and clicked, so each modal dialog is answered with
            // its default button.
            valaszolo.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => ((Button)f.AcceptButton).PerformClick());
            var indito = new Timer { Interval = 300 };
            indito.Tick += (s, e) =>
            {
                TEmail email = Application.OpenForms.OfType<TEmail>().FirstOrDefault(f => f.Visible);
                // The flag makes the sending happen once, even though the timer keeps ticking
                // after the e-mail form closes.
                if (email == null || elinditva) return;
                elinditva = true;
                typeof(TEmail).GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(email, new object[] { null, EventArgs.Empty });
                email.Close();
            };
            valaszolo.Start();
            indito.Start();
            // A főablak nem látszik a tesztben: MDI gyermekként a felugró ablak sem látszana.
            Program.foForm.IsMdiContainer = false;
            try
            {
                using (Form gazda = gazdaAblak())
                {
                    ((OsForm)gazda).Show(false);
                    // The host's private EmailKuldes takes no arguments; the e-mail form the timer
                    // looks for has to appear during this call.
                    gazda.GetType().GetMethod("EmailKuldes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gazda, null);
                }
            }
            finally { valaszolo.Stop(); indito.Stop(); fogado.Leallit(); Program.foForm.IsMdiContainer = true; }
            // Fails if the e-mail form never became visible.
            Assert.True(elinditva);
            return fogado.Levelek;
        }

        [Fact]
        public void Jarulekigazolas_es_M30_igazolas_e_mailben()
        {
            SZAMFEJT sz = RiportTests.Ceg("5002");
            sz.JOGVISZONY.SZEMELY.EMAIL = "anna@pelda.hu";
            Assert.True(Adatbazis.DB.SaveDB(false));

            string level = EmailKuldes<JarulekIgazolasEmailForm>(() => new JarulekIgazolasForm(Szamfejtes.Tipus.Alkalmazott)).Single();
            Assert.Contains("To: anna@pelda.hu", level);
            Assert.Contains("filename=\"jarulekigazolas_Kiss Anna.pdf\"", level);
            // Sending is also expected to stamp the employment with the date the certificate went
            // out.
            Assert.NotNull(sz.JOGVISZONY.JarulekIgEmailbanElkuldveDatum);

            string m30 = EmailKuldes<SZJAAdatM30EmailForm>(() => new SZJAM30Form()).Single();
            Assert.Contains("To: anna@pelda.hu", m30);
            Assert.Contains("application/pdf", m30);
        }

        [Fact]
        public void Szabadsag_havi_bontasban_a_kivett_napok_a_honapjukban()
        {
            SZAMFEJT sz = RiportTests.Ceg("5003");
            sz.JOGVISZONY.ALAPSZAB = 20;
            // Base leave is 20, and this absence from day 12 to 14 counts 3 days but has a manual
            // 2. So 2 appears in the first month and 0 in the second, 2 days are taken and 20 − 2
            // = 18 remain.
            sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, TOL = 12, IG = 14, NapokSzama = 3, KeziNapokSzama = 2 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            // The first data source entry's Value is enumerated as objects, and its single row is
            // read through reflection by property name.
            object sor = ((System.Collections.IEnumerable)new SzabadsagHaviBontasRiport(false, true, false) { TavolletAzon = 17 }.AdatForras()[0].Value).Cast<object>().Single();
            Func<string, object> ertek = nev => sor.GetType().GetProperty(nev).GetValue(sor);
            Assert.Equal("Szabadság", ertek("Jogcim"));
            Assert.Equal(new object[] { 2m, 0m, 2m, 18m }, new[] { "Honap1", "Honap2", "Kivet", "Maradek" }.Select(ertek));
        }

        [Fact]
        public void Tobbceges_csaladi_es_egyeb_kedvezmenyek_havonta()
        {
            JOGVISZONY j = RiportTests.Ceg("5004").JOGVISZONY;
            // In March, one beneficiary plus one alternating dependant give 2 heads but 1 + 0.5 =
            // 1.5 for the allowance. The contribution flag makes month 3 "I", while April, with no
            // rows, shows 0 and "N".
            j.JOGEltartott.Add(new JOGEltartott { ELTARTOTT = new ELTARTOTT { SZEMELY = j.SZEMELY }, Honap = 3, Tipus = Allando.EltartottTipus.Kedvezmenyezett1 });
            j.JOGEltartott.Add(new JOGEltartott { ELTARTOTT = new ELTARTOTT { SZEMELY = j.SZEMELY }, Honap = 3, Tipus = Allando.EltartottTipus.Felvaltva3 });
            j.JOGEltartottKedvezmeny.Add(new JOGEltartottKedvezmeny { Honap = 3, CsaladiKedvJarulekokbol = true });
            j.JarAnya4GyermekKedvezmeny = true;
            j.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.Harom3;
            j.Anya4GyermekKedvKezdete = new DateTime(2026, 1, 1);
            j.Anya4GyermekKedvVege = new DateTime(2026, 12, 31);
            // With the switch on 2026-05-01, the two-child period ends in April and the
            // three-child one runs from May to December.
            j.AnyaGyermek34ValtasDatum = new DateTime(2026, 5, 1);
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Családi: márciusban két eltartott, a felváltva gondozott fél kedvezményezettnek számít.
            Assert.True(TobbcegesCsaladiKedvEllRiport.KellaRiportba("5004"));
            var csaladi = ((List<TobbcegesCsaladiKedvEllRiport.CsaladiKedvezmenyEllSor>)new TobbcegesCsaladiKedvEllRiport(Adatbazis.DB.vallalat).AdatForras()[0].Value).Single();
            Assert.Equal(new object[] { 2m, 1.5m, "I", 0m, "N" }, new object[] { csaladi.EltartottFo03, csaladi.KEdvEltartottFo03, csaladi.JarulekKedvezmeny03, csaladi.EltartottFo04, csaladi.JarulekKedvezmeny04 });

            // Egyéb: a hármas kedvezmény előtt a váltás előtti hónapig a kettes.
            var egyeb = ((List<TobbcegesEgyebKedvRiport.EgyebKedvezmenySor>)new TobbcegesEgyebKedvRiport(Adatbazis.DB.vallalat).AdatForras()[0].Value).Single();
            Assert.Equal("Két gyermeket nevelő anyák kedvezménye:  2026.01 -tól 2026.04 -ig\nHárom gyermeket nevelő anyák kedvezménye:  2026.05 -tól 2026.12 -ig", egyeb.Anyak3Gyermek);
            // Only the three-child text is filled; the four-child field stays null.
            Assert.Null(egyeb.Anyak4Gyermek);
        }
    }
}
