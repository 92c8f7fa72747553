namespace Ber.Konstans
{
    /// <summary>Közterület jelleg kódtábla sora (Kozterulet.csv).</summary>
    public class Kozterulet
    {
        public string Nev { get; set; }
    }
}
