/*
 * Each test writes its input to a uniquely named file in the temp folder, runs an importer on it
 * the way the application does, and checks both what the importer reports and what ends up in the
 * database. Most tests start from a fresh company set up by AdatbazisTests.UjCeg, so their rows do
 * not collide with those of other tests. The CSV tests follow the same call order as the form:
 * Megnyit, then AdozoLista, then Atvesz with the chosen tax IDs, then SaveDB. The EFO and TB tests
 * build a spreadsheet, CSV or payroll records, run the reader or importer, and inspect the
 * returned rows or the XML written back.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Ber.TBKifhely;
using ClosedXML.Excel;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Átvételek: személyek és jogviszonyok csv-ből (ahogy az AdatImportCSVForm használja),
    /// alkalmi munka (EFO) adatok XLSX-ből, TB kifizetőhelyi adatlap és XML.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// The GUID in "N" format has 32 hex digits and no hyphens, so parallel tests never share a
        /// file name.
        /// </summary>
        private static string UjFile(string kiterjesztes) => Path.Combine(Path.GetTempPath(), "berimport_" + Guid.NewGuid().ToString("N") + kiterjesztes);

        /// <summary>
        /// Rows are joined with CRLF and written as UTF-8 without a byte order mark. It is internal
        /// so other test classes can build CSV input with it too.
        /// </summary>
        internal static string Csv(params string[] sorok)
        {
            string f = UjFile(".csv");
            File.WriteAllText(f, string.Join("\r\n", sorok), new UTF8Encoding(false));
            return f;
        }

        /// <summary>
        /// The second data row leaves the Belépés (entry date) column empty. That is the row
        /// expected to fail while the first one is taken over.
        /// </summary>
        [Fact]
        public void CSV_atvetel_a_jo_sort_menti_a_hibas_sor_hibajat_listazza()
        {
            AdatbazisTests.UjCeg("4101");
            string f = Csv("Vezetéknév;Utónév;Adóazonosító;TAJ;Nem;SzületésiIdő;KözterületJellege;HázastársTípus;Belépés;FoglalkozásJellege;FoglalkozásMódja;FEOR08;AlkalmazásMinőségeKód;Havibér",
                           "Minta;Anna;8390054329;123456788;nő;1976.10.20;utca;0;2026.01.05;2;1;1321;1;500000",
                           "Hibás;Béla;8360012342;000000017;férfi;1965.03.02;utca;0;;2;1;1321;1;400000");
            // Ahogy az AdatImportCSVForm: megnyitás, adózók listája, a kijelöltek átvétele, mentés.
            var import = new AdatImportCSV(f);
            Assert.True(import.Megnyit());
            var adozok = import.AdozoLista();
            Assert.Equal(new[] { "8390054329", "8360012342" }, adozok.Select(a => a.Adozonosito));
            // Atvesz gets both tax IDs but should report only one row taken over.
            Assert.Equal(1, import.Atvesz(adozok.Select(a => a.Adozonosito).ToList()));
            Assert.True(Adatbazis.DB.SaveDB(false));

            Assert.DoesNotContain(import.hibaLista, h => h.Adoazon == "8390054329");
            // Sorszam "2" is the number of the failing data row, not counting the header.
            Assert.Contains(import.hibaLista, h => h.Adoazon == "8360012342" && h.Sorszam == "2" && h.Uzenet.Contains("nem vehető át"));

            SZEMELY anna = Adatbazis.DB.vallalat.SZEMELY.Single(s => s.ADOAZON == "8390054329");
            Assert.Equal("Minta", anna.VEZNEV);
            // The CSV date "1976.10.20" uses the dotted year.month.day form.
            Assert.Equal(new DateTime(1976, 10, 20), anna.SZULIDO);
            JOGVISZONY j = anna.JOGVISZONY.Single();
            Assert.Equal(new DateTime(2026, 1, 5), j.BELEPES);
            Assert.Equal(500000m, j.HAVIBER);
            Assert.Equal("1321", j.FEORSZAM);
            // The person from the failing row is still stored, but without any employment record.
            Assert.False(Adatbazis.DB.vallalat.SZEMELY.Single(x => x.ADOAZON == "8360012342").JOGVISZONY.Any());
        }

        /// <summary>
        /// Only the last column differs between the two rows: it is empty for the first row and "2"
        /// for the second.
        /// </summary>
        [Fact]
        public void CSV_szakiranyu_oktatas_szocho_kedvezmenyet_csak_kitoltott_kepzesi_mezo_jelol()
        {
            AdatbazisTests.UjCeg("4102");
            string f = Csv("Vezetéknév;Utónév;Adóazonosító;TAJ;Nem;SzületésiIdő;KözterületJellege;HázastársTípus;Belépés;FoglalkozásJellege;FoglalkozásMódja;FEOR08;AlkalmazásMinőségeKód;Havibér;SzakirányúOktatásStátusz",
                           "Minta;Anna;8390054329;123456788;nő;1976.10.20;utca;0;2026.01.05;2;1;1321;1;500000;",
                           "Tanuló;Béla;8360012342;123456788;férfi;2006.03.02;utca;0;2026.01.05;2;1;1321;1;300000;2");
            var import = new AdatImportCSV(f);
            Assert.True(import.Megnyit());
            Assert.Equal(2, import.Atvesz(import.AdozoLista().Select(a => a.Adozonosito).ToList()));
            Assert.True(Adatbazis.DB.SaveDB(false));
            // NotEqual(true) accepts both false and null, so it does not matter whether an empty
            // field leaves the flag unset or sets it to false.
            Assert.NotEqual(true, Adatbazis.DB.vallalat.SZEMELY.Single(s => s.ADOAZON == "8390054329").JOGVISZONY.Single().SzakOkSzochoKedv);
            Assert.True(Adatbazis.DB.vallalat.SZEMELY.Single(s => s.ADOAZON == "8360012342").JOGVISZONY.Single().SzakOkSzochoKedv);
        }

        /// <summary>
        /// This test needs no company or save, because it only parses the file and reads the list.
        /// </summary>
        [Fact]
        public void CSV_ketjegyu_evszam_a_szamfejtesi_ev_utan_harom_evig_2000_utani()
        {
            string f = Csv("Vezetéknév;Utónév;Adóazonosító;Belépés;FoglalkozásJellege;FoglalkozásMódja;SzületésiIdő",
                           "A;B;8390054329;;2;1;85.03.02",
                           "C;D;8360012342;;2;1;29.03.02",
                           "E;F;8390154331;;2;1;30.03.02");
            var import = new AdatImportCSV(f);
            Assert.True(import.Megnyit());
            // Worked cases: "85" gives 1985 and "29" gives 2029, while "30" falls back to 1930.
            Assert.Equal(new[] { "1985.03.02", "2029.03.02", "1930.03.02" }, import.AdozoLista().Select(a => a.SzuletesiIdo));
        }

        /// <summary>
        /// The first two rows belong to the same taxpayer and cover consecutive days: May 4–5 (2
        /// days) and May 6 (1 day). They are expected to merge into one row from May 4 to May 6
        /// with 3 days. The third row has both an invalid tax ID and an unknown employment type.
        /// </summary>
        [Fact]
        public void EFO_XLSX_sorai_beolvasva_osszevonva_hibaval()
        {
            AdatbazisTests.UjCeg("4102");
            string f = UjFile(".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("EFO");
                string[] fejlec = { "Személykód", "Név", "Adóazonosító", "TAJ", "Foglalkoztatás", "Kezdete", "Vége", "Napok", "Bér", "Megjegyzés", "Jelölés" };
                for (int i = 0; i < fejlec.Length; i++) ws.Cell(1, i + 1).Value = fejlec[i];
                object[][] sorok =
                {
                    new object[] { "1", "Minta Anna", "8390054329", "123-456-788", "alkalmi munka", new DateTime(2026, 5, 4), new DateTime(2026, 5, 5), 2 },
                    new object[] { "2", "Minta Anna", "8390054329", "123-456-788", "alkalmi munka", new DateTime(2026, 5, 6), new DateTime(2026, 5, 6), 1 },
                    new object[] { "3", "Hibás Béla", "1234567890", "123456788", "ismeretlen", new DateTime(2026, 5, 4), new DateTime(2026, 5, 4), 1 },
                };
                // Rows start at sheet row 2, below the header, and XLCellValue.FromObject keeps
                // dates as dates and numbers as numbers.
                for (int s = 0; s < sorok.Length; s++)
                    for (int o = 0; o < sorok[s].Length; o++)
                        ws.Cell(s + 2, o + 1).Value = XLCellValue.FromObject(sorok[s][o]);
                // A név a cellában tárolt szöveg (inlineStr), a napok száma piros negatívval megadott egyedi formátumú szám,
                // a 12-13. oszlop (az olvasó nem használja) dátum-idő (22) és eltelt idő (46).
                ws.Cell(2, 2).ShareString = false;
                ws.Cell(2, 8).Style.NumberFormat.Format = "0\" nap\";[Red]-0\" nap\"";
                ws.Cell(2, 12).Value = new DateTime(2026, 5, 4, 8, 30, 0);
                ws.Cell(2, 12).Style.NumberFormat.NumberFormatId = 22;
                ws.Cell(2, 13).Value = 0.5;
                ws.Cell(2, 13).Style.NumberFormat.NumberFormatId = 46;
                wb.SaveAs(f);
            }

            var xlsx = new XLSXOlvaso();
            Assert.True(xlsx.OlvasXLSX(f));
            // Column 12 is expected in "yyyy.MM.dd HH:mm" form, and 0.5 of a day in elapsed-time
            // format should read as 12 hours.
            Assert.Equal(("2026.05.04 08:30", "12:00:00"), (xlsx.CellaErtek(2, 12), xlsx.CellaErtek(2, 13)));

            var olvaso = new EFOOlvaso(f, EFOOlvaso.ForrasTipus.XLSX);
            var eredmeny = olvaso.Beolvas(f, true);

            // Only one new person is expected: the merged taxpayer.
            Assert.Equal(1, olvaso.UjSzemelyekSzama);
            var anna = eredmeny.Single(e => e.Adoazonosito == "8390054329");
            // The ?? "" lets both null and an empty string count as "no error".
            Assert.Equal("", anna.FeldolgozasiEredmeny ?? "");
            // The single "Név" cell is split into family name and given name at the space.
            Assert.Equal(("Minta", "Anna"), (anna.CsaladiNev, anna.UtonevNevek));
            // The hyphens in "123-456-788" are expected to be removed.
            Assert.Equal("123456788", anna.TAJ);
            Assert.Equal((string)Allando.FoglalkoztatasModja.Alkalmi6, anna.FoglalkoztatasModja);
            Assert.Equal(new DateTime(2026, 5, 4), anna.KezdoDatum);
            Assert.Equal(new DateTime(2026, 5, 6), anna.VegDatum);
            Assert.Equal(3, anna.NapokSzama);
            var hibas = eredmeny.Single(e => e.CsaladiNev == "Hibás");
            Assert.Contains("Hibás adóazonosító", hibas.FeldolgozasiEredmeny);
            Assert.Contains("Hibás foglalkoztatás jele", hibas.FeldolgozasiEredmeny);

            // SzemelyHozzád stores the merged row as a person, and the lookup by its new SZEMELYAZ
            // confirms the tax ID was written.
            SZEMELY uj = olvaso.SzemelyHozzád(anna);
            Assert.Equal("8390054329", Adatbazis.DB.DbForintBer.SZEMELY.Single(s => s.SZEMELYAZ == uj.SZEMELYAZ).ADOAZON);
        }

        /// <summary>
        /// Here the file starts with the employer's tax number, and Beolvas is called with false
        /// instead of true.
        /// </summary>
        [Fact]
        public void EFO_CSV_sora_a_ceg_adoszamaval()
        {
            AdatbazisTests.UjCeg("4103");
            string f = Csv("Adószám;Név;Születési név;Nem;Adóazonosító;TAJ;Állampolgárság;Anyja neve;Születési hely;Születési idő;Jel;Kezdete;Vége;Napok;Bér",
                           "12345676-2-41;Minta Anna;Minta Anna;2;8390054329;123456788;magyar;Anya Mária;Pécs;1976.10.20;06;2026.05.04;2026.05.04;1;12000");
            var sor = new EFOOlvaso(f, EFOOlvaso.ForrasTipus.CSV).Beolvas(f, false).Single();
            Assert.Equal("", sor.FeldolgozasiEredmeny ?? "");
            // The citizenship text "magyar" is expected to come back as the code "348".
            Assert.Equal("348", sor.Allampolgarsag);
            // The Nem column holds "2", which is expected to map to false.
            Assert.False(sor.Nem);
            Assert.Equal(12000m, sor.KifizetettBer);
        }

        /// <summary>
        /// The test builds one person with one current-month payroll record. That record has an
        /// unpaid absence from day 3 to day 7 and a 30000 benefit linked to absence code "1". The
        /// import then turns this into an adatlap (data sheet), which is written to XML and read
        /// back with XmlSerializer.
        /// </summary>
        [Fact]
        public void TB_kifizetohelyi_adatlap_a_szamfejtesbol_SiebelMessage_XML()
        {
            AdatbazisTests.UjCeg("4104");
            int honap = Globalis.AktualisHonapInt;
            var szemely = new SZEMELY { VEZNEV = "Minta", UTONEV = "Anna", ADOAZON = "8390054329", TAJ = "123456788", NEME = false, BANKSZ = "117730160000000000000000" };
            Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
            var j = new JOGVISZONY { FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1, BELEPES = new DateTime(2026, 1, 1), BERFIZMOD = Allando.BerfizetesModja.Atutalas2 };
            szemely.JOGVISZONY.Add(j);
            var sz = new SZAMFEJT { JOGVISZONY = j, AKTUALIS = true, HOKOZI = false, IDOSZAK = (short)honap, GyorsVAzon = Globalis.AktualisVAzon, FOGJEL = j.FoglalkozasJellege,
                SzamfejtesKezdet = Segedeszkoz.HonapEleje(honap), SzamfejtesVeg = Segedeszkoz.HonapVege(honap), Belepes = j.BELEPES.Value, SzuletesiIdo = new DateTime(1976, 10, 20) };
            // If a TAVOK row with key 1 already exists, it is reused; otherwise a new one is
            // created, so the key is not inserted twice.
            TAVOK tp = Adatbazis.DB.DbForintBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == 1) ?? new TAVOK { TAVOKAZ = 1, NEV = "Táppénz", FIZETETT = false };
            sz.SZTAVOL.Add(new SZTAVOL { TAVOK = tp, FIZETETT = false, TOL = 3, IG = 7 });
            var tappenz = new TBELLATAS { ELLAZON = 901, ELLNEV = "Táppénz", BevallasKod = "MAKTotalSickpay" };
            sz.SZTBEL.Add(new SZTBEL { TBELLATAS = tappenz, ELLATAS = 30000m, KapcsolodoTavolletKod = "1" });
            Assert.True(Adatbazis.DB.SaveDB(false));

            var import = new TBKifhelyAdatImport();
            Assert.True(import.Import());
            Assert.True(Adatbazis.DB.SaveDB(false));
            string f = UjFile(".xml");
            import.XMLMentes(f);

            SiebelMessage uzenet;
            using (var r = File.OpenRead(f)) uzenet = (SiebelMessage)new XmlSerializer(typeof(SiebelMessage)).Deserialize(r);
            Contact ceg = uzenet.ListOfMakIntIobPaymentOfficeReporting.ListOfContact.Single();
            // The expected tax number contains digits only, without hyphens.
            Assert.Equal("12345676241", ceg.MAKTaxnumber);
            HlsCase eset = ceg.ListOfHlsCase.Single();
            Assert.Equal("1", eset.MAKTotalInsuredEmployees);
            Assert.Equal("30000", eset.MAKTotalSickpay);
            Assert.Equal("10000", eset.MAKTotalSickpayContribution);
            Assert.Equal("600", eset.MAKTotalPaymentOfficeExpenses);
            HlsCaseContact szem = eset.ListOfHlsCaseContact.Single();
            Assert.Equal("123456788", szem.SocialSecurityNumber2);
            MakOffEpellBenefits ellatas = szem.ListOfMakOffEpellBenefits.Single();
            Assert.Equal((string)Allando.TBKif_MAKBenefitPlanType.TP7, ellatas.MAKBenefitPlanType);
            Assert.Equal("30000", ellatas.MAKGrossAmount);
            // The start date is written as MM/dd/yyyy with the invariant culture. Day 3 is the TOL
            // day of the absence.
            Assert.Equal(new DateTime(2026, honap, 3).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ellatas.MAKBenefitStartDate);
            // The expected account number is the first eight digits of BANKSZ.
            Assert.Equal("11773016", ellatas.RecPersonalPaymentProfile.AccountNr1);
        }
    }
}
