/*
 * Exercises the transfer-file generators directly on a fixed two-item list, the query of the
 * month's transfer payments, the payer account check of AtutalasForm, and e-mail sending against a
 * throwaway SMTP listener on the loopback interface. UjCeg here chains the company setup from
 * AdatbazisTests, fixes January as the current month in both global forms, and returns a new empty
 * temp folder for output. The e-mail test runs SmtpFogad on a background task while the form sends
 * on the test thread, then inspects the raw message text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber.Tests
{
    /// <summary>
    /// Elektronikus utalás: a banki állományok a generátorokból (a banki modul ellenőrzése mögül,
    /// a felület nélkül), a hónap átutalandó tételei és a hibás terhelendő számla elutasítása.
    /// </summary>
    public class AtutalasTests
    {
        internal static string UjCeg(string vazon)
        {
            AdatbazisTests.UjCeg(vazon);
            // The string and integer month globals are set together so both read as January.
            Globalis.AktualisHonap = "01";
            Globalis.AktualisHonapInt = 1;
            string mappa = Path.Combine(Path.GetTempPath(), "bertest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            return mappa;
        }

        /// <summary>
        /// The first item carries an order date and a fractional amount, the second neither; the
        /// expected outputs show 250000 for 250000.6m and 2026.01.31 as the second item's date, the
        /// end of the current January.
        /// </summary>
        static List<AtutalandoElem> KetTetel() => new List<AtutalandoElem>
        {
            new AtutalandoElem { tipus = "Bér", Kedvezmenyezett = "Kiss Anna", KedvSzamlaszamFormazott = "11773016-11111018", Osszeg = 250000.6m,
                Kozlemeny = "2026.01. havi munkabér", FizetoSzamlaszamFormazott = "10918001-00000017", MegbizasKelte = new DateTime(2026, 2, 5) },
            new AtutalandoElem { tipus = "Bér", Kedvezmenyezett = "Nagy Béla", KedvSzamlaszamFormazott = "12010154-01234565", Osszeg = 180000m,
                Kozlemeny = "2026.01. havi munkabér", FizetoSzamlaszamFormazott = "10918001-00000017" },
        };

        [Fact]
        public void Tagolt_allomany_ket_utalassal()
        {
            string mappa = UjCeg("2001");
            string fajl = new TagoltUtalas(KetTetel()).Elkeszit(mappa);
            // Read as ISO-8859-2 so the accented header and names compare equal to the literals.
            string[] sorok = File.ReadAllLines(fajl, Encoding.GetEncoding("ISO-8859-2"));
            Assert.Equal(new[]
            {
                "Atutalas ,,,,,,,",
                "Forrásszámla,Célszámla,Kedvezményezett neve,Összeg,Dátum,Közlemény1,Közlemény2,Közlemény3",
                "10918001-00000017,11773016-11111018,\"Kiss Anna\",250000,2026.02.05,\"2026.01. havi munkabér\",\"\",\"\"",
                "10918001-00000017,12010154-01234565,\"Nagy Béla\",180000,2026.01.31,\"2026.01. havi munkabér\",\"\",\"\"",
            }, sorok);
            // The file name ends with the 2026-01-31 month-end date.
            Assert.EndsWith("_20260131.csv", fajl);
        }

        [Fact]
        public void Minden_banki_formatum_megirja_az_allomanyt()
        {
            string mappa = UjCeg("2002");
            var lista = KetTetel();
            // Some generators take an explicit date or a reference; the list keeps the returned
            // paths in creation order, so index 0 is the first generator's file.
            var fajlok = new List<string>
            {
                new WiseUtalas(lista).Elkeszit(mappa), new ElectraEUtalas(lista, "B12").Elkeszit(mappa, new DateTime(2026, 2, 3)),
                new MagnetBankUtalas(lista).Elkeszit(mappa, new DateTime(2026, 2, 3)), new ElectraUnicreditUtalas(lista).Elkeszit(mappa),
                new ElectraCSUtalas2(lista).Elkeszit(mappa), new BinXCSVUtalas(lista).Elkeszit(mappa, new DateTime(2026, 2, 3)),
                new BudapestBankUtalas(lista).Elkeszit(mappa), new BudapestInternetbankUtalas(lista).Elkeszit(mappa),
                new RaiffesisenExpressUtalas(lista).Elkeszit(mappa), new CommerzbankUtalas(lista).Elkeszit(mappa),
                new OberbankUtalas(lista).Elkeszit(mappa), new CitibankUtalas(lista).Elkeszit(mappa), new Citibank2Utalas(lista).Elkeszit(mappa),
                new CIBBankUtalas(lista).Elkeszit(mappa), new CIBBusinessOnlineCSVUtalas(lista).Elkeszit(mappa), new MKBUtalas(lista).Elkeszit(mappa),
            };
            foreach (string f in fajlok)
                Assert.Contains("Nagy Béla", File.ReadAllText(f, f.Contains("Wise") ? Encoding.UTF8 : Encoding.GetEncoding("ISO-8859-2")));
            Assert.Contains("Wise_utalas_", fajlok[0]);
            // Az azonos kiterjesztésűek ugyanabba az állományba írnak: újra, külön ellenőrizve.
            string edifact = new ElectraEUtalas(lista, "B12").Elkeszit(mappa, new DateTime(2026, 2, 3));
            // The first line carries the B12 reference passed in, and the last line the 2026-02-03
            // date passed in.
            Assert.Equal("Atutalas B12,,,,,,,", File.ReadLines(edifact, Encoding.GetEncoding("ISO-8859-2")).First());
            Assert.Contains(",2026.02.03,", File.ReadLines(edifact, Encoding.GetEncoding("ISO-8859-2")).Last());

            // CS-átutalás bontással: a fizető bankján (109) kívüli két tétel egy állományba.
            var cs = new ElectraCSUtalas(lista, false);
            cs.Elkeszit(mappa, "T1", true);
            // Assert.Single fails unless exactly one file name was recorded, and returns that name
            // for the suffix check.
            Assert.EndsWith("_T1_bankon_kivul.121", Assert.Single(cs.AllomanyNevek));

            var otp = new EOTP178Utalas(lista);
            otp.Elkeszit(mappa, new DateTime(2026, 2, 3));
            string[] otpSorok = File.ReadAllLines(Assert.Single(otp.AllomanyNevek), Encoding.GetEncoding("ISO-8859-2"));
            // Every line of this format is exactly 178 characters.
            Assert.All(otpSorok, s => Assert.Equal(178, s.Length));
            // The expected prefix joins the payer and beneficiary account digits without the dash,
            // the first beneficiary name padded to 32 characters, the zero-padded amount and the
            // 20260203 date passed in.
            Assert.Equal("109180010000001700000000117730161111101800000000" + "Kiss Anna".PadRight(32) + "000025000020260203", otpSorok[0].Substring(0, 98));

            // The generator returns the workbook path; the second item's name sits in row 3,
            // column 3.
            using (var wb = new XLWorkbook(new CIBBankExcelUtalas(lista).Elkeszit(mappa)))
                Assert.Equal("Nagy Béla", wb.Worksheet(1).Cell(3, 3).GetString());
        }

        [Fact]
        public void Utalasi_lista_es_tagolt_allomany_e_mailben()
        {
            string mappa = UjCeg("2005");
            Adatbazis.DB.vallalat.EMAIL = "ceg@example.com";
            Assert.True(Adatbazis.DB.SaveDB(false));
            // Port 0 lets the operating system pick a free port, which is read back from
            // LocalEndpoint for the settings.
            var figyelo = new TcpListener(IPAddress.Loopback, 0);
            figyelo.Start();
            Properties.Settings.Default["SMTPHost"] = "localhost";
            Properties.Settings.Default["SMTPPort"] = ((IPEndPoint)figyelo.LocalEndpoint).Port;
            Properties.Settings.Default.UtolsoEUtalasUtvonal = mappa;
            // The listener must be served off the test thread, because the send below blocks until
            // the SMTP exchange finishes.
            Task<string> level = Task.Run(() => SmtpFogad(figyelo));
            using (var form = new ElektronikusUtalasForm(KetTetel(), false, ""))
            {
                form.Show();
                // A banki modul mögül: a formátumgomb a regisztráció nélkül tiltott, itt kézzel választva.
                ((RadioButton)typeof(ElektronikusUtalasForm).GetField("tagoltRadioButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = true;
                // Runs the private EmailKuldes method with the argument true while the helper's
                // timer closes any modal dialog.
                FokonyvTests.Futtat(form, "EMailKuldes", true);
            }
            // Waits at most 20 seconds for the session, so a send that never connects fails
            // instead of hanging.
            Assert.True(level.Wait(20000));
            figyelo.Stop();
            Assert.Contains("ceg@example.com", level.Result);
            Assert.Contains("atutalasok", level.Result);
            // Splitting on the lowercased header and subtracting one counts its occurrences; two
            // attachments are expected.
            Assert.Equal(2, level.Result.ToLowerInvariant().Split(new[] { "content-disposition: attachment" }, StringSplitOptions.None).Length - 1); // PDF + CSV
        }

        /// <summary>Egyetlen levelet fogadó SMTP párbeszéd; a DATA szövegét adja vissza.</summary>
        static string SmtpFogad(TcpListener figyelo)
        {
            // Serves one client: it greets with 220, answers 250 to every command, switches to
            // collecting on DATA with 354, and stops collecting at a line holding only a dot. QUIT
            // gets 221 and ends the loop, as does the client closing the stream, when ReadLine
            // returns null.
            using (TcpClient kliens = figyelo.AcceptTcpClient())
            using (NetworkStream folyam = kliens.GetStream())
            {
                var olvaso = new StreamReader(folyam);
                // AutoFlush sends each reply immediately, and the CRLF line ending follows the
                // SMTP line format.
                var iro = new StreamWriter(folyam) { AutoFlush = true, NewLine = "\r\n" };
                var level = new StringBuilder();
                bool adat = false;
                iro.WriteLine("220 teszt");
                for (string sor; (sor = olvaso.ReadLine()) != null;)
                {
                    if (adat) { if (sor == ".") { adat = false; iro.WriteLine("250 OK"); } else level.AppendLine(sor); }
                    else if (sor.StartsWith("DATA")) { adat = true; iro.WriteLine("354 tovabb"); }
                    else if (sor.StartsWith("QUIT")) { iro.WriteLine("221 viszlat"); break; }
                    else iro.WriteLine("250 OK");
                }
                return level.ToString();
            }
        }

        [Fact]
        public void Hibas_terhelendo_szamla_elutasitva()
        {
            UjCeg("2003");
            using (var form = new AtutalasForm())
            {
                form.Show();
                form.FizetoSzamlaTextBox.Text = "12345678-12345678";
                // ValidateChildren runs the Validating handlers that set the error provider;
                // NincsHiba then reports the first control in error through its out parameter.
                form.ValidateChildren();
                Assert.False(OsForm.NincsHiba(form, form.errorProviderAll, out Control hibas));
                Assert.Same(form.FizetoSzamlaTextBox, hibas);

                // An unformatted 16-digit account is accepted and rewritten with a dash after the
                // eighth digit.
                form.FizetoSzamlaTextBox.Text = "1091800100000017";
                form.ValidateChildren();
                Assert.True(OsForm.NincsHiba(form, form.errorProviderAll, out hibas));
                Assert.Equal("10918001-00000017", form.FizetoSzamlaTextBox.Text);
            }
        }

        [Fact]
        public void A_honap_atutalasos_berei_a_listaban()
        {
            UjCeg("2004");
            // Only the employee paid by transfer should be listed; the cash-paid one must be left
            // out.
            FokonyvTests.HaviSzamfejtes("2004", "Kiss", "Anna", 123456m, Allando.BerfizetesModja.Atutalas2);
            FokonyvTests.HaviSzamfejtes("2004", "Nagy", "Béla", 99000m, Allando.BerfizetesModja.Keszpenz1);
            var elem = Assert.Single(AtutalasForm.AtutalandokLekerdezese("10918001-00000017", false, ""));
            Assert.Equal(123456m, elem.Osszeg);
            // The beneficiary account comes from the fixed BANKSZ set by HaviSzamfejtes, shown
            // here in its dashed form.
            Assert.Equal("11773016-11111018", elem.KedvSzamlaszamFormazott);
            Assert.Equal("10918001-00000017", elem.FizetoSzamlaszamFormazott);
            Assert.Contains("Kiss", elem.Kedvezmenyezett);
        }
    }
}
