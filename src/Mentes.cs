/*
 * Zips the local database file into a chosen folder. GyorsMentes returns an empty string on
 * success; otherwise it turns any exception into an error text, which it returns.
 */
using System;
using System.IO;
using Ionic.Zip;

namespace Ber
{
    /// <summary>
    /// Az adatbázis mentése: a helyi adatbázisfájl tömörítve a megadott mappába.
    /// </summary>
    internal class Mentes
    {
        private readonly string mappa;
        private readonly string fajlNev;
        private readonly bool gyors;

        public Mentes(string mappa, string fajlNev, bool gyors)
        {
            this.mappa = mappa;
            this.fajlNev = fajlNev;
            this.gyors = gyors;
        }

        /// <summary>Elkészíti a mentést; üres szöveggel tér vissza, ha sikerült, különben a hibával.</summary>
        public string GyorsMentes()
        {
            try
            {
                // In demo mode the file backed up is ForintBer_Demo.sdf, placed beside the
                // configured database, instead of the configured file itself.
                string db = Globalis.Tulajdonos.Demo
                    ? Path.Combine(Path.GetDirectoryName(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt), "ForintBer_Demo.sdf")
                    : Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt;
                // Without a given name the file is named ForintBer_, then gyors_ for a quick save,
                // then the current time as yyyyMMdd_HHmmss, then .zip.
                string cel = Path.Combine(mappa, fajlNev ?? string.Format("ForintBer_{0}{1}.zip", gyors ? "gyors_" : "", DateTime.Now.ToString("yyyyMMdd_HHmmss")));
                // The database file is opened with read-write sharing, so it can be read while
                // other handles keep it open.
                using (ZipFile zip = new ZipFile())
                using (FileStream be = new FileStream(db, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    zip.AddEntry(Path.GetFileName(db), be);
                    zip.Save(cel);
                }
                return "";
            }
            catch (Exception e)
            {
                return "A mentés nem sikerült: " + e.Message;
            }
        }
    }
}
