using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Az egyszerűsített foglalkoztatás napjai havi bontásban: az egyszerűsített foglalkoztatottak számfejtett
    /// (ledolgozott) napjai a számfejtési év hónapjaiban és összesen, személyenként.
    /// </summary>
    public class EgyszFoglNapokRiport : RiportAlap
    {
        public EgyszFoglNapokRiport() : base("EgyszFoglNapokRiport.rdlc")
        {
        }

        public override List<ReportDataSource> AdatForras()
        {
            var egyszerusitett = Szamfejtesek(1, 12).Where(sz => Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyszerusitett);
            var sorok = Szemelyenkent(egyszerusitett, false).Select(g =>
            {
                // A hónap napjai; üres, ha abban a hónapban nincs számfejtés.
                decimal? Nap(int honap) => g.Any(sz => sz.IDOSZAK == honap) ? g.Where(sz => sz.IDOSZAK == honap).Sum(sz => sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) : (decimal?)null;
                return new
                {
                    Nev = Segedeszkoz.TeljesNev(g.First()), g.First().Adoazonosito,
                    Ho01 = Nap(1), Ho02 = Nap(2), Ho03 = Nap(3), Ho04 = Nap(4), Ho05 = Nap(5), Ho06 = Nap(6),
                    Ho07 = Nap(7), Ho08 = Nap(8), Ho09 = Nap(9), Ho10 = Nap(10), Ho11 = Nap(11), Ho12 = Nap(12),
                    Osszesen = g.Sum(sz => sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama)
                };
            });
            return AdatForras(sorok.ToList());
        }
    }
}
