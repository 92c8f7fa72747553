/*
 * Builds the data for an RDLC income record sheet for one employment relationship, in one of four
 * layouts chosen by a flag value. AdatForras returns two data sources: one header object with
 * company, person and relationship details, and the row list from ReszletesAdatokEloallitasa. Rows
 * are made in two stages. RiportAdatokMeghatarozasa appends NyilvLapErtek rows in print order and
 * fills their twelve monthly slots from current, non-intra-month payroll runs, with helper methods
 * adding grouped detail rows that Tomorit packs together. RiportAdatokFelepitese then keeps the
 * rows whose type mask contains the sheet type, formats the months between HonapTol and HonapIg,
 * and adds a total. The relationship, the sheet type and the month range are assigned only in the
 * constructor.
 */
using ClassExtensions;
using Ber;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace Ber
{
    /// <summary>
    /// Alkalmazotti, vállalkozói, egyéb kifizetések vagy egyszerűsített foglalkoztatotti jövedelemnyilvántartó lap összeállítása
    /// </summary>
    public class NyilvantartoLap : RiportAlap
    {
        /// <summary>
        /// Each value is a separate bit, so a row can name every layout it belongs to with a
        /// bitwise OR. A sheet is built for one value, and a row prints when its mask contains that
        /// value.
        /// </summary>
        [Flags]
        public enum Tipus : short
        {
            Alkalmazott = 1,
            Vallakozo = 2,
            Egyeb = 4,
            Egysz = 8
        }

        /// <summary>
        /// Number of monthly slots in every row; month m of the year is stored at index m - 1.
        /// </summary>
        private const int HonapokSzama = 12;
        /// <summary>
        /// Prefix put before the names of detail rows so they read as indented under their heading
        /// row.
        /// </summary>
        private const string Bekezdes = " -";
        private const Tipus Mindenki = Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz;

        /// <summary>
        /// Set by the constructor's lookup; null when no record has the given ID, and AdatForras
        /// then returns an empty list of data sources.
        /// </summary>
        private JOGVISZONY jogviszony;
        /// <summary>
        /// The layout being produced. AdatForras compares it with single values to pick the title,
        /// and RiportAdatokFelepitese matches it against each row's mask.
        /// </summary>
        private Tipus LapTipus;
        /// <summary>
        /// First and last month printed; months outside this window stay blank and are left out of
        /// the total. The total loop reads ErtekD[month - 1], so it expects 1 &lt;= HonapTol and
        /// HonapIg &lt;= 12.
        /// </summary>
        private int HonapTol;
        private int HonapIg;
        public string RiportNev { get; set; }
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string Cim { get; set; }
        public string SzulHeylIdo { get; set; }
        public string Adoazonosito { get; set; }
        public string TAJ { get; set; }
        public string Beleleps { get; set; }
        public string Kilepes { get; set; }
        public string HozottKilepo { get; set; }
        public string FogJelleg { get; set; }
        public string FogMod { get; set; }
        public string FEOR { get; set; }
        /// <summary>
        /// When false, AdatForras refreshes the payroll base tables before it reads any payroll
        /// data.
        /// </summary>
        private bool SzamfejtesbolHiv;


        /// <summary>
        /// A megadott foglalkoztatási jogviszonyhoz 
        /// </summary>
        /// <param name="JogAzon">A kiválasztott foglalkoztatási jogviszony azonosítója</param>
        /// <param name="lapTipus">A nyilvántartó lap típusa (alkalmazotti, vállalkozói, egyéb kifizetések vagy egyszerűsített foglalkoztatotti)</param>
        /// <param name="szamfejtesbolHiv">Ha érvényét veszti a számfejtés ezt be kell állítani a frissítés miatt.</param>
        /// <param name="honapTol">melyik hónaptól</param>
        /// <param name="honapIg">melyik hónapig</param>
        public NyilvantartoLap(int JogAzon, Tipus lapTipus, bool szamfejtesbolHiv, int honapTol = 1, int honapIg = 12)
        {
            // Only stores the arguments; no payroll data is read until AdatForras runs.
            // FirstOrDefault leaves jogviszony null for an unknown ID instead of throwing.
            LapTipus = lapTipus;
            jogviszony = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            HonapTol = honapTol;
            HonapIg = honapIg;
            SzamfejtesbolHiv = szamfejtesbolHiv;
            // Report definition file and the name of the header dataset. AdatForras gives the
            // header source the name in AdatForrasNev and the row source the name "NyilvLapSor",
            // and the report matches data sources by these names.
            DefinicioNev = "NyilvantartoLap.rdlc";
            AdatForrasNev = "DataSet";
            // The company logo path is passed to the report as a file URI in the KepFile
            // parameter.
            ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }



        /// <summary>
        /// Elkészíti a nyilvántartó lap adathalmazat
        /// </summary>
        /// <returns></returns>
        public override List<ReportDataSource> AdatForras()
        {
            if (!SzamfejtesbolHiv)  //Ha csak simán hozzáadació művelet adjuk aktuálissá a Szamfejeseket!!!
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            // The refresh above runs before this check, so it happens even when no relationship
            // was found.
            if (jogviszony == null)
                return new List<ReportDataSource>();

            // Value is filled in below with a one-element list holding the header object.
            ReportDataSource rep = new ReportDataSource()
            {
                Name = AdatForrasNev,
                Value = null
            };
            // fm and fj turn the relationship's mode and character codes into display text through
            // KeresSzoveg.
            SZEMELY s = jogviszony.SZEMELY;
            List<object> objlist = new List<object>();
            Allando.FoglalkoztatasModja fm = new Allando.FoglalkoztatasModja();
            Allando.FoglalkoztatasJellege fj = new Allando.FoglalkoztatasJellege();

            // Only a sheet type equal to one of the first three values gets its own title. Egysz,
            // and any combined flag value, fall through to the simplified-employment title.
            string c;
            if (LapTipus == Tipus.Alkalmazott)
                c = "ALKALMAZOTTI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            else if (LapTipus == Tipus.Vallakozo)
                c = "VÁLLALKOZÓI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            else if (LapTipus == Tipus.Egyeb)
                c = "EGYÉB KIFIZETÉSEK NYILVÁNTARTÓ LAP";
            else
                c = "EGYSZERŰSÍTETT FOGLALKOZTATOTT NYILVÁNTARTÓ LAP";

            // Entry date, exit date and employment mode stay empty strings for a simplified
            // employment relationship, so the report shows those fields blank.
            string be = "";
            string ki = "";
            string f = "";
            if (jogviszony.FoglalkozasJellege != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                be = jogviszony.BELEPES.toStringSpecHu(false);
                ki = jogviszony.KILEPES.toStringSpecHu(false);
                f = fm.KeresSzoveg(jogviszony.FOGMOD);
            }
            // Set when any brought-over exit data exists: at least one KilepoAdatlapAdat record,
            // or a non-null, non-zero count of sick-leave days taken earlier or of simplified
            // employment days so far.
            string o = "";
            if (jogviszony.KilepoAdatlapAdat.Count > 0 || (jogviszony.HozottElozolegKivettBetegszabadsagNapok != null && jogviszony.HozottElozolegKivettBetegszabadsagNapok != 0) || (jogviszony.HozottEddigiEgyszFoglNapok != null && jogviszony.HozottEddigiEgyszFoglNapok != 0))
                o = "Hozott kilépő adatlap feltöltve.";

            // Anonymous object whose property names are the fields the report binds to. The
            // company label joins Segedeszkoz.Right(VAzon, 3) and the company name with a space.
            var data1 = new
            {
                RiportNev = c,
                Cegnev = Segedeszkoz.Right(Adatbazis.DB.vallalat.VAzon, 3) + " " + Adatbazis.DB.vallalat.VNEV,
                CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                SzemelyNev = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Mostani),
                SzuletesiNev = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Szuletesi),
                AnyjaNeve = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Anyja),
                SzulHeylIdo = s.SZULHELY + ", " + s.SZULIDO.toStringSpecHu(false),
                Cim = Segedeszkoz.TeljesCim(s),
                Adoazonosito = s.ADOAZON,
                TAJ = Segedeszkoz.TAJFormazas(s.TAJ),
                FogJelleg = fj.KeresSzoveg(jogviszony.FoglalkozasJellege),
                Beleleps = be,
                Kilepes = ki,
                FogMod = f,
                FEOR = Segedeszkoz.AktualisFEOR(jogviszony),
                HozottKilepo = o,
            };
            // The header source gets a list holding exactly this one object. The second source
            // carries the formatted monthly rows, and the header source comes first in the
            // returned list.
            objlist.Add(data1);
            rep.Value = objlist;
            ReportDataSource repH = new ReportDataSource();
            repH.Name = "NyilvLapSor";
            repH.Value = ReszletesAdatokEloallitasa();
            return new List<ReportDataSource>() { rep, repH };
        }

        /// <summary>
        /// Elkészíti a nyilvántartó lap sorok adathalmazát
        /// </summary>
        /// <returns></returns>
        public List<NyilvLapSor> ReszletesAdatokEloallitasa()
        {
            // Works in two stages: collect rows with raw monthly values, then filter and format
            // them. Both lists are passed by ref, but the two methods only add items to them.
            List<NyilvLapSor> sorok = new List<NyilvLapSor>();
            List<NyilvLapErtek> ertekek = new List<NyilvLapErtek>();
            RiportAdatokMeghatarozasa(ref ertekek);
            RiportAdatokFelepitese(ref ertekek, ref sorok);
            return sorok;
        }

        /// <summary>
        /// Appends every row in print order, then fills the values in one loop over the twelve
        /// months. Rows are usually added before they hold any values. Because ertekek stores
        /// references, values written later in the month loop still reach the printed list. Helper
        /// methods are called between the row additions so their detail rows land directly under
        /// the matching heading.
        /// </summary>
        private void RiportAdatokMeghatarozasa(ref List<NyilvLapErtek> ertekek)
        {
            //A jogviszony összes aktuális, nem hóközi számfejtése
            IEnumerable<SZAMFEJT> osszesSzamfejtes = null;
            // For simplified employment, the current non-intra-month runs of all the person's
            // simplified employment relationships are pooled, so one month can hold several runs.
            // Every other kind uses only this relationship's runs. The query is deferred and is
            // enumerated again by each consumer below.
            if (jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                osszesSzamfejtes = jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).SelectMany(j => j.SZAMFEJT).Where(sz => !sz.HOKOZI && sz.AKTUALIS);
            else
                osszesSzamfejtes = jogviszony.SZAMFEJT.Where(sz => !sz.HOKOZI && sz.AKTUALIS);

            //A számfejtések összes távolléte

            List<SZTAVOL> tavolletek =
                osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(sz => sz.SZTAVOL).ToList();

            // Fizetett távollétek
            FizetettTavolletek(ertekek, tavolletek);
            // Fizetett távollétek napjai
            TavolletNapok(ertekek, tavolletek, true, Tipus.Alkalmazott | Tipus.Egysz);
            // Nem fizetett távollétek
            NemFizetettTavolletek(ertekek, tavolletek);
            // Nem fizetett távollétek napjai
            TavolletNapok(ertekek, tavolletek, false, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz);

            // Working-time rows. The three hour rows show two decimals and are totalled without
            // rounding each month; the day row shows whole numbers.
            NyilvLapErtek ledolgozottNap = new NyilvLapErtek("Ledolgozott idő - nap", Tipus.Alkalmazott);
            ertekek.Add(ledolgozottNap);
            NyilvLapErtek ledolgozottOra = new NyilvLapErtek("                - óra", Tipus.Alkalmazott);
            ledolgozottOra.tizedesjegy = 2;
            ertekek.Add(ledolgozottOra);
            NyilvLapErtek elszamolandoOra = new NyilvLapErtek("Elszámolandó órák    ", Tipus.Alkalmazott);
            ertekek.Add(elszamolandoOra);
            elszamolandoOra.tizedesjegy = 2;
            NyilvLapErtek tulora = new NyilvLapErtek("Túlóra               ", Tipus.Alkalmazott);
            ertekek.Add(tulora);
            tulora.tizedesjegy = 2;
            // A row with an empty name and MindigMutat true is a blank separator line that prints
            // although it never gets a value. This one closes the working-time block on the
            // employee sheet.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            NyilvLapErtek munkaber = new NyilvLapErtek("Munkabér", Tipus.Alkalmazott | Tipus.Egysz, true);
            ertekek.Add(munkaber);
            // Using munkaber.Tipus gives the separator the same mask as the row above, so both
            // appear on exactly the same sheets.
            ertekek.Add(new NyilvLapErtek("", munkaber.Tipus, true));
            NyilvLapErtek haviAlapber = new NyilvLapErtek("Havi alapbér", Tipus.Alkalmazott);
            ertekek.Add(haviAlapber);
            NyilvLapErtek beosztasNelkuliBer = new NyilvLapErtek("-ebből beosztás nélküli időre járó bér", Tipus.Alkalmazott);
            ertekek.Add(beosztasNelkuliBer);
            NyilvLapErtek idoszakVegiBer = new NyilvLapErtek("-ebből időszak végén elsz.ledolg.időre járó", Tipus.Alkalmazott);
            ertekek.Add(idoszakVegiBer);
            NyilvLapErtek bruttoJovedelem = new NyilvLapErtek("Bruttó jövedelem", Tipus.Vallakozo, true);
            ertekek.Add(bruttoJovedelem);
            ertekek.Add(new NyilvLapErtek("", bruttoJovedelem.Tipus, true));
            // The entrepreneur income rows pass osszesit false, so their total cell stays empty.
            // In lump-sum mode koltseg holds a percentage rather than an amount.
            NyilvLapErtek bevetelHalmozott = new NyilvLapErtek("Bevétel (halmozott)", Tipus.Vallakozo, false, false, false);
            ertekek.Add(bevetelHalmozott);
            NyilvLapErtek bevetelHavi = new NyilvLapErtek("Bevétel (havi)", Tipus.Vallakozo, false, false, false);
            ertekek.Add(bevetelHavi);
            NyilvLapErtek koltseg = new NyilvLapErtek("Költség/Költséghányad (%)", Tipus.Vallakozo, false, false, false);
            ertekek.Add(koltseg);
            NyilvLapErtek atalanyJovHalmozott = new NyilvLapErtek("Átalányban megáll. jöv. (halmozott)", Tipus.Vallakozo, false, false, false);
            ertekek.Add(atalanyJovHalmozott);
            NyilvLapErtek atalanyJovHavi = new NyilvLapErtek("Átalányban megáll. jöv. (havi)", Tipus.Vallakozo, false, false, false);
            ertekek.Add(atalanyJovHavi);
            NyilvLapErtek athozottVeszteseg = new NyilvLapErtek("Áthozott veszteség", Tipus.Vallakozo, false, false, false);
            ertekek.Add(athozottVeszteseg);
            NyilvLapErtek ertekcsokkenes = new NyilvLapErtek("Értékcsökkenés", Tipus.Vallakozo, false, false, false);
            ertekek.Add(ertekcsokkenes);
            NyilvLapErtek atalanyadoAlapHalmozott = new NyilvLapErtek("Átalányadó alapja (halmozott)", Tipus.Vallakozo, false, false, false);
            ertekek.Add(atalanyadoAlapHalmozott);
            NyilvLapErtek atalanyadoAlapHavi = new NyilvLapErtek("Átalányadó alapja (havi)", Tipus.Vallakozo, false, false, true);
            ertekek.Add(atalanyadoAlapHavi);
            NyilvLapErtek vallalkozoiSzjaEloleg = new NyilvLapErtek("Vállalkozói SZJA-előleg", Tipus.Vallakozo, false, false, true);
            ertekek.Add(vallalkozoiSzjaEloleg);
            // This separator is hidden by default. The month loop sets MindigMutat once any month
            // uses the entrepreneur SZJA mode or the lump-sum mode, so the gap appears only when
            // the rows above can hold values.
            NyilvLapErtek vallalkozoiElvalaszto = new NyilvLapErtek("", Tipus.Vallakozo, false, false, true);
            ertekek.Add(vallalkozoiElvalaszto);
            NyilvLapErtek fizTavolletBer = new NyilvLapErtek("Fiz. távollétekre járó bér", Tipus.Alkalmazott | Tipus.Egysz, false, false, true);
            ertekek.Add(fizTavolletBer);
            // Per-type paid absence amounts, plus their charge rows, are placed directly under the
            // paid-absence wage heading.
            TavolletOszegLista(ertekek, tavolletek, osszesSzamfejtes);
            NyilvLapErtek betegszabKorrekcio = new NyilvLapErtek("Betegszab. korrekció", Tipus.Alkalmazott, false, false, true);
            ertekek.Add(betegszabKorrekcio);
            NyilvLapErtek teljesitmenyBer = new NyilvLapErtek("Teljesítménybér", Tipus.Alkalmazott, false, false, true);
            ertekek.Add(teljesitmenyBer);
            NyilvLapErtek berpotlekok = new NyilvLapErtek("Bérpótlékok", Tipus.Alkalmazott, false, false, true);
            ertekek.Add(berpotlekok);
            // Supplement details go under Bérpótlékok, non-regular income details under their
            // heading, and TB benefit details under TB-ellátások. EgyebJuttatasokLista adds its
            // own headings.
            BepotlekokLista(ertekek, osszesSzamfejtes);
            NyilvLapErtek nemRendszeres = new NyilvLapErtek("Nem rendszeres jövedelem", Tipus.Alkalmazott | Tipus.Egysz, false, false, true);
            ertekek.Add(nemRendszeres);
            NemRendszeresLista(ertekek, osszesSzamfejtes);
            NyilvLapErtek munkaberNemRendszeres = new NyilvLapErtek("Munkabér+N.rendsz.jöv.", Tipus.Alkalmazott, true, false, true);
            ertekek.Add(munkaberNemRendszeres);
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true, false, true));
            NyilvLapErtek tbEllatasok = new NyilvLapErtek("TB-ellátások", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, false, false, true);
            ertekek.Add(tbEllatasok);
            TBEllatasokLista(ertekek, osszesSzamfejtes);
            EgyebJuttatasokLista(ertekek, osszesSzamfejtes);
            NyilvLapErtek napokSzama = new NyilvLapErtek("Napok száma", Tipus.Egysz, true, false, true);
            ertekek.Add(napokSzama);
            NyilvLapErtek levonasok = new NyilvLapErtek("Levonások", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false, true);
            ertekek.Add(levonasok);
            LevonasokLista(ertekek, osszesSzamfejtes);
            NyilvLapErtek kata = new NyilvLapErtek("KATA", Tipus.Vallakozo);
            ertekek.Add(kata);
            // This row is a heading only; the monthly SZJA amounts are on the szja row further
            // down.
            ertekek.Add(new NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true));
            NyilvLapErtek osszevonandoJovedelem = new NyilvLapErtek("Összevonandó jövedelem", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(osszevonandoJovedelem);
            NyilvLapErtek osztondijas = new NyilvLapErtek("Ösztöndíjas fogl.adómentes jöv.", Tipus.Alkalmazott);
            ertekek.Add(osztondijas);
            NyilvLapErtek kulfoldonDolgozo = new NyilvLapErtek("Külföldön dolgozó adómentes jöv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(kulfoldonDolgozo);
            NyilvLapErtek anyak2Gyermek = new NyilvLapErtek("Két gyerm. anyák kedv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(anyak2Gyermek);
            NyilvLapErtek anyak3Gyermek = new NyilvLapErtek("Három gyerm. anyák kedv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(anyak3Gyermek);
            NyilvLapErtek anyak4Gyermek = new NyilvLapErtek("Négy v. több gyerm. anyák kedv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(anyak4Gyermek);
            NyilvLapErtek csedGyed = new NyilvLapErtek("CSED, GYED, ÖFD kedv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(csedGyed);
            NyilvLapErtek fiatalok = new NyilvLapErtek("25 év alatti fiatalok kedv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(fiatalok);
            NyilvLapErtek anyak30 = new NyilvLapErtek("30 év alatti anyák kedv.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(anyak30);
            NyilvLapErtek szemelyiKedv = new NyilvLapErtek("Személyi kedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(szemelyiKedv);
            NyilvLapErtek hazasKedv = new NyilvLapErtek("Első házasok kedvezménye", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(hazasKedv);
            NyilvLapErtek csaladiKedv = new NyilvLapErtek("Családi kedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(csaladiKedv);
            NyilvLapErtek osszevonandoAdoalap = new NyilvLapErtek("Összevonandó adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(osszevonandoAdoalap);
            NyilvLapErtek szja = new NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(szja);
            NyilvLapErtek szjaOsszevonando = new NyilvLapErtek("SZJA összevonandó", Tipus.Egyeb);
            ertekek.Add(szjaOsszevonando);
            NyilvLapErtek szjaNemOsszevonando = new NyilvLapErtek("SZJA nem összevonandó", Tipus.Egyeb);
            ertekek.Add(szjaNemOsszevonando);
            NyilvLapErtek osztalekElolegAdoja = new NyilvLapErtek("- ebből osztalékelőleg adója", Tipus.Egyeb);
            ertekek.Add(osztalekElolegAdoja);
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true));
            ertekek.Add(new NyilvLapErtek("Egyéni járulékok", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true));
            NyilvLapErtek tbJarulekAlap = new NyilvLapErtek("Tb-járulék alap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(tbJarulekAlap);
            // Sz puts the rate into the label in Hungarian format, so 18.5M is shown as "18,5%".
            NyilvLapErtek tbJarulek = new NyilvLapErtek("Tb-járulék " + Sz(18.5M, 1), Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(tbJarulek);
            NyilvLapErtek tbJarulekKedv = new NyilvLapErtek("-járulékkedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(tbJarulekKedv);
            NyilvLapErtek tbJarulekCsokk = new NyilvLapErtek("-Tb-járulék kedv. csökk.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(tbJarulekCsokk);
            NyilvLapErtek tbJarulekAlkalmazott = new NyilvLapErtek("Tb-járulék " + Sz(18.5M, 1), Tipus.Alkalmazott);
            ertekek.Add(tbJarulekAlkalmazott);
            NyilvLapErtek nyugdijAlap = new NyilvLapErtek("Nyugdíjjárulék alap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(nyugdijAlap);
            NyilvLapErtek nyugdijJarulek = new NyilvLapErtek("Nyugdíjjárulék 10%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(nyugdijJarulek);
            NyilvLapErtek nyugdijKedv = new NyilvLapErtek("-járulékkedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(nyugdijKedv);
            NyilvLapErtek nyugdijCsokk = new NyilvLapErtek("-nyugdíjjárulék kedv. csökk.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(nyugdijCsokk);
            NyilvLapErtek egeszsegbiztAlap = new NyilvLapErtek("Egészségbiztosítási és munkaerő-piaci járulék alap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(egeszsegbiztAlap);
            NyilvLapErtek egeszsegbiztJarulek = new NyilvLapErtek("Egészségbiztosítási és munkaerő-piaci járulék", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(egeszsegbiztJarulek);
            NyilvLapErtek termeszetbeni = new NyilvLapErtek(" -természetbeni 4%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(termeszetbeni);
            NyilvLapErtek termeszetbeniKedv = new NyilvLapErtek("   -járulékkedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(termeszetbeniKedv);
            NyilvLapErtek termeszetbeniCsokk = new NyilvLapErtek("   -természetbeni eg. bizt. kedv. csökk.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(termeszetbeniCsokk);
            NyilvLapErtek penzbeli = new NyilvLapErtek(" -pénzbeli 3%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(penzbeli);
            NyilvLapErtek penzbeliKedv = new NyilvLapErtek("   -járulékkedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(penzbeliKedv);
            NyilvLapErtek penzbeliCsokk = new NyilvLapErtek("   -pénzbeli eg. bizt. kedv. csökk.", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(penzbeliCsokk);
            NyilvLapErtek munkaeroPiaci = new NyilvLapErtek(" -munkaerő-piaci jár.1,5%", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(munkaeroPiaci);
            NyilvLapErtek levontSzocho = new NyilvLapErtek("Levont szoc. hj. adó", Tipus.Egyeb);
            ertekek.Add(levontSzocho);
            NyilvLapErtek ekho = new NyilvLapErtek("EKHO", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ekho);
            NyilvLapErtek ekho95 = new NyilvLapErtek(" -9,5% EKHO", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ekho95);
            NyilvLapErtek ekho55 = new NyilvLapErtek(Bekezdes + Sz(5.5M, 1) + " EKHO", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(ekho55);
            ertekek.Add(new NyilvLapErtek("", ekho.Tipus, true));
            ertekek.Add(new NyilvLapErtek("Kifizetőt terhelő adók, járulékok", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb, true));
            NyilvLapErtek szochoIdeny = new NyilvLapErtek("Szocho (egyszerűsített fogl.) idénymunka", Tipus.Egysz);
            ertekek.Add(szochoIdeny);
            NyilvLapErtek szochoAlkalmi = new NyilvLapErtek("Szocho (egyszerűsített fogl.) alkalmi munka", Tipus.Egysz);
            ertekek.Add(szochoAlkalmi);
            NyilvLapErtek szochoFilmipari = new NyilvLapErtek("Szocho (egyszerűsített fogl.) filmipari stat.", Tipus.Egysz);
            ertekek.Add(szochoFilmipari);
            NyilvLapErtek euSzolgJarulek = new NyilvLapErtek("Egészségügyi szolgáltatási járulék", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(euSzolgJarulek);
            NyilvLapErtek szochoAlap = new NyilvLapErtek("Szociális hozzájárulási adó alapja", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(szochoAlap);
            // The label shows the rate SzocialHozzajarulasiAdoSzazalekH gives for month 1, while
            // the monthly amounts below use the rate for each month.
            NyilvLapErtek szocho = new NyilvLapErtek("Szociális hozzájárulási adó " + Sz(Allando.SzocialHozzajarulasiAdoSzazalekH(1), 1), Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            ertekek.Add(szocho);
            // The social tax discount rows are placed between the tax row and the payable tax row.
            SzochoKedvezmenyekLista(ertekek);
            NyilvLapErtek fizetendoSzocho = new NyilvLapErtek("Fizetendő szociális hozzájárulási adó", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(fizetendoSzocho);
            // The five KIVA rows are created in all cases because the month loop writes into them.
            // They are added to the sheet only when the company's tax mode, compared as text,
            // equals KIVA5.
            NyilvLapErtek kivaOsszeg = new NyilvLapErtek("Kiva összege", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            NyilvLapErtek kivaAlap = new NyilvLapErtek("Kiva alap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            NyilvLapErtek kivaKedv = new NyilvLapErtek("Kiva kedvezmény", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            NyilvLapErtek kivaBerenKivuli = new NyilvLapErtek("béren kívüli juttatás után " + Sz(10, 1), Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            NyilvLapErtek kivaEgyesMeghat = new NyilvLapErtek("egyes meghat. juttatás után " + Sz(10, 1), Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb);
            var valt = Adatbazis.DB.vallalat.AdofizetesModja;
            if (valt.ToString() == (string)Allando.AdofizetesModja.KIVA5)
            {
                ertekek.Add(kivaAlap);
                ertekek.Add(kivaOsszeg);
                ertekek.Add(kivaKedv);
                ertekek.Add(kivaBerenKivuli);
                ertekek.Add(kivaEgyesMeghat);
            }
            NyilvLapErtek szochoKifizeto = new NyilvLapErtek("Szoc. hj. adó", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(szochoKifizeto);
            NyilvLapErtek szochoSzakmunkas = new NyilvLapErtek("szakmunkástanulók után " + Sz(17.5M, 1), Tipus.Alkalmazott);
            ertekek.Add(szochoSzakmunkas);
            NyilvLapErtek szochoBerenKivuli = new NyilvLapErtek("béren kívüli juttatás után " + Sz(Allando.SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(1), 1), Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(szochoBerenKivuli);
            NyilvLapErtek szochoEgyesMeghat = new NyilvLapErtek("egyes meghat. juttatás után " + Sz(Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(1), 1), Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(szochoEgyesMeghat);
            NyilvLapErtek szochoEgyebJovedelem = new NyilvLapErtek("egyéb jövedelmek után " + Sz(Allando.SzochjMunkaltatoOsszevonando(1), 1), Tipus.Egyeb);
            ertekek.Add(szochoEgyebJovedelem);
            NyilvLapErtek szjaKifizeto = new NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(szjaKifizeto);
            NyilvLapErtek szjaBerenKivuli = new NyilvLapErtek("béren kívüli juttatás után", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(szjaBerenKivuli);
            NyilvLapErtek szjaEgyesMeghat = new NyilvLapErtek("egyes meghat. juttatás után", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
            ertekek.Add(szjaEgyesMeghat);
            NyilvLapErtek tbKifizetoAlap = new NyilvLapErtek("Tb-járulék (kifizetőt terhelő) alap", Tipus.Alkalmazott | Tipus.Egyeb);
            ertekek.Add(tbKifizetoAlap);
            NyilvLapErtek tbKifizeto = new NyilvLapErtek("Tb-járulék (kifizetőt terhelő)" + Sz(18.5M, 1), Tipus.Alkalmazott | Tipus.Egyeb);
            ertekek.Add(tbKifizeto);
            NyilvLapErtek tbKifizetoAlkalmazott = new NyilvLapErtek("Tb-járulék (kifizetőt terhelő)" + Sz(18.5M, 1), Tipus.Alkalmazott);
            ertekek.Add(tbKifizetoAlkalmazott);
            // Blank separator before the payout figures, on all four sheets.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true));
            NyilvLapErtek nettoOsszeg = new NyilvLapErtek("Nettó összeg", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(nettoOsszeg);
            NyilvLapErtek kifizetendo = new NyilvLapErtek("Kifizetendő", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true);
            ertekek.Add(kifizetendo);
            // A text row: centred, always printed, and its months hold the payment method as a
            // string in ErtekS.
            NyilvLapErtek kifizetesModja = new NyilvLapErtek("Kifizetés módja", Tipus.Alkalmazott | Tipus.Vallakozo, true, true, true);
            ertekek.Add(kifizetesModja);
            NyilvLapErtek mashonnanHozottSzocho = new NyilvLapErtek("Máshonnan hozott szoc. hj. adó", Tipus.Egyeb);
            ertekek.Add(mashonnanHozottSzocho);
            // Running sum of the lump-sum monthly tax base over the months processed so far, in
            // January-to-December order.
            decimal atalanyadoAlapOsszesen = 0;
            List<SZAMFEJT> atalanyadoSzamfejtesek = null;
            // Filled whenever a run of the sheet has the lump-sum tax mode, the same condition under
            // which the monthly revenue below reads it.
            if (osszesSzamfejtes.Any(sz => sz.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2)) atalanyadoSzamfejtesek = SzamfejtesVallakozo.AtalnyadozoSzamfejteseiNyugdijassalKevertS(jogviszony.SZEMELYAZ).ToList();
            // i is the zero-based month slot, and runs are matched on IDOSZAK == i + 1, so runs
            // with any other period number never reach these rows. A month with no run leaves
            // every slot null, which prints blank.
            for (int i = 0; i < HonapokSzama; i++)
            {
                List<SZAMFEJT> szamfejtesek = osszesSzamfejtes.Where(s => s.AKTUALIS && s.IDOSZAK == i + 1).ToList();
                // Rows read from elsoSzamfejtes use only the first run of the month, and which run
                // is first follows the order of the source collection. Rows filled with Sum add up
                // every run of the month.
                SZAMFEJT elsoSzamfejtes = szamfejtesek.FirstOrDefault();

                if (elsoSzamfejtes != null)
                {
                    foreach (SZAMFEJT szamf in szamfejtesek)
                    {
                        // Simplified employment charges are split by employment mode: agricultural
                        // and tourism seasonal work go to the seasonal row, casual work to the
                        // casual row, film extras to the film row, and other modes add nothing.
                        // Amounts build up over every run of the month.
                        if (szamf.FOGMOD == (string)Allando.FoglalkoztatasModja.MezogazdIdeny7 || szamf.FOGMOD == (string)Allando.FoglalkoztatasModja.TurisztIdeny8) szochoIdeny.ErtekD[i] = szochoIdeny.ErtekD[i].GetValueOrDefault() + szamf.EgyszerusitettKozteher;
                        else if (szamf.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6) szochoAlkalmi.ErtekD[i] = szochoAlkalmi.ErtekD[i].GetValueOrDefault() + szamf.EgyszerusitettKozteher;
                        else if (szamf.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9) szochoFilmipari.ErtekD[i] = szochoFilmipari.ErtekD[i].GetValueOrDefault() + szamf.EgyszerusitettKozteher;
                    }
                    // With several runs in the month these six rows sum all of them; with one run
                    // its values are copied. Either way a value is set, even zero. A manual day
                    // count wins per run. For example, a run with manual 5 and computed 6 plus a
                    // run with no manual value and computed 8 gives 13.
                    if (szamfejtesek.Count > 1)
                    {
                        napokSzama.ErtekD[i] = szamfejtesek.Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);
                        munkaber.ErtekD[i] = szamfejtesek.Sum(s => s.OsszesBer);
                        fizTavolletBer.ErtekD[i] = szamfejtesek.Sum(s => s.FizTavolletBere + s.BetegSzabEllatasDija);
                        betegszabKorrekcio.ErtekD[i] = szamfejtesek.Sum(s => s.BetegszabadsagKorrekcioPenz);
                        berpotlekok.ErtekD[i] = szamfejtesek.Sum(s => s.BerpotlekokBere);
                        nemRendszeres.ErtekD[i] = szamfejtesek.Sum(s => s.NemRendszeresJovedelemDija);
                    }
                    else
                    {
                        napokSzama.ErtekD[i] = elsoSzamfejtes.KeziLedolgozottNapokSzama ?? elsoSzamfejtes.LedolgozottNapokSzama;
                        munkaber.ErtekD[i] = elsoSzamfejtes.OsszesBer;
                        fizTavolletBer.ErtekD[i] = elsoSzamfejtes.FizTavolletBere + elsoSzamfejtes.BetegSzabEllatasDija;
                        betegszabKorrekcio.ErtekD[i] = elsoSzamfejtes.BetegszabadsagKorrekcioPenz;
                        berpotlekok.ErtekD[i] = elsoSzamfejtes.BerpotlekokBere;
                        nemRendszeres.ErtekD[i] = elsoSzamfejtes.NemRendszeresJovedelemDija;
                    }
                    // The working-time rows read only the first run, even when napokSzama above
                    // sums several runs.
                    ledolgozottNap.ErtekD[i] = elsoSzamfejtes.KeziLedolgozottNapokSzama ?? elsoSzamfejtes.LedolgozottNapokSzama;
                    ledolgozottOra.ErtekD[i] = elsoSzamfejtes.KeziLedolgozottOrakSzama ?? elsoSzamfejtes.LedolgozottOrakSzama;
                    // TulorakSzama fills tel, par and ejj for the first run's period. The
                    // billable-hours row gets par minus tel, so 168 and 8 give 160. ejj is not
                    // read here.
                    SzamfejtesAlkalmazott.TulorakSzama(elsoSzamfejtes.SzamfejtesKezdet,
                        elsoSzamfejtes.SzamfejtesVeg, out decimal tel, out decimal par,
                        out decimal ejj, false, elsoSzamfejtes);
                    elszamolandoOra.ErtekD[i] = par - tel;
                    // Overtime hours are the ORA values of the first run's pay supplements whose
                    // kind is Tulora1. GetValueOrDefault unwraps the nullable sum.
                    tulora.ErtekD[i] = elsoSzamfejtes.SZBERPOT.Where(b => b.POTLEK.POTLJELL == (string)Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA).GetValueOrDefault();
                    // A bruttó jövedelem melletti alapbér alapadatok
                    haviAlapber.ErtekD[i] = elsoSzamfejtes.KeziAlapBer ?? elsoSzamfejtes.AlapBer;
                    bruttoJovedelem.ErtekD[i] = elsoSzamfejtes.KeziAlapBer ?? elsoSzamfejtes.AlapBer;
                    // A positive difference goes to the no-schedule row, and zero or a negative
                    // value goes to the period-end row. A zero still prints blank, because zero
                    // decimals fall back to the empty text slot.
                    if (elsoSzamfejtes.ElteroBeosztasKulonbozet > 0) beosztasNelkuliBer.ErtekD[i] = elsoSzamfejtes.ElteroBeosztasKulonbozet;
                    else idoszakVegiBer.ErtekD[i] = elsoSzamfejtes.ElteroBeosztasKulonbozet;
                    // Egyéni vállalkozó jövedelemadatok a SZJA számításhoz
                    if (elsoSzamfejtes.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1)
                    {
                        // Entrepreneur SZJA mode: the revenue fills the cumulative revenue row,
                        // while costs, carried-over loss and depreciation are copied as amounts.
                        // Setting MindigMutat makes the separator show.
                        bevetelHalmozott.ErtekD[i] = elsoSzamfejtes.VallalkozoiSZJAArbevetel;
                        koltseg.ErtekD[i] = elsoSzamfejtes.VallalkozoiSZJAKoltseg;
                        athozottVeszteseg.ErtekD[i] = elsoSzamfejtes.VallalkozoiSZJAAthozottVeszteseg;
                        ertekcsokkenes.ErtekD[i] = elsoSzamfejtes.VallalkozoiSZJAErtekcsokkenes;
                        vallalkozoiElvalaszto.MindigMutat = true;
                    }
                    else if (elsoSzamfejtes.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                    {
                        // Lump-sum mode. Monthly revenue is this run's cumulative revenue minus
                        // the highest cumulative revenue among the person's lump-sum runs that
                        // start earlier. When there are none, the nullable Max is null and counts
                        // as 0. For example, 900,000 in March after 600,000 in February gives
                        // 300,000.
                        bevetelHalmozott.ErtekD[i] = elsoSzamfejtes.AltalanyAdoHalmozottArbevetel;
                        bevetelHavi.ErtekD[i] = elsoSzamfejtes.AltalanyAdoHalmozottArbevetel - atalanyadoSzamfejtesek.Where(s => s.SzamfejtesKezdet < elsoSzamfejtes.SzamfejtesKezdet).Max(s => (decimal?)s.AltalanyAdoHalmozottArbevetel).GetValueOrDefault();
                        // Here koltseg holds a cost ratio in percent, so its total is switched
                        // off. Income is revenue times (1 - ratio / 100), so 900,000 at 40 gives
                        // 540,000, for both the cumulative and the monthly row.
                        koltseg.ErtekD[i] = elsoSzamfejtes.AltalanyAdoKoltseghanyad;
                        koltseg.Osszesit = false;
                        atalanyJovHalmozott.ErtekD[i] = bevetelHalmozott.ErtekD[i] * (1 - koltseg.ErtekD[i] / 100);

                        atalanyJovHavi.ErtekD[i] = bevetelHavi.ErtekD[i] * (1 - koltseg.ErtekD[i] / 100);
                        // The cumulative tax-base row shows the running sum, and months without a
                        // lump-sum run add nothing. For example, 100,000 in January and 120,000 in
                        // March show 100,000 and 220,000.
                        atalanyadoAlapOsszesen += elsoSzamfejtes.AtalanyAdoTargyhaviAdoalap;
                        atalanyadoAlapHalmozott.ErtekD[i] = atalanyadoAlapOsszesen; atalanyadoAlapHavi.ErtekD[i] = elsoSzamfejtes.AtalanyAdoTargyhaviAdoalap;
                        vallalkozoiElvalaszto.MindigMutat = true;
                    }
                    // Filled from the first run whatever its SZJA mode.
                    vallalkozoiSzjaEloleg.ErtekD[i] = elsoSzamfejtes.VallalkozoiSZJAEloleg;
                    teljesitmenyBer.ErtekD[i] = elsoSzamfejtes.TeljesitmenyBer;
                    //Alkalmazott + nem rendszeres jövedelem
                    munkaberNemRendszeres.ErtekD[i] = elsoSzamfejtes.OsszesBer + elsoSzamfejtes.NemRendszeresJovedelemDija;

                    //TB-ellátások
                    tbEllatasok.ErtekD[i] = szamfejtesek.SelectMany(s => s.SZTBEL).Sum(tb => tb.ELLATAS);

                    // A nyilvántart lap levonások soraihoz tartozó adatok
                    levonasok.ErtekD[i] = szamfejtesek.Sum(s => s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap);
                    // KATA amount of the first run only.
                    kata.ErtekD[i] = elsoSzamfejtes.KATAOsszeg;

                    // Szja soraihoz tartozó adatok
                    osszevonandoJovedelem.ErtekD[i] = elsoSzamfejtes.OsszevontAdoAlap + elsoSzamfejtes.Anya4GyermekSZJAKedvOsszeg + elsoSzamfejtes.CSEDGYEDSZJAKedvErteke.GetValueOrDefault() +
                        elsoSzamfejtes.FiatalKedvezmenySZJAKedvOsszeg + elsoSzamfejtes.Anya30KedvezmenySZJAKedvOsszeg + elsoSzamfejtes.OsztondijasAdomentesOsszeg + elsoSzamfejtes.KulfoldonDolgozikAdomentesOsszeg.GetValueOrDefault();
                    // The three mothers' allowance rows share one amount field and split it by
                    // flags. The two-child flag fills the first row, the three-child flag the
                    // second, and runs with neither flag go to the four-or-more row.
                    anyak2Gyermek.ErtekD[i] = szamfejtesek.Where(s => s.VanAnyak2gyermekKedv).Sum(s => s.Anya4GyermekSZJAKedvOsszeg);
                    anyak3Gyermek.ErtekD[i] = szamfejtesek.Where(s => s.VanAnyak3gyermekKedv).Sum(s => s.Anya4GyermekSZJAKedvOsszeg);
                    anyak4Gyermek.ErtekD[i] = szamfejtesek.Where(s => !s.VanAnyak2gyermekKedv && !s.VanAnyak3gyermekKedv).Sum(s => s.Anya4GyermekSZJAKedvOsszeg);
                    csedGyed.ErtekD[i] = szamfejtesek.Sum(s => s.CSEDGYEDSZJAKedvErteke).GetValueOrDefault();
                    fiatalok.ErtekD[i] = szamfejtesek.Sum(s => s.FiatalKedvezmenySZJAKedvOsszeg);
                    anyak30.ErtekD[i] = szamfejtesek.Sum(s => s.Anya30KedvezmenySZJAKedvOsszeg);
                    osztondijas.ErtekD[i] = szamfejtesek.Sum(s => s.OsztondijasAdomentesOsszeg);
                    kulfoldonDolgozo.ErtekD[i] = szamfejtesek.Sum(s => s.KulfoldonDolgozikAdomentesOsszeg).GetValueOrDefault();
                    csaladiKedv.ErtekD[i] = szamfejtesek.Sum(s => s.EltartottKedvezmenyErteke);
                    hazasKedv.ErtekD[i] = szamfejtesek.Sum(s => s.HazasKedvezmenyErteke);
                    szemelyiKedv.ErtekD[i] = szamfejtesek.Sum(s => s.SzemelyiKedvErteke);
                    // Tax base left after the personal, first-marriage and family allowances,
                    // summed over the runs and then passed through HaNegativLegyenNulla.
                    osszevonandoAdoalap.ErtekD[i] = szamfejtesek.Sum(s => s.OsszevontAdoAlap - s.SzemelyiKedvErteke - s.HazasKedvezmenyErteke - s.EltartottKedvezmenyErteke).HaNegativLegyenNulla();
                    // The SZJA row for employees and entrepreneurs reads the first run only, while
                    // the Egyeb sheet's SZJA rows sum every run.
                    szja.ErtekD[i] = elsoSzamfejtes.SZJAMerteke;
                    szjaOsszevonando.ErtekD[i] = szamfejtesek.Sum(s => s.SZJAMerteke);
                    szjaNemOsszevonando.ErtekD[i] = szamfejtesek.Sum(s => s.NemOsszevonandoSZJA_);
                    osztalekElolegAdoja.ErtekD[i] = szamfejtesek.Sum(s => s.EgyebOsztalekElolegAdoja);

                    //Tbj
                    tbJarulekAlap.ErtekD[i] = szamfejtesek.Sum(s => s.TbJarulekAlap - s.CegetTerheloTbJarulekAlap);
                    // The contribution line shows the amount before the family discount: net
                    // contribution plus discount, minus the employer-borne part. The next two rows
                    // split it, so a net 15,500 with a 3,000 discount shows 18,500, 3,000 and
                    // 15,500.
                    tbJarulek.ErtekD[i] = szamfejtesek.Sum(s => s.TbJarulekOsszeg + s.CsaladiKedvTbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg);
                    tbJarulekKedv.ErtekD[i] = szamfejtesek.Sum(s => s.CsaladiKedvTbJarulekOsszeg);
                    tbJarulekCsokk.ErtekD[i] = szamfejtesek.Sum(s => s.TbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg);
                    // When the discount covers the whole contribution, the reduced amount is 0,
                    // and a zero decimal prints from the text slot. Putting "0" there shows an
                    // explicit 0 beside the discount. The pension, in-kind and cash health lines
                    // follow the same rule.
                    if (tbJarulekKedv.ErtekD[i] != 0 && tbJarulekCsokk.ErtekD[i] == 0) tbJarulekCsokk.ErtekS[i] = "0";
                    nyugdijAlap.ErtekD[i] = szamfejtesek.Sum(s => s.NyugdijJarulekAlap);
                    nyugdijJarulek.ErtekD[i] = szamfejtesek.Sum(s => s.NyugdijjJarulekOsszeg + s.CsaladiKedvNyugdijjarOsszeg);
                    nyugdijKedv.ErtekD[i] = szamfejtesek.Sum(s => s.CsaladiKedvNyugdijjarOsszeg);
                    nyugdijCsokk.ErtekD[i] = szamfejtesek.Sum(s => s.NyugdijjJarulekOsszeg);
                    if (nyugdijKedv.ErtekD[i] != 0 && nyugdijCsokk.ErtekD[i] == 0) nyugdijCsokk.ErtekS[i] = "0";
                    egeszsegbiztAlap.ErtekD[i] = szamfejtesek.Sum(s => s.TermEgeszsegBiztJarulekAlap);
                    // The health and labour-market line adds the in-kind, cash and labour-market
                    // parts, each after its discount. The sub-rows below show each part before the
                    // discount, then the discount and the reduced amount.
                    egeszsegbiztJarulek.ErtekD[i] = szamfejtesek.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
                    termeszetbeni.ErtekD[i] = szamfejtesek.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.CsaladiKedvTermbenijarOsszeg);
                    termeszetbeniKedv.ErtekD[i] = szamfejtesek.Sum(s => s.CsaladiKedvTermbenijarOsszeg);
                    termeszetbeniCsokk.ErtekD[i] = szamfejtesek.Sum(s => s.TermEgeszsegBiztJarulekOsszeg);
                    if (termeszetbeniKedv.ErtekD[i] != 0 && termeszetbeniCsokk.ErtekD[i] == 0) termeszetbeniCsokk.ErtekS[i] = "0";
                    penzbeli.ErtekD[i] = szamfejtesek.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.CsaladiKedvPenzbenijarOsszeg);
                    penzbeliKedv.ErtekD[i] = szamfejtesek.Sum(s => s.CsaladiKedvPenzbenijarOsszeg);
                    penzbeliCsokk.ErtekD[i] = szamfejtesek.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
                    if (penzbeliKedv.ErtekD[i] != 0 && penzbeliCsokk.ErtekD[i] == 0) penzbeliCsokk.ErtekS[i] = "0";
                    munkaeroPiaci.ErtekD[i] = szamfejtesek.Sum(s => s.MunkaeroPiaciJarulekOsszeg);
                    // Kiegészítő Tbj. adatok ha vannak
                    levontSzocho.ErtekD[i] = szamfejtesek.Sum(s => s.SzochjMaganszemelyOsszeg);
                    // Other benefits of all the month's runs; their EKHO amounts are added to the
                    // runs' own EKHO amounts.
                    List<SZEJUT> juttatasok = szamfejtesek.SelectMany(s => s.SZEJUT).ToList();
                    // The 9.5% row adds the runs' three EKHO parts and the same three parts from
                    // their other benefits. The 5.5% row does the same for the TB part, and the
                    // EKHO row adds the two, with null counting as 0.
                    decimal juttatasokEkho = juttatasok.Sum(e => e.EKHOEGTOsszeg) + juttatasok.Sum(e => e.EKHOSZJAMaganszemelyOszeg) + juttatasok.Sum(e => e.EKHONyugdijasOssszeg);
                    ekho95.ErtekD[i] = szamfejtesek.Sum(s => s.EKHOEGTOsszeg + s.EKHOSZJAMaganszemelyOszeg + s.EKHONyugdijasOssszeg) + juttatasokEkho;
                    decimal juttatasokEkhoTb = juttatasok.Sum(e => e.EKHOTbJarulekMaganszemelyOsszeg);
                    ekho55.ErtekD[i] = szamfejtesek.Sum(s => s.EKHOTbJarulekMaganszemelyOsszeg) + juttatasokEkhoTb;
                    ekho.ErtekD[i] = ekho95.ErtekD[i].GetValueOrDefault() + ekho55.ErtekD[i].GetValueOrDefault();


                    // EU service contribution from the first run only.
                    euSzolgJarulek.ErtekD[i] = elsoSzamfejtes.EUSzolgaltatasiJarulekOsszeg;
                    szochoAlap.ErtekD[i] = szamfejtesek.Sum(s => s.SzocHoAdoAlap);
                    // The tax is recomputed as base times the rate for month i + 1, divided by
                    // 100, instead of being read from the runs. A base of 300,000 at a rate of 13
                    // gives 39,000.
                    szocho.ErtekD[i] = szamfejtesek.Sum(s => s.SzocHoAdoAlap) * Allando.SzocialHozzajarulasiAdoSzazalekH(i + 1) / 100;
                    // When the first run is an apprentice whose contribution mode is not
                    // NemBiztositott3, the rate is 17.5 instead, so 200,000 gives 35,000. The
                    // payable row below still reads SzocHoOsszeg from the first run.
                    if (szamfejtesek.Count > 0 && szamfejtesek.First().FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && szamfejtesek.First().SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                    {
                        szocho.ErtekD[i] = szamfejtesek.Sum(s => s.SzocHoAdoAlap) * 17.5M / 100;
                    }
                    fizetendoSzocho.ErtekD[i] = elsoSzamfejtes.SzocHoOsszeg;
                    // KIVA values are filled only when the first run is taxed under KIVA. They
                    // print only if the KIVA rows were added before the loop.
                    if (Szamfejtes.KIVASzerintAdozik(elsoSzamfejtes))
                    {
                        kivaAlap.ErtekD[i] = szamfejtesek.Sum(s => s.KIVAAlap).GetValueOrDefault();
                        // Discount total: seven nullable discount amounts per run, with null
                        // counting as 0.
                        kivaKedv.ErtekD[i] = szamfejtesek.Sum(s => s.KIVASzakkepzNemIgenyloMunkKedvOsszeg.GetValueOrDefault() + s.KIVAKutatokUtaniKedvOsszeg.GetValueOrDefault() + s.KIVAMunkaeroPiacraKedv1Osszeg.GetValueOrDefault()
                            + s.KIVAMunkaeroPiacraKedv2Osszeg.GetValueOrDefault() + s.KIVAMunkaeroPiacra3Gyer2KedvOsszeg.GetValueOrDefault() + s.KIVAMegvaltozottMunkakepessegKedvOsszeg.GetValueOrDefault()
                            + s.KIVADoktorjeloltUtaniKedvOsszeg.GetValueOrDefault());
                        kivaBerenKivuli.ErtekD[i] = szamfejtesek.Sum(s => s.KIVAMunkaltatoBerenKivuliOsszeg);
                        kivaEgyesMeghat.ErtekD[i] = szamfejtesek.Sum(s => s.KIVAMunkaltatoNEMBerenKivuliOsszeg);
                        // KIVA total is the tax amount (null as 0) plus the two employer benefit
                        // parts shown in the rows above.
                        kivaOsszeg.ErtekD[i] = szamfejtesek.Sum(s => s.KIVAAdoOsszeg.GetValueOrDefault() + s.KIVAMunkaltatoBerenKivuliOsszeg + s.KIVAMunkaltatoNEMBerenKivuliOsszeg);
                    }
                    // Employer social tax total adds four employer parts. The apprentice part
                    // below is read from the first run only, while the other parts sum every run.
                    szochoKifizeto.ErtekD[i] = szamfejtesek.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliOsszeg + s.SzochjMunkaltatoBerenKivuliOsszeg + s.SzochjMunkaltatoOsszevonandoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
                    szochoSzakmunkas.ErtekD[i] = elsoSzamfejtes.SzochjMunkaltatoSzakmunkasTanuloOsszeg;
                    szochoBerenKivuli.ErtekD[i] = szamfejtesek.Sum(s => s.SzochjMunkaltatoBerenKivuliOsszeg);
                    szochoEgyesMeghat.ErtekD[i] = szamfejtesek.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliOsszeg);
                    szochoEgyebJovedelem.ErtekD[i] = szamfejtesek.Sum(s => s.SzochjMunkaltatoOsszevonandoOsszeg);
                    // A fizetendő szja adatsorok
                    szjaKifizeto.ErtekD[i] = szamfejtesek.Sum(s => s.SZJAMunkaltatoBerenKivuli + s.SZJAMunkaltatoNemBerenKivuli);
                    szjaBerenKivuli.ErtekD[i] = szamfejtesek.Sum(s => s.SZJAMunkaltatoBerenKivuli);
                    szjaEgyesMeghat.ErtekD[i] = szamfejtesek.Sum(s => s.SZJAMunkaltatoNemBerenKivuli);
                    // A tbj
                    tbKifizetoAlap.ErtekD[i] = szamfejtesek.Sum(s => s.CegetTerheloTbJarulekAlap);
                    tbKifizeto.ErtekD[i] = szamfejtesek.Sum(s => s.CegetTerheloTbJarulekOsszeg);
                    // On the employee sheet, the TB row shows the TBJA56 amount minus the INT
                    // employer-borne amount, both null as 0. The matching employer row shows the
                    // INT amount.
                    tbJarulekAlkalmazott.ErtekD[i] = szamfejtesek.Sum(s => s.TBJA56BiztFoglJarulekOsszeg.GetValueOrDefault() - s.INTCegetTerheloTbJarulekOsszeg.GetValueOrDefault());
                    tbKifizetoAlkalmazott.ErtekD[i] = szamfejtesek.Sum(s => s.INTCegetTerheloTbJarulekOsszeg);
                    // Folyósítási adatok
                    nettoOsszeg.ErtekD[i] = szamfejtesek.Sum(s => s.KifizetedoOsszeg.GetValueOrDefault() + s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap) - szamfejtesek.SelectMany(s => s.SZEJUT).Where(ej => ej.KifizetendoOsszegben && (ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                            || ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Adomentes6)).Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)).GetValueOrDefault();
                    // For cash payment, checked on the relationship, the payable sum goes through
                    // Kerekites5Ft and the out value is not used. Other payment methods keep the
                    // exact sum.
                    if (jogviszony.BERFIZMOD == (string)Allando.BerfizetesModja.Keszpenz1) kifizetendo.ErtekD[i] = Segedeszkoz.Kerekites5Ft(szamfejtesek.Sum(s => s.KifizetedoOsszeg).GetValueOrDefault(), out decimal tolt);
                    else kifizetendo.ErtekD[i] = szamfejtesek.Sum(s => s.KifizetedoOsszeg).GetValueOrDefault();
                    // The label follows the first run's method: only Atutalas2 shows "átutalás",
                    // and any other code shows "készpénz".
                    kifizetesModja.ErtekS[i] = elsoSzamfejtes.BERFIZMOD == (string)Allando.BerfizetesModja.Atutalas2 ? "átutalás" : "készpénz";
                    mashonnanHozottSzocho.ErtekD[i] = szamfejtesek.Sum(s => s.MashonnanHozottSzochjMaganszemelyOsszeg);
                }
            }
        }

        /// <summary>
        /// Lists unpaid absences as text rows, one filled month slot per absence, then packs them
        /// with Tomorit so absences in different months share rows. Sorting by period and start day
        /// puts each month's entries in date order, and Tomorit keeps that order.
        /// </summary>
        private void NemFizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            IOrderedEnumerable<SZTAVOL> tavoll = tavolletek.Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
            // The employee and entrepreneur heading always prints. The simplified sheet gets its
            // own heading only when at least one unpaid absence exists.
            ertekek.Add(new NyilvLapErtek("Nem fizetett távollét", Tipus.Alkalmazott | Tipus.Vallakozo, true, true, true));
            if (tavoll.Count() > 0)
                ertekek.Add(new NyilvLapErtek("Távollét", Tipus.Egysz, true, true, true));
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            foreach (SZTAVOL sztav in tavoll)
            {
                NyilvLapErtek xtav = new NyilvLapErtek("ok: -tól -ig", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true, true, true);
                // ErtekS always has twelve slots, so an absence with a period above 12 leaves its
                // row empty, and Tomorit drops rows with no text.
                if (sztav.SZAMFEJT.IDOSZAK <= xtav.ErtekS.Count())
                {
                    // The text is RNEV through FixHossz(4), a space, then the first and last day
                    // padded to two digits, so days 3 and 7 give "03-07". A missing day becomes
                    // "00".
                    xtav.ErtekS[sztav.SZAMFEJT.IDOSZAK - 1] = sztav.TAVOK.RNEV.FixHossz(4) + " " + sztav.TOL.GetValueOrDefault().ToString("D2") + "-" + sztav.IG.GetValueOrDefault().ToString("D2");
                }
                ok.Add(xtav);
            }
            ertekek.AddRange(Tomorit(ok, true));
        }

        private void FizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            // Paid absences leave out records whose TOL is 0, while the unpaid list above keeps
            // them.
            IOrderedEnumerable<SZTAVOL> tavoll = tavolletek.Where(t => t.FIZETETT == true && t.TOL != 0).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);

            // The heading shows on the employee and simplified sheets; the detail rows below carry
            // only the employee flag.
            ertekek.Add(new NyilvLapErtek("Fizetett távollét", Tipus.Alkalmazott | Tipus.Egysz, true, false, true));
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            foreach (SZTAVOL sztav in tavoll)
            {
                NyilvLapErtek xtav = new NyilvLapErtek("ok: -tól -ig", Tipus.Alkalmazott, false, true, true);
                if (sztav.SZAMFEJT.IDOSZAK <= xtav.ErtekS.Count())
                {
                    xtav.ErtekS[sztav.SZAMFEJT.IDOSZAK - 1] = sztav.TAVOK.RNEV.FixHossz(4) + " " + sztav.TOL.GetValueOrDefault().ToString("D2") + "-" + sztav.IG.GetValueOrDefault().ToString("D2");
                }
                ok.Add(xtav);
            }
            ertekek.AddRange(Tomorit(ok, true));
        }

        /// <summary>
        /// Sums absence days per month and absence type for either the paid or the unpaid set, with
        /// a manual day count winning over the computed one. Each type gets its own row, and a
        /// heading row holds the monthly total of all types. The tipus mask applies to the heading
        /// and to every detail row.
        /// </summary>
        private void TavolletNapok(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, bool Fizetett, Tipus tipus)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            var list = tavolletek.Where(t => t.FIZETETT == Fizetett && t.TOL != 0).GroupBy
                (tav => new { IDOSZAK = tav.SZAMFEJT.IDOSZAK, TAVOK = tav.TAVOK }, (key, group) => new
                { Idoszak = key.IDOSZAK, tavok = key.TAVOK, Napok = group.Sum(tav => tav.KeziNapokSzama ?? tav.NapokSzama) }).OrderBy(t => t.tavok.TAVOKAZ);
            // tn is added before its values are summed in the loop; since the list holds the
            // reference, the totals still appear. It is added only when at least one group exists.
            NyilvLapErtek tn = new NyilvLapErtek("Távollét napjainak száma ", tipus, true, true, true);
            if (list.Count() > 0) ertekek.Add(tn);
            foreach (var il in list)
            {
                NyilvLapErtek xt = new NyilvLapErtek(il.tavok.RNEV.FixHossz(4) + "-" + il.tavok.NEV, tipus, true, true, true);
                // A group whose period is above 12 has no slot. Its row is still passed on, and
                // Tomorit drops it because it holds no value.
                if (il.Idoszak <= 12)
                {
                    // For these absence type IDs the detail row shows two decimals. The heading
                    // switches to two decimals once any of them occurs in the set.
                    if (il.tavok.TAVOKAZ == 17 || il.tavok.TAVOKAZ == 16 || il.tavok.TAVOKAZ == 22 || il.tavok.TAVOKAZ == 50 || il.tavok.TAVOKAZ == 23 || il.tavok.TAVOKAZ == 21 || il.tavok.TAVOKAZ == 52 || il.tavok.TAVOKAZ == 51 || il.tavok.TAVOKAZ == 19)
                    {
                        xt.tizedesjegy = 2;
                        tn.tizedesjegy = 2;
                    }

                    xt.ErtekD[il.Idoszak - 1] = il.Napok;
                    // The heading adds each type's days for the month, so 3 days of one type and
                    // 1.5 of another in May give 4.5.
                    tn.ErtekD[il.Idoszak - 1] = tn.ErtekD[il.Idoszak - 1].GetValueOrDefault() + il.Napok;
                }
                ok.Add(xt);
            }
            ertekek.AddRange(Tomorit(ok, false));
            // Separators close the block: always on the employee sheet, and on the simplified
            // sheet only when some group exists.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            if (list.Count() > 0) ertekek.Add(new NyilvLapErtek("", Tipus.Egysz, true));
        }

        /// <summary>
        /// Pay supplement details: amounts grouped by month and supplement, with a manual amount
        /// winning, ordered by supplement name. Tomorit packs them so each supplement name gets one
        /// row across the months. A blank separator follows only when there is at least one
        /// supplement.
        /// </summary>
        private void BepotlekokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();

            var list = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZBERPOT).ToList().
                GroupBy(ber => new { IDOSZAK = ber.SZAMFEJT.IDOSZAK, POTLEK = ber.POTLEK },
            (key, group) => new { Idoszak = key.IDOSZAK, Potlek = key.POTLEK, Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg) })
                .OrderBy(b => b.Potlek.POTNEV);
            foreach (var ib in list)
            {
                NyilvLapErtek la = new NyilvLapErtek(Bekezdes + ib.Potlek.POTNEV, Tipus.Alkalmazott);
                if (ib.Idoszak <= 12)
                    la.ErtekD[ib.Idoszak - 1] = ib.Osszeg;
                ok.Add(la);
            }
            ertekek.AddRange(Tomorit(ok, false));
            if (list.Count() > 0) ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
        }

        /// <summary>
        /// Paid absence amounts per month and absence type, with manual amounts winning. Groups
        /// whose total is 0 are dropped, and rows are ordered by type ID.
        /// </summary>
        private void TavolletOszegLista(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, IEnumerable<SZAMFEJT> szamfejtesek)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            var list = tavolletek.Where(t => t.FIZETETT == true).GroupBy
             (tav => new { IDOSZAK = tav.SZAMFEJT.IDOSZAK, TAVOK = tav.TAVOK }, (key, group) => new
             { Idoszak = key.IDOSZAK, tavok = key.TAVOK, Osszeg = group.Sum(tav => tav.KeziOsszeg ?? tav.Osszeg).GetValueOrDefault() })
                 .Where(t => t.Osszeg != 0).OrderBy(t => t.tavok.TAVOKAZ);
            foreach (var tavol in list)
            {
                string st = Bekezdes + tavol.tavok.NEV;
                NyilvLapErtek lap = new NyilvLapErtek(st, Tipus.Alkalmazott, true);
                if (tavol.Idoszak <= 12)
                    lap.ErtekD[tavol.Idoszak - 1] = tavol.Osszeg;
                ok.Add(lap);
                // Types 21 and 52 get an extra charge row. For each run of that month with a
                // non-zero base, tax divided by base is added up, and the result is multiplied by
                // the absence amount. One run with 39,000 tax on a 300,000 base gives 0.13, so an
                // amount of 50,000 gives 6,500.
                if (tavol.tavok.TAVOKAZ == 21 || tavol.tavok.TAVOKAZ == 52)
                {
                    string sdto = " -közterhe";
                    // Os is set to the label, so in Tomorit these rows merge only with other
                    // charge rows and never with plain rows.
                    lap = new NyilvLapErtek(sdto, Tipus.Alkalmazott, true, false, true, sdto);
                    decimal osszdto = szamfejtesek.Where(sz => sz.IDOSZAK == tavol.Idoszak && sz.SzocHoAdoAlap != 0).Sum(sz => ((decimal?)sz.SzocHoOsszeg).GetValueOrDefault() / ((decimal?)sz.SzocHoAdoAlap).GetValueOrDefault()) * tavol.Osszeg;
                    if (tavol.Idoszak <= 12)
                        lap.ErtekD[tavol.Idoszak - 1] = osszdto;
                    ok.Add(lap);
                }
            }
            ertekek.AddRange(Tomorit(ok, false));
        }

        /// <summary>
        /// Non-regular income details grouped by month and item, with a manual amount winning,
        /// ordered by item name. A separator follows only when at least one item exists.
        /// </summary>
        private void NemRendszeresLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            var list = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZNEMREND).ToList().
                 GroupBy(r => new { IDOSZAK = r.SZAMFEJT.IDOSZAK, NemRend = r.NemRend },
             (key, group) => new { IDOSZAK = key.IDOSZAK, Nemrend = key.NemRend, Osszeg = group.Sum(r => r.KeziOsszeg ?? r.OSSZEG) })
                 .OrderBy(r => r.Nemrend.NEMRNEV);
            foreach (var ip in list)
            {
                NyilvLapErtek ln = new NyilvLapErtek(Bekezdes + ip.Nemrend.NEMRNEV, Tipus.Alkalmazott);
                if (ip.IDOSZAK <= 12)
                    ln.ErtekD[ip.IDOSZAK - 1] = ip.Osszeg;
                ok.Add(ln);
            }
            ertekek.AddRange(Tomorit(ok, false));
            if (list.Count() > 0) ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
        }

        /// <summary>
        /// TB benefit details grouped by month and benefit kind, summing ELLATAS, ordered by name.
        /// They appear on the employee and entrepreneur sheets.
        /// </summary>
        private void TBEllatasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();

            var list = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZTBEL).ToList().GroupBy
                (r => new { IDOSZAK = r.SZAMFEJT.IDOSZAK, TBELLATAS = r.TBELLATAS },
            (key, group) => new { IDOSZAK = key.IDOSZAK, TBEll = key.TBELLATAS, Osszeg = group.Sum(r => r.ELLATAS) }).OrderBy(r => r.TBEll.ELLNEV);
            foreach (var ip in list)
            {
                NyilvLapErtek ln = new NyilvLapErtek(Bekezdes + ip.TBEll.ELLNEV, Tipus.Alkalmazott | Tipus.Vallakozo);
                if (ip.IDOSZAK <= 12)
                    ln.ErtekD[ip.IDOSZAK - 1] = ip.Osszeg;
                ok.Add(ln);
            }
            ertekek.AddRange(Tomorit(ok, false));
            if (list.Count() > 0) ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo, true));
        }

        /// <summary>
        /// Other benefits grouped by month and benefit type, with three sums: amount,
        /// fringe-benefit part and tax base, where manual values win. Each benefit row may be
        /// followed by sub-rows that depend on the benefit's calculation mode.
        /// </summary>
        private void EgyebJuttatasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            var list = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZEJUT).ToList().
                 GroupBy(r => new { IDOSZAK = r.SZAMFEJT.IDOSZAK, EGYEBJUT = r.EGYEBJUT },
             (key, group) => new
             { IDOSZAK = key.IDOSZAK, jut = key.EGYEBJUT, Osszeg = group.Sum(r => r.KeziOsszeg ?? r.OSSZEG), Berenkivul = group.Sum(r => r.KeziBerenKivuliOsszeg ?? r.BerenKivuliOsszeg), Adoalap = group.Sum(r => r.KeziAdoAlap ?? r.AdoAlap) })
                 .OrderBy(r => r.jut.EGYEBNEV);
            // Headings differ by sheet: "Jövedelem" on the Egyeb sheet and "Egyéb juttatások" on
            // the other three. Both are added only when a benefit exists.
            if (list.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("Jövedelem", Tipus.Egyeb, true));
                ertekek.Add(new NyilvLapErtek("Egyéb juttatások", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true));
            }
            foreach (var ip in list)
            {
                NyilvLapErtek ln = new NyilvLapErtek(ip.jut.EGYEBNEV, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                if (ip.IDOSZAK <= 12)
                    ln.ErtekD[ip.IDOSZAK - 1] = ip.Osszeg;
                ok.Add(ln);
                // n keeps the parent name. Sub-rows store it in Os, so Tomorit merges a sub-row
                // only with the same sub-row of the same benefit, not with an identical label
                // under another benefit.
                string n = ln.Megnevezes;
                // Non-cash benefits get two sub-rows: the fringe-benefit part and the tax base
                // shown as the specific-benefit part.
                if (ip.jut.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                {
                    ln = new NyilvLapErtek(" -béren kívüli juttatás", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    if (ip.IDOSZAK <= 12)
                        ln.ErtekD[ip.IDOSZAK - 1] = ip.Berenkivul;
                    ln.Os = n;
                    ok.Add(ln);
                    ln = new NyilvLapErtek(" -egyes meghat. juttatás", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    if (ip.IDOSZAK <= 12)
                        ln.ErtekD[ip.IDOSZAK - 1] = ip.Adoalap;
                    ln.Os = n;
                    ok.Add(ln);
                }
                else if (ip.jut.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    // Combinable benefits get one tax-base sub-row, and its label depends on
                    // whether the benefit type's LevonhatoEUR is set and non-zero.
                    if (ip.jut.LevonhatoEUR != null && ip.jut.LevonhatoEUR != 0)
                        ln = new NyilvLapErtek(" -ebből adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    else
                        ln = new NyilvLapErtek(" -ebből: összev.adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                    if (ip.IDOSZAK <= 12)
                        ln.ErtekD[ip.IDOSZAK - 1] = ip.Adoalap;
                    ln.Os = n;
                    ok.Add(ln);
                }
            }
            ertekek.AddRange(Tomorit(ok, false));
            if (list.Count() > 0) ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true));
        }

        /// <summary>
        /// Deductions grouped by month, deduction and LEVAZON, summing TENYLEV. The label adds the
        /// ID in parentheses, so deductions with the same name but different IDs get separate rows.
        /// </summary>
        private void LevonasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            var list = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZLEVON).ToList().
                GroupBy(le => new { IDOSZAK = le.SZAMFEJT.IDOSZAK, Levonas = le.Levonas, Levazon = le.LEVAZON },
            (key, group) => new { IDOSZAK = key.IDOSZAK, lev = key.Levonas, Levazon = key.Levazon, Osszeg = group.Sum(le => le.TENYLEV) })
                .OrderBy(le => le.lev.LEVNEV);
            foreach (var il in list)
            {
                NyilvLapErtek le = new NyilvLapErtek(Bekezdes + il.lev.LEVNEV + "(" + il.lev.LEVAZON.ToString() + ")", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz);
                if (il.IDOSZAK <= 12)
                    le.ErtekD[il.IDOSZAK - 1] = il.Osszeg;
                ok.Add(le);
            }
            ertekek.AddRange(Tomorit(ok, false));
            if (list.Count() > 0) ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true));
        }

        /// <summary>
        /// Social tax discount rows, read only from this relationship's current, non-intra-month
        /// runs rather than from the pooled simplified set, using the first run of each month. A
        /// discount field that is null adds no row for it.
        /// </summary>
        private void SzochoKedvezmenyekLista(List<NyilvLapErtek> ertekek)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            List<SZAMFEJT> szf = (jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList());
            for (int i = 0; i < HonapokSzama; i++)
            {
                SZAMFEJT sze = szf.FirstOrDefault(s => s.IDOSZAK == i + 1);
                if (sze != null)
                {
                    NyilvLapErtek d = null;
                    if (sze.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szocho-kedv.-szakképz. nem ig. és mg-i", Tipus.Alkalmazott, false, false, true);
                        // A discount of zero still fills a slot, but zero prints blank, so that
                        // line stays hidden unless another month has a value.
                        d.ErtekD[i] = sze.SzakkepzNemIgenyloMunkKedvOsszeg.GetValueOrDefault();
                    }
                    if (sze.KutatokUtaniKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szoc.hj.adókedv. - kutatók fogl.", Tipus.Alkalmazott, false, false, true);
                        d.ErtekD[i] = sze.KutatokUtaniKedvOsszeg.GetValueOrDefault();
                    }
                    if (sze.DoktorjeloltUtaniKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szoc.hj.adókedv. - doktorjel.fogl.", Tipus.Alkalmazott, false, false, true);
                        d.ErtekD[i] = sze.DoktorjeloltUtaniKedvOsszeg.GetValueOrDefault();
                    }

                    if (sze.MegvaltozottMunkakepessegKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szocho-kedv.-megvált. munkaképességű", Tipus.Alkalmazott | Tipus.Vallakozo, false, false, true);
                        d.ErtekD[i] = sze.MegvaltozottMunkakepessegKedvOsszeg.GetValueOrDefault();
                    }
                    if (sze.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szoc.hj.adókedv. - közfoglalkoztatatás", Tipus.Alkalmazott, false, false, true);
                        d.ErtekD[i] = sze.SzochoKedv_KozfoglalkoztatasiKedvOsszeg.GetValueOrDefault();
                    }
                    if (sze.MunkaeroPiacraKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szocho-kedv.-munkaerő-piacra lépők", Tipus.Alkalmazott, false, false, true);
                        d.ErtekD[i] = sze.MunkaeroPiacraKedvOsszeg.GetValueOrDefault();
                    }
                    if (sze.MunkaeroPiacra3GyerKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szocho-kedv.-munkaerő-p. lépők, 3 v. több gy.", Tipus.Alkalmazott, false, false, true);
                        d.ErtekD[i] = sze.MunkaeroPiacra3GyerKedvOsszeg.GetValueOrDefault();
                    }
                    if (sze.VedettKoruKedvOsszeg != null)
                    {
                        d = new NyilvLapErtek("Szocho-kedv.-védett korban elbocsátott közt.", Tipus.Alkalmazott, false, false, true);
                        d.ErtekD[i] = sze.VedettKoruKedvOsszeg.GetValueOrDefault();
                    }

                    if (d != null) ok.Add(d);
                }
            }
            // The rows built for the months are merged by label, so one discount kind fills one
            // line across the year.
            ertekek.AddRange(Tomorit(ok, false));

        }

        /// <summary>
        /// Packs rows that each hold a single filled month into as few rows as possible. For each
        /// filled month of an input row, it reuses the first output row with the same name and Os
        /// whose slot for that month is still empty; otherwise it appends a new row. Absences A in
        /// January, B in January and C in February give row 1 with A and C and row 2 with B. Input
        /// rows with no value are dropped.
        /// </summary>
        private List<NyilvLapErtek> Tomorit(List<NyilvLapErtek> ertekek, bool stringErtek)
        {
            List<NyilvLapErtek> ok = new List<NyilvLapErtek>();
            foreach (NyilvLapErtek ertek in ertekek)
            {
                if (stringErtek)
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        // In text mode, both null and an empty string count as no value, for the
                        // input slot and for a free output slot alike.
                        if (ertek.ErtekS[i] != null && ertek.ErtekS[i] != "")
                        {
                            NyilvLapErtek ur = ok.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes && (e.ErtekS[i] == "" || e.ErtekS[i] == null) && (e.Os == ertek.Os || (e.Os == null && ertek.Os == null)));
                            if (ur == null)
                            {
                                // A new row copies the name, mask, flags and Os, but osszesit is
                                // always true. The decimal branch also copies the decimal count.
                                ur = new NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat, ertek.KozepreRendez, true, ertek.Os);
                                ok.Add(ur);
                            }
                            ur.ErtekS[i] = ertek.ErtekS[i];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        // In decimal mode only null is skipped, so a zero still takes up a slot.
                        if (ertek.ErtekD[i] != null)
                        {
                            NyilvLapErtek ur = ok.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes && e.ErtekD[i] == null && (e.Os == ertek.Os || (e.Os == null && ertek.Os == null)));
                            if (ur == null)
                            {
                                ur = new NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat, ertek.KozepreRendez, true, ertek.Os);
                                ur.tizedesjegy = ertek.tizedesjegy;
                                ok.Add(ur);
                            }
                            ur.ErtekD[i] = ertek.ErtekD[i];
                        }
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Turns rows into printed lines. A row is used when its mask contains the sheet type: mask
        /// Alkalmazott | Egysz matches the Egysz sheet but not the Egyeb sheet. Each month in the
        /// window shows the formatted decimal when it is non-null and non-zero, and the text slot
        /// otherwise.
        /// </summary>
        private void RiportAdatokFelepitese(ref List<NyilvLapErtek> ertekek, ref List<NyilvLapSor> sorok)
        {
            foreach (NyilvLapErtek sz in ertekek)
            {
                if (sz.Tipus.HasFlag(LapTipus))
                {
                    // default leaves every text field null, so months outside the window stay
                    // null; they neither print nor make the line visible.
                    NyilvLapSor ns = default(NyilvLapSor);
                    ns.Megnevezes = sz.Megnevezes;
                    ns.Kozeprerendez = sz.KozepreRendez;

                    // Zero and null decimals fall back to ErtekS, which is how text rows and the
                    // explicit "0" entries print.
                    if (HonapTol <= 1 && HonapIg >= 1)
                        ns.Ho01 = sz.ErtekD[0] != null && sz.ErtekD[0] != 0 ? sz.ErtekD[0].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[0];
                    if (HonapTol <= 2 && HonapIg >= 2)
                        ns.Ho02 = sz.ErtekD[1] != null && sz.ErtekD[1] != 0 ? sz.ErtekD[1].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[1];
                    if (HonapTol <= 3 && HonapIg >= 3)
                        ns.Ho03 = sz.ErtekD[2] != null && sz.ErtekD[2] != 0 ? sz.ErtekD[2].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[2];
                    if (HonapTol <= 4 && HonapIg >= 4)
                        ns.Ho04 = sz.ErtekD[3] != null && sz.ErtekD[3] != 0 ? sz.ErtekD[3].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[3];
                    if (HonapTol <= 5 && HonapIg >= 5)
                        ns.Ho05 = sz.ErtekD[4] != null && sz.ErtekD[4] != 0 ? sz.ErtekD[4].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[4];
                    if (HonapTol <= 6 && HonapIg >= 6)
                        ns.Ho06 = sz.ErtekD[5] != null && sz.ErtekD[5] != 0 ? sz.ErtekD[5].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[5];
                    if (HonapTol <= 7 && HonapIg >= 7)
                        ns.Ho07 = sz.ErtekD[6] != null && sz.ErtekD[6] != 0 ? sz.ErtekD[6].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[6];
                    if (HonapTol <= 8 && HonapIg >= 8)
                        ns.Ho08 = sz.ErtekD[7] != null && sz.ErtekD[7] != 0 ? sz.ErtekD[7].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[7];
                    if (HonapTol <= 9 && HonapIg >= 9)
                        ns.Ho09 = sz.ErtekD[8] != null && sz.ErtekD[8] != 0 ? sz.ErtekD[8].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[8];
                    if (HonapTol <= 10 && HonapIg >= 10)
                        ns.Ho10 = sz.ErtekD[9] != null && sz.ErtekD[9] != 0 ? sz.ErtekD[9].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[9];
                    if (HonapTol <= 11 && HonapIg >= 11)
                        ns.Ho11 = sz.ErtekD[10] != null && sz.ErtekD[10] != 0 ? sz.ErtekD[10].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[10];
                    if (HonapTol <= 12 && HonapIg >= 12)
                        ns.Ho12 = sz.ErtekD[11] != null && sz.ErtekD[11] != 0 ? sz.ErtekD[11].toStringHu(0, sz.tizedesjegy) : sz.ErtekS[11];
                    // A total is written only for rows with osszesit set that hold a decimal in
                    // any of the twelve slots. With zero decimals each month goes through Kerekit
                    // before it is added; otherwise null months count as 0, so 10.4, 10.4 and null
                    // with two decimals sum to 20.8.
                    if (sz.ErtekD.Any(e => e != null) && sz.Osszesit)
                    {
                        decimal ossz = 0;
                        for (int di = HonapTol; di <= HonapIg; di++)
                        {
                            if (sz.tizedesjegy == 0)
                                ossz = ossz + sz.ErtekD[di - 1].Kerekit();
                            else
                                ossz = ossz + sz.ErtekD[di - 1].GetValueOrDefault();
                        }
                        ns.Osszes = ossz.toStringHu(0, sz.tizedesjegy);
                    }
                    // A line prints when MindigMutat is set or any month cell is non-empty; a
                    // total alone does not make it visible.
                    if (sz.MindigMutat || !String.IsNullOrEmpty(ns.Ho01) || !String.IsNullOrEmpty(ns.Ho02) || !String.IsNullOrEmpty(ns.Ho03) ||
                        !String.IsNullOrEmpty(ns.Ho04) || !String.IsNullOrEmpty(ns.Ho05) || !String.IsNullOrEmpty(ns.Ho06) ||
                        !String.IsNullOrEmpty(ns.Ho07) || !String.IsNullOrEmpty(ns.Ho08) || !String.IsNullOrEmpty(ns.Ho09) ||
                        !String.IsNullOrEmpty(ns.Ho10) || !String.IsNullOrEmpty(ns.Ho11) || !String.IsNullOrEmpty(ns.Ho12)) sorok.Add(ns);
                }
            }
        }


        /// <summary>
        /// Százalék a sorok megnevezésébe, pl. 18,5%.
        /// </summary>
        private static string Sz(decimal szazalek, int tizedesjegy)
        {
            // The "0.#" pattern keeps at most the given number of fractional digits and hides
            // trailing zeros, so 18.5 gives "18,5%" and 10 gives "10%".
            return szazalek.ToString("0." + new string('#', tizedesjegy), System.Globalization.CultureInfo.GetCultureInfo("hu-HU")) + "%";
        }

        /// <summary>
        /// Egy sor a nyilvántartó lapon
        /// </summary>
        public struct NyilvLapSor
        {
            /// <summary>
            /// Together with the other properties, this is one printed line of the NyilvLapSor
            /// dataset. Ho01 to Ho12 hold the month text and Osszes holds the total.
            /// </summary>
            public string Megnevezes { get; set; }
            public bool Kozeprerendez { get; set; }
            public string Ho01 { get; set; }
            public string Ho02 { get; set; }
            public string Ho03 { get; set; }
            public string Ho04 { get; set; }
            public string Ho05 { get; set; }
            public string Ho06 { get; set; }
            public string Ho07 { get; set; }
            public string Ho08 { get; set; }
            public string Ho09 { get; set; }
            public string Ho10 { get; set; }
            public string Ho11 { get; set; }
            public string Ho12 { get; set; }
            public string Osszes { get; set; }
        }


        /// <summary>
        /// Esetleges riport adat
        /// </summary>
        public class NyilvLapErtek
        {
            /// <summary>
            /// Row label; Tomorit also uses it, together with Os, to decide which rows merge.
            /// </summary>
            public string Megnevezes;
            /// <summary>
            /// Copied to the printed line unchanged.
            /// </summary>
            public bool KozepreRendez;
            /// <summary>
            /// Makes the line print even when every month is empty; blank separator rows rely on
            /// this.
            /// </summary>
            public bool MindigMutat;
            /// <summary>
            /// Mask of the sheets that show this row, matched with HasFlag against the sheet type.
            /// </summary>
            public Tipus Tipus;
            /// <summary>
            /// One decimal per month at index month - 1. Null and zero both fall back to ErtekS
            /// when printed.
            /// </summary>
            public decimal?[] ErtekD;
            /// <summary>
            /// Monthly text, printed when the decimal for that month is null or zero.
            /// </summary>
            public string[] ErtekS;
            /// <summary>
            /// Parent label for sub-rows. It defaults to "", so plain rows with equal names all
            /// fall into one merge group in Tomorit.
            /// </summary>
            public string Os;
            /// <summary>
            /// Digits shown after the decimal point. At 0, the total also sends each month through
            /// Kerekit.
            /// </summary>
            public int tizedesjegy = 0;
            /// <summary>
            /// Whether the total cell is computed; true unless the caller passes false.
            /// </summary>
            public bool Osszesit;

            public NyilvLapErtek(string megnevezes, Tipus tipus, bool mindigMutat = false, bool kozepreRendez = false, bool osszesit = true, string os = "")
            {
                this.Megnevezes = megnevezes;
                this.KozepreRendez = kozepreRendez;
                this.MindigMutat = mindigMutat;
                this.Tipus = tipus;
                this.Osszesit = osszesit;
                this.Os = os;
                // Both arrays start with twelve null slots, so every row begins blank and is
                // filled month by month.
                this.ErtekD = new decimal?[12];
                this.ErtekS = new string[12];
            }
        }

    }
}
