namespace Ber
{
    /// <summary>
    /// Lista elem (azonosító, megjelenített szöveg) combo box oszlopokhoz.
    /// </summary>
    public class w<TAzon, TSzoveg>
    {
        public TAzon Azon { get; set; }
        public TSzoveg Szoveg { get; set; }
        public w(TAzon azon, TSzoveg szoveg) { Azon = azon; Szoveg = szoveg; }
        public override string ToString() => Szoveg?.ToString();
    }
}
