/*
 * Builds the field values of an RTF employer's certificate for one employment relationship. It
 * draws on the relationship record, the payroll records fetched with period arguments 1 and 12,
 * and totals and court decisions that the caller hands in. Letrehoz is the single entry point: it
 * refreshes the payroll base tables, clears the shared field dictionary, and then adds each field
 * in turn through MezoHozzaad. The private helpers collect unpaid-leave, parental-leave and
 * absence periods from both the earlier-absence records and the current payroll absences, and
 * return them sorted. Taxable income and deducted tax come from a KilepoAdatlapRiport that
 * Letrehoz computes and fills on the spot.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Every value needed beyond the relationship record is passed into the constructor, so the
    /// caller must compute the contribution base, the month total and the court decisions before
    /// Letrehoz runs.
    /// </summary>
    public class FoglalkoztatoiIgazolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// Key of the JOGVISZONY row the report is built for; a key with no matching row makes
        /// Letrehoz return right after clearing the fields.
        /// </summary>
        private int JogAzon;
        /// <summary>
        /// Mintha hó végén számfejtenénk és kilépés lenne.
        /// </summary>
        private decimal OsszesJArulekAlap;

        /// <summary>
        /// Hónapok összegfgv-ből
        /// </summary>
        private decimal HonapokOsszege;

        /// <summary>
        /// Court decisions whose entries with a non-zero arrears amount are printed under
        /// TARTOZASOK; rows with the same decision number must be adjacent to share one heading.
        /// </summary>
        private List<BirosagiVegzesMILRiport.Hatarozat> Hatarozatok;
        /// <summary>
        /// Relationship keys handed unchanged to the KilepoAdatlapRiport that supplies the income
        /// and tax fields.
        /// </summary>
        private List<int> RelevansJogviszonyok;

        /// <summary>
        /// Only stores the inputs and the output file name; no database access happens until
        /// Letrehoz.
        /// </summary>
        public FoglalkoztatoiIgazolasRiport(int JogAzon, List<int> RelevansJogviszonyok, decimal OsszesJArulekAlap, decimal HonapokOsszege,
            List<BirosagiVegzesMILRiport.Hatarozat> Hatarozatok)
        {
            this.JogAzon = JogAzon;
            this.OsszesJArulekAlap = OsszesJArulekAlap;
            this.HonapokOsszege = HonapokOsszege;
            this.Hatarozatok = Hatarozatok;
            this.RelevansJogviszonyok = RelevansJogviszonyok;
            RiportFileNev = "foglalkoztatoiIgazolas.rtf";
        }

        public override void Letrehoz()
        {
            // Refreshes the payroll base tables before any payroll data below is read, so the sums
            // use the latest computations.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            // Cleared first so that fields from an earlier run do not carry over; when the
            // relationship is missing, the report ends up with no fields at all.
            MezoErtekek.dict.Clear();
            jogviszony = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogviszony == null) { return; }
            szemely = jogviszony.SZEMELY;

            // The flag is nullable; null counts as indefinite-term, the same as false.
            string munkviztipus = jogviszony.HatarozottIdejuSzerzodes == true ? "határozott" : "határozatlan";
            MezoHozzaad("MUNKVISZTIPUS", munkviztipus);


            // NegyedEvKiszamol is called with offset -4 from the leaving date, which may be null;
            // only the start of the returned quarter is printed.
            Segedeszkoz.NegyedEv megelegyed = Segedeszkoz.NegyedEvKiszamol(-4, jogviszony.KILEPES, false);
            MezoHozzaad("MEGELOZO_NEGYEDEV_KEZDET", megelegyed.Kezdet.toStringSpecHu());
            // Both totals come precomputed from the caller; the base is printed without decimals,
            // the month total with two.
            MezoHozzaad("MUNK_JAR", OsszesJArulekAlap.toStringHu(10, 0, false));
            MezoHozzaad("HONAPOK", HonapokOsszege.toStringHu(10, 2, false));

            // The wage is read as of the leaving date, or as of the end of the current month when
            // there is none, so a person still employed shows the current wage.
            DateTime belsokezdet = jogviszony.KILEPES ?? Segedeszkoz.HonapVege(Globalis.AktualisHonapInt);
            string bereles = "";
            // Hourly-paid relationships print the hourly rate with "Ft/óra" and all others the
            // monthly wage with "Ft/hó", both as whole forints.
            if (jogviszony.Oraberes)
            {
                bereles = jogviszony.OraberIdopontban(belsokezdet).toStringHu(0, 0, false) + " Ft/óra";
            }
            else
            {
                bereles = jogviszony.HaviberIdopontban(belsokezdet).toStringHu(0, 0, false) + " Ft/hó";
            }
            MezoHozzaad("BEREZES", bereles);


            // Every later payroll sum in this method reuses this one collection of the
            // relationship's payroll records.
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12);
            // Adds up severance lines across all payroll records; a manually entered amount
            // replaces the computed OSSZEG line by line, and with no severance line the total is
            // 0.
            decimal vegkieleg = szamfejtesek.SelectMany(ssz => ssz.SZNEMREND).Where(ne => ne.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(ne => ne.KeziOsszeg ?? (decimal?)ne.OSSZEG) ?? 0;
            MezoHozzaad("VEGKIELEGITES", vegkieleg.toStringHu(10, 0, false));

            string tartozasok = "";
            string tartozstextus = "Fenti jogviszony megszűnésekor munkabérét tartozás nem terheli";
            string lhsz = "";
            // Any decision with non-zero arrears switches the text to "van". A heading is written
            // whenever the decision number differs from the previous one, so entries A, A, B give
            // headings A and B over three detail lines, while A, B, A would print heading A twice.
            foreach (BirosagiVegzesMILRiport.Hatarozat dr in Hatarozatok.Where(t => t.HatralekOsszeg != 0))
            {
                tartozstextus = "van";

                if (lhsz != dr.HatarozatSzam)
                {
                    lhsz = dr.HatarozatSzam;
                    tartozasok += "\n" + dr.HatarozatSzam.FixHossz(60);
                }
                // Each detail line is indented and holds the entitled party padded to 60
                // characters, followed by the arrears amount.
                tartozasok += "\n     " + dr.Jogosult.FixHossz(60) + " " + dr.HatralekOsszeg.toStringHu(10, 0, true);
            }
            MezoHozzaad("TVAN", tartozstextus);
            MezoHozzaad("TARTOZASOK", tartozasok.RemoveEndingNewLine());

            string megsz = "";
            // Occupation type Egyeb5 gets a fixed termination text; every other type looks up the
            // text for the stored leaving-reason code.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                megsz = "munkavégzésre irányuló egyéb jogviszony megszűnése";
            }
            else
            {
                megsz = new Allando.KilepesOk().KeresSzoveg(jogviszony.KILEPOK.ToString());
            }
            MezoHozzaad("MEGSZUNES_OKA", megsz.ToLower());

            // The table header is written only before the first row, so with no parental or
            // paternity leave the field stays empty instead of showing a bare header.
            List<SzuloiSzabIgazolas.Reszlet> szszreszletek = SzuloiApasagiSzabadsagokMeghataroz(jogviszony);
            string szuloisz = "";
            foreach (var item in szszreszletek)
            {
                if (szuloisz.NullOrEmpty())
                {
                    szuloisz = "\n" + "Típus".FixHossz(25) + " " + "Kezdete".FixHossz(12) + "  "
                        + "Vége".FixHossz(12) + " " + "Napok száma" + "\n";
                }
                szuloisz += item.Tipus.FixHossz(25) + " " + item.Kezdete.FixHossz(12) + "  "
                                + item.Vege.FixHossz(12) + " " + item.Nap + "\n";
            }
            MezoHozzaad("SZULOIAPASZABADSAG", szuloisz.RemoveEndingNewLine());

            //Trükkösen, ha nyugdíjas vagy diák, ahol a biztonsági dátumok nem kellenek, akkor ne jöjjenek ezek a biztdátumok sem.
            if (jogviszony.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3 && jogviszony.HallgatoiMunkaszerzodes != true && jogviszony.ISKSZOVTAG != true)
            {
                // Insurance start is the later of the start of month 1 and the entry date, and the
                // end is the earlier of the end of month 12 and the leaving date. For example, an
                // entry in March with no leaving date runs from the March date to the end of month
                // 12; each date gets a trailing period.
                MezoHozzaad("BIZTKEZD", Segedeszkoz.Kesobbi(Segedeszkoz.HonapEleje(1), jogviszony.BELEPES ?? Segedeszkoz.HonapEleje(1)).toStringSpecHu() + ".");
                MezoHozzaad("BIZTVEG", Segedeszkoz.Korabbi(Segedeszkoz.HonapVege(12), jogviszony.KILEPES ?? Segedeszkoz.HonapVege(12)).toStringSpecHu() + ".");
            }
            else
            {
                MezoHozzaad("BIZTKEZD", "");
                MezoHozzaad("BIZTVEG", "");
            }

            // Each contribution total is the payroll sum plus the amount carried in on the
            // relationship, the latter only when HozottJarulekAdatokIgazolasra is set. For the TB
            // contribution, the part charged to the company is subtracted per payroll record
            // first.
            decimal tbjarulek = (szamfejtesek.Sum(sz => (decimal?)sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTbJarulekLevont ?? 0 : 0);
            decimal nyugdijjarulek = (szamfejtesek.Sum(sz => (decimal?)sz.NyugdijjJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottNyugdijJarulekLevont ?? 0 : 0);
            decimal termegbizt = (szamfejtesek.Sum(sz => (decimal?)sz.TermEgeszsegBiztJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTermEgbiztJarulekLevont ?? 0 : 0);
            decimal penzbegbizt = (szamfejtesek.Sum(sz => (decimal?)sz.PenzbeliEgeszsegBiztJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottPenzbEgbiztJarulekLevont ?? 0 : 0);
            decimal munkaeropi = (szamfejtesek.Sum(sz => (decimal?)sz.MunkaeroPiaciJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottMunkaPiaciJarLevont ?? 0 : 0);
            // The five employee contributions are printed as one sum; the four family-allowance
            // reductions below are summed the same way into CSKEDV_OSSZEG.
            MezoHozzaad("JAR_OSSZEG", (tbjarulek + nyugdijjarulek + termegbizt + penzbegbizt + munkaeropi).toStringHu(10, 0, true));

            decimal tbkedv = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTbJarulekOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTbJarulekKedv ?? 0 : 0);
            decimal nykedv = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvNyugdijjarOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottNyugdijJarulekKedv ?? 0 : 0);
            decimal termkedv = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTermbenijarOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottTermEgbiztJarulekKedv ?? 0 : 0);
            decimal penzbkedv = (szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvPenzbenijarOsszeg) ?? 0)
                + (jogviszony.HozottJarulekAdatokIgazolasra ? jogviszony.HozottPenzbEgbiztJarulekKedv ?? 0 : 0);
            MezoHozzaad("CSKEDV_OSSZEG", (tbkedv + nykedv + termkedv + penzbkedv).toStringHu(10, 0, true));

            // Szamol and then Letrehoz are run on the leaving-data report so that its Mezok
            // dictionary is filled before the "22-D" and "65-B" entries are read.
            var kilepoadatlap = new KilepoAdatlapRiport(RelevansJogviszonyok);
            kilepoadatlap.Szamol(false, false);
            kilepoadatlap.Letrehoz();
            // Income starts from the "22-D" text of that report. It then adds tax-free
            // (Adomentes6) and EKHO (Ekho5) other benefits, with manual amounts taking precedence.
            // It also adds the exempt parts for apprentices, student contracts, work abroad and
            // vocational contracts, each only from payroll records flagged for that case, plus all
            // EKHO income.
            decimal jov = Segedeszkoz.toDecimal(kilepoadatlap.Mezok["22-D"]);
            jov += szamfejtesek.SelectMany(sz => sz.SZEJUT).Where(szj => szj.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6).Sum(szj => szj.KeziOsszeg ?? (decimal?)szj.OSSZEG) ?? 0;
            jov += szamfejtesek.SelectMany(sz => sz.SZEJUT).Where(szj => szj.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5).Sum(szj => szj.KeziOsszeg ?? (decimal?)szj.OSSZEG) ?? 0;

            jov += szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(sz => (decimal?)sz.SzakmunkasTanuloAdomentesOsszegSZJA) ?? 0;
            jov += szamfejtesek.Where(sz => sz.HallgatoiMunkaszerzodes == true).Sum(sz => (decimal?)sz.HallgatoiMunkSzerzAdomentesOsszegSZJA) ?? 0;
            jov += szamfejtesek.Where(sz => sz.KulfoldonDolgozik == true).Sum(sz => (decimal?)sz.KulfoldonDolgozikAdomentesOsszeg) ?? 0;
            jov += szamfejtesek.Where(sz => sz.SzakkepzesiSzerzodes == true).Sum(sz => (decimal?)sz.SzakkepzesiSzerzodesAdomentesOsszegSZJA) ?? 0;
            jov += szamfejtesek.Sum(sz => (decimal?)sz.EKHOsJovedelem) ?? 0;

            MezoHozzaad("JOVEDELEM", jov.toStringHu(0, 0, false) + " Ft");
            // The deducted tax is copied as text straight from field "65-B", without reformatting.
            MezoHozzaad("LEVONT_ADO", kilepoadatlap.Mezok["65-B"] + " Ft");

            string tbkifhelyadatok = "";
            // The absence table is built only when the company setting TBKIFHELY is not NemN;
            // otherwise the field stays empty.
            if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
            {
                var tbkifhelyadatokidoszakok = TBKifHelyKeresokeptelenIdoszakokMeghataroz(jogviszony);
                foreach (var idoszak in tbkifhelyadatokidoszakok)
                {
                    if (tbkifhelyadatok.NullOrEmpty())
                    {
                        tbkifhelyadatok = "\n" + "Kezdete".FixHossz(12) + "  " + "Vége".FixHossz(12) + "  " + "Jogcím".FixHossz(40) + "\n";
                    }
                    // A missing reason name prints as empty text, so ToLower is never called on
                    // null.
                    tbkifhelyadatok += idoszak.DatumTol.FixHossz(12) + "  " + idoszak.DatumIg.FixHossz(12) + "  " + (idoszak.Jogcim ?? "").ToLower().FixHossz(40) + "\n";
                }
            }
            MezoHozzaad("TBKIFHELY_ADATOK", tbkifhelyadatok.RemoveEndingNewLine());

            // Lists only unpaid leaves longer than 30 calendar days, measured on the joined
            // periods, so two back-to-back leaves of 20 days each count as one 40-day leave and
            // are listed. Lines end in "\r\n", unlike the other lists.
            string FizetesNelkuliParamkimenet = "";
            foreach (NemFizetettSzabadsagAdat item in FizetesNelkuliSzabadsagokMeghataroz(jogviszony))
            {
                if (Segedeszkoz.NaptariNapokSzama(item.DatumTol, item.DatumIg) > 30)
                {
                    FizetesNelkuliParamkimenet += "kezdete: " + item.DatumTol.toStringSpecHu(true).FixHossz(12) + "  vége: " + item.DatumIg.toStringSpecHu(true).FixHossz(12) + "\r\n";
                }
            }
            MezoHozzaad("FIZNELKULI_LISTA", FizetesNelkuliParamkimenet.RemoveEndingNewLine());

            // The yes/no checkboxes follow the list: 30N gets [X] when no leave qualified, and 30I
            // gets it otherwise.
            if (FizetesNelkuliParamkimenet.NullOrEmpty())
            {
                MezoHozzaad("30N", "[X]");
                MezoHozzaad("30I", "[ ]");
            }
            else
            {
                MezoHozzaad("30N", "[ ]");
                MezoHozzaad("30I", "[X]");
            }
        }

        /// <summary>
        /// Collects unpaid leave (absence reason 6) from the earlier-absence records and from this
        /// relationship's payroll absences, joins back-to-back pieces, and returns them sorted by
        /// start.
        /// </summary>
        private List<NemFizetettSzabadsagAdat> FizetesNelkuliSzabadsagokMeghataroz(JOGVISZONY jogviszony)
        {
            List<NemFizetettSzabadsagAdat> reszletek = new List<NemFizetettSzabadsagAdat>();
            foreach (var t in jogviszony.ElozoTavollet.Where(t => t.TavolletOKAzonosito == 6))
            {
                NemFizetettSzabadsagAdat ujreszlet = new NemFizetettSzabadsagAdat();
                ujreszlet.DatumTol = t.DatumTol;
                ujreszlet.DatumIg = t.DatumIg;
                reszletek.Add(ujreszlet);
            }

            foreach (var t in jogviszony.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == 6))
            {
                NemFizetettSzabadsagAdat ujreszlet = new NemFizetettSzabadsagAdat();
                // Payroll absences store only day numbers, so dates are built from the payroll
                // year, the record's period as month, and the day. For example, period 4 with days
                // 3 and 9 gives April 3 to April 9 of that year.
                ujreszlet.DatumTol = new DateTime(Globalis.SzamfejtesiEvInt, (int)t.SZAMFEJT.IDOSZAK, (int)t.TOL.Value);
                ujreszlet.DatumIg = new DateTime(Globalis.SzamfejtesiEvInt, (int)t.SZAMFEJT.IDOSZAK, (int)t.IG.Value);
                reszletek.Add(ujreszlet);
            }
            reszletek = TavolleteReszletekkOsszefuzese(reszletek);
            return reszletek.OrderBy(r => r.DatumTol).ToList();
        }

        /// <summary>
        /// Walks the pieces in start order, keeping one open run in uj. A piece starting exactly
        /// the day after the run's end extends it; any other piece closes the run and opens a new
        /// one. Mar 1–31 then Apr 1–15 become Mar 1–Apr 15, while Mar 1–10 and Mar 12–20 stay
        /// separate; an empty list gives an empty result.
        /// </summary>
        private List<NemFizetettSzabadsagAdat> TavolleteReszletekkOsszefuzese(List<NemFizetettSzabadsagAdat> reszletek)
        {
            List<NemFizetettSzabadsagAdat> eredmeny = new List<NemFizetettSzabadsagAdat>();
            var reszletekrend = reszletek.OrderBy(t => t.DatumTol);
            bool van = false;
            NemFizetettSzabadsagAdat uj = new NemFizetettSzabadsagAdat();
            foreach (var t in reszletekrend)
            {
                if (van)
                {
                    if (uj.DatumIg.AddDays(1) == t.DatumTol)
                    {
                        uj = new NemFizetettSzabadsagAdat() { DatumIg = t.DatumIg, DatumTol = uj.DatumTol };
                    }
                    else
                    {
                        eredmeny.Add(uj);
                        uj = new NemFizetettSzabadsagAdat();
                        // With van now false, the block below opens the new run from the current
                        // piece in the same pass.
                        van = false;
                    }
                }

                if (!van)
                {
                    uj.DatumTol = t.DatumTol;
                    uj.DatumIg = t.DatumIg;
                    van = true;
                }
            }
            // The last open run is added after the loop, since no later piece closes it.
            if (van) { eredmeny.Add(uj); }
            return eredmeny;
        }

        /// <summary>
        /// A value type, so the copy added to the result list is unaffected when uj is changed or
        /// replaced afterwards.
        /// </summary>
        public struct NemFizetettSzabadsagAdat
        {
            public DateTime DatumTol { get; set; }
            public DateTime DatumIg { get; set; }
        }

        /// <summary>
        /// Builds rows for reason codes 21, 51 and 52 from both absence sources; 51 is labelled
        /// parental leave and the other two paternity leave. The day count is blank when zero (or
        /// missing for earlier absences), and a manual day count on a payroll absence overrides the
        /// computed one.
        /// </summary>
        private List<SzuloiSzabIgazolas.Reszlet> SzuloiApasagiSzabadsagokMeghataroz(JOGVISZONY jogviszony)
        {
            List<SzuloiSzabIgazolas.Reszlet> vissza = new List<SzuloiSzabIgazolas.Reszlet>();
            foreach (var t in jogviszony.ElozoTavollet.Where(t => t.TavolletOKAzonosito == 21 || t.TavolletOKAzonosito == 52 || t.TavolletOKAzonosito == 51))
            {
                SzuloiSzabIgazolas.Reszlet ujreszlet = new SzuloiSzabIgazolas.Reszlet();
                ujreszlet.Tipus = t.TavolletOKAzonosito == 51 ? "szülői szabadság" : "apasági szabadság";
                ujreszlet.Kezdete = t.DatumTol.toStringSpecHu(true);
                ujreszlet.Vege = t.DatumIg.toStringSpecHu(true);
                ujreszlet.Nap = t.Napok.GetValueOrDefault() == 0 ? "" : t.Napok.toStringHu(10, 2, false);
                vissza.Add(ujreszlet);
            }

            foreach (var t in jogviszony.SZAMFEJT.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == 21 || t.TAVOKAZ == 52 || t.TAVOKAZ == 51))
            {
                SzuloiSzabIgazolas.Reszlet ujreszlet = new SzuloiSzabIgazolas.Reszlet();
                ujreszlet.Tipus = t.TAVOKAZ == 51 ? "szülői szabadság" : "apasági szabadság";
                ujreszlet.Kezdete = new DateTime(Globalis.SzamfejtesiEvInt, (int)t.SZAMFEJT.IDOSZAK, (int)t.TOL.Value).toStringSpecHu(true);
                ujreszlet.Vege = new DateTime(Globalis.SzamfejtesiEvInt, (int)t.SZAMFEJT.IDOSZAK, (int)t.IG.Value).toStringSpecHu(true);
                ujreszlet.Nap = (t.KeziNapokSzama ?? t.NapokSzama) == 0 ? "" : (t.KeziNapokSzama ?? t.NapokSzama).toStringHu(10, 2, false);
                vissza.Add(ujreszlet);
            }
            // Rows are ordered by the formatted start text, that is, by the string order of the
            // toStringSpecHu output.
            return vissza.OrderBy(r => r.Kezdete).ToList();
        }

        /// <summary>
        /// Holds dates already formatted as text, ready for the table in Letrehoz.
        /// </summary>
        public struct TBKifHelyAdat
        {
            public string DatumTol { get; set; }
            public string DatumIg { get; set; }
            public string Jogcim { get; set; }
        }

        /// <summary>
        /// Gathers absences with codes 1, 8, 2, 3 and 48 from this relationship's stored
        /// earlier-absence rows and from its unpaid payroll absences, with their reason names,
        /// sorted by the formatted start text.
        /// </summary>
        private List<TBKifHelyAdat> TBKifHelyKeresokeptelenIdoszakokMeghataroz(JOGVISZONY jogviszony)
        {
            List<TBKifHelyAdat> vissza = new List<TBKifHelyAdat>();

            // Reads the earlier-absence rows straight from the database table by relationship key,
            // taking the reason name from the linked TAVOK row.
            foreach (ElozoTavollet elozT in Adatbazis.DB.DbForintBer.ElozoTavollet.Where(et => et.JOGAZON == jogviszony.JOGAZON))
            {
                //Keresőképes 1, tb táppni 8, munkanélküli 2 3, 48 kiküldődolgozó  
                if (elozT.TAVOK.TAVOKAZ == 1 || elozT.TAVOK.TAVOKAZ == 8 || elozT.TAVOK.TAVOKAZ == 2 || elozT.TAVOK.TAVOKAZ == 3 || elozT.TAVOK.TAVOKAZ == 48)
                {
                    TBKifHelyAdat ujAdat = new TBKifHelyAdat();
                    ujAdat.DatumTol = elozT.DatumTol.toStringSpecHu(true);
                    ujAdat.DatumIg = elozT.DatumIg.toStringSpecHu(true);
                    ujAdat.Jogcim = elozT.TAVOK.NEV;
                    vissza.Add(ujAdat);
                }
            }

            //Összefűzés és csak a jogcím típus lekérése miatt a listából kiveszem a törölteket (nem fizetettek)
            var f1forgatlist = Segedeszkoz.TavolletekOsszefuzese(Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, 1, 12).SelectMany(j => j.SZTAVOL)
                .Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList());
            // Each item comes from TavolletekOsszefuzese, which received the unpaid payroll
            // absences ordered by period and start day; only its code decides whether it is
            // listed.
            foreach (Segedeszkoz.OsszefuzottTavollet tavollet in f1forgatlist)
            {
                if (tavollet.TAVOKAZ == 1 || tavollet.TAVOKAZ == 8 || tavollet.TAVOKAZ == 2 || tavollet.TAVOKAZ == 3 || tavollet.TAVOKAZ == 48)
                {
                    TBKifHelyAdat ujAdat = new TBKifHelyAdat();
                    ujAdat.DatumTol = tavollet.Kezdet.toStringSpecHu(true);
                    ujAdat.DatumIg = tavollet.Veg.toStringSpecHu(true);
                    // The reason name is looked up in TAVOK by code; when no row matches, Jogcim
                    // stays null.
                    TAVOK tavok = Adatbazis.DB.DbForintBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavollet.TAVOKAZ);
                    if (tavok != null) { ujAdat.Jogcim = tavok.NEV; }
                    vissza.Add(ujAdat);
                }
            }

            return vissza.OrderBy(e => e.DatumTol).ToList();
        }
    }
}
