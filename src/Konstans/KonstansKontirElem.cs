namespace Ber.Konstans
{
    /// <summary>A kontírozás (összesítő) elemeinek előírt listája (KonstansKontirElem.csv).</summary>
    public class KonstansKontirElem
    {
        public string Azonosito { get; set; }
        public string Megnevezes { get; set; }
    }
}
