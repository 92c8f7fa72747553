namespace Ber
{
    /// <summary>
    /// Személyi adatok: a személy (SZEMELY) azon adatai, amelyeket a számfejtés, a bevallások, az
    /// igazolások, a törzskarton, az utalás és az e-mailek olvasnak, a cégadatok módján (adat–érték
    /// lista, kódolt adatoknál a lehetséges értékek). A személytörzs nyitja. Mentés: Ctrl+Enter, kilépés: Esc.
    /// </summary>
    public class SzemelyTorzsForm : CegTorzsForm
    {
        private static readonly (string Mezo, string Felirat, ListBoxDataSourceSet Kodok)[] Mezok =
        {
            ("VEZNEV", "Vezetéknév", null), ("UTONEV", "Utónév", null), ("TITULUS", "Titulus", new Allando.Titulus()),
            ("EVEZNEV", "Előző vezetéknév", null), ("EUTONEV", "Előző utónév", null), ("ETITULUS", "Előző titulus", new Allando.Titulus()),
            ("NEVVALTDATUM", "Névváltozás dátuma", null), ("LVEZNEV", "Születési vezetéknév", null), ("LUTONEV", "Születési utónév", null),
            ("AVEZNEV", "Anyja vezetékneve", null), ("AUTONEV", "Anyja utóneve", null),
            ("ADOAZON", "Adóazonosító jel", null), ("TAJ", "TAJ szám", null), ("EUAdoazonosito", "Külföldi adóazonosító", null),
            ("SZULHELY", "Születési hely", null), ("SZULIDO", "Születési idő", null), ("NEME", "Férfi (Igen), nő (Nem)", null),
            ("ALLAMPOLG", "Állampolgárság (országkód)", null), ("KulfoldiIlletoseg", "Külföldi illetőség (országkód)", null),
            ("IRSZAM", "Irányítószám", null), ("HELYSEG", "Helység", null), ("KOZTNEV", "Közterület neve", null),
            ("KOZTER", "Közterület jellege", null), ("HAZSZAM", "Házszám", null), ("EPULET", "Épület", null),
            ("LEPCSO", "Lépcsőház", null), ("EMELET", "Emelet", null), ("AJTO", "Ajtó", null),
            ("LEVVAN", "Van levelezési cím", null), ("LIRSZAM", "Levelezési irányítószám", null), ("LHELYSEG", "Levelezési helység", null),
            ("LKOZTNEV", "Levelezési közterület neve", null), ("LKOZTER", "Levelezési közterület jellege", null), ("LHAZSZAM", "Levelezési házszám", null),
            ("LEPULET", "Levelezési épület", null), ("LLEPCSO", "Levelezési lépcsőház", null), ("LEMELET", "Levelezési emelet", null), ("LAJTO", "Levelezési ajtó", null),
            ("TELEFON", "Telefon", null), ("EMAIL", "E-mail", null),
            ("SzamlavezetoBankNeve", "Számlavezető bank neve", null), ("BANKSZ", "Bankszámlaszám", null), ("KulfoldiBankszFormatum", "Külföldi formátumú bankszámlaszám", null),
            ("Diak", "Diák", null), ("ISKVEGZ", "Iskolai végzettség", new Allando.IskolaiVegzettseg()),
            ("NYUGDKOD", "Nyugdíjas kód ('08)", new Allando.NyugdijKod08()), ("NYUGTSZ", "Nyugdíjas törzsszám", null),
            ("NyugdijasIdoszakKezdet", "Nyugdíjas időszak kezdete", null), ("NyugdijasIdoszakVeg", "Nyugdíjas időszak vége", null),
            ("NyugdijasIdoszakSzuneteltetes", "Nyugdíj szüneteltetése", null), ("NyugdijasIdoszakSzunetKezdet", "Szüneteltetés kezdete", null),
            ("NyugdijasIdoszakSzunetVeg", "Szüneteltetés vége", null), ("EGTTagallambanBiztositott", "Más EGT tagállamban biztosított", null),
            ("EKHOMaximum", "EKHO felső határa", null), ("HozottEKHO", "Hozott EKHO alap", null),
            ("HazasTTipus", "Házastárs", new Allando.HazastarsTipus()), ("HazasTVezeteknev", "Házastárs vezetékneve", null),
            ("HazasTUtonev", "Házastárs utóneve", null), ("HazasTAdoazonosito", "Házastárs adóazonosító jele", null),
            ("HazasTValtozasDatum", "Házastárs változásának dátuma", null),
        };

        public SzemelyTorzsForm(SZEMELY szemely)
            : base(szemely, "Személyi adatok", "Személyi adatok: " + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), Mezok)
        {
        }
    }
}
