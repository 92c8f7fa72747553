namespace NAVM2MCmd
{
    /// <summary>
    /// A NAV M2M hozzáférés adatai: a felhasználónév és az aktiválás a közös paraméterekből jön,
    /// a jelszót és az aláírókulcsot a NAVM2MJelszoForm tölti ki.
    /// </summary>
    public static class NAVM2MCredentials
    {
        public static string FelhasznaloNev => Ber.KozosParameter.Lekerdez("NAVM2MFelhasznaloNev", false);
        public static string FelhasznaloJelszo;
        public static string AlairoKulcs;
        public static bool Aktivalt => !string.IsNullOrEmpty(Ber.KozosParameter.Lekerdez("NAVM2MAlairoKulcs", false));
    }
}
