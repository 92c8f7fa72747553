/*
 * Sums the current month's payroll records into company totals per summary code, optionally
 * narrowed to one cost centre or a set of persons. Szamol loads the records, filters them, applies
 * every selector in Kodok to each record and adds up the results. It then rounds the k_ codes to
 * thousands and adds a rounded k_ twin for each g_ code. The totals stay in osszegek until the
 * next Szamol, and the AdatLekerdez overloads only read them, so Szamol must run before any
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Company totals of the current month's payroll records by summary code (KontirElem azonosító),
    /// for the ledger exports and the 08 return; optionally for one cost centre or some persons only.
    /// </summary>
    public class OsszesitoSzamitas
    {
        /// <summary>
        /// Forint totals by code. A "k_" code is the thousands-rounded ("kerekítve") form: those listed here are
        /// rounded as they are, and every "g_" code also gives its "k_" pair (Szamol). The codes' names are in
        /// the list of summary elements (KonstansKontirElem.csv, the KontirElem table).
        /// </summary>
        static readonly Dictionary<string, Func<SZAMFEJT, decimal>> Kodok = new Dictionary<string, Func<SZAMFEJT, decimal>>
        {
            ["brutto"] = s => s.OsszesBer + s.NemRendszeresJovedelemDija + s.EgyebJuttatasokDijaAdoAlap,
            ["kifizetendo"] = s => s.KifizetedoOsszeg ?? 0,
            // SZJA
            ["g_szjavont"] = s => s.SZJAMerteke,
            ["g_szjakula"] = s => s.NemOsszevonandoSZJA_ + s.NemOsszevonandoOsztalekSZJA,
            ["g_osztelo"] = s => s.NemOsszevonandoOsztalekElolegSZJA,
            ["k_szjamag"] = s => s.SZJAMerteke + s.NemOsszevonandoSZJA_ + s.NemOsszevonandoOsztalekSZJA + s.NemOsszevonandoOsztalekElolegSZJA,
            ["k_szjamlev"] = s => s.SZJAMerteke + s.NemOsszevonandoSZJA_ + s.NemOsszevonandoOsztalekSZJA + s.NemOsszevonandoOsztalekElolegSZJA,
            ["k_szjanmg"] = s => s.SZJAMunkaltatoBerenKivuli + s.SZJAMunkaltatoNemBerenKivuli,
            ["k_szjaterm"] = s => s.SZJAMunkaltatoNemBerenKivuli,
            ["k_term25"] = s => s.SZJAMunkaltatoBerenKivuli,
            // Járulékok
            ["g_tb_jarulek_osszeg"] = s => s.TbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg,
            ["g_tb_jarulek_kif_osszeg"] = s => s.CegetTerheloTbJarulekOsszeg,
            ["g_nyujar"] = s => s.NyugdijjJarulekOsszeg,
            ["g_nyujarg"] = s => s.TBEllatas_GYEDNyugdijjarulekOsszeg,
            ["g_nyualap"] = s => s.NyugdijjJarulekOsszeg + s.TBEllatas_GYEDNyugdijjarulekOsszeg,
            ["g_egjarmt"] = s => s.TermEgeszsegBiztJarulekOsszeg,
            ["g_egjarmp"] = s => s.PenzbeliEgeszsegBiztJarulekOsszeg,
            ["g_egjarmm"] = s => s.MunkaeroPiaciJarulekOsszeg,
            ["g_egal293"] = s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg,
            ["g_euszj_uj"] = s => s.EUSzolgaltatasiJarulekOsszeg ?? 0,
            // EKHO (a jogviszony egyéb juttatásaiéval)
            ["g_ekhoegt"] = s => s.EKHOEGTOsszeg + s.SZEJUT.Sum(e => e.EKHOEGTOsszeg),
            ["g_ekhonyug"] = s => s.EKHONyugdijasOssszeg + s.SZEJUT.Sum(e => e.EKHONyugdijasOssszeg),
            ["g_ekhomag"] = s => s.EKHOSZJAMaganszemelyOszeg + s.EKHOTbJarulekMaganszemelyOsszeg + s.SZEJUT.Sum(e => e.EKHOSZJAMaganszemelyOszeg + e.EKHOTbJarulekMaganszemelyOsszeg),
            ["g_ekhomag_tb_jarulek"] = s => s.EKHOTbJarulekMaganszemelyOsszeg + s.SZEJUT.Sum(e => e.EKHOTbJarulekMaganszemelyOsszeg),
            // Szociális hozzájárulási adó és kedvezményei
            ["g_szocho"] = Szocho,
            ["g_szochokn"] = s => Szamfejtes.VaneIgenybevettSzochoKedv(s) ? 0 : Szocho(s),
            ["k_eho_ossz_adozo"] = s => s.SzochjMunkaltatoBerenKivuliOsszeg + s.SzochjMunkaltatoNEMBerenKivuliOsszeg,
            ["g_szocho_egysz"] = s => s.EgyszerusitettKozteher,
            ["g_kutat_tev_szocho_kedv"] = s => (s.KutatokUtaniKedvOsszeg ?? 0) + (s.DoktorjeloltUtaniKedvOsszeg ?? 0),
            ["szoch_kedv_FEOR"] = s => s.SzakkepzNemIgenyloMunkKedvOsszeg ?? 0,
            ["szoch_kedv_Mgmunk"] = s => s.MegvaltozottMunkakepessegKedvOsszeg ?? 0,
            ["szoch_kedv_piacralepo"] = s => s.MunkaeroPiacraKedvOsszeg ?? 0,
            ["szoch_kedv_piacralepo3gyer"] = s => s.MunkaeroPiacra3GyerKedvOsszeg ?? 0,
            ["szocho_okt_szakirany"] = s => s.SzakOktKedvOsszeg ?? 0,
            ["szocho_okt_szakirany_fo"] = s => (s.SzakOktKedvOsszeg ?? 0) != 0 ? 1 : 0,
            ["szocho_okt_dualis"] = s => s.SzakOktDualKedvOsszeg ?? 0,
            ["szocho_okt_dualis_fo"] = s => (s.SzakOktDualKedvOsszeg ?? 0) != 0 ? 1 : 0,
            ["szocho_okt_vizsga"] = s => s.SzakOktVizsgaKedvOsszeg ?? 0,
            ["szocho_okt_vizsga_fo"] = s => (s.SzakOktVizsgaKedvOsszeg ?? 0) != 0 ? 1 : 0,
            ["szocho_okt_osszesen"] = s => (s.SzakOktKedvOsszeg ?? 0) + (s.SzakOktDualKedvOsszeg ?? 0) + (s.SzakOktVizsgaKedvOsszeg ?? 0),
        };

        /// <summary>A számfejtés szociális hozzájárulási adója: a munkáltatói, az összevonandó jövedelem, a szakmunkástanuló és a magánszemély utáni együtt.</summary>
        public static decimal Szocho(SZAMFEJT s) => s.SzocHoOsszeg + s.SzochjMunkaltatoOsszevonandoOsszeg + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg + s.SzochjMaganszemelyOsszeg;

        /// <summary>A szociális hozzájárulási adó alapja ugyanebből a négy részből.</summary>
        public static decimal SzochoAlap(SZAMFEJT s) => s.SzocHoAdoAlap + s.SzochjMunkaltatoOsszevonandoAlap + s.SzochjMunkaltatoSzakmunkasTanuloAlap + s.SzochjMaganszemelyAlap;

        /// <summary>
        /// Rounds to the nearest thousand, with halves going away from zero: 12,500 becomes 13,000,
        /// 12,499 becomes 12,000 and -1,500 becomes -2,000.
        /// </summary>
        static decimal Ezerre(decimal d) => Math.Round(d / 1000, 0, MidpointRounding.AwayFromZero) * 1000;

        /// <summary>
        /// Holds the results of the last Szamol and is replaced as a whole on each call; it is
        /// empty before the first call, so lookups then find nothing.
        /// </summary>
        Dictionary<string, decimal> osszegek = new Dictionary<string, decimal>();

        /// <summary>
        /// Queries the database again on every call, passing the current month as both month
        /// arguments, and materialises the result.
        /// </summary>
        List<SZAMFEJT> Szamfejtesek() => Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList();

        /// <summary>
        /// Lists the distinct cost centre codes among this month's records, sorted; records without
        /// a cost centre or with an empty code are left out.
        /// </summary>
        public List<string> HasznaltKoltseghelyKodok()
            => Szamfejtesek().Select(s => s.KTGHELY?.Kod).Where(k => !string.IsNullOrEmpty(k)).Distinct().OrderBy(k => k).ToList();

        /// <summary>Sums the records; with koltseghelyenkent only those of the cost centre, with szemelyek only those persons.</summary>
        public void Szamol(bool koltseghelyenkent = false, string koltseghely = "", IEnumerable<object> szemelyek = null, object szuro = null, bool felosztassal = false)
        {
            // The filters are chained lazily onto the loaded list and run only once, at the ToList
            // below.
            var lista = Szamfejtesek().AsEnumerable();
            // Records without a KTGHELY yield a null code, so they never match, not even with the
            // default empty koltseghely.
            if (koltseghelyenkent) lista = lista.Where(s => s.KTGHELY?.Kod == koltseghely);
            if (szemelyek != null)
            {
                // The set uses the objects' own equality, so szemelyek may mix person objects and
                // person ids; a record is kept if either its SZEMELY or its SZEMELYAZ is present.
                // An empty szemelyek keeps no records, and every total becomes 0.
                var azonok = new HashSet<object>(szemelyek);
                lista = lista.Where(s => azonok.Contains(s.JOGVISZONY.SZEMELY) || azonok.Contains(s.JOGVISZONY.SZEMELYAZ));
            }
            // The list is materialised once because every code below enumerates it again.
            var l = lista.ToList();
            // These are the unrounded sums per code, and an empty list gives 0 for each. The _fo
            // selectors return 1 or 0 per record, so their sums count records: three records with
            // a nonzero SzakOktKedvOsszeg give szocho_okt_szakirany_fo = 3.
            var alap = Kodok.ToDictionary(k => k.Key, k => l.Sum(k.Value));
            // Codes already listed with k_ are stored rounded, and the rest exactly as summed.
            osszegek = alap.ToDictionary(k => k.Key, k => k.Key.StartsWith("k_") ? Ezerre(k.Value) : k.Value);
            // Each g_ code also gets a rounded k_ entry built from its raw sum: g_szjavont =
            // 123,456 adds k_szjavont = 123,000, while g_szjavont itself stays exact.
            foreach (var g in alap.Where(k => k.Key.StartsWith("g_"))) osszegek["k_" + g.Key.Substring(2)] = Ezerre(g.Value);
            // These two keys exist only here, and both hold the rounded training discount total: a
            // total of 2,600 gives 3,000 for each.
            osszegek["szocho_okt_osszesen_ker"] = osszegek["szocho_okt_csok_osszes_ker"] = Ezerre(alap["szocho_okt_osszesen"]);
        }

        /// <summary>
        /// A null or unknown code gives 0, never null.
        /// </summary>
        public decimal? AdatLekerdez(string kod, int honap) => osszegek.TryGetValue(kod ?? "", out decimal d) ? d : 0;

        /// <summary>
        /// Unlike the string overload, this returns null for a missing KontirElem, a missing
        /// identifier or a code without a total, so callers can tell an unknown code from a zero
        /// total.
        /// </summary>
        public decimal? AdatLekerdez(KontirElemAdat kontir, int honap)
        {
            string kod = kontir.KontirElem?.Azonosito;
            return kod != null && osszegek.TryGetValue(kod, out decimal d) ? d : (decimal?)null;
        }

        /// <summary>
        /// Falls back to the identifier when there is no name, and to an empty string when there is
        /// no summary element.
        /// </summary>
        public string MegnevezesLekerdez(KontirElemAdat kontir) => kontir.KontirElem?.Megnevezes ?? kontir.KontirElem?.Azonosito ?? "";
    }
}
