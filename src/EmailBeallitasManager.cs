using System;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Egy e-mail fajta (bérlap, utalás, járulékigazolás, M30) küldési beállításai: a cég saját
    /// SMTP beállításai (VALLAL.EMail*), ha azt használja, különben a program alapbeállításai.
    /// A tárgyban és a szövegben a #CEG#, #NEV#, #EV#, #HONAP#, #MINDEN# jelek cserélődnek.
    /// </summary>
    public class EmailBeallitasManager
    {
        public const string HibaEmailKuldesSzoveg = "Hiba történt az e-mail küldése során, a részletek a naplóban!";

        private readonly ListBoxDataSource tipus;

        public EmailBeallitasManager(ListBoxDataSource tipus)
        {
            this.tipus = tipus;
        }

        private static VALLAL Ceg => Adatbazis.DB.vallalat;
        private static bool SajatSMTP => Ceg.EMailSajatSMTPHasznalata == true;

        /// <summary>A fajta sorszáma (1-4) a négy fajta között: ez választja a cég EMailTest1..4 szövegét (a jövedelemigazolásnak nincs saját szövege: 0).</summary>
        private int Sorszam => Array.IndexOf(new[] { Allando.EMailTipus.Berlap_1, Allando.EMailTipus.Utalas_2, Allando.EMailTipus.Jarulek_4, Allando.EMailTipus.M30_5 }, tipus) + 1;

        /// <summary>A jelszavas védelem választásának kulcsa a közös paraméterek között.</summary>
        public string TitkositasKulcs => tipus == Allando.EMailTipus.Jarulek_4 ? "EMailJarulekTitkositas" : tipus == Allando.EMailTipus.M30_5 ? "EMailM30Titkositas"
            : tipus == Allando.EMailTipus.Jovedelem_3 ? "EMailJovedelemTitkositas" : "EMailBerlapTitkositas";

        public bool EMailTitkositas => KozosParameter.Lekerdez(TitkositasKulcs, false) == "I";

        public bool KellMasolatLevel => SajatSMTP ? (Cc.NotNullOrEmpty() || Bcc.NotNullOrEmpty()) : KozosParameter.Lekerdez("EMailMasolatCegnek", false) == "I";

        /// <summary>Másolat: saját SMTP-nél a beállított cím, különben a cég e-mail címe.</summary>
        public string Cc => SajatSMTP ? Ceg.EMailCc : Ceg.EMAIL;
        public string Bcc => SajatSMTP ? Ceg.EMailBcc : null;

        public string SMTPFeladoNev => SajatSMTP && Ceg.EMailSMTPFeladoNev.NotNullOrEmpty() ? Ceg.EMailSMTPFeladoNev : Ceg.VNEV;
        public string SMTPFeladoCim => "<" + (SajatSMTP ? Ceg.EMailSMTPFeladoCim : Properties.Settings.Default.SMTPFeladoCim) + ">";

        /// <summary>Két levél között várt idő ezredmásodpercben (a cégnél másodpercben megadva).</summary>
        public int EMailIntervallum => (SajatSMTP ? Ceg.EMailIntervallum ?? 1 : 1) * 1000;

        public string Targy
        {
            get
            {
                if (tipus == Allando.EMailTipus.Utalas_2) return "#CEG# #MINDEN# átutalások #EV#. #HONAP#";
                return "#CEG# " + tipus.Szoveg + " #EV#. #HONAP#";
            }
        }

        public string Test
        {
            get
            {
                if (Ceg.EMailSajatEMailTestHasznalata == true && Sorszam > 0)
                {
                    string sajat = (string)typeof(VALLAL).GetProperty("EMailTest" + Sorszam).GetValue(Ceg);
                    if (sajat.NotNullOrEmpty()) return sajat;
                }
                if (tipus == Allando.EMailTipus.Utalas_2) return "Mellékelten küldjük a(z) #EV#. #HONAP# havi átutalások listáját.\r\n\r\n#CEG#";
                return "Tisztelt #NEV#!\r\n\r\nMellékelten küldjük a(z) " + tipus.Szoveg.ToLower() + " dokumentumát.\r\n\r\nÜdvözlettel:\r\n#CEG#";
            }
        }

        public string SzovegBehelyetesit(string szoveg, SZEMELY szemely = null, int honap = 0, string mindenfelcserelo = null)
        {
            if (honap == 0) honap = Globalis.AktualisHonapInt;
            return (szoveg ?? "").Replace("#CEG#", Ceg.VNEV)
                .Replace("#NEV#", szemely == null ? "" : (szemely.VEZNEV + " " + szemely.UTONEV).Trim())
                .Replace("#EV#", Globalis.szamfejtesiEv)
                .Replace("#HONAP#", Segedeszkoz.HonapNev(honap))
                .Replace("#MINDEN#", mindenfelcserelo ?? "")
                .Replace("  ", " ").Trim();
        }

        /// <summary>
        /// A másolat címzettjeit állítja be (cc: van másolati cím, bcc: van titkos másolati cím);
        /// ha egyik sincs megadva, jelzi és false-t ad.
        /// </summary>
        public bool cc_bcc_ellenorzes(ref bool cc, ref bool bcc)
        {
            cc = Cc.NotNullOrEmpty();
            bcc = Bcc.NotNullOrEmpty();
            if (!cc && !bcc)
            {
                MsgBox.Hiba("Másolatot kért, de nincs megadva a cég e-mail címe (másolati címe)!", "Hiba!");
                return false;
            }
            return true;
        }
    }
}
