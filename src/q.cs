namespace Ber
{
    /// <summary>
    /// Lista elem (kód, név), a szövegben a kód is látszik.
    /// </summary>
    public class q<TAzon, TSzoveg>
    {
        public TAzon Azon { get; set; }
        public TSzoveg Szoveg { get; set; }
        public q(TAzon azon, TSzoveg szoveg) { Azon = azon; Szoveg = szoveg; }
        public override string ToString() => Szoveg?.ToString();
    }
}
