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
        static readonly Dictionary<string, (string Nev, Func<SZAMFEJT, decimal> Ertek)> Kodok = new Dictionary<string, (string, Func<SZAMFEJT, decimal>)>
        {
            ["brutto"] = ("Bruttó bér", s => s.OsszesBer + s.NemRendszeresJovedelemDija + s.EgyebJuttatasokDijaAdoAlap),
            ["kifizetendo"] = ("Kifizetendő", s => s.KifizetedoOsszeg ?? 0),
            ["k_szjamlev"] = ("Levont SZJA", s => s.SZJAMerteke + s.NemOsszevonandoSZJA_),
            ["k_tbjar"] = ("TB járulék", s => s.TbJarulekOsszeg - s.CsaladiKedvTbJarulekOsszeg),
            ["k_nyugdjar"] = ("Nyugdíjjárulék", s => s.NyugdijjJarulekOsszeg),
            ["g_szocho"] = ("Szociális hozzájárulási adó", s => s.SzocHoOsszeg + s.SzochjMunkaltatoOsszevonandoOsszeg),
            // A '08 bevallás 08A összesítő mezőinek kódjai.
            ["g_szjavont"] = ("Összevont adóalap levont adóelőlege", s => s.SZJAMerteke),
            ["g_nyujar"] = ("Nyugdíjjárulék", s => s.NyugdijjJarulekOsszeg),
            ["g_tb_jarulek_osszeg"] = ("Biztosítottat terhelő TB járulék", s => s.TbJarulekOsszeg - s.CegetTerheloTbJarulekOsszeg),
            ["g_tb_jarulek_kif_osszeg"] = ("Kifizetőt terhelő TB járulék", s => s.CegetTerheloTbJarulekOsszeg),
            ["g_szocho_egysz"] = ("Egyszerűsített foglalkoztatás közterhe", s => s.EgyszerusitettKozteher),
            ["g_kiva"] = ("KIVA", s => s.KIVAAdoOsszeg ?? 0),
            ["k_levonas"] = ("Levonások", s => s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap),
            ["k_ekho"] = ("EKHO", s => s.EKHOSZJAMaganszemelyOszeg + s.EKHOTbJarulekMaganszemelyOsszeg + s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg),
            ["k_szjaterm"] = ("Egyes meghatározott juttatások SZJA", s => s.SZJAMunkaltatoNemBerenKivuli),
            ["k_term25"] = ("Béren kívüli juttatások SZJA", s => s.SZJAMunkaltatoBerenKivuli),
        };

        Dictionary<string, decimal> osszegek = new Dictionary<string, decimal>();

        List<SZAMFEJT> Szamfejtesek() => Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList();

        public List<string> HasznaltKoltseghelyKodok()
            => Szamfejtesek().Select(s => s.KTGHELY?.Kod).Where(k => !string.IsNullOrEmpty(k)).Distinct().OrderBy(k => k).ToList();

        /// <summary>Sums the records; with koltseghelyenkent only those of the cost centre, with szemelyek only those persons.</summary>
        public void Szamol(bool koltseghelyenkent = false, string koltseghely = "", IEnumerable<object> szemelyek = null, object szuro = null, bool felosztassal = false)
        {
            var lista = Szamfejtesek().AsEnumerable();
            if (koltseghelyenkent) lista = lista.Where(s => s.KTGHELY?.Kod == koltseghely);
            if (szemelyek != null)
            {
                var azonok = new HashSet<object>(szemelyek);
                lista = lista.Where(s => azonok.Contains(s.JOGVISZONY.SZEMELY) || azonok.Contains(s.JOGVISZONY.SZEMELYAZ));
            }
            var l = lista.ToList();
            osszegek = Kodok.ToDictionary(k => k.Key, k => l.Sum(k.Value.Ertek));
        }

        public decimal? AdatLekerdez(string kod, int honap) => osszegek.TryGetValue(kod ?? "", out decimal d) ? d : 0;

        public decimal? AdatLekerdez(KontirElemAdat kontir, int honap)
        {
            string kod = kontir.KontirElem?.Azonosito;
            return kod != null && osszegek.TryGetValue(kod, out decimal d) ? d : (decimal?)null;
        }

        public string MegnevezesLekerdez(KontirElemAdat kontir)
            => Kodok.TryGetValue(kontir.KontirElem?.Azonosito ?? "", out var k) ? k.Nev : kontir.KontirElem?.Azonosito ?? "";
    }
}
