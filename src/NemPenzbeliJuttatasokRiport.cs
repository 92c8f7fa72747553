using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Nem pénzbeli juttatások a számfejtési év számfejtéseiből, személyenként és havonta: a juttatások értéke,
    /// béren kívüli része, az egyes meghatározott juttatás (1,18-szoros) adóalapja, és a kifizetőt terhelő SZJA és
    /// szocho (KIVA-s cégnél KIVA), ahogy a számfejtés kiszámolta.
    /// </summary>
    public class NemPenzbeliJuttatasokRiport : RiportAlap
    {
        public NemPenzbeliJuttatasokRiport() : base("NemPenzbeliJuttatasokRiport.rdlc")
        {
        }

        public override List<ReportDataSource> AdatForras()
        {
            var sorok = from sz in Szamfejtesek(1, 12)
                        let juttatasok = sz.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3).ToList()
                        where juttatasok.Count > 0
                        select new
                        {
                            Nev = Segedeszkoz.TeljesNev(sz),
                            sz.Adoazonosito,
                            Honap = sz.IDOSZAK,
                            Juttatas = string.Join(", ", juttatasok.Select(e => e.EGYEBJUT?.EGYEBNEV)),
                            Ertek = juttatasok.Sum(e => e.KeziOsszeg ?? e.OSSZEG),
                            BerenKivuli = juttatasok.Sum(e => e.KeziBerenKivuliOsszeg ?? e.BerenKivuliOsszeg),
                            EgyesMeghatarozottAlap = juttatasok.Sum(e => e.KeziAdoAlap ?? e.AdoAlap),
                            SZJA = sz.SZJAMunkaltatoBerenKivuli + sz.SZJAMunkaltatoNemBerenKivuli,
                            // Csak az egyik adó nem nulla: a cég szochót vagy KIVA-t fizet.
                            SzochoKIVABerenKivuli = sz.SzochjMunkaltatoBerenKivuliOsszeg + sz.KIVAMunkaltatoBerenKivuliOsszeg,
                            SzochoKIVAEgyesMeghatarozott = sz.SzochjMunkaltatoNEMBerenKivuliOsszeg + sz.KIVAMunkaltatoNEMBerenKivuliOsszeg
                        };
            return AdatForras(sorok.ToList());
        }
    }
}
