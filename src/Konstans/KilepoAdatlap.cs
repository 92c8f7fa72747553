namespace Ber.Konstans
{
    /// <summary>Kilépő adatlap sorának azonosítója (KilepoAdatlap.csv).</summary>
    public class KilepoAdatlap
    {
        public int Sorszam { get; set; }
        public string Azonosito { get; set; }
    }
}
