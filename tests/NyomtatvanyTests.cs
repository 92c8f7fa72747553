/*
 * Checks the tax and statistics forms produced from payroll data. CegEgySzamfejtessel, also used
 * by the other test classes, starts a new database with one company, one employee and one month's
 * payroll record whose totals are set directly. Some tests use those totals as they are; others
 * run SzamfejtesAlkalmazott to compute them. Each form is built with Letrehoz, written with
 * LemezreMent to a fresh temp file and read back as XML, where fields are looked up by their eazon
 * attribute; the Tarifa test deserializes the file into Tarifa.form instead.
 */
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
    /// Bevallások: a nyomtatványosztályok a hónap számfejtéséből ÁNYK importállományt
    /// (KSH Tarifa XML-t) írnak; néhány számított mező ellenőrzése.
    /// </summary>
    public class NyomtatvanyTests
    {
        /// <summary>
        /// XML namespace of the written forms; element lookups without it would find nothing.
        /// </summary>
        static readonly XNamespace ns = Ber.Model.Nyomtatvanyok.nyomtatvanyok.Nevter;

        /// <summary>Cég egy alkalmazottal és annak megadott hónapjának aktuális számfejtésével.</summary>
        internal static SZAMFEJT CegEgySzamfejtessel(string vazon, short honap, string fogjel = null)
        {
            // Every call starts from a new database, so tests do not see each other's companies.
            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.VALLAL.AddObject(new VALLAL { VAzon = vazon, VNEV = "Bevalló Kft.", VTIPUS = Allando.VallalkozasTipusa.Tarsas1, MEP = "", BevEllenjegyzNev = "", BevEllenjegyzAdoszm = "", BevEllenjegyzIgszam = "", ADOSZAM = "12345676-2-41", IRSZAM = "1011", HELYSEG = "Budapest", KSHSZAM = "12345676692011301" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(vazon));
            // The current month is kept in global state both as two-digit text and as a number,
            // and the payroll and form code read it from there.
            Globalis.AktualisHonap = honap.ToString("D2");
            Globalis.AktualisHonapInt = honap;

            SZEMELY szemely = new SZEMELY { VAzon = vazon, VEZNEV = "Minta", UTONEV = "Anna", ADOAZON = "8390054329", TAJ = "123456788", NEME = false,
                SZULIDO = new DateTime(1976, 10, 15), SZULHELY = "Pécs", TELEFON = "", BANKSZ = "", EPULET = "", LEPCSO = "", EMELET = "", AJTO = "", AVEZNEV = "Anya", AUTONEV = "Mária" };
            // A full-time, 40-hour employee from 1 January 2026 with a monthly wage of 500000;
            // fogjel overrides the employment type.
            JOGVISZONY jogviszony = new JOGVISZONY { VAzon = vazon, SZEMELY = szemely, FoglalkozasJellege = fogjel ?? Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = "1",
                BELEPES = new DateTime(2026, 1, 1), HAVIBER = 500000m, ALKMINAZON = "1", JOGCIMAZON = "1101", JOGCIMDAT = new DateTime(2026, 1, 1), FEORSZAM = "1321", MUNKATR = Allando.MunkaidoTipus.TeljesT, HETIMIDO = 40 };
            // The totals are set directly, not computed: tax 75000 is 15 percent of 500000, the TB
            // contribution 92500 is 18.5 percent, the social tax 65000 is 13 percent, and the net
            // 332500 is 500000 − 75000 − 92500.
            SZAMFEJT sz = new SZAMFEJT { JOGVISZONY = jogviszony, GyorsVAzon = vazon, AKTUALIS = true, HOKOZI = false, IDOSZAK = honap, FOGJEL = jogviszony.FoglalkozasJellege,
                AlkMinAzonosito = "20", SzamfejtesKezdet = Segedeszkoz.HonapEleje(honap), SzamfejtesVeg = Segedeszkoz.HonapVege(honap),
                OsszesBer = 500000m, SZJAAlap = 500000m, OsszevontAdoAlap = 500000m, SZJAMerteke = 75000m, TbJarulekAlap = 500000m, TbJarulekOsszeg = 92500m,
                NyugdijJarulekAlap = 500000m, SzocHoOsszeg = 65000m, KifizetedoOsszeg = 332500m, HETIMIDO = 40, Belepes = new DateTime(2026, 1, 1), SzuletesiIdo = szemely.SZULIDO.Value };
            Adatbazis.DB.DbForintBer.SZAMFEJT.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return sz;
        }

        /// <summary>
        /// Each file goes into its own temp folder named with a new GUID, so files never collide.
        /// </summary>
        static string UjFile() => Path.Combine(Path.GetTempPath(), "bernyomt_" + Guid.NewGuid().ToString("N"), "bevallas.xml");

        /// <summary>Menti a nyomtatványt, és visszaadja az egyes nyomtatványok mezőit eazon szerint.</summary>
        internal static List<Dictionary<string, string>> Ment(NyomtatvanyAlap ny)
        {
            string f = UjFile();
            // LemezreMent returns error text, which must be empty.
            Assert.Equal("", ny.LemezreMent(f));
            // Builds one dictionary per nyomtatvany element, keyed by eazon; a repeated eazon
            // within one form would make ToDictionary throw.
            return XDocument.Load(f).Root.Elements(ns + "nyomtatvany")
                .Select(n => n.Descendants(ns + "mezo").ToDictionary(m => (string)m.Attribute("eazon"), m => m.Value)).ToList();
        }

        [Fact]
        public void Havi_08_bevallas_a_szemely_jarulekaival()
        {
            SZAMFEJT sz = CegEgySzamfejtessel("5001", 1);
            // Collects the distinct persons whose employment appears on the month-1 return.
            var szemelyek = Nyomtatvany08.JogviszonyokNyomtatvanyon(1).Select(j => j.SZEMELY).Distinct().ToList();
            Assert.Single(szemelyek);
            var ny = new Nyomtatvany08(szemelyek, Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(1), NyomtatvanyAlap.BevallasTipus.eredeti);
            ny.Letrehoz();
            var lapok = Ment(ny);

            // The return is split into a company summary (A) and a per-person sheet (M), in that
            // order.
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

        [Fact]
        public void Havi_08_bevallas_30_ev_alatti_anya_kedvezmenyevel_06_lap_eltartott_nelkul_is()
        {
            SZAMFEJT sz = CegEgySzamfejtessel("5011", 1);
            // Born in 2000, the mother is under 30 in 2026. With the allowance enabled, sheet 06
            // is produced even though no dependant is recorded.
            sz.JOGVISZONY.SZEMELY.SZULIDO = new DateTime(2000, 3, 1);
            sz.Anya30KedvezmenyEnged = true;
            Assert.True(Adatbazis.DB.SaveDB(false));
            var ny = new Nyomtatvany08(new List<SZEMELY> { sz.JOGVISZONY.SZEMELY }, Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(1), NyomtatvanyAlap.BevallasTipus.eredeti);
            ny.Letrehoz();
            Assert.Equal("1", Ment(ny)[1]["oldalszam_06"]);
        }

        /// <summary>A '08 egy személyének biztosítási időszakai (kezdet, TB-járulék) a hónap kiszámolt számfejtéséből.</summary>
        static List<(string tol, string jarulek)> Idoszakok08(string vazon, Action<JOGVISZONY> beallit = null)
        {
            SZAMFEJT sz = CegEgySzamfejtessel(vazon, 1);
            sz.JOGVISZONY.SZEMELY.ALLAMPOLG = "348";
            beallit?.Invoke(sz.JOGVISZONY);
            NaptarForm.CegesNaptarLetrehozasa();
            // Unlike the fixed totals used elsewhere, the periods here come from a real
            // calculation.
            Assert.True(new SzamfejtesAlkalmazott(sz, 1).Szamol());
            Assert.True(Adatbazis.DB.SaveDB(false));
            var ny = new Nyomtatvany08(new List<SZEMELY> { sz.JOGVISZONY.SZEMELY }, Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(1), NyomtatvanyAlap.BevallasTipus.eredeti);
            ny.Letrehoz();
            string f = UjFile();
            Assert.Equal("", ny.LemezreMent(f));
            var mezok = XDocument.Load(f).Descendants(ns + "mezo").ToList();
            // A további időszakok mezőinek neve a sorszámmal folytatódik (..._002).
            List<string> Ertekek(string eazon) => mezok.Where(m => ((string)m.Attribute("eazon")).StartsWith(eazon)).Select(m => m.Value).ToList();
            // Pairs start dates with contributions by position; Zip stops at the shorter list.
            return Ertekek("biztositas_tol_fejlec_0902").Zip(Ertekek("tbjarulek_osszege_0902"), (tol, jarulek) => (tol, jarulek)).ToList();
        }

        [Fact]
        public void Bevallas_08_teljes_honap_egy_idoszak_munkaido_valtasnal_ketto()
        {
            // A whole month with unchanged working time is one period carrying the full 92500. In
            // the split case below, 44761 and 47739 add up to the same 92500.
            Assert.Equal(new[] { ("20260101", "92500") }, Idoszakok08("5008"));
            // Január 15-ig heti 20 óra: a 15 napos első időszak arányos járulékot kap, a második a maradékot.
            Assert.Equal(new[] { ("20260101", "44761"), ("20260116", "47739") },
                Idoszakok08("5009", j => j.EMUNKAIDO.Add(new EMUNKAIDO { MEDDIG = new DateTime(2026, 1, 15), HETIMIDO = 20, MUNKATR = Allando.MunkaidoTipus.ReszR })));
        }

        [Fact]
        public void Negyedeves_58_bevallas_a_vallalkozo_jarulekaival()
        {
            // A quarter ending in March, with the employment type the form marks "X" as a sole
            // proprietor.
            SZAMFEJT sz = CegEgySzamfejtessel("5002", 3, Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            // Adds a January record, so the quarter has data in months 1 and 3 and none in month
            // 2.
            Adatbazis.DB.DbForintBer.SZAMFEJT.AddObject(new SZAMFEJT { JOGVISZONY = sz.JOGVISZONY, GyorsVAzon = "5002", AKTUALIS = true, HOKOZI = false, IDOSZAK = 1, FOGJEL = sz.FOGJEL,
                AlkMinAzonosito = "20", SzamfejtesKezdet = Segedeszkoz.HonapEleje(1), SzamfejtesVeg = Segedeszkoz.HonapVege(1), TbJarulekAlap = 100000m, TbJarulekOsszeg = 18500m,
                SzocHoOsszeg = 13000m, HETIMIDO = 40, Belepes = sz.Belepes, SzuletesiIdo = sz.SzuletesiIdo });
            Assert.True(Adatbazis.DB.SaveDB(false));
            var ny = new Nyomtatvany58(Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(3), NyomtatvanyAlap.BevallasTipus.eredeti);
            // Letrehoz is expected to return 0 here.
            Assert.Equal(0, ny.Letrehoz());
            var m = Ment(ny).Single();
            Assert.Equal("2658", ny.nyomtatvanyLista.Single().nyomtatvanyinformacio.nyomtatvanyazonosito);
            Assert.Equal("8390054329", m["adoazonosito_jel"]);
            Assert.Equal("X", m["egyeni_vallakozo"]);
            // Fields ending in AT3 carry the March record and those ending in AT1 the January one;
            // with no February record, no AT2 field is written.
            Assert.Equal("65000", m["szocho_ado_osszeg_AT3"]);
            Assert.Equal("500000", m["tbjarulek_alapja_AT3"]);
            Assert.Equal("92500", m["tbjarulek_osszeg_AT3"]);
            Assert.Equal("13000", m["szocho_ado_osszeg_AT1"]);
            Assert.Equal("18500", m["tbjarulek_osszeg_AT1"]);
            Assert.False(m.ContainsKey("tbjarulek_osszeg_AT2"));
        }

        [Fact]
        public void Bevallas_53_szemelyre_es_OEP_foglalkoztatoi_resz()
        {
            SZAMFEJT sz = CegEgySzamfejtessel("5003", 1);
            // The 53 form belongs to one person: its taxpayer id is the employee's tax number.
            var ny53 = new Nyomtatvany53(sz.JOGVISZONY.SZEMELY);
            ny53.Letrehoz();
            var lap53 = Ment(ny53).Single();
            Assert.Equal("2653", ny53.nyomtatvanyLista.Single().nyomtatvanyinformacio.nyomtatvanyazonosito);
            Assert.Equal("8390054329", ny53.nyomtatvanyLista.Single().nyomtatvanyinformacio.adozo.adoazonosito);
            Assert.Equal("Minta", lap53["csaladi_vnev"]);
            Assert.Equal("8390054329", lap53["adoazonosito_jel"]);

            var oep = new NyomtatvanyOEPFoglalkoztatoi(sz.JOGVISZONY, Allando.OEPIgazolasTipus.TP);
            oep.Letrehoz();
            var lapOep = Ment(oep).Single();
            Assert.Equal("ONYFEBPENZ_MAK_fogl_ig", oep.nyomtatvanyLista.Single().nyomtatvanyinformacio.nyomtatvanyazonosito);
            // The TAJ number must appear in some field of the employer part.
            Assert.Contains("123456788", lapOep.Values);
        }

        [Fact]
        public void KIVA_negyedev_a_Demo_mogul()
        {
            SZAMFEJT sz = CegEgySzamfejtessel("5005", 1);
            sz.KIVAAlap = 500000m;
            // Sets the KIVA base and the company's tax payment mode to 5 before the quarterly
            // return is built.
            Adatbazis.DB.vallalat.AdofizetesModja = 5;
            Assert.True(Adatbazis.DB.SaveDB(false));
            var ny = new NyomtatvanyKIVA(Allando.KIVABevallasIdoszak.Negyedev_N1);
            Assert.Equal(0, ny.Letrehoz());
            var m = Ment(ny).Single();
            Assert.Equal("500000", m["szemelyi_jellegu_kifizetes"]);
            // The tax is asserted as 50000, one tenth of the 500000 base.
            Assert.Equal("50000", m["kiva_ado"]);
        }

        [Fact]
        public void VHJOV_a_levonas_havi_osszegeivel()
        {
            SZAMFEJT sz = CegEgySzamfejtessel("5006", 1);
            var kod = new Levonas { LEVAZON = 7, LEVNEV = "Végrehajtás", VAzon = "5006" };
            var levonas = new JOGLEVON { JOGVISZONY = sz.JOGVISZONY, Levonas = kod, LEVHAT = "VH-123/2026", LEVNEV = "NAV", Sorrend = 1 };
            // One payroll deduction of 33000 in month 1 is all the return has to sum.
            sz.SZLEVON.Add(new SZLEVON { Levonas = kod, JOGLEVON = levonas, TENYLEV = 33000m, Sorrend = 1 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            var ny = new NyomtatvanyVHJOV(levonas);
            Assert.Equal(0, ny.Letrehoz());
            var m = Ment(ny).Single();
            Assert.Equal("VH-123/2026", m["hatarozat_szama"]);
            Assert.Equal("33000", m["levont_osszeg_01"]);
            // With a single month, the month-01 amount and the total are the same 33000.
            Assert.Equal("33000", m["levont_osszeg_osszesen"]);
        }

        [Fact]
        public void Tarifa_1405_XML_az_oktoberi_szamfejtesbol()
        {
            // October payroll supplies the Tarifa form.
            CegEgySzamfejtessel("5007", 10);
            string f = UjFile();
            var ny = new NyomtatvanyTarifaAdat();
            // Letrehoz reports success through its result and collects problems in hibak.
            Assert.True(ny.Letrehoz(Allando.TarifaKollektiv.Nem2, Allando.TarifaEleri50Fo.Nem2, Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1, out string hibak));
            Assert.Equal("", ny.LemezreMent(f));
            Tarifa.form form;
            using (var r = File.OpenText(f))
                form = (Tarifa.form)new XmlSerializer(typeof(Tarifa.form)).Deserialize(r);
            Assert.Equal("1405", form.templateKeys.Single(k => k.name == "mc01").value);
            // The document is expected to have three chapters.
            Assert.Equal(3, form.chapter.Length);
            // A KSH számjel darabjai: szakágazat és megye.
            var adatok = XDocument.Load(f).Descendants().Where(e => e.Name.LocalName == "data").ToLookup(e => (string)e.Attribute("identifier"), e => e.Value);
            Assert.Equal(("6920", "01"), (adatok["M0581"].Single(), adatok["M005"].Single()));
        }
    }
}
