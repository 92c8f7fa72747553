using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Munkaidőkeret óráinak száma: a munkaidőkeretben foglalkoztatottak mostani keretének (a keret kezdetétől
    /// KERETHO hónaponként ismétlődik; kezdet nélkül január 1-jétől) eddigi hónapjaiból az általános munkarend szerinti
    /// órák (munkanapok × heti munkaidő / 5), a ledolgozott és a fizetett távollét órái és a különbség, személyenként;
    /// kérésre költséghelyenként.
    /// </summary>
    public class MunkaidokeretRiport : RiportAlap
    {
        private readonly bool kellKoltseghely;

        public MunkaidokeretRiport(bool kellKoltseghely) : base("MunkaidokeretRiport.rdlc")
        {
            this.kellKoltseghely = kellKoltseghely;
        }

        /// <summary>A jogviszony honap hónapot tartalmazó keretének első napja (null, ha nincs keret vagy később kezdődik).</summary>
        internal static DateTime? KeretKezdete(JOGVISZONY j, int honap)
        {
            if ((j.KERETHO ?? 0) <= 0) return null;
            DateTime kezdet = Segedeszkoz.HonapEleje(j.MunkKeretKezdete) ?? Segedeszkoz.HonapEleje(1);
            DateTime ho = Segedeszkoz.HonapEleje(honap);
            if (kezdet > ho) return null;
            while (kezdet.AddMonths(j.KERETHO.Value) <= ho) kezdet = kezdet.AddMonths(j.KERETHO.Value);
            return kezdet;
        }

        public override List<ReportDataSource> AdatForras()
        {
            int honap = Globalis.AktualisHonapInt;
            var keretben = Szamfejtesek(1, honap).Where(sz => KeretKezdete(sz.JOGVISZONY, honap) is DateTime k && Segedeszkoz.HonapEleje(sz.IDOSZAK) >= k);
            var sorok = Szemelyenkent(keretben, kellKoltseghely).Select(g => new
            {
                g.Key.Koltseghely,
                Nev = Segedeszkoz.TeljesNev(g.First()),
                g.First().Adoazonosito,
                KeretKezdete = KeretKezdete(g.First().JOGVISZONY, honap),
                KeretHonap = g.First().JOGVISZONY.KERETHO,
                KeretOrak = g.Sum(sz => sz.MunkanapokSzamaSzemelyes * sz.HETIMIDO / 5m),
                LedolgozottOrak = g.Sum(sz => sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama),
                TavolletOrak = g.Sum(FizetettTavolletOrak)
            }).Select(s => new { s.Koltseghely, s.Nev, s.Adoazonosito, s.KeretKezdete, s.KeretHonap, s.KeretOrak, s.LedolgozottOrak, s.TavolletOrak,
                Kulonbseg = s.LedolgozottOrak + s.TavolletOrak - s.KeretOrak });
            return AdatForras(sorok.ToList());
        }
    }
}
