using Newtonsoft.Json;
using System.Linq;

namespace Ber.Segedeszkozok
{
    /// <summary>
    /// Egy cím részei, adatbázisban JSON szövegként tárolva (kodol / a szöveget átvevő konstruktor).
    /// </summary>
    public class CimProxy
    {
        public string iranyitoszam;
        public string helyseg;
        public string kozteruletNev;
        public string kozteruletJelleg;
        public string hazszam;
        public string epulet;
        public string lepcsohaz;
        public string emelet;
        public string ajto;
        public string hrsz;
        public string orszagAzon;

        public CimProxy() { }

        /// <summary>A kodol által előállított szövegből; üres vagy hibás szövegből üres cím.</summary>
        public CimProxy(string kodolt)
        {
            if (string.IsNullOrWhiteSpace(kodolt)) return;
            try { JsonConvert.PopulateObject(kodolt, this); }
            catch (JsonException) { kozteruletNev = kodolt; }
        }

        public string kodol() => JsonConvert.SerializeObject(this);

        /// <summary>A cím egy sorban: "1011 Budapest, Fő utca 1/A 2. lph. 3. em. 4.", helyrajzi számmal, ha van.</summary>
        [JsonIgnore]
        public string teljesCim
        {
            get
            {
                string utca = string.Join(" ", new[] { kozteruletNev, kozteruletJelleg, hazszam + (string.IsNullOrWhiteSpace(epulet) ? "" : "/" + epulet) }
                    .Where(s => !string.IsNullOrWhiteSpace(s)));
                if (!string.IsNullOrWhiteSpace(lepcsohaz)) utca += " " + lepcsohaz + ". lph.";
                if (!string.IsNullOrWhiteSpace(emelet)) utca += " " + emelet + ". em.";
                if (!string.IsNullOrWhiteSpace(ajto)) utca += " " + ajto + ".";
                if (!string.IsNullOrWhiteSpace(hrsz)) utca += (utca.Trim() == "" ? "" : " ") + "hrsz.: " + hrsz;
                string hely = string.Join(" ", new[] { iranyitoszam, helyseg }.Where(s => !string.IsNullOrWhiteSpace(s)));
                return utca.Trim() == "" ? hely : hely + ", " + utca.Trim();
            }
        }
    }
}
