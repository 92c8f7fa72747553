/*
 * Collects payroll constants and the code lists offered in pickers. The year bounds are rebuilt
 * from Globalis.SzamfejtesiEvInt on every read, while the month-taking rate and limit methods
 * return fixed figures whatever month is passed. Derived limits come from MinimalBer: 322800 × 0.3
 * gives a minimum contribution base of 96840, 322800 × 24 gives a cap of 7747200, and the three
 * employer szocho rates return the 13 of SzocialHozzajarulasiAdoSzazalekH. Each nested set holds
 * public static ListBoxDataSource fields built through L from a string code and a display text.
 */
using System;

namespace Ber
{
    /// <summary>
    /// Állandók: kódkészletek (ListBoxDataSourceSet), felsorolások, a számfejtési év kulcsai és határai.
    /// A kódkészletek mezőinek neve végén a kód áll (pl. Tulora1 = "1", BruttobolB = "B").
    /// </summary>
    public static class Allando
    {
        /// <summary>
        /// Builds a new ListBoxDataSource on each call, so every field holds its own instance even
        /// when two sets repeat a pair. For example, FoglalkoztatasModja.Alkalmi6 and
        /// EgyszFoglKodja.Alkalmi6 are both ("6", "Alkalmi munka") but are separate objects.
        /// Because L is a static method rather than a field, initializers that call it do not
        /// depend on declaration order.
        /// </summary>
        static ListBoxDataSource L(string azon, string szoveg) => new ListBoxDataSource(azon, szoveg);

        #region Év, kulcsok, határok (2026)
        /// <summary>
        /// Recomputed on every read, so after Globalis.SzamfejtesiEvInt changes, the next read
        /// returns the new year's January 1. A year outside 1 to 9999 makes the DateTime
        /// constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime EvElsoNapja => new DateTime(Globalis.SzamfejtesiEvInt, 1, 1);
        /// <summary>
        /// December 31 exists in every year, so this pairs with EvElsoNapja as an inclusive range
        /// for the whole payroll year, time of day midnight.
        /// </summary>
        public static DateTime EvUtolsoNapja => new DateTime(Globalis.SzamfejtesiEvInt, 12, 31);

        /// <summary>Kötelező legkisebb munkabér (minimálbér), havi összeg.</summary>
        public static decimal MinimalBer(int honap) => 322800m;
        /// <summary>Garantált bérminimum, havi összeg.</summary>
        public static decimal GarantaltBerminimum(int honap) => 373200m;
        /// <summary>Munkaviszonyban a tb-járulék alapja legalább a minimálbér 30 százaléka (Tbj. 27. §).</summary>
        public static decimal AlklamazottMinimumJArulekAlap(int honap) => Math.Round(MinimalBer(honap) * 0.3m, 0);
        /// <summary>Szociális hozzájárulási adó mértéke százalékban.</summary>
        public static decimal SzocialHozzajarulasiAdoSzazalekH(int honap) => 13m;
        /// <summary>Személyi jövedelemadó kulcsa (százalék).</summary>
        public static decimal SZJASzazalek(int honap) => 15m;
        /// <summary>Társadalombiztosítási járulék (Tbj. 26. §, százalék).</summary>
        public static decimal TbJarulekSzazalek(int honap) => 18.5m;
        /// <summary>Nyugdíjjárulék (százalék).</summary>
        public const decimal NyugdijjarulekSzazalek = 10m;
        /// <summary>Ekho: magánszemély 15%, ebből nyugdíjbiztosítási rész 9,5%; nyugdíjas 11,1%; más EGT-államban biztosított 9,5%.</summary>
        public const decimal EKHOMaganszemelySzazalek = 15m, EKHOTbReszSzazalek = 9.5m, EKHONyugdijasSzazalek = 11.1m, EKHOEGTSzazalek = 9.5m;
        /// <summary>Első házasok kedvezménye: havi adóalap-kedvezmény.</summary>
        public const decimal ElsoHazasokKedvezmenye = 33335m;
        /// <summary>Kisvállalati adó kulcsa (százalék).</summary>
        public const decimal KIVASzazalek = 10m;
        /// <summary>Béren kívüli juttatás után fizetendő szocho kulcsa (százalék).</summary>
        public static decimal SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(int honap) => SzocialHozzajarulasiAdoSzazalekH(honap);
        /// <summary>Egyes meghatározott juttatások után fizetendő szocho kulcsa (százalék).</summary>
        public static decimal SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(int honap) => SzocialHozzajarulasiAdoSzazalekH(honap);
        /// <summary>Összevonandó egyéb jövedelem után fizetendő szocho kulcsa (százalék).</summary>
        public static decimal SzochjMunkaltatoOsszevonando(int honap) => SzocialHozzajarulasiAdoSzazalekH(honap);
        /// <summary>A magánszemély szocho-fizetési felső határa: a január 1-jei minimálbér 24-szerese.</summary>
        public static decimal SzocjMaganszemelyMaximumAdoalap => MinimalBer(1) * 24;
        /// <summary>Tartósan beteg gyermek után járó többlet havi összege; a hatályos családi kedvezmény ilyet nem ad.</summary>
        public static decimal BetegGyermekKedvezmeny(int honap) => 0m;
        /// <summary>Főállású KATA-s ellátási alapja (előző évi magasabb összeg), havonta.</summary>
        public static decimal KATAFoallasuMagasabbEllatasAlapjaElozoEv(int honap) => 269000m;
        /// <summary>Szakképzési önköltség (éves) a szakképzési szocho-kedvezményhez.</summary>
        public static decimal SzakOktOnkoltseg = 1252000m;
        /// <summary>Vizsga kedvezmény szorzója.</summary>
        public static decimal SzakOktVizsgaKedvSzorzo = 1.2m;
        /// <summary>Duális képzés alapnormatívája.</summary>
        public static decimal SzakOktDualisKepzesAlapNormativa = 1252000m;
        /// <summary>Az a számfejtés-típus, amelyben a foglalkoztatás módjától függetlenül sem lehet átfedés.</summary>
        public const Szamfejtes.Tipus TipusJellegMindketto = Szamfejtes.Tipus.Egyszerusitett;
        #endregion

        #region Felsorolások
        /// <summary>
        /// Members take the numbers 0 (Berpotlek) to 5 (Biztosito) in declaration order, so
        /// inserting or reordering a member renumbers every member after it.
        /// </summary>
        public enum TorzsTipus { Berpotlek, NemRendszeresJovedelem, EgyebJuttatas, Levonas, TBellatas, Biztosito }
        #endregion

        #region Kódkészletek
        /// <summary>
        /// Codes run from "1" to "7" with no gaps, and each field name ends with its own code.
        /// </summary>
        public class FoglalkoztatasJellege : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ostermelo_Vallakozo1 = L("1", "Őstermelő, vállalkozó");
            public static ListBoxDataSource Alkalmazott2 = L("2", "Alkalmazott");
            public static ListBoxDataSource SzakmunkasTanulo3 = L("3", "Szakmunkástanuló");
            public static ListBoxDataSource Kozfoglalkoztatott4 = L("4", "Közfoglalkoztatott");
            public static ListBoxDataSource Egyeb5 = L("5", "Egyéb jogviszony");
            public static ListBoxDataSource EgyszerusitettFoglalkoztats6 = L("6", "Egyszerűsített foglalkoztatás");
            public static ListBoxDataSource Bedolgozo7 = L("7", "Bedolgozó");
        }
        /// <summary>
        /// Codes run from "1" to "9". The seasonal, casual and film extra entries here use
        /// different codes from the same kinds in EgyszFoglKodja, for example farm seasonal work is
        /// "7" here but "3" there. Mapping between the two sets must therefore go by field, not by
        /// code.
        /// </summary>
        public class FoglalkoztatasModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource FoFoglalkozas1 = L("1", "Főfoglalkozású");
            public static ListBoxDataSource MellekFoglalkozas2 = L("2", "Mellékfoglalkozású");
            public static ListBoxDataSource Nyugdijas3 = L("3", "Nyugdíjas");
            public static ListBoxDataSource KulfoldiSZMentes4 = L("4", "Külföldi, szociális biztosítás alól mentes");
            public static ListBoxDataSource KulfoldiSZKoteles5 = L("5", "Külföldi, biztosításköteles");
            public static ListBoxDataSource Alkalmi6 = L("6", "Alkalmi munka");
            public static ListBoxDataSource MezogazdIdeny7 = L("7", "Mezőgazdasági idénymunka");
            public static ListBoxDataSource TurisztIdeny8 = L("8", "Turisztikai idénymunka");
            public static ListBoxDataSource FilmipariStatiszta9 = L("9", "Filmipari statiszta");
        }
        /// <summary>
        /// Only codes "3", "5", "6" and "7" exist; "1", "2" and "4" have no entry in this set.
        /// </summary>
        public class EgyszFoglKodja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MezogazdIdeny3 = L("3", "Mezőgazdasági idénymunka");
            public static ListBoxDataSource TurisztIdeny5 = L("5", "Turisztikai idénymunka");
            public static ListBoxDataSource Alkalmi6 = L("6", "Alkalmi munka");
            public static ListBoxDataSource FilmipariStatiszta7 = L("7", "Filmipari statiszta alkalmi munka");
        }
        /// <summary>
        /// Three contiguous codes, "1" to "3", each matching the digit at the end of its field
        /// name.
        /// </summary>
        public class VallalkozasTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Tarsas1 = L("1", "Társas vállalkozás");
            public static ListBoxDataSource Egyeni2 = L("2", "Egyéni vállalkozás");
            public static ListBoxDataSource Ostermelo3 = L("3", "Mezőgazdasági őstermelő");
        }
        /// <summary>
        /// Codes "1", "4" and "5" only, so "2" and "3" match nothing. KATA is "4", the same code as
        /// in EgyeniSZJAFizetesModja.
        /// </summary>
        public class AdofizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource TarsasagiAdo1 = L("1", "Társasági adó");
            public static ListBoxDataSource KATA4 = L("4", "KATA");
            public static ListBoxDataSource KIVA5 = L("5", "KIVA");
        }
        /// <summary>
        /// Codes "1", "2" and "4"; code "3" is absent. KATA4 repeats the code and text of
        /// AdofizetesModja.KATA4 as a separate instance.
        /// </summary>
        public class EgyeniSZJAFizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource VallalSZJA1 = L("1", "Vállalkozói SZJA");
            public static ListBoxDataSource Atalanyado2 = L("2", "Átalányadó");
            public static ListBoxDataSource KATA4 = L("4", "KATA");
        }
        /// <summary>
        /// The three procedure entries use one-letter codes. Nincs, the no-procedure choice, is the
        /// one entry whose code is an empty string rather than a letter.
        /// </summary>
        public class FelszamolasTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs = L("", "Nincs");
            public static ListBoxDataSource VegelszamolasV = L("V", "Végelszámolás");
            public static ListBoxDataSource FelszamolasF = L("F", "Felszámolás");
            public static ListBoxDataSource EgyeniVallakozoTevMegszuneseE = L("E", "Egyéni vállalkozói tevékenység megszűnése");
        }
        /// <summary>
        /// Codes start at "2" because the entries count children; there is no code "1" in this set.
        /// </summary>
        public class AnyakGyermekKedvezmenyTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ketto2 = L("2", "Két gyermeket nevelő anya");
            public static ListBoxDataSource Harom3 = L("3", "Három gyermeket nevelő anya");
            public static ListBoxDataSource NegyvTobb4 = L("4", "Négy vagy több gyermeket nevelő anya");
        }
        /// <summary>
        /// Extends the previous set with code "1" for the under-30 mother. That entry is declared
        /// last even though its code is the lowest, so code order and declaration order differ
        /// here.
        /// </summary>
        public class AnyakGyermekKedvezmeny08Tipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ketto2 = L("2", "Két gyermeket nevelő anya");
            public static ListBoxDataSource Harom3 = L("3", "Három gyermeket nevelő anya");
            public static ListBoxDataSource NegyvTobb4 = L("4", "Négy vagy több gyermeket nevelő anya");
            public static ListBoxDataSource Anya30alatti = L("1", "30 év alatti anya");
        }
        /// <summary>
        /// Two entries, "1" and "2"; the field names put an underscore before the code.
        /// </summary>
        public class GyermekAnyak30KedvezmenyTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Gyermek_1 = L("1", "Gyermek után");
            public static ListBoxDataSource Magzat_2 = L("2", "Magzat után");
        }
        /// <summary>
        /// Codes "1", "2", "3", "6" and "7"; "4" and "5" have no entry. Here the code follows an
        /// underscore in the field name.
        /// </summary>
        public class GyermekKedvezmenyTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource CsakCsaladi_1 = L("1", "Csak családi kedvezmény");
            public static ListBoxDataSource AnyakKedv_2 = L("2", "Négy vagy több gyermeket nevelő anyák kedvezménye");
            public static ListBoxDataSource CsaladiEsAnyakKedv_3 = L("3", "Családi és anyák kedvezménye");
            public static ListBoxDataSource Anyak4EsAnyak30_6 = L("6", "Anyák kedvezménye és 30 év alatti anyák kedvezménye");
            public static ListBoxDataSource Osszes_7 = L("7", "Mindegyik kedvezmény");
        }
        /// <summary>
        /// Letter codes "M" and "A": everyone, or only persons with an active relationship or in
        /// simplified employment.
        /// </summary>
        public class AtveendoSzemlyek : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Mindenki = L("M", "Minden személy");
            public static ListBoxDataSource AktivJogviszonyesEgysz = L("A", "Aktív jogviszonyú és egyszerűsített foglalkoztatott személyek");
        }
        /// <summary>
        /// Three wage forms coded "1" to "3", time, piece and performance.
        /// </summary>
        public class BerezesiForma : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ido1 = L("1", "Időbér");
            public static ListBoxDataSource Darab2 = L("2", "Darabbér");
            public static ListBoxDataSource Teljesitmeny3 = L("3", "Teljesítménybér");
        }
        /// <summary>
        /// Two payment channels, "1" cash and "2" transfer.
        /// </summary>
        public class BerfizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Keszpenz1 = L("1", "Készpénz");
            public static ListBoxDataSource Atutalas2 = L("2", "Átutalás");
        }
        /// <summary>
        /// Codes "1" to "3", with "3" as the catch-all for other supplements.
        /// </summary>
        public class BerpotlekJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Tulora1 = L("1", "Túlóra");
            public static ListBoxDataSource Muszakpotlek2 = L("2", "Műszakpótlék");
            public static ListBoxDataSource Egyeb3 = L("3", "Egyéb pótlék");
        }
        /// <summary>
        /// Four calculation modes, "1" to "4"; field OrazberSzorzo4 keeps its spelling as it
        /// stands.
        /// </summary>
        public class BerpotlekSzamitasModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Osszeg1 = L("1", "Összeg");
            public static ListBoxDataSource Szazalek2 = L("2", "Alapbér százaléka");
            public static ListBoxDataSource Oraber3 = L("3", "Órabér");
            public static ListBoxDataSource OrazberSzorzo4 = L("4", "Órabér szorzója");
        }
        /// <summary>
        /// A single entry with code "1".
        /// </summary>
        public class BerpotlekTavolletTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MuszakEjszakai1 = L("1", "Műszak- és éjszakai pótlék");
        }
        /// <summary>
        /// Two codes, "1" alone and "2" shared.
        /// </summary>
        public class CsaladVHazasMegosztasAdatlap : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Egyedul1 = L("1", "Egyedül");
            public static ListBoxDataSource Megosztva2 = L("2", "Megosztva");
        }
        /// <summary>
        /// Codes start at "0", which stands for not claiming the allowance, then "1" alone and "2"
        /// jointly.
        /// </summary>
        public class CsaladiKedvErvenyesitesMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Semmi0 = L("0", "Nem érvényesít");
            public static ListBoxDataSource Egyedul1 = L("1", "Egyedül érvényesíti");
            public static ListBoxDataSource Kozosen2 = L("2", "Közösen érvényesíti");
        }
        /// <summary>
        /// Codes "1" to "5", each after an underscore in the field name.
        /// </summary>
        public class EMailTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Berlap_1 = L("1", "Bérjegyzék");
            public static ListBoxDataSource Utalas_2 = L("2", "Átutalás");
            public static ListBoxDataSource Jovedelem_3 = L("3", "Jövedelemigazolás");
            public static ListBoxDataSource Jarulek_4 = L("4", "Járulékigazolás");
            public static ListBoxDataSource M30_5 = L("5", "M30 igazolás");
        }
        /// <summary>
        /// Three-digit codes taken from row numbers, not contiguous: 365, 368, 401, 403, 404, 406
        /// and 410. Each display text repeats its own code.
        /// </summary>
        public class Egyebjut08Sor : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Sor_365 = L("365", "08-as 365. sor");
            public static ListBoxDataSource Sor_368 = L("368", "08-as 368. sor");
            public static ListBoxDataSource Sor_401 = L("401", "08-as 401. sor");
            public static ListBoxDataSource Sor_403 = L("403", "08-as 403. sor");
            public static ListBoxDataSource Sor_404 = L("404", "08-as 404. sor");
            public static ListBoxDataSource Sor_406 = L("406", "08-as 406. sor");
            public static ListBoxDataSource Sor_410 = L("410", "08-as 410. sor");
        }
        /// <summary>
        /// Six calculation modes, "1" to "6", each ending its field name.
        /// </summary>
        public class EgyebjutSzamitasiMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Osszevon1 = L("1", "Összevonandó jövedelem");
            public static ListBoxDataSource NemOsszevon2 = L("2", "Nem összevonandó jövedelem");
            public static ListBoxDataSource NemPenzbeli3 = L("3", "Nem pénzbeli juttatás");
            public static ListBoxDataSource FelszolgalasiDij4 = L("4", "Felszolgálási díj");
            public static ListBoxDataSource Ekho5 = L("5", "EKHO");
            public static ListBoxDataSource Adomentes6 = L("6", "Adómentes");
        }
        /// <summary>
        /// Letter codes "A" to "D", in order, with the letter at the end of each field name.
        /// </summary>
        public class EltartottJogJogcim : ListBoxDataSourceSet
        {
            public static ListBoxDataSource GyermekUtanA = L("A", "Családi pótlékra jogosult gyermek után");
            public static ListBoxDataSource MagzatB = L("B", "Magzat után");
            public static ListBoxDataSource SajatJogonC = L("C", "Saját jogán családi pótlékra jogosult");
            public static ListBoxDataSource RokkantsagiJarD = L("D", "Rokkantsági járadékban részesülő");
        }
        /// <summary>
        /// Codes "1" to "4", with "1" meaning no sharing.
        /// </summary>
        public class EltartottMegosztasMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs1 = L("1", "Nincs megosztás");
            public static ListBoxDataSource Osszeg2 = L("2", "Összeg szerint");
            public static ListBoxDataSource GyerekekSzama3 = L("3", "Gyermekek száma szerint");
            public static ListBoxDataSource OsszegSajatJogv4 = L("4", "Összeg szerint, saját jogviszonyai között");
        }
        /// <summary>
        /// Codes "0" to "5", where "0" is the entry that does not count.
        /// </summary>
        public class EltartottTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemSzamit0 = L("0", "Nem számít");
            public static ListBoxDataSource Kedvezmenyezett1 = L("1", "Kedvezményezett eltartott");
            public static ListBoxDataSource Eltartott2 = L("2", "Eltartott");
            public static ListBoxDataSource Felvaltva3 = L("3", "Felváltva gondozott");
            public static ListBoxDataSource Beteg4 = L("4", "Tartósan beteg");
            public static ListBoxDataSource BetegFelvaltva5 = L("5", "Tartósan beteg, felváltva gondozott");
        }
        /// <summary>
        /// Codes "0" to "2", where "0" is the no-spouse entry.
        /// </summary>
        public class HazastarsTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs0 = L("0", "Nincs");
            public static ListBoxDataSource Hazastars1 = L("1", "Házastárs");
            public static ListBoxDataSource Elettars2 = L("2", "Élettárs");
        }
        /// <summary>
        /// Field names here carry no code suffix. Two separate entries sit at the bottom:
        /// NeLegyenKitoltve with an empty code and Ismeretlen with "0", which are different strings
        /// and so do not match each other.
        /// </summary>
        public class IskolaiVegzettseg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NeLegyenKitoltve = L("", "Nem kell kitölteni");
            public static ListBoxDataSource Ismeretlen = L("0", "Ismeretlen");
            public static ListBoxDataSource Altalanos8Alatt = L("1", "8 általánosnál kevesebb");
            public static ListBoxDataSource Altalanos = L("2", "Általános iskola");
            public static ListBoxDataSource Szakiskola = L("3", "Szakiskola, szakmunkásképző");
            public static ListBoxDataSource Erettsegi = L("4", "Érettségi");
            public static ListBoxDataSource Foiskola = L("5", "Főiskola, BSc");
            public static ListBoxDataSource Egyetem = L("6", "Egyetem, MSc");
            public static ListBoxDataSource Doktori = L("7", "Doktori fokozat");
        }
        /// <summary>
        /// Three reasons coded "1" to "3", with "3" as the catch-all.
        /// </summary>
        public class JarulekFizAlsoHatarNemAlkOk : ListBoxDataSourceSet
        {
            public static ListBoxDataSource GYEDGYES1 = L("1", "GYED, GYES mellett");
            public static ListBoxDataSource Hallgato2 = L("2", "Nappali tagozatos hallgató");
            public static ListBoxDataSource Egyeb3 = L("3", "Egyéb ok");
        }
        /// <summary>
        /// Codes differ in length: quarters are the two-character "N1" to "N4" and the yearly entry
        /// is the single character "E".
        /// </summary>
        public class KIVABevallasIdoszak : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Negyedev_N1 = L("N1", "I. negyedév");
            public static ListBoxDataSource Negyedev_N2 = L("N2", "II. negyedév");
            public static ListBoxDataSource Negyedev_N3 = L("N3", "III. negyedév");
            public static ListBoxDataSource Negyedev_N4 = L("N4", "IV. negyedév");
            public static ListBoxDataSource Eves_E = L("E", "Éves");
        }
        /// <summary>
        /// Nine termination reasons coded "1" to "9", with "9" as the catch-all.
        /// </summary>
        public class KilepesOk : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MunkavallaloFelmondasa1 = L("1", "Munkavállalói felmondás");
            public static ListBoxDataSource MunkaltatoFelmondasa2 = L("2", "Munkáltatói felmondás");
            public static ListBoxDataSource KozosMegegyezes3 = L("3", "Közös megegyezés");
            public static ListBoxDataSource MunkavallaloAzonnali4 = L("4", "Munkavállalói azonnali hatályú felmondás");
            public static ListBoxDataSource MunkaltatoAzonnali5 = L("5", "Munkáltatói azonnali hatályú felmondás");
            public static ListBoxDataSource Probaido6 = L("6", "Megszüntetés próbaidő alatt");
            public static ListBoxDataSource Halal7 = L("7", "A munkavállaló halála");
            public static ListBoxDataSource HatarozSzerzLejar8 = L("8", "Határozott idő lejárta");
            public static ListBoxDataSource Egyeb9 = L("9", "Egyéb");
        }
        /// <summary>
        /// Codes "0" to "6", where "0" means no declaration was made.
        /// </summary>
        public class KoltsegelszamoloasiNyilatkozat : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NincsNyil0 = L("0", "Nincs nyilatkozat");
            public static ListBoxDataSource Kolteseghanyad10_1 = L("1", "10% költséghányad");
            public static ListBoxDataSource BizonylatNelkul2 = L("2", "Bizonylat nélkül elszámolható költség");
            public static ListBoxDataSource Teteles3 = L("3", "Tételes költségelszámolás");
            public static ListBoxDataSource BizNelkulA4 = L("4", "Igazolás nélkül elszámolható költség (A)");
            public static ListBoxDataSource BizNelkulB5 = L("5", "Igazolás nélkül elszámolható költség (B)");
            public static ListBoxDataSource BizNelkul6 = L("6", "Igazolás nélkül elszámolható költség");
        }
        /// <summary>
        /// Three codes, "1" to "3", from no cost centre up to a mandatory one.
        /// </summary>
        public class KoltseghelyTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs1 = L("1", "Nincs költséghely");
            public static ListBoxDataSource Lehet2 = L("2", "Lehet költséghely");
            public static ListBoxDataSource Kotelezo3 = L("3", "Kötelező a költséghely");
        }
        /// <summary>
        /// Letter codes "M" and "G", the same pair that MinJarulekAlap uses.
        /// </summary>
        public class KotelezoenFizetendoBer : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MinimalberM = L("M", "Minimálbér");
            public static ListBoxDataSource GarantalberminimumG = L("G", "Garantált bérminimum");
        }
        /// <summary>
        /// Letter codes "B" and "H", rent or housing loan.
        /// </summary>
        public class LakhatasiTamIngatlanTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Berletidij_B = L("B", "Bérleti díj");
            public static ListBoxDataSource Hitel_H = L("H", "Lakáscélú hitel");
        }
        /// <summary>
        /// Letter codes "B", "N" and "K" for where a deduction is taken from; NetoobolN keeps its
        /// spelling as it stands.
        /// </summary>
        public class LevonasBNK : ListBoxDataSourceSet
        {
            public static ListBoxDataSource BruttobolB = L("B", "Bruttóból");
            public static ListBoxDataSource NetoobolN = L("N", "Nettóból");
            public static ListBoxDataSource KifizetendobolK = L("K", "Kifizetendőből");
        }
        /// <summary>
        /// Two list scopes, "1" open relationships and "2" all of them.
        /// </summary>
        public class M2MJogviszonyTipusLista : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nyitott1 = L("1", "Nyitott jogviszonyok");
            public static ListBoxDataSource Teljes2 = L("2", "Minden jogviszony");
        }
        /// <summary>
        /// Codes "0" to "3", where "0" is the unaffected case.
        /// </summary>
        public class MegvaltozottMunkakepessegTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nem0 = L("0", "Nem megváltozott munkaképességű");
            public static ListBoxDataSource Rehabilitacios1 = L("1", "Rehabilitációs ellátásban részesül");
            public static ListBoxDataSource Rokkantsagi2 = L("2", "Rokkantsági ellátásban részesül");
            public static ListBoxDataSource Egyeb3 = L("3", "Egyéb megváltozott munkaképességű");
        }
        /// <summary>
        /// Same two codes and texts as KotelezoenFizetendoBer, "M" and "G", as separate instances.
        /// </summary>
        public class MinJarulekAlap : ListBoxDataSourceSet
        {
            public static ListBoxDataSource MinimalberM = L("M", "Minimálbér");
            public static ListBoxDataSource GarantaltMinimalberG = L("G", "Garantált bérminimum");
        }
        /// <summary>
        /// Adds "N" ahead of the same "M" and "G" codes used by MinJarulekAlap.
        /// </summary>
        public class MinJarulekAlapTagSzocho : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NincsN = L("N", "Nincs");
            public static ListBoxDataSource MinimalberM = L("M", "Minimálbér");
            public static ListBoxDataSource GarantaltMinimalberG = L("G", "Garantált bérminimum");
        }
        /// <summary>
        /// Letter codes "T" full time and "R" part time.
        /// </summary>
        public class MunkaidoTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource TeljesT = L("T", "Teljes munkaidő");
            public static ListBoxDataSource ReszR = L("R", "Részmunkaidő");
        }
        /// <summary>
        /// Codes "1" open-ended and "2" fixed-term.
        /// </summary>
        public class MunkaszerzodesTipusa : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Hatarozattlan1 = L("1", "Határozatlan idejű");
            public static ListBoxDataSource Hatarozott2 = L("2", "Határozott idejű");
        }
        /// <summary>
        /// Codes "1" general work schedule and "2" custom calendar.
        /// </summary>
        public class NaptarTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Altalanos1 = L("1", "Általános munkarend");
            public static ListBoxDataSource Egyedi2 = L("2", "Egyedi naptár");
        }
        /// <summary>
        /// Seven kinds of irregular payment coded "1" to "7"; "3" is the catch-all and "4" is
        /// declared after it.
        /// </summary>
        public class NemRendszJelleg : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Jutalom1 = L("1", "Jutalom");
            public static ListBoxDataSource Premium2 = L("2", "Prémium");
            public static ListBoxDataSource Egyeb3 = L("3", "Egyéb nem rendszeres");
            public static ListBoxDataSource Jutalek4 = L("4", "Jutalék");
            public static ListBoxDataSource SzabadsagMegv5 = L("5", "Szabadság megváltás");
            public static ListBoxDataSource Vegkielegites6 = L("6", "Végkielégítés");
            public static ListBoxDataSource TulvettSzabadsag7 = L("7", "Túlvett szabadság");
        }
        /// <summary>
        /// Codes are the two-character strings "08" and "58". Converting "08" to a number gives 8,
        /// and turning that back into text loses the leading zero, so the code must be kept and
        /// compared as a string.
        /// </summary>
        public class NyomtatvanyTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Ny08 = L("08", "08-as járulékbevallás");
            public static ListBoxDataSource Ny58 = L("58", "58-as bevallás");
        }
        /// <summary>
        /// Codes "0", "3", "7" and "8" only; no other digits are defined.
        /// </summary>
        public class NyugdijKod08 : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemReszesul0 = L("0", "Nem részesül nyugellátásban");
            public static ListBoxDataSource Rehabilitacios2011_3 = L("3", "Rehabilitációs ellátás / 2011 előtti rokkantsági nyugdíj");
            public static ListBoxDataSource NokKedvezmenyes7 = L("7", "Nők kedvezményes nyugellátása");
            public static ListBoxDataSource KorhatertBetoltott8 = L("8", "Öregségi nyugdíjkorhatárt betöltött");
        }
        /// <summary>
        /// Multi-letter codes whose field names are exactly the codes: "TP", "BTP", "CSED" and
        /// "GYED".
        /// </summary>
        public class OEPIgazolasTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource TP = L("TP", "Táppénz");
            public static ListBoxDataSource BTP = L("BTP", "Baleseti táppénz");
            public static ListBoxDataSource CSED = L("CSED", "Csecsemőgondozási díj");
            public static ListBoxDataSource GYED = L("GYED", "Gyermekgondozási díj");
        }
        /// <summary>
        /// Two sizes, "1" small and "2" normal.
        /// </summary>
        public class PDFMeret : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kicsi1 = L("1", "Kicsi");
            public static ListBoxDataSource Normal2 = L("2", "Normál");
        }
        /// <summary>
        /// Three claim modes coded "1" to "3". NemJogosult uses an empty code rather than a digit.
        /// </summary>
        public class SZJAElsohazasKod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemJogosult = L("", "Nem jogosult");
            public static ListBoxDataSource TeljesEn1 = L("1", "Teljes összegben én érvényesítem");
            public static ListBoxDataSource TeljesO2 = L("2", "Teljes összegben a házastársam érvényesíti");
            public static ListBoxDataSource Megosztva3 = L("3", "Megosztva érvényesítjük");
        }
        /// <summary>
        /// Letter codes "I" for yes and "N" for no.
        /// </summary>
        public class SZJAFizetesModja : ListBoxDataSourceSet
        {
            public static ListBoxDataSource IgenI = L("I", "Igen");
            public static ListBoxDataSource NemN = L("N", "Nem");
        }
        /// <summary>
        /// Codes "0", "2", "3" and "4"; there is no entry for "1".
        /// </summary>
        public class SzakOktatasiStatusz : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nincs0 = L("0", "Nem érintett");
            public static ListBoxDataSource KepzesbenResztvevoSzemely2 = L("2", "Szakirányú oktatásban részt vevő személy");
            public static ListBoxDataSource KepzesbenResztvevoSajatMunkavallalo3 = L("3", "Szakirányú oktatásban részt vevő saját munkavállaló");
            public static ListBoxDataSource SzakiskolaiTanulo4 = L("4", "Szakiskolai tanuló");
        }
        /// <summary>
        /// Codes "1" to "3", from first-term insured to not insured.
        /// </summary>
        public class SzakmunkasTanJarulekFiz : ListBoxDataSourceSet
        {
            public static ListBoxDataSource ElsoFelevtol1 = L("1", "Első félévtől biztosított");
            public static ListBoxDataSource MasodikFelevtol2 = L("2", "Második félévtől biztosított");
            public static ListBoxDataSource NemBiztositott3 = L("3", "Nem biztosított");
        }
        /// <summary>
        /// One entry coded "1"; in the field name only the final 1 is the code, not the 13 before
        /// it.
        /// </summary>
        public class SzakmunkasTanKikepIdeje : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Mentes_13_1 = L("1", "Mentes");
        }
        /// <summary>
        /// A single entry coded "0", for none of the allowances.
        /// </summary>
        public class SzochoTvCsokkentettOsszeguKedvezmeny : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Egyiksem_0 = L("0", "Egyik sem");
        }
        /// <summary>
        /// Same codes and texts as TarifaEleri50Fo, "1" yes and "2" no, kept in a separate class.
        /// </summary>
        public class TarifaKollektiv : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Igen1 = L("1", "Igen");
            public static ListBoxDataSource Nem2 = L("2", "Nem");
        }
        /// <summary>
        /// Identical pairs to TarifaKollektiv, created as separate instances.
        /// </summary>
        public class TarifaEleri50Fo : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Igen1 = L("1", "Igen");
            public static ListBoxDataSource Nem2 = L("2", "Nem");
        }
        /// <summary>
        /// Codes "1" and "2"; the numbers inside the texts and field names are part of the labels,
        /// not the codes.
        /// </summary>
        public class TarifaNyomtatanyTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NTobbmint4Fos1405_1 = L("1", "1405 (4 főnél több)");
            public static ListBoxDataSource NMax4Fos8073_2 = L("2", "8073 (legfeljebb 4 fő)");
        }
        /// <summary>
        /// Letter codes "A" and "T", each repeated at the end of its field name.
        /// </summary>
        public class TavolletiDijSzamMod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource AModszerA = L("A", "Alapbér szerint");
            public static ListBoxDataSource TModszerT = L("T", "Teljes szerint");
        }
        /// <summary>
        /// Codes "0" and "2"; "1" has no entry.
        /// </summary>
        public class Tbj56A : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Nem0 = L("0", "Nem");
            public static ListBoxDataSource Munkavallalokent2 = L("2", "Munkavállalóként");
        }
        /// <summary>
        /// A single entry coded "6".
        /// </summary>
        public class TermeszetbeniTipus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource LakhatasiTamogatas6 = L("6", "Lakhatási támogatás");
        }
        public class TBKifizetoHely : ListBoxDataSourceSet
        {
            public static ListBoxDataSource NemN = L("N", "Nem kifizetőhely");
            public static ListBoxDataSource AltalanosI = L("I", "Társadalombiztosítási kifizetőhely");
        }
        /// <summary>
        /// Codes are long identifiers rather than short codes. The _1 to _5 suffixes in the field
        /// names are only a sequence and do not equal the codes.
        /// </summary>
        public class TBKif_BevallasKod : ListBoxDataSourceSet
        {
            public static ListBoxDataSource CSED_1 = L("MAKTotalCSED", "CSED");
            public static ListBoxDataSource GYED_2 = L("MAKTotalGYED", "GYED");
            public static ListBoxDataSource Hallgatoi_GYED_3 = L("MAKTotalStudentGYED", "Hallgatói GYED");
            public static ListBoxDataSource NevSzul_GYED_4 = L("MAKTotalFosterParentGYED", "Nevelőszülői GYED");
            public static ListBoxDataSource OFO_5 = L("MAKTotalAdoptionFee", "Örökbefogadói díj");
        }
        /// <summary>
        /// Codes are the numeric strings "70" and "100", which differ in length, so sorting them as
        /// text puts "100" before "70".
        /// </summary>
        public class TBKif_MAKBenefitPercent : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Sz70 = L("70", "70%");
            public static ListBoxDataSource Sz100 = L("100", "100%");
        }
        /// <summary>
        /// Codes "1", "2", "3", "4", "7" and "8"; "5" and "6" are not defined.
        /// </summary>
        public class TBKif_MAKBenefitPlanType : ListBoxDataSourceSet
        {
            public static ListBoxDataSource BalesetiTP1 = L("1", "Baleseti táppénz");
            public static ListBoxDataSource CSED2 = L("2", "CSED");
            public static ListBoxDataSource GYED3 = L("3", "GYED");
            public static ListBoxDataSource GYAP4 = L("4", "Gyermekápolási táppénz");
            public static ListBoxDataSource TP7 = L("7", "Táppénz");
            public static ListBoxDataSource OrokbefogadoiDij8 = L("8", "Örökbefogadói díj");
        }
        /// <summary>
        /// A single entry coded "1".
        /// </summary>
        public class TBKif_MAKCalcRule : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Kod1 = L("1", "Általános szabály");
        }
        /// <summary>
        /// A single entry coded "5".
        /// </summary>
        public class TBKif_MAKCodeforNoEarnings : ListBoxDataSourceSet
        {
            public static ListBoxDataSource BetegGyermek5 = L("5", "Beteg gyermek ápolása");
        }
        /// <summary>
        /// Codes "1" to "6" plus "9"; these field names carry no code suffix.
        /// </summary>
        public class TBKif_MAKEmployment : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Munkaviszony = L("1", "Munkaviszony");
            public static ListBoxDataSource TarsasVallakozo = L("2", "Társas vállalkozó");
            public static ListBoxDataSource EgyeniVallakozo = L("3", "Egyéni vállalkozó");
            public static ListBoxDataSource Szovetkezet = L("4", "Szövetkezeti tag");
            public static ListBoxDataSource Egyhazi = L("5", "Egyházi személy");
            public static ListBoxDataSource Kata = L("6", "KATA");
            public static ListBoxDataSource EgyebJogviszony = L("9", "Egyéb jogviszony");
        }
        /// <summary>
        /// Letter codes "Y" and "N", repeated identically in TBKif_MAKPassiveBenefit.
        /// </summary>
        public class TBKif_MAKEmploymentWBenefit : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Yes = L("Y", "Igen");
            public static ListBoxDataSource No = L("N", "Nem");
        }
        /// <summary>
        /// A single entry with letter code "U".
        /// </summary>
        public class TBKif_MAKOperationType : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Uj = L("U", "Új");
        }
        /// <summary>
        /// Same "Y"/"N" pairs as TBKif_MAKEmploymentWBenefit, as separate instances.
        /// </summary>
        public class TBKif_MAKPassiveBenefit : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Yes = L("Y", "Igen");
            public static ListBoxDataSource No = L("N", "Nem");
        }
        /// <summary>
        /// Each code equals its text, trailing period included, and "özv." contains a non-ASCII
        /// letter. A title stored without its period is not equal to any code here.
        /// </summary>
        public class Titulus : ListBoxDataSourceSet
        {
            public static ListBoxDataSource Dr = L("dr.", "dr.");
            public static ListBoxDataSource Ifj = L("ifj.", "ifj.");
            public static ListBoxDataSource Id = L("id.", "id.");
            public static ListBoxDataSource Ozv = L("özv.", "özv.");
            public static ListBoxDataSource Prof = L("prof.", "prof.");
        }
        #endregion
    }
}
