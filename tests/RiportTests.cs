/*
 * Builds small companies with saved payrolls and checks that each report or certificate class
 * derives the right values from them. LocalReport.Tablazat turns a report data source into string
 * rows plus column names, and Sorok reshapes those rows into dictionaries keyed by column. Several
 * reports read the static Globalis.AktualisHonapInt, so the tests set it before the queries that
 * depend on it, and those steps keep their order. RTF certificates are checked on their field
 * dictionary (MezoErtekek.dict) and on their filled template, and PDF output is checked by its
 * leading bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ber.CustomControls;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Riportok és igazolások a saját osztályaikon át egy kis cég januári számfejtéséből:
    /// egy-egy általuk számolt érték, a riport PDF-je és az RTF sablon kitöltött mezői.
    /// </summary>
    public class RiportTests
    {
        /// <summary>Új cég egy alkalmazott januári számfejtésével (alapbér 300 000).</summary>
        internal static SZAMFEJT Ceg(string vazon)
        {
            // HaviSzamfejtes is given 250000, but AlapBer is overwritten with 300000 further down,
            // and that is the value the reports see.
            AtutalasTests.UjCeg(vazon);
            SZAMFEJT sz = FokonyvTests.HaviSzamfejtes(vazon, "Kiss", "Anna", 250000m, Allando.BerfizetesModja.Atutalas2);
            JOGVISZONY j = sz.JOGVISZONY;
            j.SZEMELY.ADOAZON = "8390054329";
            j.SZEMELY.TELEFON = j.SZEMELY.EMAIL = "";
            // Type, mode and entry date are written to both the jogviszony and the payroll so that
            // the two agree in reports that read either one.
            j.FoglalkozasJellege = sz.FOGJEL = Allando.FoglalkoztatasJellege.Alkalmazott2;
            j.FOGMOD = sz.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            j.BELEPES = sz.Belepes = new DateTime(2026, 1, 1);
            // Daily start and end of 0800 and 1600 produce the 08 : 00 - 16 : 00 text the
            // attendance sheet shows.
            j.NAPKEZD = "0800";
            j.NAPVEG = "1600";
            j.EltartottKedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
            sz.JOGAZON = j.JOGAZON;
            sz.NevVezeteknev = "Kiss";
            sz.NevUtonev = "Anna";
            sz.AlapBer = 300000m;
            // There are 31 characters, one per January day, and the tests read day 3 (a P) as a
            // rest day and day 7 (an M) as a working day with hours.
            sz.NAPTAR = "MMPPMMMMMPPMMMMMPPMMMMMPPMMMMMP";
            // Days 5 to 6 are a paid absence named Szabadság, which the attendance sheet shows on
            // day 5.
            sz.SZTAVOL.Add(new SZTAVOL { TOL = 5, IG = 6, FIZETETT = true, TAVOK = new TAVOK { NEV = "Szabadság", FIZETETT = true } });
            // The changes are saved before returning, so every report built by the caller reads
            // them from the database.
            Assert.True(Adatbazis.DB.SaveDB(false));
            return sz;
        }

        [Fact]
        public void Havi_riportok_a_szamfejtesbol_es_PDF()
        {
            SZAMFEJT sz = Ceg("4001");
            sz.SzakOkSzochoKedv = true;
            sz.SzakOktTenylegesOrakSzama = 60;
            sz.SzakOktMaxMunkaora = 174;
            sz.SzakOktKedvOsszeg = 10000;
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Képzési szocho kedvezmény: tényleges órák / maximális munkaóra, 8 tizedesre.
            var szakOkt = (List<SzochoSzakOktKedvRiport.SzakOktElemek>)new SzochoSzakOktKedvRiport(1).AdatForras()[0].Value;
            // 60 / 174 = 0.3448275862…, which rounds at the eighth decimal to 0.34482759.
            Assert.Equal(0.34482759m, szakOkt.Single().Aranyszam);

            // TB kifizetőhely létszám: egy alkalmazott.
            var letszam = LocalReport.Tablazat(new TBKifLetszamRiport().AdatForras()[0].Value, out string[] oszlopok);
            // The column is found by name because the order of oszlopok comes from the data
            // source, not from this test.
            Assert.Equal("1", letszam[0][Array.IndexOf(oszlopok, "AlkalmazottFo")]);

            // Jelenléti ív: a 3. nap pihenőnap, az 5. a távollét oka, a 7. a munkaidő.
            var jelenleti = new JelenletiIvRiport(false, true, null, true, 1) { jogviszonyok = new List<JOGVISZONY> { sz.JOGVISZONY } };
            var napok = LocalReport.Tablazat(jelenleti.AdatForras()[0].Value, out oszlopok);
            int munkaido = Array.IndexOf(oszlopok, "Munkaido");
            // One row per January day, 31 rows.
            Assert.Equal(31, napok.Count);
            // Row index 2 is day 3, which is a P in NAPTAR.
            Assert.Equal("Pihenőnap", napok[2][munkaido]);
            Assert.Equal("Szabadság", napok[4][Array.IndexOf(oszlopok, "TavolletOk")]);
            Assert.Equal("08 : 00 - 16 : 00", napok[6][munkaido]);
            // Napi kezdés és befejezés nélküli jogviszony: üres időrovat.
            sz.JOGVISZONY.NAPKEZD = sz.JOGVISZONY.NAPVEG = null;
            napok = LocalReport.Tablazat(jelenleti.AdatForras()[0].Value, out oszlopok);
            // With no start or end time the slot keeps its fixed width and contains only the
            // separators.
            Assert.Equal("   :    -    :   ", napok[6][munkaido]);

            // Nyilvántartó lap: a januári oszlop alapbére, és a riport PDF-je a kerettel.
            var lap = new NyilvantartoLap(sz.JOGAZON, NyilvantartoLap.Tipus.Alkalmazott, true);
            // Ho01 is the January column, formatted with a space between thousands.
            Assert.Equal("300 000", lap.ReszletesAdatokEloallitasa().Single(s => s.Megnevezes == "Havi alapbér").Ho01);
            // Both using blocks dispose the printer wrapper and the returned stream even when an
            // assertion fails.
            using (var ny = new RiportNyomtatas(new RiportKeretVallalati("Nyilvántartó lap", 1, 12), lap, false))
            using (var pdf = ny.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, null, true))
            {
                var b = new byte[4];
                pdf.Read(b, 0, 4);
                // A PDF file begins with the bytes %PDF.
                Assert.Equal("%PDF", Encoding.ASCII.GetString(b));
            }
        }

        [Fact]
        public void RTF_igazolasok_kitoltott_mezokkel()
        {
            SZAMFEJT sz = Ceg("4002");
            JOGVISZONY j = sz.JOGVISZONY;
            // Egyszerűsített foglalkoztatás bejelentése: számfejtés nélkül a jogviszony napjai.
            var egysz = new JOGVISZONY { VAzon = "4002", SZEMELY = j.SZEMELY, FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6,
                FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6, BELEPES = new DateTime(2026, 1, 5), KILEPES = new DateTime(2026, 1, 7) };
            // The new jogviszony is saved before it is used, because the report is built from its
            // JOGAZON.
            Assert.True(Adatbazis.DB.SaveDB(false));
            var viewer = new RTFViewer { Riport = new BejelentesEgyszFogl(egysz.JOGAZON) };
            viewer.Betolt(true, true);
            Assert.Contains("Kiss Anna", viewer.Szoveg);
            // Field values can carry padding, so they are trimmed before comparison.
            Assert.Equal("3", ((string)viewer.Riport.MezoErtekek.dict["EFO_NAPOK_SZAMA"]).Trim());
            // No text starting with [!# is left, so every template marker was replaced.
            Assert.DoesNotContain("[!#", viewer.Szoveg);
            using (var pdf = viewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, null, true))
                Assert.Equal((byte)'%', (byte)pdf.ReadByte());

            // Biztosítotti bejelentés: kilépésnél a heti munkaidő a régi oldalon.
            j.KILEPES = new DateTime(2026, 1, 31);
            j.HETIMIDO = 40;
            var bejelentes = new BejelentesBiztositottakrol(new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.Kilepes, jogviszony = j });
            bejelentes.Letrehoz();
            // The weekly 40 hours are written with two decimals and a decimal comma.
            Assert.Equal("40,00", ((string)bejelentes.MezoErtekek.dict["HETI_MUNKAIDO_R"]).Trim());
            // SablonBetolt loads the template named by RiportFileNev, and Kitolt substitutes the
            // fields built by Letrehoz.
            Assert.DoesNotContain("[!#", bejelentes.Kitolt(RTFRiportAlap.SablonBetolt(bejelentes.RiportFileNev)));
            // Egyéb járulékköteles jogviszony bejelentése: a változás hatálya a számfejtés kezdete.
            var egyeb = new BejelentesBiztositottakrol(new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv, jogviszony = j, egyebSzamfejtes = sz });
            egyeb.Letrehoz();
            // The entry date set in Ceg, 2026-01-01, appears in the dotted date format with a
            // trailing dot.
            Assert.Equal("2026.01.01.", ((string)egyeb.MezoErtekek.dict["VALTOZAS_HATALY"]).Trim());

            // Törzskarton: a személy és a jogviszony adatai a sablonban.
            var karton = new TorzsKarton(j);
            karton.Letrehoz();
            string rtf = karton.Kitolt(RTFRiportAlap.SablonBetolt(karton.RiportFileNev));
            // The tax number set in Ceg must reach the filled RTF text.
            Assert.Contains("8390054329", rtf);
            Assert.DoesNotContain("[!#", rtf);
        }

        [Fact]
        public void Kilepo_igazolasok_a_jogviszony_szamfejtesebol()
        {
            SZAMFEJT sz = Ceg("4003");
            JOGVISZONY j = sz.JOGVISZONY;
            j.KILEPES = new DateTime(2026, 1, 31);
            sz.SZJAMerteke = 45000;
            sz.TbJarulekOsszeg = 55500;
            sz.NyugdijjJarulekOsszeg = 30000;
            sz.EltartottKedvezmenyErteke = 66670;
            // A null sharing mode is what the adatlap maps to the Egyedul1 value.
            j.EltartottKedvMegosztasMod = null;
            Assert.True(Adatbazis.DB.SaveDB(false));
            var jogviszonyok = new List<int> { j.JOGAZON };

            // Kilépő adatlap: a levont SZJA a számfejtésből.
            var adatlap = new KilepoAdatlapRiport(jogviszonyok);
            adatlap.Szamol(true);
            // Field 65-B takes the 45000 SZJA stored on the payroll.
            Assert.Equal(45000m, adatlap.MezoErtekek["65-B"]);
            // Családi kedvezménnyel, megosztás rögzítése nélkül: egyedül érvényesíti.
            Assert.Equal((string)Allando.CsaladVHazasMegosztasAdatlap.Egyedul1, adatlap.Mezok["n"]);

            // Foglalkoztatói igazolás: a levont járulékok összege.
            var igazolas = new FoglalkoztatoiIgazolasRiport(j.JOGAZON, jogviszonyok, 0, 0, new List<BirosagiVegzesMILRiport.Hatarozat>());
            igazolas.Letrehoz();
            // 55500 TB contribution + 30000 pension contribution = 85500, shown with a space
            // between thousands.
            Assert.Equal("85 500", ((string)igazolas.MezoErtekek.dict["JAR_OSSZEG"]).Trim());

            // Tartozásigazolás / MIL adatlap: a határozatok darabszáma.
            var hatarozatok = new List<BirosagiVegzesMILRiport.Hatarozat> { new BirosagiVegzesMILRiport.Hatarozat { HatarozatSzam = "1/2026" }, new BirosagiVegzesMILRiport.Hatarozat { HatarozatSzam = "2/2026" } };
            var mil = LocalReport.Tablazat(new BirosagiVegzesMILRiport(j.JOGAZON, hatarozatok, true, 2, true).AdatForras()[0].Value, out string[] oszlopok);
            // Two rulings in the list give a text that ends in 2 db.
            Assert.EndsWith("2 db", mil.Single()[Array.IndexOf(oszlopok, "TartozasokSzoveg")]);
        }

        /// <summary>Egy lista sorai a riport táblázataként: oszlopnév szerint kereshető szöveges cellák.</summary>
        internal static List<Dictionary<string, string>> Sorok(RiportAlap riport) => Sorok(riport.AdatForras().Single().Value);

        /// <summary>Egy adatforrás sorai oszlopnév szerint kereshető szöveges cellákkal.</summary>
        internal static List<Dictionary<string, string>> Sorok(object adat)
        {
            var sorok = LocalReport.Tablazat(adat, out string[] oszlopok);
            // Each row is zipped with the column names by position, and ToDictionary throws if two
            // columns share a name.
            return sorok.Select(s => oszlopok.Select((o, i) => (o, s[i])).ToDictionary(x => x.o, x => x.Item2)).ToList();
        }

        /// <summary>
        /// Formats with hu-HU grouping and a decimal comma, at most two decimals and no trailing
        /// zeros, so 50000 gives 50 000 and 16 gives 16.
        /// </summary>
        internal static string Hu(decimal d) => d.ToString("#,0.##", System.Globalization.CultureInfo.GetCultureInfo("hu-HU"));

        /// <summary>
        /// Cég csv-ből átvett három dolgozóval (havibéres, órabéres 2 hónapos munkaidőkerettel, egyszerűsített
        /// foglalkoztatott) és két hónap számfejtésével, ahogy a számfejtések listája indítja: januárban a havibéresnek
        /// nem pénzbeli juttatása, az órabéresnek két nap szabadsága van.
        /// </summary>
        static List<SZAMFEJT> KetHonapSzamfejtese(string vazon)
        {
            AdatbazisTests.UjCeg(vazon);
            // A Guid in N format gives each call its own temporary file name.
            string f = Path.Combine(Path.GetTempPath(), "berlista_" + Guid.NewGuid().ToString("N") + ".csv");
            // The CSV is semicolon-separated UTF-8 without a BOM. Kovács has an hourly wage and a
            // 2-month frame, and Szabó's type and mode codes make him a simplified employee.
            File.WriteAllText(f, string.Join("\r\n",
                "Vezetéknév;Utónév;Adóazonosító;TAJ;Nem;SzületésiIdő;KözterületJellege;HázastársTípus;Belépés;FoglalkozásJellege;FoglalkozásMódja;FEOR08;AlkalmazásMinőségeKód;BérezésiForma;Havibér;Órabér;HetiMunkaidő;MunkaidőkeretHó",
                "Nagy;Béla;8413971004;111222337;férfi;1980.05.05;utca;0;2026.01.01;2;1;1321;1;1;400000;;40;0",
                "Kovács;Éva;8449981018;222333447;nő;1990.03.15;utca;0;2026.01.01;2;1;1321;1;1;;2000;40;2",
                "Szabó;Péter;8432991007;333444557;férfi;1985.07.20;utca;0;2026.01.05;6;6;9310;1;1;15000;;40;0"), new UTF8Encoding(false));
            var import = new AdatImportCSV(f);
            Assert.True(import.Megnyit());
            // Atvesz receives every tax number found in the file and returns how many people it
            // took over, here 3.
            Assert.Equal(3, import.Atvesz(import.AdozoLista().Select(a => a.Adozonosito).ToList()));
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Ajándékutalvány", VAzon = vazon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemPenzbeli3, SzocialisHozAdoKoteles = true };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Assert.True(Adatbazis.DB.SaveDB(false));
            // The company calendar is created after import and before any calculation.
            NaptarForm.CegesNaptarLetrehozasa();
            var lista = new List<SZAMFEJT>();
            // Months are calculated in order, 1 then 2, and the global current month is switched
            // first so that code reading it sees the month being calculated.
            foreach (short honap in new short[] { 1, 2 })
            {
                Globalis.AktualisHonapInt = honap;
                // The jogviszony list is materialised before the loop adds payroll records to each
                // jogviszony.
                foreach (JOGVISZONY j in Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).ToList())
                {
                    var sz = new SZAMFEJT { IDOSZAK = honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
                    j.SZAMFEJT.Add(sz);
                    // Simplified employment gets the simplified calculator, and every other type
                    // gets the employee calculator.
                    Szamfejtes s = j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 ? new SzamfejtesEgyszerusitett(sz, honap) : (Szamfejtes)new SzamfejtesAlkalmazott(sz, honap);
                    if (honap == 1 && j.SZEMELY.VEZNEV == "Nagy") sz.SZEJUT.Add(new SZEJUT { EGYEBJUT = jut, JogviszonyOsszeg = 50000, OsszegSzamitasiMod = "F", SzamitasiMod = jut.SzamitasiMod });
                    // The paid absence on days 5 to 6 is added before NaptarMasolasa, and both
                    // happen before Szamol.
                    if (honap == 1 && j.SZEMELY.VEZNEV == "Kovács") { sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, TOL = 5, IG = 6, FIZETETT = true }); s.NaptarMasolasa(); }
                    Assert.True(s.Szamol());
                    // Each payroll is saved right after it is calculated.
                    Assert.True(Adatbazis.DB.SaveDB(false));
                    lista.Add(sz);
                }
            }
            return lista;
        }

        [Fact]
        public void Ceges_listak_sorai_a_ket_havi_szamfejtesbol_es_PDF()
        {
            var szamfejtesek = KetHonapSzamfejtese("4004");
            SZAMFEJT nagy1 = szamfejtesek.Single(s => s.NevVezeteknev == "Nagy" && s.IDOSZAK == 1), kovacs1 = szamfejtesek.Single(s => s.NevVezeteknev == "Kovács" && s.IDOSZAK == 1);
            var kovacs = szamfejtesek.Where(s => s.NevVezeteknev == "Kovács").ToList();

            // Járulékok személyenként (a közös lekérdezés): névsorban, a két hónap összege.
            var jarulekok = Sorok(new KimutatasJarulekokSzemelyenkentRiport(false, 1, 2));
            // Rows are sorted by name, so index 0 is Kovács and index 2 is Szabó.
            Assert.Equal(new[] { "Kovács Éva", "Nagy Béla", "Szabó Péter" }, jarulekok.Select(s => s["Nev"]));
            // The expected value is Kovács's TB contribution summed over both months.
            Assert.Equal(Hu(kovacs.Sum(s => s.TbJarulekOsszeg)), jarulekok[0]["TBJarulek"]);
            Assert.Equal(Hu(kovacs.Sum(s => s.SzocHoOsszeg)), jarulekok[0]["Szocho"]);
            Assert.NotEqual("0", jarulekok[2]["EgyszerusitettKozteher"]);

            // Nem pénzbeli juttatás: csak a januári juttatás, a kifizetőt terhelő SZJA-val.
            var nemPenzbeli = Sorok(new NemPenzbeliJuttatasokRiport()).Single();
            Assert.Equal(("Nagy Béla", "1", "Ajándékutalvány", Hu(50000)), (nemPenzbeli["Nev"], nemPenzbeli["Honap"], nemPenzbeli["Juttatas"], nemPenzbeli["Ertek"]));
            // The SZJA cell is the sum of the two employer SZJA fields of Nagy's January payroll.
            Assert.Equal(Hu(nagy1.SZJAMunkaltatoBerenKivuli + nagy1.SZJAMunkaltatoNemBerenKivuli), nemPenzbeli["SZJA"]);
            Assert.NotEqual("0", nemPenzbeli["SZJA"]);

            // Jelenlét (januári hónap) és óraszám: a szabadság januárban, fizetett órái az óraszámban.
            Globalis.AktualisHonapInt = 1;
            var jelenlet = Sorok(new JelenletJogcimesRiport()).Where(s => s["Nev"] == "Kovács Éva").ToList();
            Assert.Equal(new[] { "Ledolgozott", "Szabadság" }, jelenlet.Select(s => s["Jogcim"]));
            // Days 5 to 6 inclusive give 2 days, marked as paid.
            Assert.Equal(("5", "6", "2", "Igen"), (jelenlet[1]["Tol"], jelenlet[1]["Ig"], jelenlet[1]["Napok"], jelenlet[1]["Fizetett"]));
            // A manually entered day count takes precedence over the calculated one when it is not
            // null.
            Assert.Equal(Hu(kovacs1.KeziLedolgozottNapokSzama ?? kovacs1.LedolgozottNapokSzama), jelenlet[0]["Napok"]);
            var ora = Sorok(new OraszamRiport(1, 2)).Single(s => s["Nev"] == "Kovács Éva");
            // 2 paid days × 8 hours gives 16 absence hours, which are added to the hours worked in
            // both months.
            Assert.Equal(("16", Hu(kovacs.Sum(s => s.LedolgozottOrakSzama) + 16)), (ora["TavolletOrak"], ora["OsszesOra"]));

            // Órák, jövedelmek: a hónap bruttója, mint a számfejtések listáján.
            Assert.Equal(Hu(kovacs1.OsszesBer + kovacs1.NemRendszeresJovedelemDija + kovacs1.EgyebJuttatasokDijaAdoAlap),
                Sorok(new OrakJovedelmekRiport(false, "")).Single(s => s["Nev"] == "Kovács Éva")["Brutto"]);

            // Egyszerűsített foglalkoztatás napjai: csak az egyszerűsített foglalkoztatott, havonta.
            var napok = Sorok(new EgyszFoglNapokRiport()).Single();
            // Szabó starts on 5 January, so January gives 27 days (5 to 31) and February 2026
            // gives 28. March is empty and the total is 27 + 28 = 55.
            Assert.Equal(("Szabó Péter", "27", "28", "", "55"), (napok["Nev"], napok["Ho01"], napok["Ho02"], napok["Ho03"], napok["Osszesen"]));
            // A lista ablakának kétsoros címe egy sorban, hogy a címkében ne vágódjon le.
            using (var form = new ReportForm(new RiportKeretVallalati("EGYSZERŰSÍTETT FOGLALKOZTATÁS NAPJAI\r\n(HAVI BONTÁSBAN)"), new EgyszFoglNapokRiport()))
                Assert.Equal("EGYSZERŰSÍTETT FOGLALKOZTATÁS NAPJAI (HAVI BONTÁSBAN)", form.Controls["cimLabel"].Text);

            // Munkaidőkeret (február, a januári 2 hónapos keret): a keret órái a ledolgozott és a távollét órái mellett.
            Globalis.AktualisHonapInt = 2;
            var keret = Sorok(new MunkaidokeretRiport(false)).Single();
            Assert.Equal(("Kovács Éva", "2026.01.01.", "2"), (keret["Nev"], keret["KeretKezdete"], keret["KeretHonap"]));
            // The frame hours are each month's personal working days × 8, summed over January and
            // February.
            Assert.Equal(Hu(kovacs.Sum(s => s.MunkanapokSzamaSzemelyes * 8)), keret["KeretOrak"]);
            Assert.Equal("0", keret["Kulonbseg"]);

            // A lista PDF-je, ahogy a ReportForm nyomtatja.
            using (var ny = new RiportNyomtatas(new RiportKeretVallalati("Járulékok személyenként", 1, 2), new KimutatasJarulekokSzemelyenkentRiport(false, 1, 2), false))
            using (var pdf = ny.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, null, true))
                Assert.Equal((byte)'%', (byte)pdf.ReadByte());
        }

        [Fact]
        public void Koltseghelyenkent_csak_a_valasztott_koltseghely_vagy_bontva()
        {
            // Ceg does not set the global month, so the filters below start from whatever value it
            // already holds.
            SZAMFEJT sz = Ceg("4005");
            var ktg = new KTGHELY { Kod = "K1", KTGNEV = "Üzem", VAzon = "4005" };
            Adatbazis.DB.vallalat.KTGHELY.Add(ktg);
            sz.OsszesBer = 300000;
            // The February payroll is the only one assigned to K1. The January payroll has no cost
            // centre and a TB amount of 10.
            var feb = new SZAMFEJT { JOGVISZONY = sz.JOGVISZONY, GyorsVAzon = "4005", AKTUALIS = true, IDOSZAK = 2, NevVezeteknev = "Kiss", NevUtonev = "Anna", TbJarulekOsszeg = 100, KTGHELY = ktg };
            sz.TbJarulekOsszeg = 10;
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Órák, jövedelmek: költséghelyenként csak a megadott kód; üres kóddal a költséghely nélküliek.
            Assert.Empty(Sorok(new OrakJovedelmekRiport(true, "K1")));
            Assert.Equal(Hu(300000), Sorok(new OrakJovedelmekRiport(true, "")).Single()["Brutto"]);
            Globalis.AktualisHonapInt = 2;
            // After switching to February, the K1 filter finds the February payroll.
            Assert.Equal("K1", Sorok(new OrakJovedelmekRiport(true, "K1")).Single()["Koltseghely"]);

            // Járulékok személyenként: költséghelyenként két sor (előbb a költséghely nélküli), anélkül egy összegzett.
            Assert.Equal(new[] { ("", "10"), ("K1", "100") }, Sorok(new KimutatasJarulekokSzemelyenkentRiport(true, 1, 2)).Select(s => (s["Koltseghely"], s["TBJarulek"])));
            Assert.Equal("110", Sorok(new KimutatasJarulekokSzemelyenkentRiport(false, 1, 2)).Single()["TBJarulek"]);

            // A költséghely-választó a hónap költséghelyeit kínálja; Rendben után a FoForm ezeket olvassa.
            using (var form = new KoltseghelyKivalasztoForm())
            {
                var chBox = (System.Windows.Forms.CheckBox)form.Controls["koltseghelyChBox"];
                var combo = (System.Windows.Forms.ComboBox)form.Controls["koltseghelyComboBox"];
                // The choices are an empty entry for payrolls without a cost centre, then K1.
                Assert.Equal(new object[] { "", "K1" }, combo.Items.Cast<object>());
                chBox.Checked = true;
                combo.SelectedIndex = 1;
                // The OK handler is called directly, and afterwards the dialog result and the
                // chosen values can be read from the form.
                FokonyvTests.Futtat(form, "OKButton_Click", null, EventArgs.Empty);
                Assert.Equal((System.Windows.Forms.DialogResult.OK, true, "K1"), (form.DialogResult, form.Koltseghelyenkent, form.Koltseghely));
            }
        }

        [Fact]
        public void KIVA_szerint_adozo_szamfejtes_a_KIVA_listan_es_nem_a_szocho_listan()
        {
            SZAMFEJT sz = Ceg("4006");
            sz.SzocHoAdoAlap = 300000;
            sz.SzocHoOsszeg = 30000;
            sz.SzocHoKedvezmeny = 9000;
            // A labour-market entrant allowance equal to the full discount gives the jogcím
            // Munkaerőpiacra lépő.
            sz.MunkaeroPiacraKedvOsszeg = 9000;
            // This record carries VallalatAdofizetesModja 5 and KIVA amounts, so it appears on the
            // KIVA list and not on the szocho list.
            var kiva = new SZAMFEJT { JOGVISZONY = sz.JOGVISZONY, GyorsVAzon = "4006", AKTUALIS = true, IDOSZAK = 1, NevVezeteknev = "Kiss", NevUtonev = "Béla",
                VallalatAdofizetesModja = 5, SzocHoAdoAlap = 200000, KIVAAlap = 200000, KIVAAdoOsszeg = 18000, KIVAKutatokUtaniKedvOsszeg = 2000 };
            // A payroll with no amounts appears on neither list, which is why both lookups use
            // Single.
            var nulla = new SZAMFEJT { JOGVISZONY = sz.JOGVISZONY, GyorsVAzon = "4006", AKTUALIS = true, IDOSZAK = 1, NevVezeteknev = "Nagy", NevUtonev = "Ödön" };
            Assert.True(Adatbazis.DB.SaveDB(false));

            var szocho = Sorok(new SzochoAdoKedvRiport(1, 1)).Single();
            Assert.Equal(("Kiss Anna", Hu(30000), Hu(9000), "Munkaerőpiacra lépő"), (szocho["Nev"], szocho["Szocho"], szocho["Kedvezmeny"], szocho["KedvezmenyJogcim"]));
            var kivaSor = Sorok(new KIVAKedvRiport(1, 1)).Single();
            Assert.Equal(("Kiss Béla", Hu(200000), Hu(2000), Hu(18000)), (kivaSor["Nev"], kivaSor["KIVAAlap"], kivaSor["Kedvezmeny"], kivaSor["KIVA"]));
            // Járulékok személyenként: a KIVA-s hónap alapja nem szocho alap.
            Assert.Equal(Hu(300000), Sorok(new KimutatasJarulekokSzemelyenkentRiport(false, 1, 1)).Single()["SzochoAlap"]);
        }

        [Fact]
        public void Munkaidokeret_a_honapot_tartalmazo_ismetlodo_keret()
        {
            var j = new JOGVISZONY { KERETHO = 2 };
            // With 2-month frames repeating from January, month 4 falls in the March–April frame.
            Assert.Equal(new DateTime(2026, 3, 1), MunkaidokeretRiport.KeretKezdete(j, 4));
            Assert.Equal(new DateTime(2026, 1, 1), MunkaidokeretRiport.KeretKezdete(j, 2));
            j.MunkKeretKezdete = new DateTime(2025, 12, 15);
            // A start of 15 December makes the frames December–January and February–March, so
            // month 3 belongs to the frame that begins on 1 February.
            Assert.Equal(new DateTime(2026, 2, 1), MunkaidokeretRiport.KeretKezdete(j, 3));
            j.MunkKeretKezdete = new DateTime(2026, 5, 1);
            // A month before the recorded frame start has no frame.
            Assert.Null(MunkaidokeretRiport.KeretKezdete(j, 4));
            j.KERETHO = 0;
            // A frame length of 0 means no frame at all.
            Assert.Null(MunkaidokeretRiport.KeretKezdete(j, 6));
        }

        [Fact]
        public void Tappenz_igazolas_tipusai_nevukkel()
        {
            AdatbazisTests.UjCeg("4007");
            using (var form = new TappenzIgazolasForm(Szamfejtes.Tipus.Alkalmazott))
            {
                var combo = (System.Windows.Forms.ComboBox)form.Controls.Find("tipusComboBox", true).Single();
                // GetItemText returns each item's display name, which is checked in the order the
                // combo box offers them for employees.
                Assert.Equal(new[] { "Táppénz", "Baleseti táppénz", "Csecsemőgondozási díj", "Gyermekgondozási díj" }, combo.Items.Cast<object>().Select(combo.GetItemText));
            }
        }
    }
}
