/*
 * Loads semicolon-separated code tables into typed lists on first request and caches them by name,
 * and parses general delimited files. Each table property calls Tabla, which consults the shared
 * cache and otherwise calls Betolt. Betolt opens the stream through KodtablaFolyam, splits it with
 * Olvas, matches header names to properties by reflection and converts each cell with Konvertal.
 * OlvasCSVFile picks a text encoding and then uses the same Olvas.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Ber.Konstans
{
    /// <summary>
    /// A program kódtáblái (a Konstans mappa ';'-vel tagolt, UTF-8 kódolású CSV fájljai, első sor a
    /// mezőnevek) és általános CSV-olvasás. A táblák a programba ágyazott erőforrásként
    /// (Ber.Konstans.&lt;név&gt;.csv) vagy a program melletti Konstans mappából töltődnek, első használatkor.
    /// </summary>
    public static class CSVReader
    {
        /// <summary>
        /// Keyed by table name, with the List&lt;T&gt; built for that name as the value; a name
        /// must be requested with the same T every time, or the cast in Tabla throws.
        /// </summary>
        private static readonly Dictionary<string, object> tablak = new Dictionary<string, object>();

        public static List<Orszag> Orszag => Tabla<Orszag>("Orszag");
        public static List<FEOR> FEOR => Tabla<FEOR>("FEOR");
        public static List<FEOR> FEOR93 => Tabla<FEOR>("FEOR93");
        public static List<Iranyitoszam> Iranyitoszam => Tabla<Iranyitoszam>("Iranyitoszam");
        public static List<Kozterulet> Kozterulet => Tabla<Kozterulet>("Kozterulet");
        public static List<JOGCIM> JOGCIM => Tabla<JOGCIM>("JOGCIM");
        public static List<NYENYI> NYENYI => Tabla<NYENYI>("NYENYI");
        public static List<TelepulesAzonosito> TelepulesAzonosito => Tabla<TelepulesAzonosito>("TelepulesAzonosito");
        public static List<KilepoAdatlap> KilepoAdatlap => Tabla<KilepoAdatlap>("KilepoAdatlap");
        public static List<KonstansKontirElem> KonstansKontirElem => Tabla<KonstansKontirElem>("KonstansKontirElem");
        public static List<SzakOktatasiSzakmaKod> SzakOktatasiSzakmaKod => Tabla<SzakOktatasiSzakmaKod>("SzakOktatasiSzakmaKod");
        public static List<AdatImport> AdatImport => Tabla<AdatImport>("AdatImport");

        private static List<T> Tabla<T>(string nev) where T : new()
        {
            // The lock makes the lookup and the load one step, so concurrent first calls load a
            // table only once; every caller gets the same list object.
            lock (tablak)
            {
                if (!tablak.TryGetValue(nev, out object t))
                    tablak[nev] = t = Betolt<T>(nev);
                return (List<T>)t;
            }
        }

        /// <summary>Egy kódtábla sorai: a fejléc mezőneveivel egyező tulajdonságok kapják az értékeket.</summary>
        private static List<T> Betolt<T>(string nev) where T : new()
        {
            List<string[]> sorok;
            using (Stream s = KodtablaFolyam(nev))
                sorok = Olvas(new StreamReader(s, Encoding.UTF8, true).ReadToEnd(), ';', '"');
            List<T> lista = new List<T>();
            // An empty file gives an empty list; the header row never becomes an element.
            if (sorok.Count == 0) return lista;
            // Header names are trimmed and looked up as public properties of T; a header with no
            // such property yields null and its column is skipped. A short row leaves the rest of
            // the properties at their defaults, and extra cells are ignored.
            PropertyInfo[] mezok = sorok[0].Select(f => typeof(T).GetProperty(f.Trim())).ToArray();
            foreach (string[] sor in sorok.Skip(1))
            {
                T elem = new T();
                for (int i = 0; i < mezok.Length && i < sor.Length; i++)
                    if (mezok[i] != null) mezok[i].SetValue(elem, Konvertal(sor[i], mezok[i].PropertyType), null);
                lista.Add(elem);
            }
            return lista;
        }

        private static Stream KodtablaFolyam(string nev)
        {
            Assembly a = typeof(CSVReader).Assembly;
            // An exact resource name wins; otherwise any resource ending in .<name>.csv is taken.
            // With no resource, the file beside the program is opened, and File.OpenRead throws if
            // it is absent.
            string eroforras = a.GetManifestResourceNames().FirstOrDefault(r => r.Equals("Ber.Konstans." + nev + ".csv", StringComparison.OrdinalIgnoreCase))
                ?? a.GetManifestResourceNames().FirstOrDefault(r => r.EndsWith("." + nev + ".csv", StringComparison.OrdinalIgnoreCase));
            if (eroforras != null) return a.GetManifestResourceStream(eroforras);
            return File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konstans", nev + ".csv"));
        }

        /// <summary>
        /// Strings are trimmed and a missing cell becomes "". Empty text gives null for nullable
        /// types and the default (0, false) otherwise. For bool only "1", "true", "I" and "X" mean
        /// true. Commas become dots before invariant parsing, so "1,5" read into decimal? gives
        /// 1.5.
        /// </summary>
        private static object Konvertal(string ertek, Type tipus)
        {
            Type alap = Nullable.GetUnderlyingType(tipus);
            ertek = ertek?.Trim();
            if (tipus == typeof(string)) return ertek ?? "";
            if (string.IsNullOrEmpty(ertek)) return alap != null ? null : Activator.CreateInstance(tipus);
            alap = alap ?? tipus;
            if (alap == typeof(bool)) return ertek == "1" || ertek.Equals("true", StringComparison.OrdinalIgnoreCase) || ertek == "I" || ertek == "X";
            if (alap == typeof(DateTime)) return Ber.Segedeszkoz.DatumStringbol(ertek);
            return Convert.ChangeType(ertek.Replace(',', '.'), alap, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Egy CSV fájl sorai mezőtömbökként (az első sor is, ha fejléc). idezojel: a mezőket körülvevő
        /// idézőjel (null: nincs idézés); kodolas null esetén UTF-8, ha a fájl érvényes UTF-8, különben Windows-1250.
        /// </summary>
        public static List<Array> OlvasCSVFile(string fajlNev, char elvalaszto, char? idezojel, Encoding kodolas)
        {
            byte[] bajtok = File.ReadAllBytes(fajlNev);
            string szoveg;
            if (kodolas != null)
                szoveg = kodolas.GetString(bajtok);
            else
            {
                // The strict decoder throws on invalid UTF-8 bytes, and that exception selects
                // code page 1250 instead.
                try { szoveg = new UTF8Encoding(false, true).GetString(bajtok); }
                catch (DecoderFallbackException) { szoveg = Encoding.GetEncoding(1250).GetString(bajtok); }
            }
            // GetString keeps a leading byte order mark, which would otherwise stick to the first
            // field of the header.
            if (szoveg.Length > 0 && szoveg[0] == '\uFEFF') szoveg = szoveg.Substring(1);
            return Olvas(szoveg, elvalaszto, idezojel).Cast<Array>().ToList();
        }

        /// <summary>
        /// Single pass: inside quotes a doubled quote is a literal quote and a lone quote closes
        /// the quotes. A quote opens quoting only at the start of a field. volt marks that the line
        /// has content, so blank lines are dropped, while a line of ";" still gives two empty
        /// fields. CR, LF and CRLF each end a row. Example: a;"b;""c""" gives ["a", "b;\"c\""].
        /// </summary>
        private static List<string[]> Olvas(string szoveg, char elvalaszto, char? idezojel)
        {
            List<string[]> sorok = new List<string[]>();
            List<string> mezok = new List<string>();
            StringBuilder mezo = new StringBuilder();
            bool idezetben = false, volt = false;
            for (int i = 0; i < szoveg.Length; i++)
            {
                char c = szoveg[i];
                if (idezetben)
                {
                    if (c == idezojel && i + 1 < szoveg.Length && szoveg[i + 1] == idezojel) { mezo.Append(c); i++; }
                    else if (c == idezojel) idezetben = false;
                    else mezo.Append(c);
                }
                else if (idezojel != null && c == idezojel && mezo.Length == 0) { idezetben = true; volt = true; }
                else if (c == elvalaszto) { mezok.Add(mezo.ToString()); mezo.Clear(); volt = true; }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < szoveg.Length && szoveg[i + 1] == '\n') i++;
                    if (volt || mezo.Length > 0) { mezok.Add(mezo.ToString()); sorok.Add(mezok.ToArray()); }
                    mezok.Clear(); mezo.Clear(); volt = false;
                }
                else { mezo.Append(c); volt = true; }
            }
            // The last row is kept even without a trailing line break.
            if (volt || mezo.Length > 0) { mezok.Add(mezo.ToString()); sorok.Add(mezok.ToArray()); }
            return sorok;
        }
    }
}
