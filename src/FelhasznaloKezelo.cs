using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// A bejelentkezett felhasználó. Belépni akkor kell, ha az adatbázisban van jelszóval védett
    /// felhasználó; addig a program a beépített rendszergazdával fut.
    /// </summary>
    internal class FelhasznaloKezelo
    {
        private Felhasznalo felhasznalo;

        /// <summary>A belépési név (FelhasznaloNev): ezzel keresi a felhasználót a DOS-os átvétel is.</summary>
        public string Nev => felhasznalo?.FelhasznaloNev ?? "Rendszergazda";

        /// <summary>A belépett felhasználó cégei (FelhasznaloCege); belépés nélkül null: minden cég látszik.</summary>
        public List<string> Cegei => felhasznalo?.FelhasznaloCege.Select(c => c.VAzon).ToList();

        /// <summary>Az új cég a belépett felhasználó cégei közé kerül, hogy az ügyfélválasztóban lássa.</summary>
        public void CegFelvetele(string vazon) => felhasznalo?.FelhasznaloCege.Add(new FelhasznaloCege { VAzon = vazon });

        /// <summary>A riportkészítő csak olvashat: mentései nem íródnak az adatbázisba.</summary>
        public bool Riportkeszito => felhasznalo?.Riportkeszito ?? false;

        public bool Berszamfejto() => !Riportkeszito;

        public bool KellBeleptetes()
        {
            var db = Adatbazis.DB.DbForintBer;
            return db != null && db.Connection.State == System.Data.ConnectionState.Open
                && db.Felhasznalo.Any(f => f.Jelszo != null && f.Jelszo != "");
        }

        public bool Belepes(string nev, string jelszo)
        {
            Felhasznalo f = Adatbazis.DB.DbForintBer.Felhasznalo.FirstOrDefault(x => x.FelhasznaloNev == nev);
            if (f == null || (f.Jelszo ?? "") != (jelszo ?? "")) return false;
            felhasznalo = f;
            return true;
        }
    }
}
