/*
 * Row pairing a settlement name with its code, filled by CSVReader.
 */
namespace Ber.Konstans
{
    /// <summary>Település KSH-azonosítója (TelepulesAzonosito.csv).</summary>
    public class TelepulesAzonosito
    {
        public string Helyseg { get; set; }
        public string KSH1405 { get; set; }
    }
}
