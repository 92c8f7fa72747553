/*
 * Computes one payroll run for a simplified-employment relationship by overriding the steps of
 * SzamfejtesAlkalmazott. Szamol drives the run and fills the szDB record in a fixed order: payment
 * date, absences, worked days and hours, base pay, supplements, irregular income, other benefits,
 * tax base, gross payable, flat public charge, deductions, non-cash benefit charges and leave. The
 * worked-day count feeds both the hour count and the time-based pay, so it must be set first. The
 * public charge for agricultural seasonal work depends on a static helper that adds up the
 * person's earlier simplified-employment payrolls against a 120-day threshold.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using System.Data;
using System.Data.Entity;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Reflection.Emit;

namespace Ber
{
   public class SzamfejtesEgyszerusitett : SzamfejtesAlkalmazott
    {

        public SzamfejtesEgyszerusitett(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap) { }

        /// <summary>
        /// Prepares a new payroll from its relationship: copies the cost centre, then adds one
        /// SZLEVON per relationship deduction and saves.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            // The cost centre is copied only when the company's KELLKTG setting is not Nincs1.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;

            foreach (var levonas in szDB.JOGVISZONY.JOGLEVON)
            {
                var Levonas = new SZLEVON();
                // Each new deduction row is attached to the payroll's collection first and only
                // then filled from the relationship deduction by MasolLevonasJog2Szamf.
                szDB.SZLEVON.Add(Levonas);
                Szamfejtes.MasolLevonasJog2Szamf(levonas, ref Levonas);
            }

            Adatbazis.DB.SaveDB();

        }

        /// <summary>
        /// Picks the pay rule in order. A non-zero hourly wage means hours × hourly wage, with the
        /// manual hour count preferred. Otherwise, if the relationship is flagged for daily pay,
        /// HaviBer is used as a daily rate. Otherwise HaviBer is returned unchanged.
        /// </summary>
        protected override decimal LedolgozottIdoBere(out decimal? elteroBeosztasKulonbozet, bool mindigSzamol, DateTime kezdet, DateTime veg)
        {
            // No differing-schedule difference is computed for this employment type.
            elteroBeosztasKulonbozet = null;

            // órabér esetén órabérrel számol
            if (szDB.OraBer!= 0)
                return (szDB.KeziLedolgozottOrakSzama ?? szDB.LedolgozottOrakSzama) * szDB.OraBer;

            // van egyszerűsített foglalkoztatási mód esetén a foglalkoztatási modtól függően napi bérrel számol
            if (szDB.JOGVISZONY.EgyszFoglBerNapi==true)
            {
                // With daily pay, HaviBer 10000 and 3 worked days (manual figure if set) gives
                // 30000.
                return szDB.HaviBer * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
            }

            return szDB.HaviBer;
        }

        /// <summary>
        /// Returns the total worked days of all the person's current, non-intra-month
        /// simplified-employment payrolls that start no later than this one, using manual day
        /// counts where present. The out flag reports whether agricultural seasonal days fall
        /// within the first 120 counted days.
        /// </summary>
        public static decimal EgyszerusitettEddigiLedolgozottNapokSzama(Szamfejtes szamfejtes, out bool? vanMgIdenymunkaazElso90Napban)
        {
            var korabbiSzamfejtesek = szamfejtes.szDB.JOGVISZONY.SZEMELY.JOGVISZONY.Where(j =>j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                .SelectMany(sz => sz.SZAMFEJT)
                .Where(sz => sz.AKTUALIS && sz.HOKOZI == false && sz.SzamfejtesKezdet <= szamfejtes.SzamfejtesKezdet);

            // An empty set of payrolls sums to 0.
            decimal osszMunkabaolIdoEddigTartomaban = korabbiSzamfejtesek.Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);

            // The flag stays null while the total is 120 days or less; it is only evaluated above
            // that.
            vanMgIdenymunkaazElso90Napban = null;
            if (osszMunkabaolIdoEddigTartomaban > 120)
            {
                decimal osszLedolgozottIdo = 0;
                vanMgIdenymunkaazElso90Napban = false;
                // Walks the payrolls by entry date, adding up days until 120 is reached. For
                // example, 50 then 80 days reaches 130 on the second payroll and stops with the
                // flag false.
                foreach (var korabbiSzamfejtes in korabbiSzamfejtesek.OrderBy(sz => sz.Belepes))
                {
                    var ledolgozottIdo = (korabbiSzamfejtes.KeziLedolgozottNapokSzama ?? korabbiSzamfejtes.LedolgozottNapokSzama);

                    // The first agricultural seasonal payroll with positive days met before the
                    // 120-day point sets the flag to true and ends the walk.
                    if (korabbiSzamfejtes.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 && ledolgozottIdo > 0)
                    {
                        vanMgIdenymunkaazElso90Napban = true;
                        break;
                    }

                    osszLedolgozottIdo += ledolgozottIdo;
                    if (osszLedolgozottIdo >= 120)
                        break;
                }
            }

            return osszMunkabaolIdoEddigTartomaban;

        }

        /// <summary>
        /// Returns the daily flat public charge times the worked days. It is zero when the person
        /// is insured in another member state or the employment mode is not one of the four handled
        /// ones.
        /// </summary>
        private decimal EgyszerusitettKozteher()
        {
            decimal eredmeny = 0;

            if (szDB.MasikTagallambanBiztositott==true)
                return eredmeny;


            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                // 120 napig napi 2400 Ft, a 120 nap feletti napokra napi 3600 Ft
                decimal ledolgozottNapokSzama = EgyszerusitettEddigiLedolgozottNapokSzama(this, out _);
                decimal KeziLledolgozottNapokSzama = (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
                // The cumulative total here can include the current payroll, because the helper
                // keeps payrolls whose start is equal to this one's.
                if (ledolgozottNapokSzama <= 120)
                {
                    eredmeny = 2400 * KeziLledolgozottNapokSzama;
                }
                else
                {
                    // Only the days above the 120-day threshold get the higher rate. For example,
                    // a cumulative 125 days with 10 days this month gives min(10, 5) = 5 days ×
                    // 3600 = 18000, plus 5 × 2400 = 12000, for 30000 in total.
                    decimal idenyMunkaban = Math.Min(KeziLledolgozottNapokSzama, ledolgozottNapokSzama - 120);
                    eredmeny = idenyMunkaban * 3600;
                    eredmeny += (KeziLledolgozottNapokSzama - idenyMunkaban) * 2400;
                }

            }
            else
            {
                if (szDB.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                {
                    eredmeny = 2400;

                }
                else if (szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                {
                    eredmeny = 4800;
                }
                else if (szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                {
                    eredmeny = 9700;
                }

                // The rate is 0 for an unmatched mode, so the product is 0; the manual day count
                // takes precedence.
                eredmeny = eredmeny * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
            }

            return eredmeny;
        }

        /// <summary>
        /// ledolgozott napok: kézi megadás esetén azt adja vissza, különben a számfejtési időszak napjainak számát
        /// </summary>
        /// <returns></returns>
        protected override decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            // A manual count is cast to int, so its fractional part is dropped.
            if (!mindigSzamol && szDB.KeziLedolgozottNapokSzama != null)
            {
                return (int)szDB.KeziLedolgozottNapokSzama.Value;
            }

            // The period is counted inclusively in calendar days, weekends included: 1 to 30 June
            // gives 29 + 1 = 30. A negative result is clamped to 0.
            int napok = (int)(SzamfejtesVeg - SzamfejtesKezdet).TotalDays + 1;
            if (napok < 0)
                napok = 0;
            return napok;
        }

        /// <summary>
        /// Passes false, so a manual day count is used if set. Weekly hours 40 and 30 days give 40
        /// / 5 × 30 = 240.
        /// </summary>
        protected override decimal LedolgozottOrakSzama()
        {
            // alapból 5 napos munkahét, tehát ledolgozott nap alapján számol
            return szDB.HETIMIDO / 5 * LedolgozottNapokSzama(false);
        }

        /// <summary>
        /// Ledolgozott órák száma
        /// </summary>
        /// <returns></returns>
        public static decimal LedolgozottOrakSzamaEgyszeru(decimal HETIMIDO, DateTime SzamfejtesKezdet, DateTime SzamfejtesVeg)
        {

            // Unlike the instance method, this keeps fractional days and applies neither a manual
            // override nor clamping. For example, 40 weekly hours over 1–10 March gives 8 × 10 =
            // 80.
            decimal total = (decimal)(SzamfejtesVeg - SzamfejtesKezdet).TotalDays + 1;
            // alapból 5 napos munkahét, tehát ledolgozott nap alapján számol
            return HETIMIDO / 5 * total;
        }
        /// <summary>
        /// számításnál használt kifizetés dátuma. Ha kilépés, akkor a kilépés napja, különben mai dátum. 
        /// </summary>
        /// <returns></returns>
        protected override DateTime KifizetesNapja()
        {
            // The current payroll date is the default. The exit date replaces it when its month
            // number equals honap; the year is not compared.
            DateTime? valasztottHonap = Globalis.AktualisSzamfejtesiDatum;
            if (szDB.JOGVISZONY.KILEPES.HasValue)
            {
                if (szDB.JOGVISZONY.KILEPES.Value.Month == honap)
                {
                    valasztottHonap = szDB.JOGVISZONY.KILEPES.Value;
                }
            }
            // If the global date is null and no exit date in the month replaced it, reading Value
            // throws InvalidOperationException.
            return valasztottHonap.Value;
        }

        public override bool Szamol()
        {
            NapokOrakReszletek.Clear();
            // When ModositottakEAzAdatok reports modified data, the run stops and returns false
            // without computing anything.
            if (Szamfejtes.ModositottakEAzAdatok(szDB))
                return false;

            Adatbazis.DB.SaveDB();
            szDB.RegiTbjSzerint = RegiTbJSzerint;

            decimal AdoAlap, AdoAdomentes, cafeteria, cafeteriaAdoalap, cafeteriaAdoalapNemRendszeres, cafeteriaadomaradvany, cafeteriaKifizetendobenMegj, cafeteriaAnyak4GyerErv;
            // A payment day already stored on the record is kept.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();
            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavOrakAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletOrakSzamaAmiMunkanapSzemelyesNaptarban;

            szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama();
            FizetettTavolletOsszegekSzamitasa();
            FizetettTavolletOsszesites(out AdoAlap, out AdoAdomentes);
            // Paid absence is split into a taxable part and a tax-exempt part, and both are
            // rounded before storing.
            szDB.FizTavolletBere = ClassExtensions.MyExtensions.Kerekit(AdoAlap);
            szDB.BetegSzabEllatasDija = ClassExtensions.MyExtensions.Kerekit(AdoAdomentes);

            // Passing true stores the computed calendar-day count even when a manual figure
            // exists. The manual figure stays in KeziLedolgozottNapokSzama, and the pay and charge
            // calculations still prefer it.
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama();
            szDB.AlapBer = (LedolgozottIdoBere(out _, false, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg)).Kerekit();
            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();

            // Supplements calculated as an hourly multiplier keep their stored amount; all others
            // are recalculated.
            foreach (SZBERPOT item in szDB.SZBERPOT)
            {
                if (item.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                    item.Osszeg = BerpotlekOsszegKiszamitas(item);
            }

            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();

            // Stores six variants of irregular income, each selected by a different combination of
            // flags.
            szDB.NemRendszeresJovedelemDija = NemRendszeresJovedelem(true, false, false, false, false);
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = NemRendszeresJovedelem(true, true, false, false, false);
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = NemRendszeresJovedelem(true, true, true, false, false);
            szDB.NemRendszereJovedelemDijaAnyak4GyerErv = NemRendszeresJovedelem(true, false, false, true, false);
            szDB.NemRendszeresJovedelemDijaTbJarKoteles = NemRendszeresJovedelem(true, false, false, false, true);
            szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = NemRendszeresJovedelem(true, false, true, false, true);

            // törli a korábban megadott külföldi jövedelmeket
            foreach (SZEJUT jov in szDB.SZEJUT)
            {
                jov.EKHOsJovedelem = 0;
                jov.EKHOEGTOsszeg = 0;
                jov.EKHONyugdijasOssszeg = 0;
                jov.EKHOSZJAMaganszemelyOszeg = 0;
                jov.EKHOTbJarulekMaganszemelyOsszeg = 0;
            }
            // a jövedelmek között szereplő EUR átszámoló
            foreach (SZEJUT jov in szDB.SZEJUT)
            {

                // Entries with a deductible EUR amount or a positive EUR hourly rate are left as
                // they are.
                if (jov.LevonhatoEUR > 0)
                    continue;

                if (jov.EGYEBJUT != null && (jov.EGYEBJUT.EUROradij ?? 0) > 0)
                {
                    // EUR belépő esetén nem kell számolni
                    continue;
                }
                jov.EKHOsJovedelem = 0;
                // The amount is recalculated from the calculation mode, with a missing
                // relationship amount taken as 0.
                jov.OSSZEG = EgyebuttatasOsszegKiszamitasa(jov.OsszegSzamitasiMod, jov.JogviszonyOsszeg ?? 0);

                EgyebJuttatasKiszamitas(jov);

            }

            // Saves the recalculated benefit entries before EgyebJuttatasokDija aggregates them.
            Adatbazis.DB.SaveDB();

            EgyebJuttatasokDija(out cafeteria, out cafeteriaAdoalap, out cafeteriaAdoalapNemRendszeres, out cafeteriaadomaradvany, out cafeteriaKifizetendobenMegj, out cafeteriaAnyak4GyerErv);


            szDB.EgyebJuttatasokDijaAdoAlap = cafeteria.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = cafeteriaAdoalap.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = cafeteriaAdoalapNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = cafeteriaadomaradvany.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = cafeteriaKifizetendobenMegj.Kerekit();
            szDB.EgyebJuttatasokDijaAnyak4GyerErv = cafeteriaAnyak4GyerErv.Kerekit();

            var osszevontadoalap = OsszevontAdoalapEredeti();
            // A negative combined tax base is stored as zero.
            osszevontadoalap = osszevontadoalap.HaNegativLegyenNulla();
            szDB.OsszevontAdoAlap = osszevontadoalap.Kerekit();
            szDB.KifizetedoOsszeg = OsszesBruttoBer();
            // Keeps the gross amount before deductions, because KifizetedoOsszeg is reduced by
            // them below.
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            szDB.EgyszerusitettKozteher = EgyszerusitettKozteher().Kerekit();

            // Deductions receive both the gross amount and the gross amount minus the
            // contributions charged to the employee.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false, null);

            //ezt nem lehet a részletekben megszámolni, mert egy ember végeredményében csak egyszer kell kiszámolni
            LevonasokDija(out var levonasokAdoAlap, out var levonasokNemAdoAlap);
            szDB.LevonasokDijaAdoAlap = levonasokAdoAlap.Kerekit();
            szDB.LevonasokDijaNemAdoAlap = levonasokNemAdoAlap.Kerekit();

            // Net payable is gross minus both the taxable and non-taxable deduction totals.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

            NemPenzbeliJutJarulek(out var szjaBerenKivuli, out var szochjBerenKivuli, out var kivaBerenKivuli, out var szochjBerenKivuliAlap, out var szjaNemBerenKivuli, out var szochjNemBerenKivuli, out var kivaNemBerenKivuli, out var szochjNemBerenKivuliAlap, out var szjaHatarFelett, out var kivaHatarFelett, out var szochjHatarFelettAlap, out var szochjHatarFelett);

            szDB.SZJAMunkaltatoBerenKivuli = szjaBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = szochjBerenKivuli.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = kivaBerenKivuli.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = szjaNemBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = szochjNemBerenKivuli.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = kivaNemBerenKivuli.Kerekit();

            // The contribution bases and above-limit amounts are stored without rounding.
            szDB.SzochjBerenKivuliAlap = szochjBerenKivuliAlap;
            szDB.SzochjNEMBerenKivuliAlap = szochjNemBerenKivuliAlap;
            szDB.SZJAMunkaltatoNemBerenkivuliHatarFelett = szjaHatarFelett;
            szDB.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = kivaHatarFelett;
            szDB.SzochjNEMBerenKivuliHatarFelettAlap = szochjHatarFelettAlap;
            szDB.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = szochjHatarFelett;


            // The proportional leave entitlement is written back to the relationship, not to the
            // payroll.
            szDB.JOGVISZONY.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(szDB.JOGVISZONY, (int?)szDB.JOGVISZONY.ALAPSZAB, (int?)szDB.JOGVISZONY.SZABGYER, szDB.JOGVISZONY.SzabadsagEgyebAranyositando, szDB.JOGVISZONY.SZABELEV, (int?)szDB.JOGVISZONY.SZABEGY, szDB.JOGVISZONY.BELEPES, szDB.JOGVISZONY.KILEPES);

            LevonasSzetosztas();

            return true;

        }

        /// <summary>
        /// Maps an employment-mode code to the matching simplified-employment code and returns an
        /// empty string for any other mode.
        /// </summary>
        public static string FoglModbolEgyszFoglJellegKod(string jelleg)
        {
            if (jelleg == Allando.FoglalkoztatasModja.MezogazdIdeny7)
                return Allando.EgyszFoglKodja.MezogazdIdeny3;

            if (jelleg == Allando.FoglalkoztatasModja.TurisztIdeny8)
                return Allando.EgyszFoglKodja.TurisztIdeny5;

            if (jelleg == Allando.FoglalkoztatasModja.Alkalmi6)
                return Allando.EgyszFoglKodja.Alkalmi6;

            if (jelleg == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                return Allando.EgyszFoglKodja.FilmipariStatiszta7;

            return "";
        }

        private static readonly log4net.ILog log
   = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
