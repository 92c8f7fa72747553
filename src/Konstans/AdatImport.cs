namespace Ber.Konstans
{
    /// <summary>A CSV adatimport egy oszlopának szabálya (AdatImport.csv): típus (string, CHECK:, date, numeric, bool), kötelezőség, alapérték.</summary>
    public class AdatImport
    {
        public string CSNev { get; set; }
        public bool Kotelezo { get; set; }
        public string Ertekkeszlet { get; set; }
        public string Default { get; set; }
    }
}
