using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Bevallások (R1-R7): a nyomtatványosztályok a hónap számfejtéséből ÁNYK importállományt
    /// (KSH Tarifa XML-t) írnak; néhány számított mező ellenőrzése.
    /// </summary>
    public class NyomtatvanyTests
    {
        static readonly XNamespace ns = Ber.Model.Nyomtatvanyok.nyomtatvanyok.Nevter;

        /// <summary>Cég egy alkalmazottal és annak megadott hónapjának aktuális számfejtésével.</summary>
        internal static SZAMFEJT CegEgySzamfejtessel(string vazon, short honap, string fogjel = null)
        {
            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.VALLAL.AddObject(new VALLAL { VAzon = vazon, VNEV = "Bevalló Kft.", VTIPUS = Allando.VallalkozasTipusa.Tarsas1, MEP = "", BevEllenjegyzNev = "", BevEllenjegyzAdoszm = "", BevEllenjegyzIgszam = "", ADOSZAM = "12345676-2-41", IRSZAM = "1011", HELYSEG = "Budapest" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            Globalis.AktualisHonap = honap.ToString("D2");
            Globalis.AktualisHonapInt = honap;

            SZEMELY szemely = new SZEMELY { VAzon = vazon, VEZNEV = "Minta", UTONEV = "Anna", ADOAZON = "8390054329", TAJ = "123456788", NEME = false,
                SZULIDO = new DateTime(1976, 10, 15), SZULHELY = "Pécs", AVEZNEV = "Anya", AUTONEV = "Mária" };
            JOGVISZONY jogviszony = new JOGVISZONY { VAzon = vazon, SZEMELY = szemely, FoglalkozasJellege = fogjel ?? Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = "1",
                BELEPES = new DateTime(2026, 1, 1), HAVIBER = 500000m, ALKMINAZON = "20", JOGCIMAZON = "1101", JOGCIMDAT = new DateTime(2026, 1, 1), FEORSZAM = "1321", MUNKATR = Allando.MunkaidoTipus.TeljesT, HETIMIDO = 40 };
            SZAMFEJT sz = new SZAMFEJT { JOGVISZONY = jogviszony, GyorsVAzon = vazon, AKTUALIS = true, HOKOZI = false, IDOSZAK = honap, FOGJEL = jogviszony.FoglalkozasJellege,
                AlkMinAzonosito = "20", SzamfejtesKezdet = Segedeszkoz.HonapEleje(honap), SzamfejtesVeg = Segedeszkoz.HonapVege(honap),
                OsszesBer = 500000m, SZJAAlap = 500000m, OsszevontAdoAlap = 500000m, SZJAMerteke = 75000m, TbJarulekAlap = 500000m, TbJarulekOsszeg = 92500m,
                NyugdijJarulekAlap = 500000m, SzocHoOsszeg = 65000m, KifizetedoOsszeg = 332500m, SzuletesiIdo = szemely.SZULIDO.Value };
            Adatbazis.DB.DbForintBer.SZAMFEJT.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return sz;
        }

        static string UjFile() => Path.Combine(Path.GetTempPath(), "bernyomt_" + Guid.NewGuid().ToString("N"), "bevallas.xml");

        /// <summary>Menti a nyomtatványt, és visszaadja az egyes nyomtatványok mezőit eazon szerint.</summary>
        static List<Dictionary<string, string>> Ment(NyomtatvanyAlap ny)
        {
            string f = UjFile();
            Assert.Equal("", ny.LemezreMent(f));
            return XDocument.Load(f).Root.Elements(ns + "nyomtatvany")
                .Select(n => n.Descendants(ns + "mezo").ToDictionary(m => (string)m.Attribute("eazon"), m => m.Value)).ToList();
        }

        [Fact]
        public void R1_08_havi_bevallas_a_szemely_jarulekaival()
        {
            SZAMFEJT sz = CegEgySzamfejtessel("5001", 1);
            var szemelyek = Nyomtatvany08.JogviszonyokNyomtatvanyon(1).Select(j => j.SZEMELY).Distinct().ToList();
            Assert.Single(szemelyek);
            var ny = new Nyomtatvany08(szemelyek, Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(1), NyomtatvanyAlap.BevallasTipus.eredeti);
            ny.Letrehoz();
            var lapok = Ment(ny);

            Assert.Equal(new[] { "2608A", "2608M" }, ny.nyomtatvanyLista.Select(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito));
            var a = lapok[0];
            var m = lapok[1];
            Assert.Equal("1", a["maganszemelyek_szama"]);
            Assert.Equal("75000", a["osszevont_levont_adoeloleg"]);
            Assert.Equal("65000", a["szocho_ado_osseg_osszesen"]);
            Assert.Equal("8390054329", m["szemely_adoazon_jel"]);
            Assert.Equal("75000", m["levont_adoeloleg"]);
            Assert.Equal("65000", m["szocho_osszeg"]);
            Assert.Equal("92500", m["tbjarulek_osszege_0902"]);
        }
    }
}
