/*
 * Classifies the payroll records of a month range into wage-statistics rows. Letrehoz reads the
 * current payroll records from HonapTol to HonapIg and stores, for each one, a row code, its
 * JOGAZON and its period in RiportAdatok. The list is cleared first, so repeated calls do not
 * accumulate. The row code depends on the employment type, the part-time flag valid at the
 * period's end and whether the FEOR code marks mental work.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Bérstatisztika munkatábla: a HonapTol..HonapIg hónapok tényleges (nem hóközi) számfejtései
    /// soronként: 01/02 teljes munkaidős fizikai/szellemi, 03/04 részmunkaidős fizikai/szellemi,
    /// 05 egyéb alkalmi munkát végző foglalkoztatott.
    /// </summary>
    public class Berstatisztika
    {
        public class BerstatReszletesRiportElem
        {
            public string Sor { get; set; }
            public int JOGAZON { get; set; }
            public short Honap { get; set; }
        }

        public int HonapTol { get; set; } = 1;
        public int HonapIg { get; set; } = 12;
        public int Tizedesjegy { get; set; } = 2;
        public bool Koltseghelyenkent { get; set; }
        public List<BerstatReszletesRiportElem> RiportAdatok { get; } = new List<BerstatReszletesRiportElem>();

        /// <summary>
        /// A FEOR főcsoport 5-9 (és a 0 fegyveres) fizikai foglalkozás.
        /// </summary>
        public static bool FizikaiDolgozo(SZAMFEJT sz)
        {
            string feor = FEOR(sz);
            // A first character of 5 to 9, or a leading 0, counts as physical. An empty code
            // counts as neither.
            return feor != "" && "56789".Contains(feor[0]) || feor.StartsWith("0");
        }

        /// <summary>
        /// A FEOR főcsoport 1-4 szellemi foglalkozás.
        /// </summary>
        public static bool SzellemiDolgozo(SZAMFEJT sz)
        {
            string feor = FEOR(sz);
            return feor != "" && "1234".Contains(feor[0]);
        }

        /// <summary>
        /// Returns the last FEOR entry in force during the payroll period, otherwise the
        /// employment's own FEORSZAM, otherwise an empty string.
        /// </summary>
        private static string FEOR(SZAMFEJT sz)
        {
            var lista = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
            return (lista.Count > 0 ? lista.Last().Kod : sz.JOGVISZONY.FEORSZAM) ?? "";
        }

        public void Letrehoz()
        {
            RiportAdatok.Clear();
            foreach (SZAMFEJT sz in Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg).ToList())
            {
                string sor;
                // Both listed employment types go to row 05, whatever their hours or job.
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 || sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    sor = "05";
                else
                {
                    // Both bounds are the period end, so only the work-time type at that date
                    // matters. Having no entry counts as full time.
                    var munkaido = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesVeg, sz.SzamfejtesVeg);
                    bool resz = munkaido.Count > 0 && munkaido.Last().Kod == Allando.MunkaidoTipus.ReszR;
                    // The base is 1 for full time or 3 for part time, plus 1 for mental work, so
                    // part-time mental gives "04". Any code that is not mental, empty included,
                    // lands in 01 or 03.
                    sor = ((resz ? 3 : 1) + (SzellemiDolgozo(sz) ? 1 : 0)).ToString("D2");
                }
                RiportAdatok.Add(new BerstatReszletesRiportElem
                {
                    Sor = sor,
                    JOGAZON = sz.JOGAZON,
                    Honap = sz.IDOSZAK
                });
            }
        }
    }
}
