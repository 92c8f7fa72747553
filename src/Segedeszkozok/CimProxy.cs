namespace Ber.Segedeszkozok
{
    /// <summary>
    /// Cím adatainak JSON-ban tárolt alakja (ingatlan, bank címe).
    /// </summary>
    public class CimProxy
    {
        public CimProxy() { }
    }
}
