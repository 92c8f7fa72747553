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
    /// Riportok és igazolások (C5-C16) a saját osztályaikon át egy kis cég januári számfejtéséből:
    /// egy-egy általuk számolt érték, a riport PDF-je és az RTF sablon kitöltött mezői.
    /// </summary>
    public class RiportTests
    {
        /// <summary>Új cég egy alkalmazott januári számfejtésével (alapbér 300 000).</summary>
        internal static SZAMFEJT Ceg(string vazon)
        {
            AtutalasTests.UjCeg(vazon);
            SZAMFEJT sz = FokonyvTests.HaviSzamfejtes(vazon, "Kiss", "Anna", 250000m, Allando.BerfizetesModja.Atutalas2);
            JOGVISZONY j = sz.JOGVISZONY;
            j.SZEMELY.ADOAZON = "8390054329";
            j.SZEMELY.TELEFON = j.SZEMELY.EMAIL = "";
            j.FoglalkozasJellege = sz.FOGJEL = Allando.FoglalkoztatasJellege.Alkalmazott2;
            j.FOGMOD = sz.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            j.BELEPES = sz.Belepes = new DateTime(2026, 1, 1);
            j.NAPKEZD = "0800";
            j.NAPVEG = "1600";
            j.EltartottKedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
            sz.JOGAZON = j.JOGAZON;
            sz.NevVezeteknev = "Kiss";
            sz.NevUtonev = "Anna";
            sz.AlapBer = 300000m;
            sz.NAPTAR = "MMPPMMMMMPPMMMMMPPMMMMMPPMMMMMP";
            sz.SZTAVOL.Add(new SZTAVOL { TOL = 5, IG = 6, FIZETETT = true, TAVOK = new TAVOK { NEV = "Szabadság", FIZETETT = true } });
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
            Assert.Equal(0.34482759m, szakOkt.Single().Aranyszam);

            // TB kifizetőhely létszám (C13): egy alkalmazott.
            var letszam = LocalReport.Tablazat(new TBKifLetszamRiport().AdatForras()[0].Value, out string[] oszlopok);
            Assert.Equal("1", letszam[0][Array.IndexOf(oszlopok, "AlkalmazottFo")]);

            // Jelenléti ív (C10): a 3. nap pihenőnap, az 5. a távollét oka, a 7. a munkaidő.
            var jelenleti = new JelenletiIvRiport(false, true, null, true, 1) { jogviszonyok = new List<JOGVISZONY> { sz.JOGVISZONY } };
            var napok = LocalReport.Tablazat(jelenleti.AdatForras()[0].Value, out oszlopok);
            int munkaido = Array.IndexOf(oszlopok, "Munkaido");
            Assert.Equal(31, napok.Count);
            Assert.Equal("Pihenőnap", napok[2][munkaido]);
            Assert.Equal("Szabadság", napok[4][Array.IndexOf(oszlopok, "TavolletOk")]);
            Assert.Equal("08 : 00 - 16 : 00", napok[6][munkaido]);

            // Nyilvántartó lap (C11): a januári oszlop alapbére, és a riport PDF-je a kerettel.
            var lap = new NyilvantartoLap(sz.JOGAZON, NyilvantartoLap.Tipus.Alkalmazott, true);
            Assert.Equal("300 000", lap.ReszletesAdatokEloallitasa().Single(s => s.Megnevezes == "Havi alapbér").Ho01);
            using (var ny = new RiportNyomtatas(new RiportKeretVallalati("Nyilvántartó lap", 1, 12), lap, false))
            using (var pdf = ny.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, null, true))
            {
                var b = new byte[4];
                pdf.Read(b, 0, 4);
                Assert.Equal("%PDF", Encoding.ASCII.GetString(b));
            }
        }

        [Fact]
        public void RTF_igazolasok_kitoltott_mezokkel()
        {
            SZAMFEJT sz = Ceg("4002");
            JOGVISZONY j = sz.JOGVISZONY;
            // Egyszerűsített foglalkoztatás bejelentése (C6): számfejtés nélkül a jogviszony napjai.
            var egysz = new JOGVISZONY { VAzon = "4002", SZEMELY = j.SZEMELY, FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6,
                FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6, BELEPES = new DateTime(2026, 1, 5), KILEPES = new DateTime(2026, 1, 7) };
            Assert.True(Adatbazis.DB.SaveDB(false));
            var viewer = new RTFViewer { Riport = new BejelentesEgyszFogl(egysz.JOGAZON) };
            viewer.Betolt(true, true);
            Assert.Contains("Kiss Anna", viewer.Szoveg);
            Assert.Equal("3", ((string)viewer.Riport.MezoErtekek.dict["EFO_NAPOK_SZAMA"]).Trim());
            Assert.DoesNotContain("[!#", viewer.Szoveg);
            using (var pdf = viewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, null, true))
                Assert.Equal((byte)'%', (byte)pdf.ReadByte());

            // Biztosítotti bejelentés (C5): kilépésnél a heti munkaidő a régi oldalon.
            j.KILEPES = new DateTime(2026, 1, 31);
            j.HETIMIDO = 40;
            var bejelentes = new BejelentesBiztositottakrol(new BejelentesBiztositottakrol.Valtozas { tipus = BejelentesBiztositottakrol.ValtozasTipus.Kilepes, jogviszony = j });
            bejelentes.Letrehoz();
            Assert.Equal("40,00", ((string)bejelentes.MezoErtekek.dict["HETI_MUNKAIDO_R"]).Trim());
            Assert.DoesNotContain("[!#", bejelentes.Kitolt(RTFRiportAlap.SablonBetolt(bejelentes.RiportFileNev)));

            // Törzskarton (C16): a személy és a jogviszony adatai a sablonban.
            var karton = new TorzsKarton(j);
            karton.Letrehoz();
            string rtf = karton.Kitolt(RTFRiportAlap.SablonBetolt(karton.RiportFileNev));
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
            j.EltartottKedvMegosztasMod = null;
            Assert.True(Adatbazis.DB.SaveDB(false));
            var jogviszonyok = new List<int> { j.JOGAZON };

            // Kilépő adatlap (C9): a levont SZJA a számfejtésből.
            var adatlap = new KilepoAdatlapRiport(jogviszonyok);
            adatlap.Szamol(true);
            Assert.Equal(45000m, adatlap.MezoErtekek["65-B"]);
            // Családi kedvezménnyel, megosztás rögzítése nélkül: egyedül érvényesíti.
            Assert.Equal((string)Allando.CsaladVHazasMegosztasAdatlap.Egyedul1, adatlap.Mezok["n"]);

            // Foglalkoztatói igazolás (C8): a levont járulékok összege.
            var igazolas = new FoglalkoztatoiIgazolasRiport(j.JOGAZON, jogviszonyok, 0, 0, new List<BirosagiVegzesMILRiport.Hatarozat>());
            igazolas.Letrehoz();
            Assert.Equal("85 500", ((string)igazolas.MezoErtekek.dict["JAR_OSSZEG"]).Trim());

            // Tartozásigazolás / MIL adatlap (C7): a határozatok darabszáma.
            var hatarozatok = new List<BirosagiVegzesMILRiport.Hatarozat> { new BirosagiVegzesMILRiport.Hatarozat { HatarozatSzam = "1/2026" }, new BirosagiVegzesMILRiport.Hatarozat { HatarozatSzam = "2/2026" } };
            var mil = LocalReport.Tablazat(new BirosagiVegzesMILRiport(j.JOGAZON, hatarozatok, true, 2, true).AdatForras()[0].Value, out string[] oszlopok);
            Assert.EndsWith("2 db", mil.Single()[Array.IndexOf(oszlopok, "TartozasokSzoveg")]);
        }
    }
}
