using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Base piece of the payroll calculation: constructor, period, calendar and wage methods,
    /// the contribution, tax and allowance methods and the statics used by the returns.
    /// Rates and limits come from Allando for the month of the payroll.
    /// </summary>
    public abstract partial class Szamfejtes
    {
        protected Szamfejtes(SZAMFEJT Szamfejtes, short Honap)
        {
            szDB = Szamfejtes;
            honap = Honap;
            vallalat = Szamfejtes.JOGVISZONY?.SZEMELY?.VALLAL ?? Adatbazis.DB.vallalat;
            int jogazon = Szamfejtes.JOGAZON, szamfazon = Szamfejtes.SZAMFAZON;
            // The current records of the same employment up to this month, this one left out.
            elozoSzamfejtesek = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.JOGAZON == jogazon && s.AKTUALIS && s.IDOSZAK <= Honap && s.SZAMFAZON != szamfazon);
            int napok = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap);
            NaptipusNaptar = new SzamfejtesNaptar(napok);
            FizetettTavolletNaptar = new SzamfejtesNaptar(napok);
            NemFizetettTavolletNaptar = new SzamfejtesNaptar(napok);
            _Naptarak = new[] { NaptipusNaptar, FizetettTavolletNaptar, NemFizetettTavolletNaptar };
            SzamfejtesKezdet = szDB.SzamfejtesKezdet;
            SzamfejtesVeg = szDB.SzamfejtesVeg;
        }

        #region Mezők
        protected List<NapokOrakReszlet> NapokOrakReszletek { get; } = new List<NapokOrakReszlet>();
        protected List<SZLEVON> kifutoLevonasok = new List<SZLEVON>();
        protected decimal? KifizetendoLevonasElott;
        /// <summary>Instalment deductions keep their fixed amounts (null: recalculated).</summary>
        protected bool? ReszletezettLevonasokFixen { get; set; }
        protected SzamfejtesNaptar[] _Naptarak;
        public SzamfejtesNaptar NaptipusNaptar { get; }
        public SzamfejtesNaptar FizetettTavolletNaptar { get; }
        public SzamfejtesNaptar NemFizetettTavolletNaptar { get; }
        public IReadOnlyList<SZLEVON> KifutoLevonasok => kifutoLevonasok;

        /// <summary>The pre-2020 contribution rules (separate health and labour-market contributions).</summary>
        public bool RegiTbJSzerint => Globalis.SzamfejtesiEvInt < 2020;

        static decimal N(decimal? d) => d ?? 0m;
        static bool B(bool? b) => b ?? false;
        protected decimal Szazalek(decimal alap, decimal szazalek) => alap * szazalek / 100m;
        #endregion

        #region Absztrakt és virtuális részek
        public abstract bool Szamol();

        /// <summary>Pay of the worked time: monthly wage in proportion of the scheduled work days, or hours × hourly wage.</summary>
        protected virtual decimal LedolgozottIdoBere(out decimal? elteroBeosztasKulonbozet, bool mindigSzamol, DateTime kezdet, DateTime veg)
        {
            elteroBeosztasKulonbozet = null;
            if (!mindigSzamol && szDB.KeziAlapBer != null) return szDB.KeziAlapBer.Value;
            if (szDB.OraBer != 0)
                return (szDB.KeziLedolgozottOrakSzama ?? szDB.LedolgozottOrakSzama) * szDB.OraBer;
            decimal munkanapok = MunkanapokSzamaCegesNaptarbol(honap);
            if (munkanapok == 0) return 0;
            decimal napok = szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama;
            if (napok >= munkanapok) return szDB.HaviBer;
            return szDB.HaviBer / munkanapok * napok;
        }

        /// <summary>Work days of the period less the absences that fall on work days.</summary>
        protected virtual decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            if (!mindigSzamol && szDB.KeziLedolgozottNapokSzama != null) return szDB.KeziLedolgozottNapokSzama.Value;
            int napok = 0;
            for (DateTime d = SzamfejtesKezdet; d <= SzamfejtesVeg; d = d.AddDays(1))
                if (Munkanap(d.Day) && FizetettTavolletNaptar[d.Day] == SzamfejtesNaptar.Ures && NemFizetettTavolletNaptar[d.Day] == SzamfejtesNaptar.Ures) napok++;
            return napok;
        }

        /// <summary>Hours of the worked days (daily hours = weekly hours / 5).</summary>
        protected virtual decimal LedolgozottOrakSzama() => LedolgozottNapokSzama(true) * NapiOraszam;

        /// <summary>Copies the employment's deductions, supplements, benefits, TB benefits, long absences and cost centre into a new record.</summary>
        protected virtual void UjSzamfejtesAdatokMasolasa()
        {
            JOGVISZONY j = szDB.JOGVISZONY;
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                szDB.KoltsegHely = j.KTGHELY;
            foreach (var levonas in j.JOGLEVON.OrderBy(l => l.Sorrend))
            {
                var sz = new SZLEVON();
                szDB.SZLEVON.Add(sz);
                MasolLevonasJog2Szamf(levonas, ref sz);
            }
            foreach (var potlek in j.JOGPOTLEK)
            {
                var sz = new SZBERPOT();
                szDB.SZBERPOT.Add(sz);
                sz.POTAZON = potlek.POTAZON;
                sz.POTMERT = potlek.POTMERT;
                sz.SzamitasoMod = potlek.POTLEK?.SzamitasiMod;
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
            }
            foreach (var ejut in j.JOGEJUT)
            {
                var sz = new SZEJUT();
                szDB.SZEJUT.Add(sz);
                sz.EGYEBAZ = ejut.EGYEBAZ;
                sz.JogviszonyOsszeg = ejut.OSSZEG;
                sz.OsszegSzamitasiMod = ejut.OsszegSzamitasiMod ?? "-";
                sz.Bankszamlaszam = ejut.Bankszamlaszam;
                sz.Ingatlan = ejut.Ingatlan;
                EgyebJuttatasTipusMasolasa(sz);
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
            }
            foreach (var tb in j.JOGTBELL)
                szDB.SZTBEL.Add(new SZTBEL { ELLAZON = tb.ELLAZON, ELLATAS = tb.ELLATAS ?? 0, ELTARTAZ = tb.ELTARTAZ });
            foreach (var ht in j.HuzamosTavollet.Where(h => (h.DATUMTOL ?? DateTime.MinValue) <= SzamfejtesVeg && (h.DATUMIG ?? DateTime.MaxValue) >= SzamfejtesKezdet))
            {
                var t = new SZTAVOL();
                szDB.SZTAVOL.Add(t);
                t.TAVOKAZ = ht.TAVOKAZ;
                t.TOL = Segedeszkoz.Kesobbi(ht.DATUMTOL ?? SzamfejtesKezdet, SzamfejtesKezdet).Day;
                t.IG = Segedeszkoz.Korabbi(ht.DATUMIG ?? SzamfejtesVeg, SzamfejtesVeg).Day;
                t.FIZETETT = false;
                t.NapokSzama = MunkanapokSzama(Nap(t.TOL), Nap(t.IG));
                t.MODDATE = DateTime.Now;
                t.MODNEV = Globalis.Felhasznalo.Nev;
            }
            Adatbazis.DB.SaveDB();
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
        }

        /// <summary>The type fields of a benefit row come from its code table row (EGYEBJUT); a row of no stated kind (DOS import) is combined income.</summary>
        public static void EgyebJuttatasTipusMasolasa(SZEJUT sz)
        {
            EGYEBJUT e = sz.EGYEBJUT ?? Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(x => x.EGYEBAZ == sz.EGYEBAZ);
            if (e == null) return;
            sz.SzamitasiMod = e.SzamitasiMod ?? Allando.EgyebjutSzamitasiMod.Osszevon1;
            sz.EgyeniJarulekKoteles = e.EgyeniJarulekKoteles;
            sz.SzocialisHozAdoKoteles = e.SzocialisHozAdoKoteles;
            sz.KifizetendoOsszegben = e.KifizetendoOsszegben;
            sz.Rendszeres = e.Rendszeres;
            sz.OsztalekTipus = e.OsztalekTipus;
            sz.SzochjMaganszemelyKoteles = e.SzochjMaganszemelyKoteles;
            sz.LevonhatoSzazalek = e.LevonhatoSzazalek;
            sz.LevonhatoFT = e.LevonhatoFT;
            sz.BerenKivuliErthatFT = e.BerenKivuliErthatFT;
            sz.BerenKivuliErthatSzaz = e.BerenKivuliErthatSzaz;
            sz.LevonasAlapja = e.LevonasAlapja;
            sz.TermeszetbeniTipus = e.TermeszetbeniTipus;
            sz.AdatlapSor = e.ADLAPSOR;
        }

        /// <summary>Payment day: the day given on the employment in the next month (Mt. 157: by the 10th), at leaving the exit day.</summary>
        protected virtual DateTime KifizetesNapja()
        {
            if (szDB.JOGVISZONY.KILEPES.HasValue && szDB.JOGVISZONY.KILEPES.Value.Month == honap && szDB.JOGVISZONY.KILEPES.Value.Year == Globalis.SzamfejtesiEvInt)
                return szDB.JOGVISZONY.KILEPES.Value;
            DateTime kovetkezo = Segedeszkoz.HonapVege(honap).AddDays(1);
            if (int.TryParse((szDB.KifizetesNapjaString ?? "").Trim(), out int nap) && nap >= 1)
                return new DateTime(kovetkezo.Year, kovetkezo.Month, Math.Min(nap, DateTime.DaysInMonth(kovetkezo.Year, kovetkezo.Month)));
            return Segedeszkoz.HonapVege(honap);
        }
        #endregion

        /// <summary>Copies the employment data again into an existing record (its calculation results are reset).</summary>
        public void UjraInitializalas() => SzamfejtesAdatokMasolasa(honap, false);

        /// <summary>Absence codes counted as service time (felmentési idő: notice period without work).</summary>
        public enum Szolgalatiidotavolsagok { FelmentesiIdo = 42 }

        #region Időszak, naptár
        protected void SzamfejtesKezdetEsVegMeghatarozasa()
        {
            DateTime eleje = Segedeszkoz.HonapEleje(honap), vege = Segedeszkoz.HonapVege(honap);
            SzamfejtesKezdet = Segedeszkoz.Kesobbi(eleje, szDB.JOGVISZONY.BELEPES ?? eleje);
            SzamfejtesVeg = Segedeszkoz.Korabbi(vege, szDB.JOGVISZONY.KILEPES ?? vege);
            if (SzamfejtesVeg < SzamfejtesKezdet) SzamfejtesVeg = SzamfejtesKezdet;
        }

        /// <summary>Weekly hours in the period: the working-time history row still in force, else the employment's.</summary>
        protected decimal HetiMunkaido()
        {
            var elozo = szDB.JOGVISZONY.EMUNKAIDO.Where(e => e.MEDDIG >= SzamfejtesKezdet).OrderBy(e => e.MEDDIG).FirstOrDefault();
            decimal ora = elozo != null ? N(elozo.HETIMIDO) : N(szDB.JOGVISZONY.HETIMIDO);
            return ora == 0 ? 40 : ora;
        }

        protected decimal HaviBer()
        {
            var elozo = szDB.JOGVISZONY.EHAVIBER.Where(e => e.DATUM >= SzamfejtesKezdet).OrderBy(e => e.DATUM).FirstOrDefault();
            return elozo != null ? N(elozo.EBER) : N(szDB.JOGVISZONY.HAVIBER);
        }

        protected decimal OraBer() => N(szDB.JOGVISZONY.ORABER);

        protected decimal NapiOraszam => szDB.HETIMIDO / 5m;

        bool Munkanap(int nap) => NaptipusNaptar[nap] == SzamfejtesNaptar.Munkanap;

        /// <summary>True when an individual calendar was saved that differs from the company calendar.</summary>
        protected bool EgyediNaptarHasznalata()
        {
            NAPTAR naptar = vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            return !string.IsNullOrEmpty(szDB.NAPTAR) && naptar != null && NaptarForm.NaptarStringbe(naptar) != szDB.NAPTAR;
        }

        /// <summary>Loads the calendars from the record's day-type string and the absences, and stores the day counts.</summary>
        public void NaptarMasolasa()
        {
            NaptipusNaptar.Betolt(szDB.NAPTAR);
            for (int nap = 1; nap <= NaptipusNaptar.NapokSzama; nap++)
                NaptipusNaptar.Orak[nap - 1] = Munkanap(nap) ? NapiOraszam : 0;
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            szDB.MunkanapokSzamaCeges = MunkanapokSzamaCegesNaptarbol(honap);
            szDB.MunkaEsUnnepnapokSzamaCeges = MunkaEsUnnepnapokCegesNaptarbol(honap);
            szDB.MunkanapokSzamaSzemelyes = MunkanapokSzama(SzamfejtesKezdet, SzamfejtesVeg);
            szDB.MunkaEsUnnepnapokSzamaSzemelyes = NapokSzama(SzamfejtesKezdet, SzamfejtesVeg, c => c == SzamfejtesNaptar.Munkanap || c == SzamfejtesNaptar.Unnepnap);
        }

        /// <summary>Refills an absence calendar (all days with nap = -1) from the record's absences.</summary>
        protected void NaptarFrissit(int naptarIndex, int nap)
        {
            if (naptarIndex == SzamfejtesNaptar.Naptipus) { NaptipusNaptar.Betolt(szDB.NAPTAR); return; }
            SzamfejtesNaptar naptar = _Naptarak[naptarIndex];
            bool fizetett = naptarIndex == SzamfejtesNaptar.FizetettTavollet;
            for (int n = 1; n <= naptar.NapokSzama; n++)
            {
                if (nap != -1 && n != nap) continue;
                naptar[n] = SzamfejtesNaptar.Ures;
                naptar.Orak[n - 1] = 0;
            }
            foreach (SZTAVOL t in szDB.SZTAVOL.Where(t => B(t.FIZETETT) == fizetett && t.TOL != null))
            {
                for (DateTime d = Nap(t.TOL); d <= Nap(t.IG ?? t.TOL); d = d.AddDays(1))
                {
                    if (d.Month != honap || d.Year != Globalis.SzamfejtesiEvInt || (nap != -1 && d.Day != nap)) continue;
                    naptar[d.Day] = (char)('A' + Math.Abs(t.TAVOKAZ) % 26);
                    naptar.Orak[d.Day - 1] = Munkanap(d.Day) ? NapiOraszam : 0;
                }
            }
        }

        int NapokSzama(DateTime tol, DateTime ig, Func<char, bool> feltetel)
        {
            int db = 0;
            for (DateTime d = tol; d <= ig; d = d.AddDays(1))
                if (d.Month == honap && feltetel(NaptipusNaptar[d.Day])) db++;
            return db;
        }

        // SZTAVOL.TOL/IG: a hónap napjai
        protected DateTime Nap(int? nap) => new DateTime(Globalis.SzamfejtesiEvInt, honap, Math.Min(Math.Max(nap ?? 1, 1), DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap)));
        protected int MunkanapokSzama(DateTime tol, DateTime ig) => NapokSzama(tol, ig, c => c == SzamfejtesNaptar.Munkanap);

        /// <summary>Calendar days of the month outside the payroll period (before entry, after exit).</summary>
        public decimal KiesoNapokSzama() => (decimal)Segedeszkoz.HonapVege(honap).Day - ((SzamfejtesVeg - SzamfejtesKezdet).Days + 1);

        /// <summary>No unpaid absence and no day of the month outside the period.</summary>
        protected bool NincsTavollet() => KiesoNapokSzama() == 0 && !szDB.SZTAVOL.Any(s => s.FIZETETT == false);

        static string CegesNaptar(int honap)
        {
            NAPTAR naptar = Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            return naptar == null ? "" : NaptarForm.NaptarStringbe(naptar);
        }

        public static int MunkanapokSzamaCegesNaptarbol(int honap) => CegesNaptar(honap).Count(c => c == SzamfejtesNaptar.Munkanap);

        public static int MunkaEsUnnepnapokCegesNaptarbol(int honap) => CegesNaptar(honap).Count(c => c == SzamfejtesNaptar.Munkanap || c == SzamfejtesNaptar.Unnepnap);

        /// <summary>Work days of the company calendar between two dates of the payroll year (with or without the ends).</summary>
        public static int MunkanapokSzamaCegesNaptarbol(DateTime tol, DateTime ig, bool hatarokkal = true)
        {
            if (!hatarokkal) { tol = tol.AddDays(1); ig = ig.AddDays(-1); }
            int db = 0;
            string naptar = null; int naptarHonap = 0;
            for (DateTime d = tol; d <= ig; d = d.AddDays(1))
            {
                if (d.Year != Globalis.SzamfejtesiEvInt) continue;
                if (naptarHonap != d.Month) { naptar = CegesNaptar(d.Month); naptarHonap = d.Month; }
                if (naptar.Length >= d.Day && naptar[d.Day - 1] == SzamfejtesNaptar.Munkanap) db++;
            }
            return db;
        }

        /// <summary>Holidays falling on work days of the company calendar become paid absence days in the personal calendar.</summary>
        public void UnnepnapokNaptarbolFizetettTavolletbe()
        {
            NaptipusNaptar.Betolt(szDB.NAPTAR);
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
        }

        /// <summary>Days of an absence item from its dates, within the payroll period, whose day type meets the condition.</summary>
        protected int TavolletNapjai(SZTAVOL t, Func<char, bool> feltetel) => NapokSzama(Segedeszkoz.Kesobbi(Nap(t.TOL), SzamfejtesKezdet), Segedeszkoz.Korabbi(Nap(t.IG ?? t.TOL), SzamfejtesVeg), feltetel);

        /// <summary>Work days of an absence item from its dates, within the payroll period.</summary>
        int TavolletMunkanapjai(SZTAVOL t) => TavolletNapjai(t, c => c == SzamfejtesNaptar.Munkanap);

        /// <summary>After the absences were edited: their work days and hours from their dates, and both absence calendars refilled.</summary>
        public void TavolletekFrissitese()
        {
            foreach (SZTAVOL t in szDB.SZTAVOL.Where(t => t.TOL != null))
            {
                t.NapokSzama = TavolletMunkanapjai(t);
                t.OrakSzama = t.NapokSzama * NapiOraszam;
            }
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
        }

        /// <summary>Stores the personal calendar's work day and work-and-holiday counts.</summary>
        public void MunkaEsUnnepnapokSzemelyesNaptarbol()
        {
            szDB.MunkanapokSzamaSzemelyes = MunkanapokSzama(SzamfejtesKezdet, SzamfejtesVeg);
            szDB.MunkaEsUnnepnapokSzamaSzemelyes = NapokSzama(SzamfejtesKezdet, SzamfejtesVeg, c => c == SzamfejtesNaptar.Munkanap || c == SzamfejtesNaptar.Unnepnap);
        }

        /// <summary>Explanation of worked days/hours for the tooltip of the worked-time pay.</summary>
        public string NapokOrakMagyarazat(bool reszletes)
        {
            string s = $"Munkanapok: {szDB.MunkanapokSzamaSzemelyes}, ledolgozott napok: {szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama}, órák: {szDB.KeziLedolgozottOrakSzama ?? szDB.LedolgozottOrakSzama}";
            if (reszletes)
                foreach (var r in NapokOrakReszletek) s += $"\n{r.Datum:yyyy.MM.dd} {r.Ora} óra {r.Osszeg} Ft";
            return s;
        }

        /// <summary>Work-frame hours of a period: tel = worked plus paid absence hours, par = scheduled hours, ejj = night hours.</summary>
        public static void TulorakSzama(DateTime kezdet, DateTime veg, out decimal tel, out decimal par, out decimal ejj, bool keretben, SZAMFEJT sz)
        {
            decimal napiOra = sz.HETIMIDO / 5m;
            par = (keretben ? MunkanapokSzamaCegesNaptarbol(kezdet, veg) : sz.MunkanapokSzamaSzemelyes) * napiOra;
            tel = (sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama) + sz.SZTAVOL.Where(t => t.FIZETETT == true).Sum(t => t.KeziOrakSzama ?? t.OrakSzama ?? 0);
            ejj = 0;
        }
        #endregion

        #region Távollétek
        protected decimal NemFizetettTavolletNapokSzama() => szDB.SZTAVOL.Where(t => t.FIZETETT != true).Sum(t => t.KeziNapokSzama ?? t.NapokSzama ?? 0);

        protected decimal NemFizetettTavolletOrakSzamaAmiMunkanapSzemelyesNaptarban
            => szDB.SZTAVOL.Where(t => t.FIZETETT != true).Sum(t => t.KeziOrakSzama ?? t.OrakSzama ?? 0);

        protected decimal FizetettTavolletNapokSzama() => szDB.SZTAVOL.Where(t => t.FIZETETT == true).Sum(t => t.KeziNapokSzama ?? t.NapokSzama ?? 0);

        /// <summary>Absence fee for one hour (Mt. 148: base wage and supplement lump sum; monthly wage / 174 hours at 40 h/week).</summary>
        protected decimal TavolletiDijOrara()
        {
            if (szDB.KeziTavolletiDijOrara != 0) return szDB.KeziTavolletiDijOrara;
            if (szDB.KeziTavolletiDijNapra != 0 && NapiOraszam != 0) return szDB.KeziTavolletiDijNapra / NapiOraszam;
            if (szDB.OraBer != 0) return szDB.OraBer;
            decimal haviOrak = szDB.HETIMIDO * 174m / 40m;
            return haviOrak == 0 ? 0 : szDB.HaviBer / haviOrak;
        }

        const int Betegszabadsag = 16, Betegszabadsag2 = 23;

        /// <summary>Days, hours and amount of each paid absence; sick leave at the company's percentage (70%).</summary>
        protected void FizetettTavolletOsszegekSzamitasa()
        {
            decimal oradij = TavolletiDijOrara();
            foreach (SZTAVOL t in szDB.SZTAVOL.Where(t => t.FIZETETT == true))
            {
                if (t.TOL != null)
                    t.NapokSzama = TavolletMunkanapjai(t);
                // The item's hours follow its days (typed days too), so the payroll's paid-absence hours count an item given by days alone.
                t.OrakSzama = (t.KeziNapokSzama ?? t.NapokSzama ?? 0) * NapiOraszam;
                decimal orak = t.KeziOrakSzama ?? t.OrakSzama.Value;
                decimal szorzo = t.TAVOKAZ == Betegszabadsag || t.TAVOKAZ == Betegszabadsag2 ? (szDB.BetegszabadsagSzorzo == 0 ? 70 : szDB.BetegszabadsagSzorzo) / 100m : 1m;
                t.Osszeg = (orak * oradij * szorzo).Kerekit();
            }
        }

        protected void FizetettTavolletOsszesites(out decimal fizTavBere, out decimal betegSzabEllatas)
        {
            var fizetett = szDB.SZTAVOL.Where(t => t.FIZETETT == true).ToList();
            betegSzabEllatas = fizetett.Where(t => t.TAVOKAZ == Betegszabadsag || t.TAVOKAZ == Betegszabadsag2).Sum(t => t.KeziOsszeg ?? t.Osszeg ?? 0) + szDB.BetegszabadsagKorrekcioPenz;
            fizTavBere = fizetett.Where(t => t.TAVOKAZ != Betegszabadsag && t.TAVOKAZ != Betegszabadsag2).Sum(t => t.KeziOsszeg ?? t.Osszeg ?? 0);
        }

        /// <summary>Pay of one leave day (absence fee for a day).</summary>
        public decimal SzabadsagDija(decimal napok) => (TavolletiDijOrara() * NapiOraszam * napok).Kerekit();

        /// <summary>Leave days of the year by the employment (basic, age, children, other).</summary>
        protected decimal KivehetoSzabadsagJogviszonybol() => N(szDB.JOGVISZONY.SZABTENYL);

        /// <summary>Leave left: entitlement less the leave days taken in the year (negative: overdrawn).</summary>
        public decimal FelhasznalhatoSzabadsag()
        {
            decimal kivett = elozoSzamfejtesek.Where(s => !s.HOKOZI).ToList().SelectMany(s => s.SZTAVOL).Concat(szDB.SZTAVOL)
                .Where(t => t.TAVOKAZ == 17).Sum(t => t.KeziNapokSzama ?? t.NapokSzama ?? 0);
            return szDB.OsszesLehetsegesSzabadsag - kivett;
        }

        /// <summary>Sick leave left of the 15 days a year (Mt. 126), in proportion for a part year.</summary>
        public decimal FelhasznalhatoBetegszabadsag()
        {
            decimal kivett = elozoSzamfejtesek.Where(s => !s.HOKOZI).ToList().SelectMany(s => s.SZTAVOL).Concat(szDB.SZTAVOL)
                .Where(t => t.TAVOKAZ == Betegszabadsag).Sum(t => t.KeziNapokSzama ?? t.NapokSzama ?? 0);
            DateTime eleje = Segedeszkoz.Kesobbi(Allando.EvElsoNapja, szDB.JOGVISZONY.BELEPES ?? Allando.EvElsoNapja);
            DateTime vege = Segedeszkoz.Korabbi(Allando.EvUtolsoNapja, szDB.JOGVISZONY.KILEPES ?? Allando.EvUtolsoNapja);
            decimal jaro = Math.Round(15m * ((vege - eleje).Days + 1) / ((Allando.EvUtolsoNapja - Allando.EvElsoNapja).Days + 1), 0);
            return jaro - kivett - szDB.BetegszabadsagKorrekcioNap;
        }
        #endregion

        #region Bérelemek
        protected decimal TeljesitmenyBere() => szDB.TeljesitmenyBer;

        /// <summary>Supplement amount: fixed amount, percent of the base wage, hours × amount, or hours × hourly wage × multiplier.</summary>
        protected decimal BerpotlekOsszegKiszamitas(SZBERPOT p)
        {
            decimal mertek = N(p.POTMERT), ora = N(p.ORA);
            if (p.SzamitasoMod == Allando.BerpotlekSzamitasModja.Szazalek2)
                return (Szazalek(szDB.KeziAlapBer ?? szDB.AlapBer, mertek)).Kerekit();
            if (p.SzamitasoMod == Allando.BerpotlekSzamitasModja.Oraber3)
                return (ora * mertek).Kerekit();
            if (p.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                return (ora * TavolletiDijOrara() * mertek / 100m).Kerekit();
            return N(p.Osszeg) != 0 ? N(p.Osszeg) : mertek;
        }

        protected decimal BerpotlekokBere() => szDB.SZBERPOT.Sum(p => N(p.Osszeg));

        /// <summary>Regular pay: worked time, performance pay, supplements and paid absences.</summary>
        protected decimal OsszesBer() => (szDB.KeziAlapBer ?? szDB.AlapBer) + szDB.TeljesitmenyBer + szDB.BerpotlekokBere + szDB.FizTavolletBere + szDB.BetegSzabEllatasDija;

        /// <summary>Sum of the non-regular income rows (SZNEMREND) of the kinds asked for.</summary>
        protected decimal NemRendszeresJovedelem(bool mind = true, bool nyugdijJarulekKoteles = false, bool csakJutalom = false, bool anyak4GyerErvenyesitheto = false, bool tbJarulekKoteles = false)
        {
            IEnumerable<SZNEMREND> sorok = szDB.SZNEMREND;
            if (csakJutalom)
                sorok = sorok.Where(n => n.NEMRJELL == Allando.NemRendszJelleg.Jutalom1 || n.NEMRJELL == Allando.NemRendszJelleg.Premium2);
            if (anyak4GyerErvenyesitheto)
                sorok = sorok.Where(n => n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6);
            // Under the current rules a pensioner pays no contribution and every other earner pays TB contribution on these rows.
            if ((nyugdijJarulekKoteles || tbJarulekKoteles) && Nyugdijas(szDB)) return 0;
            return sorok.Sum(n => n.KeziOsszeg ?? N(n.OSSZEG)).Kerekit();
        }

        /// <summary>Amount of a benefit by its mode (JOGEJUT.OsszegSzamitasiMod): "-" the amount, "%" percent of the base wage,
        /// "!" percent of the extended base (the month's regular pay), "*" a daily amount for the worked days.</summary>
        protected decimal EgyebuttatasOsszegKiszamitasa(string osszegSzamitasiMod, decimal jogviszonyOsszeg)
        {
            if (osszegSzamitasiMod == "%") return Szazalek(szDB.KeziAlapBer ?? szDB.AlapBer, jogviszonyOsszeg);
            if (osszegSzamitasiMod == "!") return Szazalek(szDB.OsszesBer, jogviszonyOsszeg);
            if (osszegSzamitasiMod == "*") return jogviszonyOsszeg * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
            return jogviszonyOsszeg;
        }

        /// <summary>Tax base and the in-kind part of a benefit: the tax-free part (fixed or percent) comes off, in-kind benefits get the 1.18 base multiplier.</summary>
        protected void EgyebJuttatasKiszamitas(SZEJUT e)
        {
            if (string.IsNullOrEmpty(e.SzamitasiMod)) EgyebJuttatasTipusMasolasa(e);
            decimal osszeg = e.KeziOsszeg ?? e.OSSZEG;
            decimal mentes = N(e.LevonhatoFT) + Szazalek(osszeg, N(e.LevonhatoSzazalek));
            decimal adokoteles = Math.Max(0, osszeg - mentes);
            e.BerenKivuliOsszeg = 0;
            if (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6)
                e.AdoAlap = 0;
            else if (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
            {
                decimal berenKivuliHatar = N(e.BerenKivuliErthatFT) + Szazalek(osszeg, N(e.BerenKivuliErthatSzaz));
                e.BerenKivuliOsszeg = Math.Min(adokoteles, berenKivuliHatar);
                e.AdoAlap = ((adokoteles - e.BerenKivuliOsszeg) * 1.18m).Kerekit();
            }
            else
                e.AdoAlap = adokoteles;
            e.SZJAMerteke = e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 ? Szazalek(e.KeziAdoAlap ?? e.AdoAlap, Allando.SZJASzazalek(honap)).Kerekit() : (decimal?)null;
        }

        /// <summary>Totals of the benefits by treatment.</summary>
        protected void EgyebJuttatasokDija(out decimal adoAlap, out decimal adoAlapEgyeniJarulekKoteles, out decimal adoAlapEgyeniJarulekKotelesNemRendszeres, out decimal nemAdoAlap, out decimal kifizetendobenMegj, out decimal anyak4GyerErv)
        {
            var penzbeli = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).ToList();
            adoAlap = penzbeli.Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            adoAlapEgyeniJarulekKoteles = penzbeli.Where(e => e.EgyeniJarulekKoteles && e.Rendszeres).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            adoAlapEgyeniJarulekKotelesNemRendszeres = penzbeli.Where(e => e.EgyeniJarulekKoteles && !e.Rendszeres).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            anyak4GyerErv = penzbeli.Where(e => !e.Anyak4GyermekNEMErvenyesitheto).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            nemAdoAlap = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6).Sum(e => e.KeziOsszeg ?? e.OSSZEG);
            kifizetendobenMegj = szDB.SZEJUT.Where(e => e.KifizetendoOsszegben && e.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(e => e.KeziOsszeg ?? e.OSSZEG);
        }

        /// <summary>Gross of the month: regular pay, non-regular income and the taxable cash benefits.</summary>
        protected decimal OsszesBruttoBer() => szDB.OsszesBer + szDB.NemRendszeresJovedelemDija + szDB.EgyebJuttatasokDijaAdoAlap + szDB.EgyebJuttatasokDijaKifizetendobenMegj;

        /// <summary>Combined tax base before the allowances (EKHO income and tax-base deductions left out).</summary>
        protected decimal OsszevontAdoalapEredeti()
            => OsszesBruttoBer() - szDB.EgyebJuttatasokDijaKifizetendobenMegj - OsszesEKHOsJovedelem() - szDB.LevonasokDijaAdoAlap;

        protected decimal OsszesEKHOsJovedelem()
        {
            if (!szDB.EKHOSzerintAdozik) return 0;
            decimal ekhos = szDB.OsszesBer + szDB.NemRendszeresJovedelemDija - N(szDB.NemEKHOSzerintAdozoOsszeg);
            return Math.Max(0, ekhos);
        }

        /// <summary>The payroll has a part taxed under EKHO.</summary>
        public static bool VanEKHOSzerintAdozoResz(SZAMFEJT sz) => sz.EKHOsJovedelem != 0 || sz.SZEJUT.Any(e => e.EKHOsJovedelem != 0);
        #endregion

        #region Levonások
        /// <summary>Copies a deduction of the employment into the payroll's deduction row.</summary>
        public static void MasolLevonasJog2Szamf(JOGLEVON jog, ref SZLEVON sz)
        {
            sz.JOGLEVON = jog;
            sz.LEVAZON = jog.LEVAZON;
            sz.Sorrend = jog.Sorrend;
            sz.LEVSZAZ = jog.LEVSZAZ;
            sz.LEVFT = jog.LEVFT;
            sz.MinLevonando = jog.LEVSZMIN;
            sz.MaxLevonhato = jog.SZAZMAX;
            sz.HaviOsszesLevonhatoNettoSzaz = jog.LEVTILTMER;
            sz.OsszesenLevonando = jog.LEVMAX;
            // No commission or interest is kept on the employment: the total to deduct is LEVMAX alone.
            sz.OsszesFizetnedoJutalek = sz.OsszesFizetnedoKamat = 0;
            LevonasTipusMasolasa(jog.Levonas, sz);
            // The instalments due up to the end of the payroll month and not yet paid get a payment row.
            DateTime kovHo = Segedeszkoz.HonapEleje(sz.SZAMFEJT.IDOSZAK).AddMonths(1);
            foreach (JOGLevonasReszlet r in jog.JOGLevonasReszlet.Where(r => r.Datum < kovHo).OrderBy(r => r.Datum))
            {
                decimal esedekes = r.Osszeg - Fizetve(r);
                if (esedekes > 0) sz.SZLEVONReszletFizetes.Add(new SZLEVONReszletFizetes { JOGLevonasReszlet = r, Esedekes = esedekes });
            }
            if (sz.SZLEVONReszletFizetes.Count > 0) sz.TENYLEV = sz.SZLEVONReszletFizetes.Sum(f => f.Esedekes);
            sz.MODDATE = DateTime.Now;
            sz.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>The kind fields of a deduction row come from its code table row (Levonas); without one it is taken from the net.</summary>
        public static void LevonasTipusMasolasa(Levonas l, SZLEVON sz)
        {
            if (l != null)
            {
                sz.BruttoNettoKifiz = l.BruttoNettoKifiz;
                sz.AdoalapotCsokkenti = l.AdoalapotCsokkenti;
                sz.NemKevesebbOregNyugdij = l.NemKevesebbOregNyugdij;
                sz.CsaladiKedvezmenyMentesseg = l.CsaladiKedvezmenyMentesseg;
                sz.Vht63szerint = l.Vht63szerint;
                sz.BerelolegLevonasa = l.BerelolegLevonasa;
                sz.AdatlapSor = l.ADLAPSOR;
            }
            if (string.IsNullOrEmpty(sz.BruttoNettoKifiz)) sz.BruttoNettoKifiz = Allando.LevonasBNK.NetoobolN;
        }

        /// <summary>Net for a percentage deduction: the net plus the non-cash benefits left out of the paid amount.</summary>
        protected decimal? NettoKorrigalas(decimal? netto)
        {
            if (netto == null) return null;
            decimal nemKifizetett = szDB.SZEJUT.Where(e => e.LevonasAlapja == false && e.KifizetendoOsszegben == false && e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            return Math.Max(0, netto.Value - nemKifizetett);
        }

        protected void LevonasokDija(out decimal adoAlap, out decimal nemAdoAlap)
        {
            adoAlap = szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti).Sum(l => N(l.TENYLEV));
            nemAdoAlap = szDB.SZLEVON.Where(l => !l.AdoalapotCsokkenti).Sum(l => N(l.TENYLEV));
        }

        /// <summary>The part of an instalment paid by the current payroll records.</summary>
        public static decimal Fizetve(JOGLevonasReszlet r) => r.SZLEVONReszletFizetes.Where(f => f.SZLEVON?.SZAMFEJT?.AKTUALIS == true).Sum(f => f.Osszeg);

        /// <summary>Splits the deducted amounts onto the instalment rows of each deduction, oldest first.</summary>
        protected void LevonasSzetosztas()
        {
            foreach (SZLEVON l in szDB.SZLEVON)
            {
                decimal maradek = N(l.TENYLEV);
                foreach (var r in l.SZLEVONReszletFizetes.OrderBy(r => r.ID))
                {
                    decimal resz = Math.Min(maradek, N(r.Esedekes));
                    r.Osszeg = resz;
                    maradek -= resz;
                }
                if (l.JOGLEVON != null && l.SZLEVONReszletFizetes.Count > 0)
                    l.JOGLEVON.Hatralek = l.JOGLEVON.OsszesFizetendoOsszeg - l.JOGLEVON.JOGLevonasReszlet.Sum(Fizetve);
            }
        }

        /// <summary>
        /// Shares of the month's working-time periods for the 08 return (Segedeszkoz.OsszefuzMunkaido, by calendar days):
        /// MIdo08Arany1..3 belong to the first periods, the last period has none and takes what is left
        /// (Nyomtatvany08.Osszefuz08Munkaido), so a month of one working time has no share at all.
        /// </summary>
        protected void Szetoszt08hoz()
        {
            var idoszakok = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
            decimal napok = (szDB.SzamfejtesVeg - szDB.SzamfejtesKezdet).Days + 1;
            decimal?[] aranyok = new decimal?[3];
            for (int i = 0; i < Math.Min(idoszakok.Count - 1, aranyok.Length); i++)
                aranyok[i] = Math.Round(((idoszakok[i].Veg - idoszakok[i].Kezdet).Days + 1) / napok, 4);
            szDB.MIdo08Arany1 = aranyok[0];
            szDB.MIdo08Arany2 = aranyok[1];
            szDB.MIdo08Arany3 = aranyok[2];
        }

        /// <summary>A wage advance paid earlier in the month is taken back as a deduction of the month's payroll.</summary>
        protected void BerelolegBedolgozasa()
        {
            if (szDB.HOKOZI) return;
            foreach (SZAMFEJT eloleg in elozoSzamfejtesek.Where(s => s.HOKOZI && s.IDOSZAK == honap).ToList())
            {
                var l = new SZLEVON();
                szDB.SZLEVON.Add(l);
                l.LEVAZON = eloleg.BerelolegLevonasAzonosito ?? 0;
                l.LEVFT = eloleg.KifizetedoOsszeg ?? 0;
                l.BruttoNettoKifiz = Allando.LevonasBNK.KifizetendobolK;
                l.BerelolegLevonasa = true;
                l.Sorrend = (szDB.SZLEVON.Max(x => (int?)x.Sorrend) ?? 0) + 1;
                l.MODDATE = DateTime.Now;
                l.MODNEV = Globalis.Felhasznalo.Nev;
            }
        }
        #endregion
    }
}
