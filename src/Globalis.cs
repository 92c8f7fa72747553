using System;
using System.Diagnostics;

namespace Ber
{
    /// <summary>
    /// A program egészére érvényes állapot: felhasználó, tulajdonos, gépenkénti beállítások,
    /// aktuális cég és hónap.
    /// </summary>
    internal static class Globalis
    {
        public static FelhasznaloKezelo Felhasznalo;
        public static Tulajdonos Tulajdonos = new Tulajdonos();
        public static KozoasApplikaciosAdatok kozoasApplikaciosAdatok = KozoasApplikaciosAdatok.Betolt();

        /// <summary>A számfejtési év, amelyre a program készült.</summary>
        public const int SzamfejtesiEvInt = 2026;
        public static readonly string szamfejtesiEv = SzamfejtesiEvInt.ToString();
        public static int ElozoSzamfejtesiEvInt => SzamfejtesiEvInt - 1;

        public static string AktualisVAzon = "";
        public static string AktualisHonap = DateTime.Today.Year == SzamfejtesiEvInt ? DateTime.Today.Month.ToString("D2") : "01";
        public static int AktualisHonapInt = int.Parse(AktualisHonap);

        /// <summary>Az aktuális hónap utolsó napja, a számfejtés dátuma.</summary>
        public static DateTime AktualisSzamfejtesiDatum => new DateTime(SzamfejtesiEvInt, AktualisHonapInt, 1).AddMonths(1).AddDays(-1);

        /// <summary>Hiba után a kilépés kérdés és ellenőrzés nélkül történik.</summary>
        public static bool HibaMiattKozvetlenulKiLehetLepni;

        private static readonly Stopwatch stopper = new Stopwatch();
        public static void StopperIndul() { stopper.Restart(); }
        /// <summary>Leállítja a stoppert, és naplózza a megnevezett művelet idejét.</summary>
        public static void StopperVege(string muvelet)
        {
            stopper.Stop();
            log4net.LogManager.GetLogger(typeof(Globalis)).InfoFormat("{0}: {1} ms", muvelet, stopper.ElapsedMilliseconds);
        }
    }
}
