using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Base piece of the payroll calculation: constructor, period, calendar and wage methods,
    /// and the contribution and tax methods shared by the payroll types.
    /// </summary>
    public abstract partial class Szamfejtes
    {
        protected Szamfejtes(SZAMFEJT Szamfejtes, short Honap)
        {
            szDB = Szamfejtes;
            honap = Honap;
            vallalat = Szamfejtes.JOGVISZONY?.SZEMELY?.VALLAL ?? Adatbazis.DB.vallalat;
            int jogazon = Szamfejtes.JOGAZON, szamfazon = Szamfejtes.SZAMFAZON;
            elozoSzamfejtesek = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.JOGAZON == jogazon && s.AKTUALIS && s.IDOSZAK <= Honap && s.SZAMFAZON != szamfazon);
        }

        public abstract bool Szamol();

        protected virtual decimal LedolgozottIdoBere(out decimal? elteroBeosztasKulonbozet, bool mindigSzamol, DateTime kezdet, DateTime veg)
        {
            elteroBeosztasKulonbozet = null;
            return 0;
        }

        protected virtual decimal LedolgozottNapokSzama(bool mindigSzamol = false) => 0;

        protected virtual decimal LedolgozottOrakSzama() => 0;

        protected virtual void UjSzamfejtesAdatokMasolasa() { }

        protected virtual DateTime KifizetesNapja() => DateTime.Today;

        public enum Szolgalatiidotavolsagok { FelmentesiIdo = 13 }
    }
}
