namespace Ber
{
    /// <summary>
    /// A szülői és apasági szabadságok igazolásának adatai.
    /// </summary>
    public static class SzuloiSzabIgazolas
    {
        /// <summary>Egy szabadság időszak: típusa, kezdete, vége és napjai, szövegként.</summary>
        public struct Reszlet
        {
            public string Tipus { get; set; }
            public string Kezdete { get; set; }
            public string Vege { get; set; }
            public string Nap { get; set; }
        }
    }
}
