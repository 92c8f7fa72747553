using log4net;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Ber
{
    /// <summary>
    /// A program közös (minden cégre és felhasználóra érvényes) paraméterei: kulcs, érték és a mentés
    /// időpontja, az adatbázis mellett a KozosParameter.xml fájlban, így hálózatos használatban is közösek.
    /// </summary>
    public static class KozosParameter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(KozosParameter));
        private static Dictionary<string, Tuple<string, DateTime>> ertekek;

        private static string FajlNev
        {
            get
            {
                string db = Globalis.kozoasApplikaciosAdatok?.SQLCEDBEleresiUt;
                string mappa = string.IsNullOrEmpty(db) ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Path.GetFullPath(db));
                return Path.Combine(mappa ?? ".", "KozosParameter.xml");
            }
        }

        private static void Betolt()
        {
            ertekek = new Dictionary<string, Tuple<string, DateTime>>();
            if (!File.Exists(FajlNev)) return;
            foreach (XElement e in XDocument.Load(FajlNev).Root.Elements("Parameter"))
                ertekek[(string)e.Attribute("Kulcs")] = Tuple.Create((string)e.Attribute("Ertek"),
                    DateTime.ParseExact((string)e.Attribute("Datum"), "s", CultureInfo.InvariantCulture));
        }

        /// <summary>A kulcs értéke, vagy null, ha nincs ilyen. ujraOlvas: a fájlból frissen olvas (más gép mentése is látszik).</summary>
        public static string Lekerdez(string kulcs, bool ujraOlvas = true)
        {
            try
            {
                if (ertekek == null || ujraOlvas) Betolt();
                return ertekek.TryGetValue(kulcs, out var e) ? e.Item1 : null;
            }
            catch (Exception ex) { log.Error(ex); return null; }
        }

        /// <summary>A kulcs utolsó mentésének időpontja, vagy null.</summary>
        public static DateTime? LekerdezDatum(string kulcs)
        {
            Lekerdez(kulcs, true);
            return ertekek != null && ertekek.TryGetValue(kulcs, out var e) ? e.Item2 : (DateTime?)null;
        }

        /// <summary>Az érték mentése a mostani időponttal. ujraOlvas: mentés előtt a fájl friss tartalmából indul; naplo: naplózza a mentést.</summary>
        public static void Elment(string kulcs, string ertek, bool ujraOlvas = true, bool naplo = true)
        {
            try
            {
                if (ertekek == null || ujraOlvas) Betolt();
                ertekek[kulcs] = Tuple.Create(ertek, DateTime.Now);
                new XDocument(new XElement("KozosParameterek", ertekek.Select(p => new XElement("Parameter",
                    new XAttribute("Kulcs", p.Key), new XAttribute("Ertek", p.Value.Item1 ?? ""),
                    new XAttribute("Datum", p.Value.Item2.ToString("s", CultureInfo.InvariantCulture)))))).Save(FajlNev);
                if (naplo) log.Info("Közös paraméter mentve: " + kulcs);
            }
            catch (Exception ex) { log.Error(ex); }
        }
    }
}
