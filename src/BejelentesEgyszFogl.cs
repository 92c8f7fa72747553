/*
 * Fills simplified-employment report fields for one employment found by JOGAZON: a
 * foreign-insurance flag, a type code derived from FOGMOD with its looked-up name, and a day
 * count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// egyszerusitett bejelenteshez adatok
    /// </summary>
    public class BejelentesEgyszFogl : RTFRiportAlap
    {
        public BejelentesEgyszFogl(int jogAzon)
        {
            // FirstOrDefault gives null when no employment has this id, and Letrehoz then fills
            // nothing.
            this.jogviszony = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            RiportFileNev = "igazolas_egyszerusitett_foglalkoztatott_bejelenteserol.rtf";
        }

        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            MezoErtekek.dict.Clear();
            if (jogviszony == null) { return; }

            szemely = jogviszony.SZEMELY;

            // A null flag counts as "NEM", since only true gives "IGEN".
            MezoHozzaad("EFO_MASIK_ALLAM_BIZT", jogviszony.MasikTagallambanBiztositott == true ? "IGEN" : "NEM");
            string jarulekkulcs = SzamfejtesEgyszerusitett.FoglModbolEgyszFoglJellegKod(jogviszony.FOGMOD);
            MezoHozzaad("EFO_JELLEG_KOD", jarulekkulcs);
            string jarulekmegnev = new Allando.EgyszFoglKodja().KeresSzoveg(jarulekkulcs);
            MezoHozzaad("EFO_JELLEG_MEGNEV", jarulekmegnev);

            szamfejt = jogviszony.SZAMFEJT.FirstOrDefault();
            if (szamfejt != null)
            {
                // Only the first SZAMFEJT record is read; a non-null manual day count takes
                // precedence over the computed one.
                MezoHozzaad("EFO_NAPOK_SZAMA", (szamfejt.KeziLedolgozottNapokSzama ?? szamfejt.LedolgozottNapokSzama).toStringHu(10, 0));
            }
            else
            {
                // Without a payroll record, calendar days from entry to exit are counted; a
                // missing exit falls back to one year after EvElsoNapja minus one day.
                DateTime eleje = jogviszony.BELEPES ?? Allando.EvElsoNapja;
                DateTime vege = jogviszony.KILEPES ?? Allando.EvElsoNapja.AddYears(1).AddDays(-1);
                MezoHozzaad("EFO_NAPOK_SZAMA", Segedeszkoz.NaptariNapokSzama(eleje, vege).toStringHu(10, 0));
            }
        }
    }
}
