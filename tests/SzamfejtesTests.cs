using System;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A számfejtés munkái (P1-P6) és a szabályágak, amelyeken nyugszanak (2026-os kulcsok:
    /// SZJA 15%, TB-járulék 18,5%, szocho 13%).
    /// </summary>
    public class SzamfejtesTests
    {
        const short Honap = 3;
        const string VAzon = "2001";

        static void Ment()
        {
            try { Assert.True(Adatbazis.DB.SaveDB(false)); }
            catch (Exception e) { throw new Exception(e.GetBaseException().Message, e); }
        }

        /// <summary>Új cég egy jogviszonnyal; a céges naptár a hónapokra.</summary>
        static JOGVISZONY UjJogviszony(string jelleg, decimal haviBer, DateTime szuletett, DateTime? belepes = null, DateTime? kilepes = null)
        {
            AdatbazisTests.UjCeg(VAzon);
            Globalis.AktualisHonapInt = Honap;
            var szemely = new SZEMELY { VAzon = VAzon, VEZNEV = "Teszt", UTONEV = "Elek", ADOAZON = "8123456789", SZULIDO = szuletett, ALLAMPOLG = "348", NEME = true };
            var j = new JOGVISZONY { BELEPES = belepes ?? new DateTime(2026, 1, 1), KILEPES = kilepes, HAVIBER = haviBer, HETIMIDO = 40,
                FoglalkozasJellege = jelleg, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1 };
            szemely.JOGVISZONY.Add(j);
            Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
            Ment();
            NaptarForm.CegesNaptarLetrehozasa();
            return j;
        }

        /// <summary>A listáról indított új számfejtés: SZAMFEJT a jogviszonyhoz, számolás, mentés, visszaolvasás új kontextusból.</summary>
        static SZAMFEJT Szamfejt(JOGVISZONY j, Func<SZAMFEJT, Szamfejtes> szamitas, Action<Szamfejtes> elotte = null)
        {
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            Szamfejtes s = szamitas(sz);
            elotte?.Invoke(s);
            Assert.True(s.Szamol());
            Ment();
            int azon = sz.SZAMFAZON;
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(VAzon));
            return Adatbazis.DB.DbForintBer.SZAMFEJT.First(x => x.SZAMFAZON == azon);
        }

        static SZAMFEJT Alkalmazott(decimal brutto, DateTime szuletett, Action<JOGVISZONY> beallit = null)
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, brutto, szuletett);
            beallit?.Invoke(j);
            return Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, Honap));
        }

        [Fact]
        public void P1_havi_ber_adoja_es_jarulekai()
        {
            SZAMFEJT sz = Alkalmazott(500000, new DateTime(1980, 5, 5));
            Assert.Equal(500000m, sz.OsszesBer);
            Assert.Equal(500000m, sz.OsszevontAdoAlap);
            Assert.Equal(75000m, sz.SZJAMerteke);
            Assert.Equal(92500m, sz.TbJarulekOsszeg);
            Assert.Equal(65000m, sz.SzocHoOsszeg);
            Assert.Equal(332500m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void Csaladi_kedvezmeny_fel_nem_hasznalt_resze_a_TB_jarulekot_csokkenti()
        {
            // Két gyermek: 2 × 266 660 Ft adóalap-kedvezmény; a 33 320 Ft maradék 15%-a (4 998 Ft) a járulékból jön le.
            SZAMFEJT sz = Alkalmazott(500000, new DateTime(1980, 5, 5), j =>
            {
                for (int i = 0; i < 2; i++)
                    j.JOGEltartott.Add(new JOGEltartott { ELTARTOTT = new ELTARTOTT { SZEMELY = j.SZEMELY }, Honap = Honap, Tipus = Allando.EltartottTipus.Kedvezmenyezett1 });
            });
            Assert.Equal(500000m, sz.EltartottKedvezmenyErteke);
            Assert.Equal(0m, sz.SZJAMerteke);
            Assert.Equal(4998m, sz.CsaladiKedvTbJarulekOsszeg);
            Assert.Equal(92500m, sz.TbJarulekOsszeg);
            Assert.Equal(500000m - 92500m + 4998m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void Huszonot_ev_alattiak_kedvezmenye_a_plafonig()
        {
            SZAMFEJT sz = Alkalmazott(800000, new DateTime(2005, 6, 1));
            Assert.Equal(715765m, sz.FiatalKedvezmenySZJAKedvOsszeg);
            Assert.Equal(84235m, sz.OsszevontAdoAlap);
            Assert.Equal(12635m, sz.SZJAMerteke);
            Assert.Equal(148000m, sz.TbJarulekOsszeg);
        }

        [Fact]
        public void P2_egyszerusitett_foglalkoztatas_napi_kozterhe()
        {
            // Alkalmi munka három napig, 20 000 Ft napibérrel: 3 × 4 800 Ft közteher.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, 20000, new DateTime(1980, 5, 5), new DateTime(2026, 3, 10), new DateTime(2026, 3, 12));
            j.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6;
            j.EgyszFoglBerNapi = true;
            SZAMFEJT sz = Szamfejt(j, s => new SzamfejtesEgyszerusitett(s, Honap));
            Assert.Equal(3m, sz.LedolgozottNapokSzama);
            Assert.Equal(60000m, sz.OsszesBer);
            Assert.Equal(14400m, sz.EgyszerusitettKozteher);
            Assert.Equal(60000m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void P3_egyeb_jovedelem_koltseghanyaddal()
        {
            // Megbízási díj 200 000 Ft, 10% költséghányad: 180 000 Ft alap, SZJA 27 000, TB-járulék 33 300, szocho 23 400.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Egyeb5, 0, new DateTime(1980, 5, 5));
            j.ONALLSZAZ = 10;
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Megbízási díj", VAzon = VAzon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1,
                EgyeniJarulekKoteles = true, SzocialisHozAdoKoteles = true, KifizetendoOsszegben = true, Rendszeres = true };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Ment();
            SZAMFEJT sz = Szamfejt(j, s => new SzamfejtesEgyeb(s, Honap),
                s => s.szDB.SZEJUT.Add(new SZEJUT { EGYEBJUT = jut, OSSZEG = 200000, OsszegSzamitasiMod = "F" }));
            Assert.Equal(180000m, sz.OsszevontAdoAlap);
            Assert.Equal(27000m, sz.SZJAMerteke);
            Assert.Equal(33300m, sz.TbJarulekOsszeg);
            Assert.Equal(23400m, sz.SzochjMunkaltatoOsszevonandoOsszeg);
            Assert.Equal(139700m, sz.KifizetedoOsszeg);
        }

        class LevonasSzamitas : Szamfejtes
        {
            public LevonasSzamitas(SZAMFEJT sz) : base(sz, Honap) { }
            public override bool Szamol() => true;
        }

        [Fact]
        public void P4_szazalekos_es_fix_levonas_vedett_minimummal()
        {
            AdatbazisTests.UjAdatbazis();
            var sz = new SZAMFEJT();
            var szazalekos = new SZLEVON { Sorrend = 1, LEVSZAZ = 33, BruttoNettoKifiz = Allando.LevonasBNK.NetoobolN };
            var fix = new SZLEVON { Sorrend = 2, LEVFT = 50000, NemKevesebbOregNyugdij = true };
            sz.SZLEVON.Add(szazalekos);
            sz.SZLEVON.Add(fix);
            new LevonasSzamitas(sz).LevonasokSzamitasa(false, 250000, 200000, 200000);
            // A nettó 33%-a, majd a fix összegből annyi, hogy 128 797 Ft megmaradjon.
            Assert.Equal(66000m, szazalekos.TENYLEV);
            Assert.Equal(200000m - 66000m - 128797m, fix.TENYLEV);
        }

        [Fact]
        public void P5_szakiranyu_oktatas_kedvezmenye_az_oraaranyban()
        {
            var sz = new SZAMFEJT { SzakOktStatusz = Allando.SzakOktatasiStatusz.KepzesbenResztvevoSzemely2, SzakOktSzakmaSzorzo = 1.5m, SzakOktEvfolyamiSzorzo = 1.2m,
                SzakOktErintettNapokSzama = 23, SzakOktTenylegesOrakSzama = 150, SzakOktMaxMunkaora = 184, SzakOktVizsgaKedvAlap = 100000 };
            var form = (SzakOktSzochoKedvForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SzakOktSzochoKedvForm));
            typeof(SzakOktSzochoKedvForm).GetMethod("Szamol", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { sz });
            // 1 252 000 × 1,5 × 1,2 / 253 Ft naponta, 23 napra, 150/184 óraaránnyal.
            Assert.Equal(167016m, sz.SzakOktKedvOsszeg);
            Assert.Equal(120000m, sz.SzakOktVizsgaKedvOsszeg);
        }

        [Fact]
        public void P6_cegauto_ado_egy_autora()
        {
            var auto = new CegAutoAdo { KornyVedelmiOsztaly = 6, KW = 100, TulajdoniHanyad = 50, Tol = new DateTime(2026, 1, 1), Ig = new DateTime(2026, 12, 31) };
            Assert.Equal(25500m, CegautoAdoSzamitas.Szamitas(auto, Honap));
            Assert.Equal(12 * 25500m, CegautoAdoSzamitas.OsszesAdo(auto));
        }
    }
}
