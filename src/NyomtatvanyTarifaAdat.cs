/*
 * Builds an XML statistical wage form (Tarifa.form) for month 10 from payroll data and saves it to
 * disk. Letrehoz sets the form type and header keys, then builds chapter "0" (front page) and, for
 * the 1405 type only, chapter "1" (organisation data). It then runs a month-10 wage statistic,
 * filters its employees through a series of exclusion and sampling rules, and adds one chapter "2"
 * per remaining employee. The form type, the Kerdoiv object and the list of education errors are
 * instance state shared by all helpers, so Letrehoz must run before LemezreMent serializes
 * Kerdoiv.
 */
using Ber.Konstans;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ber
{
    class NyomtatvanyTarifaAdat
    {
        /// <summary>
        /// The form being assembled; Letrehoz replaces its keys, templateKeys and chapter arrays,
        /// and LemezreMent serializes it as a whole.
        /// </summary>
        Tarifa.form Kerdoiv;
        /// <summary>
        /// Company record captured at construction; Elolap reads the tax number, KSH number and
        /// contact fields from it.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Stored at the start of Letrehoz; Elolap, SzervezetiAdatok and DolgozoHozzaad branch on
        /// it, so they depend on Letrehoz having set it first.
        /// </summary>
        string NyomtatvanyTipus;
        /// <summary>
        /// Collects names, each prefixed with a newline, of employees whose education code is
        /// Ismeretlen; DolgozoHozzaad appends to it and Letrehoz turns a non-empty value into the
        /// returned message.
        /// </summary>
        string IskolaiVegzettsegHiba = "";

        // 2026 októberi munkanapok száma
        private static readonly decimal MUNKANAPOK_2026_OKTOBER = 21M;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public NyomtatvanyTarifaAdat()
        {
            Kerdoiv = new Tarifa.form();
            vallalat = Adatbazis.DB.vallalat;
        }

        /// <summary>
        /// A Tarifa 8073 xml nyomtatvány létrehozása.
        /// </summary>
        public bool Letrehoz(string LIAA001, string AtlagosStatLetszameleri50fo, string NyomtatvanyTipus, out string hibak)
        {
            // Stays empty unless education errors were collected, including when the method
            // returns false early.
            hibak = "";
            this.NyomtatvanyTipus = NyomtatvanyTipus;

            // The hourglass is disposed when the block ends, also on the early return false inside
            // the loop.
            using (HourGlass hg = new HourGlass())
            {
                // Kezdő adatok beállítása
                List<Tarifa.formKeyElement> xmlTemplateKulcsok = new List<Tarifa.formKeyElement>();
                // The two branches differ only in iformVersion and the mc01 template value;
                // valtozat, mutacio and mev are the same, and any type other than NMax4Fos8073_2
                // gets the 1405 keys.
                if (NyomtatvanyTipus == Allando.TarifaNyomtatanyTipus.NMax4Fos8073_2)
                {
                    List<Tarifa.formKeyElement> keys = new List<Tarifa.formKeyElement>();
                    keys.Add(new Tarifa.formKeyElement() { name = "iformVersion", value = "1.19.3" });
                    Kerdoiv.keys = keys.ToArray();

                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "mc01", value = "8073" });
                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "valtozat", value = "1" });
                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "mutacio", value = "0" });
                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "mev", value = "24" });
                }
                else
                {
                    List<Tarifa.formKeyElement> keys = new List<Tarifa.formKeyElement>();
                    keys.Add(new Tarifa.formKeyElement() { name = "iformVersion", value = "1.19.7" });
                    Kerdoiv.keys = keys.ToArray();

                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "mc01", value = "1405" });
                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "valtozat", value = "1" });
                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "mutacio", value = "0" });
                    xmlTemplateKulcsok.Add(new Tarifa.formKeyElement() { name = "mev", value = "24" });
                }


                // Template keys are written once, after the branch has filled them.
                Kerdoiv.templateKeys = xmlTemplateKulcsok.ToArray();

                // Chapters are added in order: "0" front page, "1" organisation data (1405 type
                // only), then one "2" chapter per included employee.
                List<Tarifa.chapter1> Fejezetek = new List<Tarifa.chapter1>();

                // Elolap létrehozása
                Elolap(Fejezetek);
                // The employee-count flag is written as the LIAA003 value of the organisation
                // chapter.
                SzervezetiAdatok(Fejezetek, LIAA001, AtlagosStatLetszameleri50fo);
                // Statisztika munkatábla feltöltése, amiben a dolgozók időosztásaikkal vannak
                Berstatisztika bs = new Berstatisztika();
                // Limits the statistic to month 10 alone, with two decimals and no split by cost
                // centre; Letrehoz on the statistic fills RiportAdatok, which the filters below
                // read.
                bs.HonapTol = 10;
                bs.HonapIg = 10;
                bs.Tizedesjegy = 2;
                bs.Koltseghelyenkent = false;
                bs.Letrehoz();

                // Fizikai-szellemi foglalkoztatásúak megszűrése
                IEnumerable<Berstatisztika.BerstatReszletesRiportElem> Fisz =
                    bs.RiportAdatok.Where(a =>
                        a.Sor == "01" ||
                        a.Sor == "02" ||
                        a.Sor == "03" ||
                        a.Sor == "04" ||
                        a.Sor == "05");
                // Counted over all rows 03 to 05 before any exclusion below, so it includes
                // employees later skipped; Fisz is a deferred query and is evaluated again by the
                // loop.
                int LetszamFSz03345 = Fisz.Where(a => a.Sor == "03" || a.Sor == "04" || a.Sor == "05").Count();
                // Incremented only when a chapter is created, so chapter orders stay consecutive
                // among included employees.
                int sorrend = 1;
                foreach (Berstatisztika.BerstatReszletesRiportElem adat in Fisz)
                {
                    // Finds the employment relationship that the statistic row refers to by
                    // JOGAZON.
                    var joViszony = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(jo => jo.JOGAZON == adat.JOGAZON);
                    // Takes the current, non-mid-month payroll record for period 10; if none
                    // exists the whole build stops with false and Kerdoiv.chapter is left
                    // unassigned by this call.
                    var sz = joViszony.SZAMFEJT.FirstOrDefault(s => s.IDOSZAK == 10 && s.AKTUALIS && !s.HOKOZI);
                    if (sz == null)
                        return false;

                    if (joViszony.BERFORM == Allando.BerezesiForma.Teljesitmeny3)
                        continue; // D/20906
                    // Each merged history is queried from the first to the last day of month 10;
                    // more than one entry means the value changed within the month, and the
                    // employee is left out.
                    if (Segedeszkoz.OsszefuzBer(sz.JOGVISZONY, Segedeszkoz.HonapEleje(10), Segedeszkoz.HonapVege(10)).Count > 1)
                        continue; // volt cserélés évközben
                    if (Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, Segedeszkoz.HonapEleje(10), Segedeszkoz.HonapVege(10)).Count > 1)
                        continue; // volt cserélés évközben
                    if (Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, Segedeszkoz.HonapEleje(10), Segedeszkoz.HonapVege(10)).Count > 1)
                        continue; // volt cserélés évközben
                    // Employees absent the equivalent of four or more days in the month are left
                    // out.
                    if (TobbMint3NapTavol(sz))
                        continue;
                    // Any absence with code 20 in this payroll record excludes the employee.
                    if (sz.SZTAVOL.Any(t => t.TAVOKAZ == 20))
                        continue;
                    if (TarsasVallakozoNemerielIdoaranyosMinimalber(sz))
                        continue; // F/4424

                    // Sampling applies when the flag is "1": rows 01 and 02 always, rows 03 to 05
                    // only if there are at least 10 of them. Physical workers stay only if born on
                    // day 5 or 15, mental workers on day 5, 15 or 25. Example: with 7 rows in 03
                    // to 05, a row 04 employee is kept regardless of birth day.
                    if (AtlagosStatLetszameleri50fo == "1") // LIAA113
                    {
                        if (LetszamFSz03345 >= 10 || (adat.Sor != "03" && adat.Sor != "04" && adat.Sor != "05"))
                        {
                            // The two checks are independent; an employee in neither category
                            // passes both.
                            if (Berstatisztika.FizikaiDolgozo(sz))
                                if (sz.SzuletesiIdo.Day != 5 && sz.SzuletesiIdo.Day != 15)
                                    continue;
                            if (Berstatisztika.SzellemiDolgozo(sz))
                                if (sz.SzuletesiIdo.Day != 5 && sz.SzuletesiIdo.Day != 15 && sz.SzuletesiIdo.Day != 25)
                                    continue;
                        }
                    }

                    // The chapter is added to the list before its items are filled, which works
                    // because DolgozoHozzaad assigns Items on the same object.
                    Tarifa.chapter1 Fejezet = UjFejezet("2", sorrend++);
                    Fejezetek.Add(Fejezet);
                    DolgozoHozzaad(adat, sz, Fejezet);
                }
                Kerdoiv.chapter = Fejezetek.ToArray();
            }

            // Education errors do not stop the build; the method still returns true and hibak
            // carries the names.
            if (IskolaiVegzettsegHiba.NotNullOrEmpty())
                hibak = "Az alábbi dolgozóknál az iskolai végzettség hibás. Javítsa őket!" + IskolaiVegzettsegHiba;
            return true;
        }

        /// <summary>
        /// Tarsas gazda, F/4424 ellenörzése összehasonlítás a teljes heti minimálbérrel
        /// </summary>
        private bool TarsasVallakozoNemerielIdoaranyosMinimalber(SZAMFEJT sz)
        {
            // Only sole-trader employment (Ostermelo_Vallakozo1) in a Tarsas1 company is checked;
            // every other case returns false.
            if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1) && (sz.JOGVISZONY.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1))
            {
                // Days in month 10 before the payroll record starts, clamped to zero when it
                // starts before the month; for example a start on day 11 gives 10.
                decimal honapElsoApolasokSzama = (decimal)(sz.SzamfejtesKezdet - Segedeszkoz.HonapEleje(10)).TotalDays;
                if (honapElsoApolasokSzama < 0)
                    honapElsoApolasokSzama = 0;
                // Days in month 10 after the payroll record ends, clamped to zero in the same way.
                decimal honapUtolsoApolasokSzama = (decimal)(Segedeszkoz.HonapVege(10) - sz.SzamfejtesVeg).TotalDays;
                if (honapUtolsoApolasokSzama < 0)
                    honapUtolsoApolasokSzama = 0;

                // Days not covered by pay: unpaid absence days plus the uncovered days at both
                // ends of the month.
                decimal nemtelesnapok = sz.NemFizTavolletNapokSzama + honapElsoApolasokSzama + honapUtolsoApolasokSzama;

                // napi minimálbér = minimálbér / a hónap napjainak száma
                decimal minimalBer = Allando.MinimalBer(1);
                // Daily minimum wage is the monthly amount divided by the days of month 10 (31).
                decimal teljesHetiMinimalBer = minimalBer / Segedeszkoz.HonapVege(10).Day;
                // Scaled to the covered days, never below zero. Example: if MinimalBer(1) were
                // 310000, the daily rate is 10000; with 5 uncovered days, 26 days give 260000.
                decimal minimalBerOsszehasonlitashoz = teljesHetiMinimalBer * (Segedeszkoz.HonapVege(10).Day - nemtelesnapok).HaNegativLegyenNulla();

                // The manual base wage overrides the computed one; a wage below the prorated
                // minimum (e.g. 250000 against 260000) makes Letrehoz skip the employee.
                if ((sz.KeziAlapBer ?? sz.AlapBer) < minimalBerOsszehasonlitashoz)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds unpaid absence days, child-care style absence converted to days, and workdays
        /// before entry or after leaving in month 10; true at four or more.
        /// </summary>
        private bool TobbMint3NapTavol(SZAMFEJT sz)
        {
            // Hours of absence codes 23, 16 and 21 (manual hours preferred) are converted to
            // five-day-week days: 16 hours with HETIMIDO 40 gives 16 / 40 * 5 = 2 days; no such
            // absence gives 0.
            decimal GyermekApolasOrak =
                sz.SZTAVOL.Where(t => t.TAVOKAZ == 23 || t.TAVOKAZ == 16 || t.TAVOKAZ == 21).Sum(t => t.KeziOrakSzama ?? t.OrakSzama).GetValueOrDefault()
                / sz.HETIMIDO * 5;

            // Workdays of the company calendar from the first day of month 10 up to the day before
            // entry.
            int munkanapokElsoNaponSarandoNapok = Szamfejtes.MunkanapokSzamaCegesNaptarbol(Segedeszkoz.HonapEleje(10), sz.Belepes.AddDays(-1));
            // Workdays from the day after leaving up to the end of month 10; with no leaving date
            // the range starts after the end of month 12.
            int munkanapokUtolsoBecVege = Szamfejtes.MunkanapokSzamaCegesNaptarbol((sz.JOGVISZONY.KILEPES ?? Segedeszkoz.HonapVege(12)).AddDays(1), Segedeszkoz.HonapVege(10), false);

            // Example: 1 unpaid day + 2 converted days + 1 workday before entry = 4, so the
            // employee counts as absent more than 3 days.
            if (sz.NemFizTavolletNapokSzama + GyermekApolasOrak + munkanapokElsoNaponSarandoNapok + munkanapokUtolsoBecVege >= 4)
                return true;
            return false;
        }

        /// <summary>
        /// A dolgozó adatainak hozzáadása
        /// </summary>
        private void DolgozoHozzaad(Berstatisztika.BerstatReszletesRiportElem elem, SZAMFEJT sz, Tarifa.chapter1 f)
        {
            List<Tarifa.data> adatok = new List<Tarifa.data>();

            // Both histories are read only at the last day of month 10, so First() yields the
            // value in force at month end.
            List<Segedeszkoz.OsszefuzottHistory> MunkaidoLista = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, Segedeszkoz.HonapVege(10), Segedeszkoz.HonapVege(10));
            List<Segedeszkoz.OsszefuzottHistory> FEORLista = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, Segedeszkoz.HonapVege(10), Segedeszkoz.HonapVege(10));

            // NEME true gives "1"; false or null gives "2".
            UjAdat("M0995", (sz.JOGVISZONY.SZEMELY.NEME == true) ? "1" : "2", adatok, false, true);
            UjAdat("LIAA101_EV", sz.SzuletesiIdo.Year.ToString(), adatok, false, false);
            UjAdat("LIAA101_HO", sz.SzuletesiIdo.Month.ToString("D2"), adatok, false, false);
            // Education is omitted when NeLegyenKitoltve; the Ismeretlen code is still written,
            // but the name is also recorded for the error message.
            if (sz.JOGVISZONY.SZEMELY.ISKVEGZ != Allando.IskolaiVegzettseg.NeLegyenKitoltve) {
                if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Ismeretlen)
                    IskolaiVegzettsegHiba += ("\n" + Segedeszkoz.TeljesNev(sz));
                UjAdat("MLI06", sz.JOGVISZONY.SZEMELY.ISKVEGZ, adatok, false, true);
            }
            // An empty FEOR code is written when no history exists at month end.
            UjAdat("M0571", (FEORLista.Count == 0) ? "" : (FEORLista.First().Kod), adatok, false, true);
            UjAdat("MLI07", FoglalkoztatasFormaja(elem, sz, MunkaidoLista), adatok, false, true);

            // First match wins: SzakmunkasTanulo3 gives "3", Ostermelo_Vallakozo1 "4", a
            // fixed-term contract "2", anything else "1".
            string MunkaviszonyJogcime = "1";
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                MunkaviszonyJogcime = "3";
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                MunkaviszonyJogcime = "4";
            else if (sz.JOGVISZONY.HatarozottIdejuSzerzodes == true)
                MunkaviszonyJogcime = "2";
            UjAdat("MLI08", MunkaviszonyJogcime, adatok, false, true);

            // Start and end dates, service length and leave are written only for the 1405 form
            // type.
            if (NyomtatvanyTipus == Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1)
            {
                DateTime munkavegzesKezdete = MunkavegzesKezdete(sz);
                UjAdat("LIAA112_HO", munkavegzesKezdete.Month.ToString("D2"), adatok, false, false);
                UjAdat("LIAA112_NAP", munkavegzesKezdete.Day.ToString("D2"), adatok, false, false);
                // A missing leaving date or one after the year's last day is reported as month 12,
                // day 31.
                UjAdat("LIAA121_HO", (sz.JOGVISZONY.KILEPES == null || sz.JOGVISZONY.KILEPES > Allando.EvUtolsoNapja) ? "12" : sz.JOGVISZONY.KILEPES.Value.Month.ToString("D2"), adatok, false, false);
                UjAdat("LIAA121_NAP", (sz.JOGVISZONY.KILEPES == null || sz.JOGVISZONY.KILEPES > Allando.EvUtolsoNapja) ? "31" : sz.JOGVISZONY.KILEPES.Value.Day.ToString("D2"), adatok, false, false);
                // Months from entry to the end of month 10 plus one, split into years and months;
                // if MonthDifference gives 26, the value 27 becomes "2" years and "3" months.
                int EgyutalmazotttEleltMuknapok = Segedeszkoz.MonthDifference(Segedeszkoz.HonapVege(10), sz.Belepes) + 1;
                UjAdat("LIAA102_EV", (EgyutalmazotttEleltMuknapok / 12).ToString(), adatok, false, false);
                UjAdat("LIAA102_HO", (EgyutalmazotttEleltMuknapok % 12).ToString(), adatok, false, false);

                int alapszab;
                // When the relationship ended by fixed-term expiry, the full ALAPSZAB is used
                // (null gives 0); otherwise the prorated leave from IdoaranyosSzabadsag is
                // truncated to int.
                if (sz.JOGVISZONY.KILEPES != null && sz.JOGVISZONY.KILEPOK != null && sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8)
                    alapszab = sz.JOGVISZONY.ALAPSZAB.GetValueOrDefault();
                else
                    alapszab = (int)Segedeszkoz.IdoaranyosSzabadsag(sz.JOGVISZONY, sz.JOGVISZONY.ALAPSZAB, sz.JOGVISZONY.SZABGYER, sz.JOGVISZONY.SzabadsagEgyebAranyositando, 0M, sz.JOGVISZONY.SZABEGY, sz.JOGVISZONY.BELEPES, sz.JOGVISZONY.KILEPES);

                // Zero or negative leave is written as an empty value.
                UjAdat("LIAA103", (alapszab > 0) ? alapszab.ToString() : "", adatok, false, true);
            }
            // Weekly hours default to 40; sole traders always keep 40, others take the month-end
            // working-time value, with decimal.ToInt32 dropping any fraction.
            int orak = 40;
            if ((sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1) && (MunkaidoLista.Count > 0))
                orak = decimal.ToInt32(MunkaidoLista.First().Ertek);
            UjAdat("LIAA104", orak.ToString(), adatok, false, true);

            //A Havibér és óra Bér kitöltése
            if (sz.HaviBer != 0)
            {
                // A zero monthly wage is written as an empty value rather than 0; the hourly wage
                // below follows the same rule.
                UjAdat("LIAA109", sz.HaviBer.toStringOsszegUres(0, true), adatok, false, true);
            }
            else
            {
                UjAdat("LIAA109", "", adatok, false, true);
            }
            if (sz.OraBer != 0)
            {
                UjAdat("LIAA108", sz.OraBer.toStringOsszegUres(0, true), adatok, false, true);
            }
            else
            {
                UjAdat("LIAA108", "", adatok, false, true);
            }

            // Worked hours are derived in one of three ways depending on employment type and
            // schedule handling.
            decimal LedolgozottOrak = 0;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                // Example: with 2 unpaid absence days and 40 weekly hours, (21 - 2) * 40 / 5 = 152
                // hours.
                LedolgozottOrak = (MUNKANAPOK_2026_OKTOBER - sz.NemFizTavolletNapokSzama) * orak / 5.0M; // SAF/23689
            }
            else if (sz.ELTEROMUNK == true && sz.BeosztasNelkOrakKezelese)
            {
                // Daily hours times company work and holiday days; 40 hours and 22 days give 8 *
                // 22 = 176.
                LedolgozottOrak = (decimal)orak / 5M * sz.MunkaEsUnnepnapokSzamaCeges;
            }
            else
            {
                // Manual worked hours override the computed ones; paid absence hours are added and
                // hours of absence codes 23, 16 and 21 subtracted.
                LedolgozottOrak = (sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama);
                LedolgozottOrak += sz.FizetettTavolletOrakSzama;
                decimal cegesOrak = LedolgozottOrak;
                decimal tavollet = sz.SZTAVOL.Where(t => t.TAVOKAZ == 23 || t.TAVOKAZ == 16 || t.TAVOKAZ == 21).Sum(t => t.KeziOrakSzama ?? t.OrakSzama).GetValueOrDefault();
                LedolgozottOrak = cegesOrak - tavollet;
            }
            // Hours of overtime-type supplements (Tulora1), added to worked hours for LIAA105 and
            // reported alone as LIAA106 for the 1405 type.
            decimal eloadottTavollet = sz.SZBERPOT.Where(p => p.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(p => p.ORA).GetValueOrDefault();
            UjAdat("LIAA105", (LedolgozottOrak + eloadottTavollet).toStringOsszegUres(0, true), adatok, false, true);

            // Sole traders get an empty overtime value here.
            if (NyomtatvanyTipus == Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1)
            {
                //Túlórák száma
                UjAdat("LIAA106", (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1) ? "" : eloadottTavollet.toStringOsszegUres(0, true), adatok, false, true);
            }

            // Commission total, manual amounts preferred; it feeds LIAA114 and, for the 1405 type,
            // LIAA113.
            decimal JutalekAdat = sz.SZNEMREND.Where(nm => nm.NEMRJELL == Allando.NemRendszJelleg.Jutalek4).Sum(nm => nm.KeziOsszeg ?? nm.OSSZEG);
            // Amounts of absence codes 23 and 21 are subtracted from the wage total below.
            decimal BetegszabadsagEsTGYESHKESAdat = sz.SZTAVOL.Where(t => t.TAVOKAZ == 23).Sum(t => t.KeziOsszeg ?? t.Osszeg).GetValueOrDefault();
            decimal UtolertGYESHKESAdat = sz.SZTAVOL.Where(t => t.TAVOKAZ == 21).Sum(t => t.KeziOsszeg ?? t.Osszeg).GetValueOrDefault();
            // Sole traders report only their base wage; others add performance pay, paid absence
            // pay, supplements and commission, minus those two absence amounts.
            decimal AlapBerhezHozzatartozo = (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1) ? (sz.KeziAlapBer ?? sz.AlapBer) :
                                (sz.KeziAlapBer ?? sz.AlapBer) + sz.TeljesitmenyBer + sz.FizTavolletBere - BetegszabadsagEsTGYESHKESAdat - UtolertGYESHKESAdat + sz.BerpotlekokBere + JutalekAdat;
            UjAdat("LIAA114", AlapBerhezHozzatartozo.toStringOsszegUres(0, true), adatok, false, true);

            if (NyomtatvanyTipus == Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1)
            {
                // Sole traders get empty shift, overtime and other supplement values.
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    UjAdat("LIAA115", "", adatok, false, true);
                else
                {
                    // Shift supplements are those of type Muszakpotlek2 or whose
                    // TavolletiDijbaSzamit equals the parsed MuszakEjszakai1 value.
                    var tavDijJelleg = int.Parse(Allando.BerpotlekTavolletTipus.MuszakEjszakai1);
                    decimal MuszakpotlekAdat = sz.SZBERPOT.Where(bp => bp.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Muszakpotlek2 || bp.TavolletiDijbaSzamit == tavDijJelleg).Sum(bp => bp.KeziOsszeg ?? bp.Osszeg).GetValueOrDefault();
                    UjAdat("LIAA115", MuszakpotlekAdat.toStringOsszegUres(0, true), adatok, false, true);
                }
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    UjAdat("LIAA116", "", adatok, false, true);
                else
                {
                    decimal TulorPotlekAdat = sz.SZBERPOT.Where(bp => bp.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(bp => bp.KeziOsszeg ?? bp.Osszeg).GetValueOrDefault();
                    UjAdat("LIAA116", TulorPotlekAdat.toStringOsszegUres(0, true), adatok, false, true);
                }
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    UjAdat("LIAA118", "", adatok, false, true);
                else
                {
                    var tavDijJelleg = int.Parse(Allando.BerpotlekTavolletTipus.MuszakEjszakai1);
                    // Other supplements are those matched by neither the shift filter nor the
                    // overtime-type filter.
                    decimal EgyebPotlekAdat = sz.SZBERPOT.Where(bp => bp.POTLEK.POTLJELL != Allando.BerpotlekJelleg.Muszakpotlek2 && bp.POTLEK.POTLJELL != Allando.BerpotlekJelleg.Tulora1 && !(bp.TavolletiDijbaSzamit == tavDijJelleg)).Sum(bp => bp.KeziOsszeg ?? bp.Osszeg).GetValueOrDefault();
                    UjAdat("LIAA118", EgyebPotlekAdat.toStringOsszegUres(0, true), adatok, false, true);
                }
                // LIAA119 is always written empty.
                UjAdat("LIAA113", JutalekAdat.toStringOsszegUres(0, true), adatok, false, true);
                UjAdat("LIAA119", "", adatok, false, true);

                // Unlike the month-10 values above, LIAA120 and LIAA122 are totals over every
                // payroll record returned for this relationship with the arguments 1 and 12.
                var cx0133 = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, 1, 12, false).ToList();
                // Sum of all SZEJUT amounts of those records, manual amounts preferred.
                decimal Orvosi0133JogcimO = cx0133.SelectMany(o => o.SZEJUT).Sum(sze => sze.KeziOsszeg ?? sze.OSSZEG);
                UjAdat("LIAA120", Orvosi0133JogcimO.toStringOsszegUres(0, true), adatok, false, true);

                // Non-regular items summed after leaving out commission, severance, leave
                // redemption and excess-leave types.
                decimal TaxfError = cx0133
                    .SelectMany(o => o.SZNEMREND)
                    .Where(szn => szn.NEMRJELL != Allando.NemRendszJelleg.Jutalek4 &&
                                  szn.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6 &&
                                  szn.NEMRJELL != Allando.NemRendszJelleg.SzabadsagMegv5 &&
                                  szn.NEMRJELL != Allando.NemRendszJelleg.TulvettSzabadsag7)
                    .Sum(szn => szn.KeziOsszeg ?? szn.OSSZEG);
                UjAdat("LIAA122", TaxfError.toStringOsszegUres(0, true), adatok, false, true);
            }

            // The location code comes from the cost centre's KSH identifier; if that is missing or
            // empty, the company's HELYSEG is looked up case-insensitively in the CSV list, and
            // empty is used when nothing matches.
            string orszag = "";
            if (sz.KTGHELY != null)
                orszag = sz.KTGHELY.KSHTelepulesAzon;
            if (orszag == null || orszag.NullOrEmpty())
            {
                Konstans.TelepulesAzonosito TA = CSVReader.TelepulesAzonosito.ToList().FirstOrDefault(t => string.Equals(t.Helyseg, Adatbazis.DB.vallalat.HELYSEG, StringComparison.OrdinalIgnoreCase));
                if (TA != null)
                    orszag = TA.KSH1405;
                else
                    orszag = "";
            }
            UjAdat("M009_2", orszag, adatok, false, true, "M009");

            // Items are assigned once, after all values are collected, replacing anything the
            // chapter held.
            f.Items = adatok.ToArray();
        }

        /// <summary>
        /// A munkavégzés kezdete: a belépés (legkorábban az év első napja), vagy az utolsó huzamos távollét vége utáni nap, ha az későbbi.
        /// </summary>
        private static DateTime MunkavegzesKezdete(SZAMFEJT sz)
        {
            // Starts from entry, or from the year's first day when entry is earlier.
            DateTime munkavegzesKezdete = Segedeszkoz.Kesobbi(sz.Belepes, Allando.EvElsoNapja);
            // Latest long absence ending on or before day 5 of month 10 of the payroll year.
            HuzamosTavollet elozoTav =
                sz.JOGVISZONY.HuzamosTavollet.Where(ht => ht.DATUMIG <= new DateTime(Globalis.SzamfejtesiEvInt, 10, 5)).OrderByDescending(ht => ht.DATUMIG).FirstOrDefault();
            DateTime elsoMunkanap = munkavegzesKezdete;
            // A found absence without an end date leaves the start unchanged.
            if (elozoTav != null && elozoTav.DATUMIG != null)
                elsoMunkanap = elozoTav.DATUMIG.Value.AddDays(1);
            // The later of the two wins: entry on Feb 1 with a long absence ending Jun 30 gives
            // Jul 1.
            return Segedeszkoz.Kesobbi(munkavegzesKezdete, elsoMunkanap);
        }

        /// <summary>
        /// 1=teljes munkaidős, 2=részmunkaidős
        /// </summary>
        private static string FoglalkoztatasFormaja(Berstatisztika.BerstatReszletesRiportElem elem, SZAMFEJT sz, List<Segedeszkoz.OsszefuzottHistory> munkaido)
        {
            // Row 05 gives "5", public workers "3" or "4" by part-time status, sole traders "1"
            // for rows 01–02 and "2" for rows 03–04, others "2" if part-time at month end, else
            // "1".
            string FoglalkoztatasFormaja = "";
            if (elem.Sor == "05") // 05	Egyéb alkalmi munkát végző foglalkoztatottak
            {
                FoglalkoztatasFormaja = "5";
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4) // J/17191
            {
                FoglalkoztatasFormaja = (munkaido.Count > 0 && munkaido.First().Kod == Allando.MunkaidoTipus.ReszR) ? "4" : "3";
            }
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1) // J/18505
            {
                // A sole trader on any other row keeps the empty initial value.
                if (elem.Sor == "01" || elem.Sor == "02")
                    FoglalkoztatasFormaja = "1";
                else if (elem.Sor == "03" || elem.Sor == "04")
                    FoglalkoztatasFormaja = "2";
            }
            else if (munkaido.Count > 0 && munkaido.First().Kod == Allando.MunkaidoTipus.ReszR)
                FoglalkoztatasFormaja = "2";
            else
                FoglalkoztatasFormaja = "1";
            return FoglalkoztatasFormaja;
        }


        /// <summary>
        /// The 8073 form type gets no organisation chapter at all.
        /// </summary>
        private void SzervezetiAdatok(List<Tarifa.chapter1> Fejezetek, string LIAA001, string LIAA003)
        {
            if (NyomtatvanyTipus == Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1)
            {
                Tarifa.chapter1 Fejezet = UjFejezet("1");
                Fejezetek.Add(Fejezet);
                List<Tarifa.data> adatok = new List<Tarifa.data>();

                UjAdat("LIAA001", LIAA001, adatok,false,true);
                UjAdat("LIAA003", LIAA003, adatok,false,true);

                Fejezet.Items = adatok.ToArray();
            }
        }

        /// <summary>
        /// Elolap létrehozása.
        /// </summary>
        private void Elolap(List<Tarifa.chapter1> Fejezetek)
        {
            // The front page is chapter "0" with order 1 and its s attribute emitted.
            Tarifa.chapter1 Fejezet = UjFejezet("0", 1, true);
            Fejezetek.Add(Fejezet);
            List<Tarifa.data> adatok = new List<Tarifa.data>();

            if (NyomtatvanyTipus == Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1)
                UjAdat("MC01", "1405", adatok,true,true);
            else
                UjAdat("MC01", "8073", adatok,true,true);
            // The first eight characters of the tax number go into both M003_G and M003.
            UjAdat("M003_G", vallalat.ADOSZAM.Left(8), adatok, true, true);
            UjAdat("M003", vallalat.ADOSZAM.Left(8), adatok, true, true);
            // Parts of the KSH number are cut only when it is long enough: characters 8–11 need
            // length 12, characters 15–16 need length 17; shorter numbers give empty values.
            UjAdat("M0581", (vallalat.KSHSZAM.Length >= 12) ? vallalat.KSHSZAM.Substring(8, 4) : "", adatok, true, true);
            UjAdat("M005", (vallalat.KSHSZAM.Length >= 17) ? vallalat.KSHSZAM.Substring(15, 2) : "", adatok, true, true);
            // Contact fields use the defaults, so their s attribute is not emitted.
            UjAdat("JHNEV", vallalat.MJNEV, adatok);
            UjAdat("JBEOSZTAS", vallalat.MJBEOSZT, adatok);
            UjAdat("JTELEFON", vallalat.MunkaltatoiJogkTelefon, adatok);
            UjAdat("JEMAIL", vallalat.MunkaltatoiJogkEMail, adatok);
            UjAdat("KNEV", vallalat.UGYINT, adatok);
            UjAdat("KTELEFON", vallalat.TELEFON, adatok);
            UjAdat("KEMAIL", vallalat.EMAIL, adatok);
            UjAdat("MHO", "99", adatok, true, true);
            // The last two characters of the payroll year.
            UjAdat("MEV", Segedeszkoz.Right(Globalis.szamfejtesiEv, 2), adatok, true, true);
            // Records the running assembly's major and minor version, separated by " . ".
            UjAdat("MEGJEGYZES", "ElviTo Bérprogram " + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + " . " + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(), adatok, true, true);

            Fejezet.Items = adatok.ToArray();
        }

        /// <summary>
        /// Every item gets source P; kellM only decides through sSpecified whether XmlSerializer
        /// writes that attribute. The item is added to the list before its fields are set, which is
        /// fine because the list holds the same object.
        /// </summary>
        private void UjAdat(string azonosito, string ertek, List<Tarifa.data> adatok, bool kellM = false, bool kellOszlop = true, string oszlop = null)
        {
            Tarifa.data a = new Tarifa.data();
            adatok.Add(a);

            a.s = Tarifa.sourceEnum.P;
            a.sSpecified = kellM;
            a.identifier = azonosito;
            a.value = ertek;
        }

        /// <summary>
        /// orderSpecified is always true, so every chapter serializes its order.
        /// </summary>
        private Tarifa.chapter1 UjFejezet(string azonosito, int sorrend = 1, bool kellM = false)
        {
            return new Tarifa.chapter1()
            {
                identifier = azonosito,
                order = sorrend,
                orderSpecified = true,
                s = Tarifa.sourceEnum.P,
                sSpecified = kellM
            };
        }

        /// <summary>
        /// A nyomtatvány mentése lemezre xml formátumban.
        /// </summary>
        /// <param name="FileNev">A lemezre kivánt file neve és helye.</param>
        /// <returns>A hibaüzenet, ha nem sikerült a mentés, vagy string.Empty, ha sikerült.</returns>
        public string LemezreMent(string FileNev)
        {
            // Any exception during directory creation, serialization or writing is shown in a
            // message box and turned into the returned error text.
            try
            {
                // Creates the target's directory, obtained through the GetDirectoryNameEx
                // extension, before writing.
                if (!File.Exists(FileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(FileNev.GetDirectoryNameEx());
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(Tarifa.form));
                // The file is overwritten and written as UTF-8 without a byte order mark.
                using (StreamWriter sw = new StreamWriter(FileNev, false, new System.Text.UTF8Encoding(false)))
                {
                    xmlSerializer.Serialize(sw, Kerdoiv);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Returns the inner exception's message when there is one, otherwise a generic
                // write-error text.
                MsgBox.Hiba("Hiba a nyomtatvány mentése közben!", ex); return (ex.InnerException == null) ? "File írási hiba!" : ex.InnerException.Message;
            }
            // An empty string signals success to the caller.
            return "";
        }
    }
}
