namespace Ber
{
    /// <summary>
    /// Lista elem (kód, név) lekérdezésből feltöltött listákhoz (ListaMegadas "Kod", "Nev").
    /// </summary>
    public class q<TKod, TNev>
    {
        public TKod Kod { get; set; }
        public TNev Nev { get; set; }
        public q(TKod kod, TNev nev) { Kod = kod; Nev = nev; }
        public override string ToString() => Nev?.ToString();
    }
}
