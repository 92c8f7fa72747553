namespace NAVM2MCmd
{
    /// <summary>A NAV M2M hozzáférés adatai (a NAVM2MJelszoForm tölti ki).</summary>
    public static class NAVM2MCredentials
    {
        public static string FelhasznaloNev;
        public static string FelhasznaloJelszo;
        public static string AlairoKulcs;
        public static bool Aktivalt;
    }
}
