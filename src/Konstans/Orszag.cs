/*
 * Row of the country code table, filled by CSVReader from matching header columns.
 */
namespace Ber.Konstans
{
    /// <summary>Ország kódtábla sora (Orszag.csv).</summary>
    public class Orszag
    {
        public string OrszagAzon { get; set; }
        public string AllamNev { get; set; }
        public string ISO3166 { get; set; }
    }
}
