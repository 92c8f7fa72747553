using System;

namespace Ber
{
    /// <summary>
    /// A pénzbeli egészségbiztosítási ellátás foglalkoztatói igazolásának adatai.
    /// </summary>
    public static class OEPIgazolas
    {
        /// <summary>
        /// Jövedelemmel el nem látott időszak (fizetés nélküli távollét).
        /// </summary>
        public class JovNemEllatott
        {
            public DateTime DatumTolDatum { get; set; }
            public DateTime DatumIgDatum { get; set; }
            public string Jogcim { get; set; } = "";
            public string JogcimOEP { get; set; } = "";
        }
    }
}
