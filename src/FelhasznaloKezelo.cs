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

        public string Nev => felhasznalo?.Nev ?? "Rendszergazda";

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
            Felhasznalo f = Adatbazis.DB.DbForintBer.Felhasznalo.FirstOrDefault(x => x.Nev == nev);
            if (f == null || (f.Jelszo ?? "") != (jelszo ?? "")) return false;
            felhasznalo = f;
            return true;
        }
    }
}
