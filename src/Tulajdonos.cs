using System;
using System.Security.Cryptography;
using System.Text;

namespace Ber
{
    /// <summary>
    /// A program tulajdonosa és a regisztrációjából adódó jogai. Regisztrált csak a licencszerver
    /// által kiadott kóddal lehet; amíg nincs ilyen, a program demó, banki modul és a "max verziós"
    /// funkciók nélkül.
    /// </summary>
    internal class Tulajdonos
    {
        public string Nev { get; set; } = "";
        public string Adoszam { get; set; } = "";

        /// <summary>A licencszerver által elfogadott regisztráció.</summary>
        public bool Regisztralt { get; private set; }

        public bool Demo => !Regisztralt;
        public bool BankiModul => Regisztralt;
        public bool MaxVerziosFunkciok => Regisztralt;
        public bool LokalisAdatbazis => true;

        /// <summary>
        /// A kódigényléshez küldött azonosító: a tulajdonos adatainak, a kért moduloknak és a gépnek
        /// a lenyomata. Kulcs nem készül belőle, a szerver dönt.
        /// </summary>
        public string RegisztraciosKod(string nev, string adoszam, bool banki, bool maxVerzio, bool lokalis, bool szerveres, ref string infos)
        {
            infos = string.Format("{0};{1};{2}{3}{4}{5};{6}", nev, adoszam, banki ? 1 : 0, maxVerzio ? 1 : 0, lokalis ? 1 : 0, szerveres ? 1 : 0, Environment.MachineName);
            using (SHA1 sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(infos))).Replace("-", "");
            }
        }
    }
}
