using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A külső szolgáltatások a helyettesítőikkel: NAV M2M jogviszony-lekérdezés a stubs/NAVM2M
    /// szerveren, az aktiválókód-igénylés elutasítása a stubs/ServiceFS szerveren, és a bérlapok
    /// e-mailje egy tesztbeli SMTP fogadóig.
    /// </summary>
    public class ServicesTests
    {
        private static int SzabadPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Elindít egy stubs/ alatti python helyettesítőt a megadott porton, és megvárja, hogy figyeljen.</summary>
        private static Process Helyettesito(string szkript, int port)
        {
            // The search walks up parent directories from the test binaries until it finds one
            // that contains a stubs folder.
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "stubs"))) gyoker = Path.GetDirectoryName(gyoker);
            var p = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1}", Path.Combine(gyoker, "stubs", szkript), port)) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return p; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException(szkript);
        }

        [Fact]
        public void NAV_M2M_jogviszony_lekerdezes_a_helyettesitotol()
        {
            int port = SzabadPort();
            using (Process szerver = Helyettesito("NAVM2M/navm2m_szerver.py", port))
            {
                try
                {
                    Properties.Settings.Default["NAVM2MUrl"] = "http://127.0.0.1:" + port + "/navm2m/";
                    var m2m = new NAVM2MAdozo.NAVM2MManagerAdozo();
                    var adatok = new List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai>();
                    // The first call only starts the query. It should report that the query is
                    // still in progress and return the requestId and pageNumber used for polling.
                    var allapot = m2m.GetBiztositottiJogviszonyFoglalkoztatoAdat("m2mteszt", "Jelszo123", "ALAIROKULCS-0001", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), null,
                        NAVM2MAdozo.NAVM2MManagerAdozo.JogviszonyTipus.MIND, "12345678", ref adatok);
                    Assert.True(allapot.result, allapot.errorMessage);
                    Assert.True(allapot.JogviszonyAdatokLekerdezesFolyamatban);
                    string requestId = allapot.requestId;
                    int pageNumber = allapot.pageNumber;
                    do
                    {
                        Thread.Sleep(500);
                        allapot = m2m.GetBiztositottiJogviszonyFoglalkoztatoAdatStatusz("m2mteszt", "Jelszo123", "ALAIROKULCS-0001", pageNumber, requestId, ref adatok);
                    }
                    while (allapot.JogviszonyAdatokLekerdezesFolyamatban);
                    Assert.True(allapot.result, allapot.errorMessage);
                    Assert.Equal(new[] { "Kovács Anna", "Szabó Péter" }, adatok.Select(a => a.MunkavallaloNeve).OrderBy(n => n));

                    // A signing key other than the registered one should be rejected with an error
                    // message.
                    var rossz = m2m.GetBiztositottiJogviszonyFoglalkoztatoAdat("m2mteszt", "Jelszo123", "MASIK-KULCS", null, null, null, NAVM2MAdozo.NAVM2MManagerAdozo.JogviszonyTipus.NYITOTT, "12345678", ref adatok);
                    Assert.False(rossz.result);
                    Assert.Contains("Érvénytelen aláírás", rossz.errorMessage);
                }
                finally { szerver.Kill(); }
            }
        }

        [Fact]
        public void Jogviszony_lekerdezes_hibaja_utan_az_ablak_ujra_hasznalhato()
        {
            AdatbazisTests.UjCeg("2002");
            // Jelszó beírva, de aktiválás (aláírókulcs) nélkül: a szolgáltatás hívása nem ad állapotot.
            NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo = "Jelszo123";
            NAVM2MCmd.NAVM2MCredentials.AlairoKulcs = null;
            var uzenetek = new List<string>();
            // A WinForms timer only ticks while messages are pumped. A modal dialog's own message
            // loop does that, so the timer can close dialogs opened during the synchronous call
            // below.
            var valaszolo = new System.Windows.Forms.Timer { Interval = 200 };
            valaszolo.Tick += (s, e) =>
            {
                foreach (Form ablak in Application.OpenForms.Cast<Form>().Where(a => a.Modal).ToList())
                {
                    uzenetek.Add(string.Join(" ", Vezerlok(ablak).OfType<Label>().Select(l => l.Text)));
                    ablak.Close();
                }
            };
            valaszolo.Start();
            var form = new M2MJogviszonyokForm();
            try
            {
                form.Show();
                // The private Letrehoz method is called through reflection with false as its
                // argument, and it runs on the test thread.
                typeof(M2MJogviszonyokForm).GetMethod("Letrehoz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { false });
                Assert.Contains(uzenetek, u => u.Contains("Hiba az adatok lekérdezés közben!"));
                var gombok = Vezerlok(form).OfType<Button>().ToList();
                // After the error, the OK and Cancel buttons are expected to be usable again.
                Assert.True(gombok.Single(b => b.Name == "OKbutton").Enabled);
                Button megse = gombok.Single(b => b.Name == "MegseButton");
                Assert.True(megse.Visible && megse.Enabled);
            }
            finally { valaszolo.Stop(); form.Close(); NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo = null; }
        }

        [Fact]
        public void Aktivalo_kod_igenylest_a_licencszolgaltatas_elutasitja()
        {
            int port = SzabadPort();
            using (Process szerver = Helyettesito("ServiceFS/szolgaltato_szerver.py", port))
            {
                try
                {
                    Properties.Settings.Default["SzolgaltatasUrl"] = "http://127.0.0.1:" + port + "/ServiceFS.svc";
                    string valasz = OnlineKodigenylesForm.KodUjrakeres(out bool sikeres);
                    Assert.False(sikeres);
                    Assert.Contains("nem teljesíthető", valasz);
                    // A rejected request must leave the owner unregistered.
                    Assert.False(Globalis.Tulajdonos.Regisztralt);
                }
                finally { szerver.Kill(); }
            }
        }

        /// <summary>Egyszerű SMTP fogadó: minden levél nyers szövegét gyűjti.</summary>
        internal sealed class SmtpFogado
        {
            /// <summary>
            /// Raw mail texts are appended under a lock, because they arrive on the accept thread.
            /// </summary>
            public readonly List<string> Levelek = new List<string>();
            public readonly int Port;
            /// <summary>
            /// Port 0 makes the operating system pick a free port, which the constructor then reads
            /// into Port.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            public SmtpFogado()
            {
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // The background thread serves one connection at a time until it ends. Leallit
                // stops the listener, which makes AcceptTcpClient throw a SocketException and ends
                // the loop.
                new Thread(() =>
                {
                    try { while (true) using (TcpClient c = listener.AcceptTcpClient()) Kiszolgal(c); }
                    catch (SocketException) { }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// It implements just enough SMTP: it sends a 220 greeting, compares the first four
            /// characters of each command in upper case, answers EHLO with 250 localhost and QUIT
            /// with 221, and accepts every other command with 250 OK.
            /// </summary>
            private void Kiszolgal(TcpClient c)
            {
                var s = c.GetStream();
                var r = new StreamReader(s, Encoding.ASCII);
                var w = new StreamWriter(s, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost");
                string sor;
                while ((sor = r.ReadLine()) != null)
                {
                    string parancs = sor.Length < 4 ? sor.ToUpper() : sor.Substring(0, 4).ToUpper();
                    if (parancs == "DATA")
                    {
                        w.WriteLine("354 vége: <CRLF>.<CRLF>");
                        var level = new StringBuilder();
                        while ((sor = r.ReadLine()) != null && sor != ".") level.AppendLine(sor);
                        lock (Levelek) Levelek.Add(level.ToString());
                        w.WriteLine("250 OK");
                    }
                    else if (parancs == "QUIT") { w.WriteLine("221 Bye"); return; }
                    else w.WriteLine(parancs == "EHLO" ? "250 localhost" : "250 OK");
                }
            }

            public void Leallit() => listener.Stop();
        }

        [Fact]
        public void Berlap_emailek_az_SMTP_fogadohoz_erkeznek_a_hianyzo_cimet_jelzi()
        {
            // Here the company is added directly instead of through UjCeg, then selected as the
            // current company.
            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.VALLAL.AddObject(new VALLAL { VAzon = "2001", VNEV = "Levél Kft.", ADOSZAM = "12345678-2-41", VTIPUS = "", MEP = "", BevEllenjegyzNev = "", BevEllenjegyzAdoszm = "", BevEllenjegyzIgszam = "" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa("2001"));
            var db = Adatbazis.DB.DbForintBer;
            var szamfejtesek = new List<SZAMFEJT>();
            // Three people are created, and the third has no e-mail address. With the loop index
            // 0, 1 and 2, the tax IDs become 8401234567, 8411234567 and 8421234567. SZAMFAZON
            // becomes 900, 901 and 902.
            foreach (var (vez, uto, email) in new[] { ("Kovács", "Anna", "anna@pelda.hu"), ("Szabó", "Péter", "peter@pelda.hu"), ("Tóth", "Éva", "") })
            {
                var sz = new SZEMELY { VAzon = "2001", VEZNEV = vez, UTONEV = uto, EMAIL = email, ADOAZON = "84" + szamfejtesek.Count + "1234567", TAJ = "01234567" + szamfejtesek.Count };
                var j = new JOGVISZONY { SZEMELY = sz, BELEPES = new DateTime(2026, 1, 1), FoglalkozasJellege = "Alkalmazott" };
                var f = new SZAMFEJT { JOGVISZONY = j, SZAMFAZON = 900 + szamfejtesek.Count, IDOSZAK = (short)Globalis.AktualisHonapInt, AKTUALIS = true, NevVezeteknev = vez, NevUtonev = uto,
                    Adoazonosito = sz.ADOAZON, AlapBer = 500000, OsszesBer = 500000, KifizetedoOsszeg = 332500, SZJAMerteke = 75000, TbJarulekOsszeg = 92500 };
                // Only the person is added; its employment and payroll record are linked to it
                // through navigation properties.
                db.SZEMELY.AddObject(sz);
                szamfejtesek.Add(f);
            }
            Assert.True(Adatbazis.DB.SaveDB(false));

            var fogado = new SmtpFogado();
            // The program's SMTP port setting is pointed at the receiver.
            Properties.Settings.Default["SMTPPort"] = fogado.Port;
            var uzenetek = new List<string>();
            // A felugró üzenetekre (MsgBox) "Igen"-nel, különben az alapgombbal válaszol, és feljegyzi a szövegüket.
            var valaszolo = new System.Windows.Forms.Timer { Interval = 200 };
            valaszolo.Tick += (s, e) =>
            {
                foreach (Form ablak in Application.OpenForms.Cast<Form>().Where(a => a.Modal).ToList())
                {
                    uzenetek.Add(string.Join(" ", Vezerlok(ablak).OfType<Label>().Select(l => l.Text)));
                    // The handler prefers an "Igen" (Yes) button; otherwise it clicks the dialog's
                    // AcceptButton.
                    var gomb = Vezerlok(ablak).OfType<Button>().FirstOrDefault(b => b.Text == "Igen") ?? (Button)ablak.AcceptButton;
                    gomb.PerformClick();
                }
            };
            valaszolo.Start();
            try
            {
                var form = new BerlapEmailForm(szamfejtesek, Szamfejtes.Tipus.Alkalmazott, false, false, true, false, false, true, null, false, false, false);
                form.Show(false);
                // The private OK handler is called through reflection, so the sending runs
                // synchronously before the form is closed.
                typeof(BerlapEmailForm).GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Close();
            }
            finally { valaszolo.Stop(); fogado.Leallit(); }

            // One payslip should be reported as having no address and two as sent.
            Assert.Contains(uzenetek, u => u.Contains("1 bérlaphoz nincs eltárolt e-mail cím"));
            Assert.Contains(uzenetek, u => u.Contains("2 bérlap sikeresen fel lett adva"));
            Assert.Equal(2, fogado.Levelek.Count);
            foreach (string cim in new[] { "anna@pelda.hu", "peter@pelda.hu" })
                Assert.Contains(fogado.Levelek, l => l.Contains(cim) && l.Contains("application/pdf") && l.Contains(".pdf"));
            // Only the first two payroll records, the ones with addresses, should get a sent date.
            Assert.All(szamfejtesek.Take(2), f => Assert.NotNull(f.EmailbanElkuldveDatum));
        }

        /// <summary>
        /// The controls are flattened depth-first: each child comes first, then all of its
        /// descendants.
        /// </summary>
        private static IEnumerable<Control> Vezerlok(Control c) => c.Controls.Cast<Control>().SelectMany(g => new[] { g }.Concat(Vezerlok(g)));
    }
}
