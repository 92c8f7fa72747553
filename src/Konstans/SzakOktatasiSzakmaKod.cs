namespace Ber.Konstans
{
    /// <summary>Szakirányú oktatás szakmakódja és szorzója (SzakOktatasiSzakmaKod.csv).</summary>
    public class SzakOktatasiSzakmaKod
    {
        public string Kod { get; set; }
        public string SzakmaNev { get; set; }
        public decimal? Szorzo { get; set; }
    }
}
