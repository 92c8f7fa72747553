/*
 * Reads casual-employment rows from a semicolon-separated CSV file or an XLSX sheet and checks
 * every field, collecting error text on each row instead of throwing. Beolvas picks the reader
 * from the constructor's type and drops the first row as a header. It parses each row with
 * OlvasEFOSor and counts the tax IDs of clean rows that are not yet stored as persons. It can then
 * merge back-to-back day ranges with Osszefuz. OlvasXLSXFile reshapes spreadsheet columns into the
 * same 15-slot layout the CSV path yields, so one parser serves both. The day/month order answer
 * in USADatum is asked at most once per instance and reused for every later date.
 */
using Ber.Konstans;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    public class EFOOlvaso
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public enum ForrasTipus
        {
            CSV,
            XLSX
        }

        readonly string fileNev;
        /// <summary>
        /// It is an instance field, so one answer from the user covers every remaining date read
        /// through this object, across calls to Beolvas.
        /// </summary>
        bool? USADatum = null;  // azt jelenti, hogy még meg kell kérdezni. true: amerikai módra értelmezi a dátumot, false: nemzetközire
        readonly ForrasTipus tipus;
        /// <summary>
        /// Set by Beolvas before any merging, so merging rows never changes this count.
        /// </summary>
        public int UjSzemelyekSzama { get; private set; }

        public EFOOlvaso(string fileNev, ForrasTipus tipus)
        {
            this.fileNev = fileNev;
            this.tipus = tipus;
        }

        /// <summary>
        /// Returns every data row, including rows whose FeldolgozasiEredmeny holds errors, so
        /// callers must check that field themselves. UjSzemelyekSzama is overwritten on each call.
        /// </summary>
        public List<EFOSor> Beolvas(string fileName, bool egymastKovetoNapokOsszevonasa)
        {

            List<EFOSor> eFOSorok = new List<EFOSor>();
            List<string> UjSzemelyekAzonositoja = new List<string>();
            List<Array> dStream = null;
            if (tipus == ForrasTipus.CSV)
            {
                dStream = CSVReader.OlvasCSVFile(fileName, ';', null, null);
            }
            else if (tipus == ForrasTipus.XLSX)
            {
                dStream = OlvasXLSXFile(fileName);
            }

            // The first row returned by either reader is treated as a header and skipped, whatever
            // the source type.
            bool elsoSor = false;
            foreach(Array sor in dStream)
            {
                if (!elsoSor)
                {
                    elsoSor = true;
                    continue;
                }
                EFOSor eFOSor = OlvasEFOSor(sor);
                eFOSorok.Add(eFOSor);

                // Only rows without error text count toward new persons. Null or empty
                // FeldolgozasiEredmeny is the row's "valid" flag.
                if (eFOSor.FeldolgozasiEredmeny.NullOrEmpty())
                {
                    // A row counts as new when no stored person in the current company has the
                    // same ADOAZON.
                    if (Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == eFOSor.Adoazonosito) == null)
                    {
                        UjSzemelyekAzonositoja.Add(eFOSor.Adoazonosito);
                    }
                }

            }

            // Distinct, so one tax ID appearing on three day-rows adds 1, not 3.
            UjSzemelyekSzama = UjSzemelyekAzonositoja.Distinct().Count();

            if (egymastKovetoNapokOsszevonasa)
            {
                eFOSorok = Osszefuz(eFOSorok);
            }

            return eFOSorok;
        }

        /// <summary>
        /// Sorts by tax ID, then start date, and folds rows into an accumulator while each row
        /// continues its run. Merged rows extend the end date, append error text and add pay and
        /// day counts. For one person with rows for days 1–1, 2–2 and 4–4, the result is 1–2 and
        /// 4–4. Work is done on copies made with the copy constructor, so entries of the source
        /// list are not changed.
        /// </summary>
        private List<EFOSor> Osszefuz(List<EFOSor> forras)
        {
            List<EFOSor> eredmeny = new List<EFOSor>();
            EFOSor halmoz = null;

            foreach (EFOSor elem in forras.OrderBy(f => f.Adoazonosito).ThenBy(f=> f.KezdoDatum))
            {
                if (halmoz == null)
                {
                    halmoz = new EFOSor(elem);
                }
                else
                {
                    // A new run starts on a different tax ID, a different employment type, or a
                    // gap. Only a start date exactly one day after the accumulated end date joins
                    // the run, so overlapping or repeated days also start a new row.
                    if (halmoz.Adoazonosito != elem.Adoazonosito || halmoz.FoglalkoztatasModja != elem.FoglalkoztatasModja
                        || halmoz.VegDatum.AddDays(1) != elem.KezdoDatum)
                    {
                        eredmeny.Add(halmoz);
                        halmoz = new EFOSor(elem);
                    }
                    else
                    {
                        // osszevonható
                        halmoz.VegDatum = elem.VegDatum;
                        halmoz.FeldolgozasiEredmeny += elem.FeldolgozasiEredmeny;
                        halmoz.KifizetettBer += elem.KifizetettBer;
                        halmoz.NapokSzama += elem.NapokSzama;
                    }
                }
            }

            // Flushes the last open run. On an empty input, halmoz stays null and an empty list is
            // returned.
            if (halmoz != null)
            {
                eredmeny.Add(halmoz);
            }

            return eredmeny;
        }

        /// <summary>
        /// Builds a new person record from a parsed row. Fields the row does not carry get empty
        /// strings, "utca", false, null or fixed constants. It stamps the current time and user,
        /// adds the record to the company's SZEMELY set and saves the database at once, so each
        /// call persists one person.
        /// </summary>
        public SZEMELY SzemelyHozzád(EFOSor eFOSor)
        {
            SZEMELY SzemelyRek = new SZEMELY();

            SzemelyRek.VEZNEV = eFOSor.CsaladiNev;
            SzemelyRek.UTONEV = eFOSor.UtonevNevek;
            // Keeps TITULUS non-null when name splitting produced no title.
            SzemelyRek.TITULUS = eFOSor.Titulus ?? "";
            SzemelyRek.ADOAZON = eFOSor.Adoazonosito;
            SzemelyRek.TAJ = eFOSor.TAJ;
            SzemelyRek.NEVVALTDATUM = null;
            SzemelyRek.LVEZNEV = eFOSor.SzuletesiCsaladiNev;
            SzemelyRek.LUTONEV = eFOSor.SzuletesiUtonevNevek;
            SzemelyRek.AVEZNEV = eFOSor.AnyjaCsaladiNev;
            SzemelyRek.AUTONEV = eFOSor.AnyjaUtonevNevek;
            SzemelyRek.SZULHELY = eFOSor.SzuletesiHely;
            SzemelyRek.NEME = eFOSor.Nem;
            SzemelyRek.ALLAMPOLG = eFOSor.Allampolgarsag;
            SzemelyRek.ISKVEGZ = Allando.IskolaiVegzettseg.NeLegyenKitoltve;
            SzemelyRek.IRSZAM = "";
            SzemelyRek.HELYSEG = "";
            SzemelyRek.KOZTNEV = "";
            SzemelyRek.KOZTER = "utca";
            SzemelyRek.HAZSZAM = "";
            SzemelyRek.EPULET = "";
            SzemelyRek.LEPCSO = "";
            SzemelyRek.EMELET = "";
            SzemelyRek.AJTO = "";
            SzemelyRek.LEVVAN = false;
            SzemelyRek.LIRSZAM = "";
            SzemelyRek.LHELYSEG = "";
            SzemelyRek.LKOZTNEV = "";
            SzemelyRek.LKOZTER = "utca";
            SzemelyRek.LHAZSZAM = "";
            SzemelyRek.LEPULET = "";
            SzemelyRek.LLEPCSO = "";
            SzemelyRek.LEMELET = "";
            SzemelyRek.LAJTO = "";
            SzemelyRek.Diak =false;
            SzemelyRek.SZULIDO = eFOSor.SzuletesiIdo;
            SzemelyRek.TELEFON = "";
            SzemelyRek.BANKSZ = "";
            SzemelyRek.SzamlavezetoBankNeve = "";
            SzemelyRek.EMAIL = "";
            SzemelyRek.EKHOMaximum = 60000000m;
            SzemelyRek.EGTTagallambanBiztositott = false;
            SzemelyRek.HozottEKHO = null;
            SzemelyRek.NyugdijasIdoszakSzuneteltetes = false;
            SzemelyRek.NyugdijasIdoszakSzunetKezdet = null;
            SzemelyRek.NyugdijasIdoszakSzunetVeg = null;
            SzemelyRek.NyugdijasIdoszakKezdet = null;
            SzemelyRek.NyugdijasIdoszakVeg = null;
            SzemelyRek.HazasTTipus = Allando.HazastarsTipus.Nincs0;
            SzemelyRek.HazasTVezeteknev = "";
            SzemelyRek.HazasTUtonev = "";
            SzemelyRek.HazasTAdoazonosito = "";
            SzemelyRek.HazasTValtozasDatum = null;
            SzemelyRek.HazasTSzuletesiNev = "";
            SzemelyRek.HazasTSzuletesiHely = "";
            SzemelyRek.HazasTAnyjaNeve = "";
            SzemelyRek.HazasTTaj = "";
            SzemelyRek.NYUGTSZ = "";
            SzemelyRek.NYUGDKOD = Allando.NyugdijKod08.NemReszesul0;
            SzemelyRek.MODDATE = DateTime.Now;
            SzemelyRek.MODNEV = Globalis.Felhasznalo.Nev;

            Adatbazis.DB.vallalat.SZEMELY.Add(SzemelyRek);
            Adatbazis.DB.SaveDB(true, true, false);

            return SzemelyRek;
        }

        /// <summary>
        /// Maps the 15 columns by position, from 0 (company tax number) to 14 (paid wage). Each
        /// failed check appends a sentence to FeldolgozasiEredmeny and parsing continues, so one
        /// row can collect several messages. Any exception, such as a missing column or a null
        /// cell, stops parsing at that point and adds the generic message; fields already filled
        /// are kept.
        /// </summary>
        private EFOSor OlvasEFOSor(Array sor)
        {
            EFOSor eFOSor = new EFOSor();

            try
            {
                eFOSor.CegAdoszam = sor.GetValue(0).ToString().Trim();
                // XLSX rows put the current company's ADOSZAM into column 0, so this check can
                // only fail for CSV input.
                if (eFOSor.CegAdoszam != Adatbazis.DB.vallalat.ADOSZAM)
                {
                    eFOSor.FeldolgozasiEredmeny += "A megadott adószám nem ehhez a vállalathoz tartozik. ";
                }

                Segedeszkoz.NevBontas(sor.GetValue(1).ToString(), ref eFOSor.Titulus,
                    ref eFOSor.CsaladiNev, ref eFOSor.UtonevNevek);
                // Truncated to 30 characters, then a lone "-" placeholder becomes empty before the
                // emptiness check, so "-" counts as a missing name.
                eFOSor.CsaladiNev = MinuszjelTorol(eFOSor.CsaladiNev.Left(30));
                if (eFOSor.CsaladiNev.NullOrEmpty())
                {
                    eFOSor.FeldolgozasiEredmeny += "Nincs családi név. ";
                }
                eFOSor.UtonevNevek = MinuszjelTorol(eFOSor.UtonevNevek.Left(30));
                if (eFOSor.UtonevNevek.NullOrEmpty())
                {
                    eFOSor.FeldolgozasiEredmeny += "Nincs utónév. ";
                }

                // Throwaway target for the title part of the birth name and the mother's name.
                // Both calls share it.
                string nulla = "";
                Segedeszkoz.NevBontas(sor.GetValue(2).ToString(), ref nulla,
                    ref eFOSor.SzuletesiCsaladiNev, ref eFOSor.SzuletesiUtonevNevek);
                eFOSor.SzuletesiCsaladiNev = MinuszjelTorol(eFOSor.SzuletesiCsaladiNev.Left(30));
                eFOSor.SzuletesiUtonevNevek = MinuszjelTorol(eFOSor.SzuletesiUtonevNevek.Left(30));

                // Any value other than "2", including empty, sets Nem to true. "2" leaves the
                // default false. XLSX rows always carry "2".
                if (sor.GetValue(3).ToString().Trim() != "2")
                {
                    eFOSor.Nem = true;
                }

                eFOSor.Adoazonosito = sor.GetValue(4).ToString().Trim();

                // The checker also fills SzuletesiIdo through ref. On failure the ID is blanked
                // but parsing goes on.
                if (!Segedeszkoz.AdoAzonositoEllenorzes(eFOSor.Adoazonosito, ref eFOSor.SzuletesiIdo))
                {
                    eFOSor.FeldolgozasiEredmeny += "Hibás adóazonosító. ";
                    eFOSor.Adoazonosito = "";
                }

                // Strips "=" and double quotes, so a cell written as ="123456789" becomes
                // 123456789 before validation.
                eFOSor.TAJ = sor.GetValue(5).ToString().Trim().Replace("=", "").Replace("\"", "").Trim();
                if (!Segedeszkoz.TajSzamEllenorzes(eFOSor.TAJ, true))
                {
                    eFOSor.FeldolgozasiEredmeny += "Hibás TAJ-szám. ";
                    eFOSor.TAJ = "";
                }

                eFOSor.Allampolgarsag = sor.GetValue(6).ToString().Trim();
                // "magyar" is matched without regard to case and replaced with the code 348. Other
                // names must match an AllamNev exactly. An unknown country becomes empty without
                // adding an error message.
                if (eFOSor.Allampolgarsag.ToLower() == "magyar")
                {
                    eFOSor.Allampolgarsag = "348";
                }
                else
                {
                    Ber.Konstans.Orszag orszagRec = CSVReader.Orszag.FirstOrDefault(o => o.AllamNev == eFOSor.Allampolgarsag);
                    if (orszagRec != null)
                    {
                        eFOSor.Allampolgarsag = orszagRec.OrszagAzon;
                    }
                    else
                    {
                        eFOSor.Allampolgarsag = "";
                    }
                }

                Segedeszkoz.NevBontas(sor.GetValue(7).ToString(), ref nulla,
                    ref eFOSor.AnyjaCsaladiNev, ref eFOSor.AnyjaUtonevNevek);
                eFOSor.AnyjaCsaladiNev = MinuszjelTorol(eFOSor.AnyjaCsaladiNev.Left(30));
                eFOSor.AnyjaUtonevNevek = MinuszjelTorol(eFOSor.AnyjaUtonevNevek.Left(30));

                eFOSor.SzuletesiHely = MinuszjelTorol(sor.GetValue(8).ToString().Trim().Left(30));

                // The explicit birth date wins only when it parses. Otherwise the date derived
                // from the tax ID is kept.
                eFOSor.SzuletesiIdo = Segedeszkoz.DatumStringbol(sor.GetValue(9).ToString().Trim()) ?? eFOSor.SzuletesiIdo;

                // Cleaned like the TAJ. Only the codes 03, 05, 06 and 07 are accepted and replaced
                // by their Allando constants. Any other value keeps its raw text and marks the row
                // as faulty.
                eFOSor.FoglalkoztatasModja = sor.GetValue(10).ToString().Trim().Replace("=", "").Replace("\"", "").Trim();
                if (eFOSor.FoglalkoztatasModja == "03")
                {
                    eFOSor.FoglalkoztatasModja = Allando.FoglalkoztatasModja.MezogazdIdeny7;
                }
                else if (eFOSor.FoglalkoztatasModja == "05")
                {
                    eFOSor.FoglalkoztatasModja = Allando.FoglalkoztatasModja.TurisztIdeny8;
                }
                else if (eFOSor.FoglalkoztatasModja == "06")
                {
                    eFOSor.FoglalkoztatasModja = Allando.FoglalkoztatasModja.Alkalmi6;
                }
                else if (eFOSor.FoglalkoztatasModja == "07")
                {
                    eFOSor.FoglalkoztatasModja = Allando.FoglalkoztatasModja.FilmipariStatiszta9;
                }
                else
                {
                    eFOSor.FeldolgozasiEredmeny += "Hibás foglalkoztatás jele mező. ";
                }

                // The helper returns an empty string on success or an error sentence, so the
                // message is simply appended.
                eFOSor.FeldolgozasiEredmeny += TobbnyelvuDatumKonvertalas(out eFOSor.KezdoDatum, sor.GetValue(11).ToString());

                eFOSor.FeldolgozasiEredmeny += TobbnyelvuDatumKonvertalas(out eFOSor.VegDatum, sor.GetValue(12).ToString());

                eFOSor.NapokSzama = Segedeszkoz.toInt(sor.GetValue(13).ToString().Trim());
                eFOSor.KifizetettBer = Segedeszkoz.toDecimal(sor.GetValue(14).ToString().Trim());

            }
            catch
            {
                // Reached for out-of-range columns or null cells. Values parsed before the failure
                // stay on the row.
                eFOSor.FeldolgozasiEredmeny += "Nem feldolgozható vagy hiányzó adatmezők. ";
            }
            return eFOSor;
        }

        /// <summary>
        /// Tries, in order: a general hu-HU parse; then an exact "yyyy MMMM d" parse using
        /// Hungarian, English and German month names; then an en-GB or en-US parse chosen by
        /// USADatum. For the exact parses, the payroll year is prepended and dots are removed, so
        /// with payroll year Y, "március 5." becomes "Y március 5". Returns "" on success.
        /// Otherwise it returns the error sentence, and datum is left at the default DateTime from
        /// the last failed TryParse.
        /// </summary>
        private string TobbnyelvuDatumKonvertalas(out DateTime datum, string datumStr)
        {

            if (DateTime.TryParse(datumStr, System.Globalization.CultureInfo.CreateSpecificCulture("hu-Hu"),
                    System.Globalization.DateTimeStyles.None, out datum))
            {
                return "";
            }

            string WebEFODatum = Globalis.szamfejtesiEv + " " + datumStr.Trim().Replace(".", "");

            // hu
            if (DateTime.TryParseExact(WebEFODatum, "yyyy MMMM d", new System.Globalization.CultureInfo("hu-HU"),
                                         System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
            {
                return "";
            }
            // angol
            if (DateTime.TryParseExact(WebEFODatum, "yyyy MMMM d", new System.Globalization.CultureInfo("en-GB"),
                                         System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
            {
                return "";
            }
            // német
            if (DateTime.TryParseExact(WebEFODatum.ToLower().Replace("marz", "märz"), "yyyy MMMM d",
                new System.Globalization.CultureInfo("de-DE"),
                                         System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
            {
                return "";
            }

            // nemzetközi - európai
            string NormalDatum = datumStr.Trim();
            if (USADatum == null)    // még nem derült ki, hogy melyik kell 
            {
                // kipróbáljuk a nemzetköziként és US dátum sorrendjében is. Ha valamelyik formában
                // olvasható, akkor meg kell kérdezni, melyik sorrend az érvényes
                string info = "";

                // The user is asked only if the text parses as day-first or month-first. If
                // neither works, USADatum stays null, no question is asked, and the error sentence
                // is returned. The dialog makes its second button the default.
                if (DateTime.TryParse(NormalDatum, new System.Globalization.CultureInfo("en-GB"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum) ||
                    DateTime.TryParse(NormalDatum, new System.Globalization.CultureInfo("en-US"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
                {
                    if (MsgBox.Kerdes("Az állomány USA formátumú dátumokat tartalmaz?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    {
                        USADatum = true;
                    }
                    else
                    {
                        USADatum = false;
                    }
                }
            }

            // For slash-style dates, the culture decides whether the first number is the day
            // (en-GB) or the month (en-US). A failure here falls through to the error sentence
            // without asking again.
            if (USADatum == false)
            {
                if (DateTime.TryParse(NormalDatum, new System.Globalization.CultureInfo("en-GB"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
                {
                    return "";
                }
                // ha nem ok, akkor továbblépünk
            }
            else if (USADatum == true)
            {
                if (DateTime.TryParse(NormalDatum, new System.Globalization.CultureInfo("en-US"),
                    System.Globalization.DateTimeStyles.AllowWhiteSpaces, out datum))
                {
                    return "";
                }
                // ha nem ok, akkor továbblépünk
            }

            // Reached when every attempt failed, or when the text matched neither culture while
            // USADatum was still unset.
            return "Hibás vagy hiányzó kezdő/végdátum dátum. ";
        }

        /// <summary>
        /// Trims only for the comparison. Any value other than a lone "-" is returned unchanged,
        /// including surrounding spaces.
        /// </summary>
        private string MinuszjelTorol(string ertek)
        {
            if (ertek.Trim() == "-")
            {
                return "";
            }
            return ertek;
        }

        /// <summary>
        /// One parsed row. The fields are public so OlvasEFOSor can fill them directly through ref
        /// and out arguments.
        /// </summary>
        public class EFOSor
        {
            public string CegAdoszam; //Munkáltató adószám (8)
            public string Titulus;
            public string CsaladiNev; //Családi név(1)
            public string UtonevNevek; //Utóneveknév (2),
            public string SzuletesiCsaladiNev; //Születési családi név (5)
            public string SzuletesiUtonevNevek; //Születési utóneveknév (6)
            public bool Nem; //Nem (7)
            public string Adoazonosito; //Személyi azonosító (10)
            public string TAJ; //T.A.J. szám (18)
            public string Allampolgarsag; //Állampolgárság (20)
            public string AnyjaCsaladiNev; //Anyja családi neve (52)
            public string AnyjaUtonevNevek; //Anyja utóneveként az összes utónevét
            public string SzuletesiHely; //Születési helye (34)
            public DateTime SzuletesiIdo; //Születési ideje (35)
            public string FoglalkoztatasModja; //Foglalkoztatási jogviszony (113)
            public DateTime KezdoDatum; //Foglalkoztatásban töltött idő kezdő napja (116)
            public DateTime VegDatum; //Foglalkoztatásban töltött idő befejező napja (117)
            public int NapokSzama; //Foglalkoztatásban eltöltött napok száma (118)
            public decimal KifizetettBer; //Foglalkoztatásban eltöltött időre kifizetett bérjellegű juttatás (119)
            public string FeldolgozasiEredmeny; // tartalmazza az olvashatatlan vagy hibás tételeket leíró szöveget. Ha üres, akkor nincs hiba.

            public EFOSor()
            {

            }
            /// <summary>
            /// Used by Osszefuz to start a run, so merging modifies this copy rather than the
            /// source row.
            /// </summary>
            public EFOSor(EFOSor p)
            {
                this.Titulus = p.Titulus;
                this.CsaladiNev = p.CsaladiNev;
                this.UtonevNevek = p.UtonevNevek;
                this.SzuletesiCsaladiNev = p.SzuletesiCsaladiNev;
                this.SzuletesiUtonevNevek = p.SzuletesiUtonevNevek;
                this.Nem = p.Nem;
                this.Adoazonosito = p.Adoazonosito;
                this.TAJ = p.TAJ;
                this.Allampolgarsag = p.Allampolgarsag;
                this.AnyjaCsaladiNev = p.AnyjaCsaladiNev;
                this.AnyjaUtonevNevek = p.AnyjaUtonevNevek;
                this.SzuletesiHely = p.SzuletesiHely;
                this.SzuletesiIdo = p.SzuletesiIdo;
                this.FoglalkoztatasModja = p.FoglalkoztatasModja;
                this.KezdoDatum = p.KezdoDatum;
                this.VegDatum = p.VegDatum;
                this.NapokSzama = p.NapokSzama;
                this.KifizetettBer = p.KifizetettBer;
                this.FeldolgozasiEredmeny = p.FeldolgozasiEredmeny;
            }
        }

        /// <summary>
        /// Throws after logging if the workbook cannot be read. Builds 15-slot rows in the CSV
        /// column order. Spreadsheet columns 2, 3, 4, 5, 6, 7 and 8 fill name, tax ID, TAJ,
        /// employment type, start date, end date and day count. The other slots get fixed values:
        /// the current company's tax number, gender "2", citizenship "Magyar", blank birth and
        /// mother data, and wage "0".
        /// </summary>
        public static List<Array> OlvasXLSXFile(string filenev)
        {
            XLSXOlvaso XLSX = new XLSXOlvaso();
            if (!XLSX.OlvasXLSX(filenev, 1))
            {
                log.Error("Nem sikerült beolvasni az XLSX állományt: " + filenev);
                throw new Exception("Nem sikerült beolvasni az XLSX állományt: " + filenev);
            }

            List<Array> eredmeny = new List<Array>();
            // 1. sort kihagyjuk a fejléc miatt. Ahol a személykód üres, ott feltételezzük, hogy a tábla véget ért.
            for (int i = 1; i <= XLSX.MaxSor; i++)
            {
                // Rows marked HIBAS in column 11 are skipped before the end-of-table test, so such
                // a row never ends the reading.
                if (XLSX.CellaErtek(i,11).Trim() == "HIBAS")         // foglalk jele
                {
                    continue;
                }

                object[] sorElemei = new object[15];

                string szemelykod = XLSX.CellaErtek(i, 1);
                // The first empty column-1 cell ends the read. Any rows after it are ignored.
                if (szemelykod.NullOrEmpty())
                {
                    break;
                }

                sorElemei[0] = Adatbazis.DB.vallalat.ADOSZAM;
                sorElemei[1] = XLSX.CellaErtek(i, 2);
                sorElemei[2] = "";
                sorElemei[3] = "2"; // nem férfi feltételezése. Valamiert sok munkáltató nem adja meg ezt, de
                                    // nem a munkavállaló a felelős a hibákért

                sorElemei[4] = XLSX.CellaErtek(i, 3);
                // Dashes are removed, so 123-456-789 becomes 123456789 for the TAJ check.
                sorElemei[5] = XLSX.CellaErtek(i, 4).Replace("-", "").Trim();
                sorElemei[6] = "Magyar";      // mivel TAJ van
                sorElemei[7] = "";      // ezek üresek arra az esetre, ha TAJ nincs megadva
                sorElemei[8] = "";
                sorElemei[9] = "";

                // Turns the Hungarian text labels into the codes OlvasEFOSor expects. An
                // unrecognised label is passed on raw, so the parser reports it as an invalid
                // employment type.
                string forKod = XLSX.CellaErtek(i, 5).Trim();
                if (forKod == "mezőgazdasági idénymunka")
                {
                    sorElemei[10] = "03";
                }
                else if (forKod == "turisztikai idénymunka")
                {
                    sorElemei[10] = "05";
                }
                else if (forKod == "alkalmi munka")
                {
                    sorElemei[10] = "06";
                }
                else if (forKod == "filmipari statiszta")
                {
                    sorElemei[10] = "07";
                }
                else
                {
                    sorElemei[10] = XLSX.CellaErtek(i, 5);
                }

                sorElemei[11] = XLSX.CellaErtek(i, 6);
                sorElemei[12] = XLSX.CellaErtek(i, 7);
                sorElemei[13] = XLSX.CellaErtek(i, 8);
                sorElemei[14] = "0";        // nem adt meg ciklus végi állapotban

                eredmeny.Add(sorElemei);
            }

            return eredmeny;
        }
    }
}
