namespace Ber.Konstans
{
    /// <summary>Alkalmazás minősége kódtábla sora (NYENYI.csv).</summary>
    public class NYENYI
    {
        public int NYENYIAZ { get; set; }
        public string NYENYINEV { get; set; }
    }
}
