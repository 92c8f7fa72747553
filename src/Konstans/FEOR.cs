namespace Ber.Konstans
{
    /// <summary>FEOR kódtábla sora (FEOR.csv, FEOR93.csv).</summary>
    public class FEOR
    {
        public string FEORSZAM { get; set; }
        public string FEORNEV { get; set; }
    }
}
