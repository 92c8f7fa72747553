namespace Ber.Konstans
{
    /// <summary>Biztosítási jogviszony (T1041 jogcím) kódtábla sora (JOGCIM.csv).</summary>
    public class JOGCIM
    {
        public string JOGCIMAZON { get; set; }
        public string JOGCIMNEV { get; set; }
    }
}
