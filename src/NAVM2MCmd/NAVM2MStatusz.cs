namespace NAVM2MCmd
{
    /// <summary>Egy NAV M2M hívás állapota: eredménykód, hibaüzenet, és a lapozott lekérdezés helye.</summary>
    public class NAVM2MStatusz
    {
        public bool result;
        public string errorMessage;
        public string requestId;
        public int pageNumber;
        public bool JogviszonyAdatokLekerdezesFolyamatban;
    }
}
