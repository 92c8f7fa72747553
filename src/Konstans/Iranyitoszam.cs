/*
 * Plain data holder pairing a postal code with its town name.
 */
namespace Ber.Konstans
{
    /// <summary>Irányítószám kódtábla sora (Iranyitoszam.csv).</summary>
    public class Iranyitoszam
    {
        public string Szam { get; set; }
        public string Varos { get; set; }
    }
}
