/*
 * Holds the choice between a local database and a server database, together with the connection
 * values. Betolt fills a new instance from appSettings, and any missing key leaves its property
 * null.
 */
using System;
using System.Configuration;
using System.IO;

namespace Ber
{
    /// <summary>
    /// A gépen futó példányok közös beállításai: helyi (SQL Server Compact fájl) vagy szerveres
    /// adatbázis és annak elérése. Az alkalmazás konfigurációjának appSettings részéből töltődik.
    /// </summary>
    public class KozoasApplikaciosAdatok
    {
        public bool LokalisHasznalat { get; set; } = true;
        public string SQLCEDBEleresiUt { get; set; }
        public string SQLServerConnectionString { get; set; }
        public string SQLServerDBNev { get; set; }
        public string SQLServerUserNev { get; set; }
        public string SQLServerJelszo { get; set; }

        public static KozoasApplikaciosAdatok Betolt()
        {
            var b = ConfigurationManager.AppSettings;
            // A missing key falls back to ForintBer.sdf, and a relative path is resolved against
            // the application base directory, so ForintBer.sdf becomes a file in that directory.
            string ut = b["SQLCEDBEleresiUt"] ?? "ForintBer.sdf";
            return new KozoasApplikaciosAdatok
            {
                LokalisHasznalat = !"false".Equals(b["LokalisHasznalat"], StringComparison.OrdinalIgnoreCase),
                SQLCEDBEleresiUt = Path.IsPathRooted(ut) ? ut : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ut),
                SQLServerConnectionString = b["SQLServerConnectionString"],
                SQLServerDBNev = b["SQLServerDBNev"],
                SQLServerUserNev = b["SQLServerUserNev"],
                SQLServerJelszo = b["SQLServerJelszo"],
            };
        }
    }
}
