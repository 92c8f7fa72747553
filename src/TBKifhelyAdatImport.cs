/*
 * Builds the monthly payment-office benefit report for the current month and writes it out as an
 * XML message. Import first deletes the month's company-level summary rows. It then rebuilds them
 * from the month's SZTBEL benefit lines, which are kept in the tbellatasok field. Next it walks
 * the insured employment relationships and turns their unpaid absences, or for Egyeb5
 * relationships their benefit lines, into per-person detail rows. XMLAdat reads those stored
 * summary and detail rows back, adds two totals computed from the benefit lines, and assembles the
 * SiebelMessage tree. XMLMentes serializes that tree to a file.
 */
using ClassExtensions;
using log4net;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using Newtonsoft.Json;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Ber.TBKifhely;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;


namespace Ber
{
    /// <summary>
    /// Instance state is limited to tbellatasok, which Import fills and AdatlapMezoHozzaad reads,
    /// so AdatlapMezoHozzaad depends on Import having run on the same instance.
    /// </summary>
    class TBKifhelyAdatImport
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Marker written to MAKGrossAmount when no single related benefit line is found for a new
        /// detail row; Import returns false whenever it uses it.
        /// </summary>
        public readonly static decimal NEMDEFINIALTOSSZEG = -1;






        /// <summary>
        /// Null until Import sets it at the start of its work; every summary field added without an
        /// explicit value sums over this list.
        /// </summary>
        List<SZTBEL> tbellatasok;
        // visszatérési érték arra szolgál, hogy volt-e olyan tbellátás, amelyből nem tudunk eltartottat beírni
        public bool Import()
        {
            // Stays true unless at least one newly added detail row ends up with the
            // NEMDEFINIALTOSSZEG amount.
            bool visszaTerEsErt = true;
            // Only the month's summary rows are deleted; detail rows survive a rerun, which is why
            // new detail rows are checked for duplicates further down. The query is materialized
            // with ToList before deleting, so the deletions do not act on the sequence being
            // iterated.
            foreach (TBKifhelyCegAdat elt in Adatbazis.DB.vallalat.TBKifhelyCegAdat.Where(t => t.Honap == Globalis.AktualisHonapInt).ToList())
            {
                Adatbazis.DB.DbForintBer.DeleteObject(elt);
            }
            IQueryable<SZAMFEJT> szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, false);
            // Must be assigned before the AdatlapMezoHozzaad calls below that pass no value, since
            // those sum over this list.
            tbellatasok = szamfejtesek.SelectMany<SZAMFEJT, SZTBEL>(sz => sz.SZTBEL).ToList();

            // The employee count is the only summary given an explicit value, and it uses the
            // filtered list that drops Egyeb5 relationships with no positive TbJarulekAlap.
            AdatlapMezoHozzaad("MAKTotalInsuredEmployees", BiztositottJogviszonyokCsakRelevanEgyebbel(szamfejtesek).Count);
            // Each label without a value becomes the sum of ELLATAS over benefit lines whose
            // TBELLATAS.BevallasKod equals the label, or 0 when none match.
            AdatlapMezoHozzaad("MAKTotalCSED");
            AdatlapMezoHozzaad("MAKTotalGYED");
            AdatlapMezoHozzaad("MAKTotalStudentGYED");
            AdatlapMezoHozzaad("MAKTotalFosterParentGYED");
            AdatlapMezoHozzaad("MAKTotalAdoptionFee");
            AdatlapMezoHozzaad("MAKTotalSickpay");
            AdatlapMezoHozzaad("MAKTotalUBDecSickpay");
            AdatlapMezoHozzaad("MAKTotalSevenCodeSickpay");
            AdatlapMezoHozzaad("MAKTotalGYAP");
            AdatlapMezoHozzaad("MAKTotalAccidentalSickpay");
            AdatlapMezoHozzaad("MAKTotalPostalCharges");

            // Uses the unfiltered insured list, so Egyeb5 relationships left out of the count
            // above are still processed here.
            foreach (JOGVISZONY jogviszony in BiztositottJogviszonyok)
            {
                List<Segedeszkoz.OsszefuzottTavollet> osszeFuzottTavollet = new List<Segedeszkoz.OsszefuzottTavollet>();
                // Egyeb5 relationships have no absence records to use, so each of their benefit
                // lines in the month's calculations becomes an unpaid period spanning its
                // calculation's start and end, coded by KapcsolodoTavolletKod.
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                {
                    // Egyebes tb ellátásokat kell készíteni, melyeket SZTBEL-ből veszünk.
                    foreach (SZTBEL egyebTbEll in szamfejtesek.Where(sz => sz.JOGAZON == jogviszony.JOGAZON).SelectMany(sz => sz.SZTBEL))
                    {
                        Segedeszkoz.OsszefuzottTavollet fake = new Segedeszkoz.OsszefuzottTavollet();
                        fake.Kezdet = egyebTbEll.SZAMFEJT.SzamfejtesKezdet;
                        fake.Veg = egyebTbEll.SZAMFEJT.SzamfejtesVeg;
                        fake.TAVOKAZ = Segedeszkoz.toInt(egyebTbEll.KapcsolodoTavolletKod);
                        fake.Fizetett = false;
                        osszeFuzottTavollet.Add(fake);
                    }
                }
                else
                {
                    // Unpaid absences from all of the relationship's calculations are merged into
                    // continuous periods. The helper call that follows may then append synthetic
                    // periods for work done while receiving a benefit.
                    osszeFuzottTavollet = Segedeszkoz.TavolletekOsszefuzese(jogviszony.SZAMFEJT.SelectMany(sz => sz.SZTAVOL).Where(t => t.FIZETETT == false).ToList());
                    CSEDGYESGYEDOFDMellettiMunkavegzes(szamfejtesek, jogviszony, osszeFuzottTavollet);
                }
                foreach (Segedeszkoz.OsszefuzottTavollet tav in osszeFuzottTavollet)
                {
                    // Keeps every period that overlaps the current month at all, including one
                    // that began in an earlier month and runs into this one.
                    if (tav.Veg >= Segedeszkoz.HonapEleje() && tav.Kezdet <= Segedeszkoz.HonapVege())
                    {
                        SZEMELY szemelyReszlet = jogviszony.SZEMELY;
                        TBKifhelyReszletAdat ujReszlet = new TBKifhelyReszletAdat();


                        string MAKBenefitPlanType = MAKBenefitPlanType_Konvertal(tav.TAVOKAZ);
                        // Absence codes with no plan type in MAKBenefitPlanType_Konvertal, such as
                        // 4 or 16, produce no detail row.
                        if (MAKBenefitPlanType == null)
                        {
                            continue;
                        }
                        ujReszlet.MAKBenefitPlanType = MAKBenefitPlanType;
                        if (ujReszlet.MAKBenefitPlanType == Allando.TBKif_MAKBenefitPlanType.GYAP4)
                        {
                            ujReszlet.MAKCodeforNoEarnings = Allando.TBKif_MAKCodeforNoEarnings.BetegGyermek5;
                        }
                        ujReszlet.Honap = Globalis.AktualisHonapInt;
                        ujReszlet.KezzelRogzitett = false;
                        // The entitlement dates keep the whole merged period, while the benefit
                        // dates below are bounded against the month's first and last day with
                        // Kesobbi and Korabbi.
                        ujReszlet.MAKFirstDayOfEntitlement = tav.Kezdet;
                        ujReszlet.MAKLastDayOfEntitlement = tav.Veg;
                        ujReszlet.MAKBenefitStartDate = ujReszlet.MAKFirstDayOfEntitlement.Kesobbi(Segedeszkoz.HonapEleje());
                        ujReszlet.MAKBenefitEndDate = ujReszlet.MAKLastDayOfEntitlement.Korabbi(Segedeszkoz.HonapVege());

                        // For code 1, a merged code-16 absence that ends exactly one day before
                        // the entitlement start pulls the first entitlement day back to that
                        // absence's start. For example, code 16 on days 1–3 and code 1 from day 4
                        // gives a first day of 1. MAKBenefitStartDate was already set above and
                        // does not move.
                        if (tav.TAVOKAZ == 1) // TP
                        {
                            // Unlike the periods built above, this search takes code-16 absences
                            // regardless of the FIZETETT flag.
                            IEnumerable<Segedeszkoz.OsszefuzottTavollet> hianyzoTappenz = Segedeszkoz.TavolletekOsszefuzese(jogviszony.SZAMFEJT.SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == 16).ToList()).Where(b => b.Veg == ujReszlet.MAKFirstDayOfEntitlement.AddDays(-1));
                            if (hianyzoTappenz.Count() != 0)
                            {
                                ujReszlet.MAKFirstDayOfEntitlement = hianyzoTappenz.First().Kezdet; // A jelenleginél korábbi dátumra teszem át az első napot
                            }
                        }

                        // A row is added only if the relationship has no detail row with the same
                        // benefit start and end pair. That includes rows from earlier runs and
                        // hand-entered ones, whatever their plan type.
                        if (!jogviszony.TBKifhelyReszletAdat.Any(r => r.MAKBenefitStartDate == ujReszlet.MAKBenefitStartDate && r.MAKBenefitEndDate == ujReszlet.MAKBenefitEndDate))
                        {
                            ujReszlet.MAKOperationType = Allando.TBKif_MAKOperationType.Uj;
                            ujReszlet.MAKBenefitExtId = "";
                            ujReszlet.MAKPassiveBenefit = Allando.TBKif_MAKPassiveBenefit.No;
                            // MAKGrossAmount and MAKEmploymentWBenefit start from these values and
                            // are overwritten further down in this branch.
                            ujReszlet.MAKCalendarDayBase = 0;
                            ujReszlet.MAKCalcRule = Allando.TBKif_MAKCalcRule.Kod1;
                            ujReszlet.MAKGrossAmount = 0;

                            ujReszlet.MAKEmploymentWBenefit = Allando.TBKif_MAKEmploymentWBenefit.No;
                            ujReszlet.MAKEmployment = MAKEmployment_Konvertal(jogviszony);
                            // The insurance end date is filled only when the exit date falls on or
                            // before the end of the reported month.
                            if (jogviszony.KILEPES != null && jogviszony.KILEPES <= Segedeszkoz.HonapVege())
                            {
                                ujReszlet.MAKInsuranceEndDate = jogviszony.KILEPES;
                            }
                            // Cash payment stores the person's postal address, with the country
                            // fixed to HU, encoded by CimProxy.kodol into a single string. Ellatas
                            // decodes it with the CimProxy string constructor. Any other payment
                            // method stores the bank account number instead.
                            if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
                            {
                                Ber.Segedeszkozok.CimProxy cim = new Segedeszkozok.CimProxy();
                                cim.orszagAzon = "HU";
                                cim.iranyitoszam = szemelyReszlet.IRSZAM;
                                cim.helyseg = szemelyReszlet.HELYSEG;
                                cim.kozteruletNev = szemelyReszlet.KOZTNEV;
                                cim.kozteruletJelleg = szemelyReszlet.KOZTER;
                                cim.hazszam = szemelyReszlet.HAZSZAM;
                                cim.epulet = szemelyReszlet.EPULET;
                                cim.lepcsohaz = szemelyReszlet.LEPCSO;
                                cim.emelet = szemelyReszlet.EMELET;
                                cim.ajto = szemelyReszlet.AJTO;
                                ujReszlet.RecCutAddress = cim.kodol();
                            }
                            else
                            {
                                ujReszlet.RecPersonalPaymentProfile = szemelyReszlet.BANKSZ;
                            }
                            // The gross amount and dependant come from the related benefit line
                            // only when exactly one such line exists. Otherwise the amount is the
                            // -1 marker and Import will return false.
                            SZTBEL KapcsolodoTBEll = KapcsolodoTBEllatas(tav, jogviszony);
                            if (KapcsolodoTBEll != null)
                            {
                                ujReszlet.MAKGrossAmount = KapcsolodoTBEll.ELLATAS;
                                ujReszlet.EltartottAzonosito = KapcsolodoTBEll.ELTARTAZ;
                            }
                            else
                            {
                                ujReszlet.MAKGrossAmount = NEMDEFINIALTOSSZEG;
                                visszaTerEsErt = false;
                            }
                            ujReszlet.MAKEmploymentWBenefit = EllatasMellettiMunkavegzesMeghataroz(tav, jogviszony);
                            ujReszlet.MAKBenefitPercent = EllatasMertekeMeghataroz(tav, jogviszony);
                            ujReszlet.MODDATE = DateTime.Now;
                            ujReszlet.MODNEV = Globalis.Felhasznalo.Nev;
                            jogviszony.TBKifhelyReszletAdat.Add(ujReszlet);
                        }
                    }
                }
            }
            return visszaTerEsErt;
        }

       
        /// <summary>
        /// Adds synthetic periods for benefits during which the person works but has no matching
        /// absence this month. Each of the four flags is checked: the flag must be true, its work
        /// interval must overlap the month, and no period with that code may already overlap the
        /// month. When all three hold, the first benefit line of the relationship linked to that
        /// code supplies a period. Without such a line, nothing is added.
        /// </summary>
        private static void CSEDGYESGYEDOFDMellettiMunkavegzes(IQueryable<SZAMFEJT> szamfejtesek, JOGVISZONY jogviszony, List<Segedeszkoz.OsszefuzottTavollet> tavolletek)
        {
            // Each tuple holds the work flag, the absence code it corresponds to, and the work
            // interval's start and end. The inheritance-benefit flag is nullable, so null is
            // turned into false.
            var MunkaTavolletTipusok = new (bool?, int, DateTime?, DateTime?)[] {
                        (jogviszony.CSEDMelletiMunkavegzes, 2, jogviszony.CSEDMelletiMunkavegzesDatumTol, jogviszony.CSEDMelletiMunkavegzesDatumIg),
                        (jogviszony.GYEDMelletiMunkavegzes, 3, jogviszony.GYEDMelletiMunkavegzesDatumTol, jogviszony.GYEDMelletiMunkavegzesDatumIg),
                        (jogviszony.GYESMelletiMunkavegzes, 4, jogviszony.GYESMelletiMunkavegzesDatumTol, jogviszony.GYESMelletiMunkavegzesDatumIg),
                        (jogviszony.OrokdijMelletiMunkavegzes ?? false, 48, jogviszony.OrokdijMelletiMunkavegzesDatumTol, jogviszony.OrokdijMelletiMunkavegzesDatumIg)
                    };
            for (int i = 0; i < MunkaTavolletTipusok.Length; i++)
            {
                if (MunkaTavolletTipusok[i].Item1 == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(MunkaTavolletTipusok[i].Item3, MunkaTavolletTipusok[i].Item4, Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege()) && !tavolletek.Any(t => t.TAVOKAZ == MunkaTavolletTipusok[i].Item2 && t.Kezdet <= Segedeszkoz.HonapVege() && t.Veg >= Segedeszkoz.HonapEleje()))
                {
                    // fake távollét olyan időszakra, amikor ellátás melletti munkavégzés van,
                    // de a vizsgált hónapban nincs ilyen távollét

                    int kod = MunkaTavolletTipusok[i].Item2;
                    // KapcsolodoTavolletKod is stored as a string, so the numeric code is compared
                    // in its text form.
                    string kodS = kod.ToString();
                    SZTBEL kapcsolodoTbEllatas = szamfejtesek.Where(sz => sz.JOGAZON == jogviszony.JOGAZON).SelectMany(sz => sz.SZTBEL).FirstOrDefault(sztb => sztb.KapcsolodoTavolletKod == kodS);
                    if (kapcsolodoTbEllatas != null)
                    {
                        // The synthetic period spans the whole calculation's start and end, not
                        // the flagged work interval.
                        var fakeTav = new Segedeszkoz.OsszefuzottTavollet() { Kezdet = kapcsolodoTbEllatas.SZAMFEJT.SzamfejtesKezdet, Veg = kapcsolodoTbEllatas.SZAMFEJT.SzamfejtesVeg, TAVOKAZ = Segedeszkoz.toInt(kapcsolodoTbEllatas.KapcsolodoTavolletKod), Fizetett = false };
                        tavolletek.Add(fakeTav);
                    }
                }
            }
        }

        /// <summary>
        /// Looks only at the relationship's own calculations whose IDOSZAK is the current month and
        /// whose AKTUALIS flag is true, matching on the absence code as text. Zero or several
        /// matches both return null.
        /// </summary>
        private SZTBEL KapcsolodoTBEllatas(Segedeszkoz.OsszefuzottTavollet tavollet, JOGVISZONY jogviszony)
        {
            SZTBEL ret = null;

            IEnumerable<SZTBEL> kapcsolodoTb = jogviszony.SZAMFEJT.Where(sz => sz.IDOSZAK == Globalis.AktualisHonapInt && sz.AKTUALIS == true).SelectMany(sz => sz.SZTBEL).Where(sztb => sztb.KapcsolodoTavolletKod == tavollet.TAVOKAZ.ToString());
            if (kapcsolodoTb.Count() == 1)
            {
                ret = kapcsolodoTb.First();
            }
            return ret;
        }

        /// <summary>
        /// Only code 2 gets a percentage: Sz70 when the CSED work interval overlaps the period's
        /// part within the month, Sz100 otherwise. Every other code gets an empty string.
        /// </summary>
        private string EllatasMertekeMeghataroz(Segedeszkoz.OsszefuzottTavollet tavollet, JOGVISZONY jogviszony)
        {
            DateTime kezdet = tavollet.Kezdet.Kesobbi(Segedeszkoz.HonapEleje());
            DateTime veg = tavollet.Veg.Korabbi(Segedeszkoz.HonapVege());

            if (tavollet.TAVOKAZ == 2) // CSED
            {
                if (jogviszony.CSEDMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.CSEDMelletiMunkavegzesDatumTol, jogviszony.CSEDMelletiMunkavegzesDatumIg, kezdet, veg))
                {
                    return Allando.TBKif_MAKBenefitPercent.Sz70;
                }
                else
                {
                    return Allando.TBKif_MAKBenefitPercent.Sz100;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns Yes when the period's code is 2, 3, 4 or 48, that code's work flag is true, and
        /// its work interval overlaps the period's part within the month. Any other case returns
        /// No.
        /// </summary>
        private string EllatasMellettiMunkavegzesMeghataroz(Segedeszkoz.OsszefuzottTavollet tavollet, JOGVISZONY jogviszony)
        {
            DateTime kezdet = tavollet.Kezdet.Kesobbi(Segedeszkoz.HonapEleje());
            DateTime veg = tavollet.Veg.Korabbi(Segedeszkoz.HonapVege());

            if (tavollet.TAVOKAZ == 2) // CSED
            {
                if (jogviszony.CSEDMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.CSEDMelletiMunkavegzesDatumTol, jogviszony.CSEDMelletiMunkavegzesDatumIg, kezdet, veg))
                {
                    return Allando.TBKif_MAKEmploymentWBenefit.Yes;
                }
            }
            if (tavollet.TAVOKAZ == 4) // GYES
            {
                if (jogviszony.GYESMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.GYESMelletiMunkavegzesDatumTol, jogviszony.GYESMelletiMunkavegzesDatumIg, kezdet, veg))
                {
                    return Allando.TBKif_MAKEmploymentWBenefit.Yes;
                }
            }
            if (tavollet.TAVOKAZ == 3) // GYED
            {
                if (jogviszony.GYEDMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.GYEDMelletiMunkavegzesDatumTol, jogviszony.GYEDMelletiMunkavegzesDatumIg, kezdet, veg))
                {
                    return Allando.TBKif_MAKEmploymentWBenefit.Yes;
                }
            }
            if (tavollet.TAVOKAZ == 48) // ORFD 2021. január 1-től
            {
                if (jogviszony.OrokdijMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.OrokdijMelletiMunkavegzesDatumTol, jogviszony.OrokdijMelletiMunkavegzesDatumIg, kezdet, veg))
                {
                    return Allando.TBKif_MAKEmploymentWBenefit.Yes;
                }
            }
            return Allando.TBKif_MAKEmploymentWBenefit.No;
        }

        /// <summary>
        /// The checks run in priority order and the first match wins. The church flag comes first,
        /// then the business types, then cooperative membership, then Egyeb5, with Munkaviszony as
        /// the fallback.
        /// </summary>
        private string MAKEmployment_Konvertal(JOGVISZONY jogviszony)
        {
            if (jogviszony.EGYHAZISZEM == true)
            {
                return Allando.TBKif_MAKEmployment.Egyhazi;
            }
            // For Ostermelo_Vallakozo1 with an Egyeni2 company, a KATA4 tax mode gives Kata and
            // anything else falls to EgyeniVallakozo below. With a company type other than Egyeni2
            // or Tarsas1, the relationship continues to the later checks.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                // The tax mode is compared through its string form against the constant.
                if (Adatbazis.DB.vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KATA4)
                {
                    return Allando.TBKif_MAKEmployment.Kata;
                }
            }
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                return Allando.TBKif_MAKEmployment.EgyeniVallakozo;
            }
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                return Allando.TBKif_MAKEmployment.TarsasVallakozo;
            }
            if (jogviszony.NyugdijasSzovetkezetTag == true || jogviszony.SzocSzovetkezetTagja == true)
            {
                return Allando.TBKif_MAKEmployment.Szovetkezet;
            }
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                return Allando.TBKif_MAKEmployment.EgyebJogviszony;
            }
            return Allando.TBKif_MAKEmployment.Munkaviszony;
        }

        /// <summary>
        /// Rebuilt from the database query on every read. It starts with relationships that are not
        /// EgyszerusitettFoglalkoztats6 and whose FOGMOD is neither Nyugdijas3 nor
        /// KulfoldiSZMentes4. From these it also drops uninsured apprentices and Alkalmazott2
        /// relationships that are school-cooperative members or on a student work contract.
        /// </summary>
        public static List<JOGVISZONY> BiztositottJogviszonyok
        {
            get
            {
                var ret = new List<JOGVISZONY>();
                foreach (JOGVISZONY jogviszony in Adatbazis.DB.Jogviszonyok(true, false).Where(sz => sz.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3 && sz.FOGMOD != Allando.FoglalkoztatasModja.KulfoldiSZMentes4))
                {
                    if ((jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && jogviszony.SZAKMTEBE == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) ||
                        (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && jogviszony.ISKSZOVTAG == true) ||
                        (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && jogviszony.HallgatoiMunkaszerzodes == true))
                    {
                        continue;
                    }
                  
                    ret.Add(jogviszony);
                }
                return ret;
            }
        }

        /// <summary>
        /// Import uses this filtered list only for the insured-employee count, not for building
        /// detail rows.
        /// </summary>
        public static List<JOGVISZONY> BiztositottJogviszonyokCsakRelevanEgyebbel(IQueryable<SZAMFEJT> szamfejtesek)
        {
            var ret = new List<JOGVISZONY>();
            foreach (JOGVISZONY jogviszony in BiztositottJogviszonyok)
            {
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5 && !szamfejtesek.Where(sz => sz.JOGAZON == jogviszony.JOGAZON).Any(sz => sz.TbJarulekAlap > 0))
                {
                    // az egyébes jogviszony nem számít, ha egyik számfejtésének TbJarulekAlap mezője sem nagyobb 0-nál
                    continue;
                }
                ret.Add(jogviszony);

            }
            return ret;
        }
        /// <summary>
        /// Any code not listed returns null, which Import treats as a reason to skip the period.
        /// </summary>
        private string MAKBenefitPlanType_Konvertal(int TAVOKAZ)
        {
            if (TAVOKAZ == 1)
            {
                return Allando.TBKif_MAKBenefitPlanType.TP7;
            }
            if (TAVOKAZ == 2)
            {
                return Allando.TBKif_MAKBenefitPlanType.CSED2;
            }
            if (TAVOKAZ == 3)
            {
                return Allando.TBKif_MAKBenefitPlanType.GYED3;
            }
            if (TAVOKAZ == 7)
            {
                return Allando.TBKif_MAKBenefitPlanType.GYAP4;
            }
            if (TAVOKAZ == 8)
            {
                return Allando.TBKif_MAKBenefitPlanType.BalesetiTP1;
            }
            if (TAVOKAZ == 48)
            {
                return Allando.TBKif_MAKBenefitPlanType.OrokbefogadoiDij8;
            }
          
            return null;
        }
        /// <summary>
        /// Adds a new summary row for the current month. A null value means the sum of ELLATAS over
        /// tbellatasok lines whose BevallasKod equals the label, while an explicit value, including
        /// 0, is stored as given.
        /// </summary>
        private void AdatlapMezoHozzaad(string cimke, decimal? ertek = null)
        {
            TBKifhelyCegAdat ujAdat = new TBKifhelyCegAdat
            {
                Cimke = cimke,
                Honap = Globalis.AktualisHonapInt,
                SzamErtek = ertek ?? tbellatasok.Where(tb => tb.TBELLATAS.BevallasKod == cimke).Sum(tb => tb.ELLATAS),
                MODDATE = DateTime.Now,
                MODNEV = Globalis.Felhasznalo.Nev
            };
            Adatbazis.DB.vallalat.TBKifhelyCegAdat.Add(ujAdat);
        }
        /// <summary>
        /// A MAKTotalSickpay (Wage Supplement) kódhoz tartozó ellátások értékének egyharmada.
        /// </summary>
        /// <param name="tbellatasok">A számfejtések tbellátásainak listája.</param>
        /// <returns>Kifizetőhelyi hozzájárulás 1/3 része.</returns>
        public static decimal TappenzHozzajarules1per3(List<SZTBEL> tbellatasok)
        {
            // Decimal division keeps the fraction, so 100 gives 33.333…; rounding happens only
            // when Osszeg formats it for the XML.
            return tbellatasok.Where(tb => tb.TBELLATAS.BevallasKod == "MAKTotalSickpay").Sum(tb => tb.ELLATAS) / 3;
        }
        /// <summary>
        ///  A felsorolt ellátáskódokhoz tartozó ellátások összegének 2%-a.
        /// </summary>
        /// <param name="tbellatasok">A számfejtések tbellátásainak listája.</param>
        /// <returns>A visszatérítendő összeg 2%-a</returns>
        public static decimal KifizetohelyiKtgTerites(List<SZTBEL> tbellatasok)
        {
            // These are the summary labels that Import fills by summing, except
            // MAKTotalPostalCharges, which is left out here.
            var kodok = new List<string>() { "MAKTotalCSED", "MAKTotalGYED", "MAKTotalStudentGYED", "MAKTotalFosterParentGYED", "MAKTotalAdoptionFee", "MAKTotalSickpay", "MAKTotalUBDecSickpay", "MAKTotalSevenCodeSickpay", "MAKTotalGYAP", "MAKTotalAccidentalSickpay" };
            // For example, a combined 50000 across these codes gives 1000.
            return tbellatasok.Where(tb => kodok.Contains(tb.TBELLATAS.BevallasKod)).Sum(tb => tb.ELLATAS) * 0.02M;
        }
            /// <summary>
        /// A hónap kifizetőhelyi adatai (cégösszesítők és ellátássorok) a Kincstárnak beküldendő
        /// SiebelMessage XML állományba.
        /// </summary>
        public void XMLMentes(string fileNev)
        {
            // Overwrites any existing file, and writes UTF-8 without a byte-order mark.
            using (StreamWriter sw = new StreamWriter(fileNev, false, new System.Text.UTF8Encoding(false)))
            {
                new XmlSerializer(typeof(SiebelMessage)).Serialize(sw, XMLAdat());
            }
        }

        /// <summary>
        /// Az összesítők címkéje (TBKifhelyCegAdat.Cimke) a HlsCase azonos nevű mezője; a személyek
        /// ellátássorai (TBKifhelyReszletAdat) személyenként egy HlsCaseContact alá kerülnek.
        /// </summary>
        public SiebelMessage XMLAdat()
        {
            VALLAL v = Adatbazis.DB.vallalat;
            int honap = Globalis.AktualisHonapInt;
            // The benefit lines are queried again here instead of read from tbellatasok, so the
            // two computed totals do not depend on Import having run on this instance. The summary
            // and detail rows, however, are read from what Import stored.
            List<SZTBEL> tbell = Adatbazis.DB.AktualisSzamfejtesek((short)honap, (short)honap, false, false).SelectMany(sz => sz.SZTBEL).ToList();
            HlsCase eset = new HlsCase
            {
                MAKMonthOfReporting = new DateTime(Globalis.SzamfejtesiEvInt, honap, 1).ToString("MM/yyyy", CultureInfo.InvariantCulture),
                MAKTotalPaymentOfficeExpenses = Osszeg(KifizetohelyiKtgTerites(tbell)),
                MAKTotalSickpayContribution = Osszeg(TappenzHozzajarules1per3(tbell))
            };
            foreach (TBKifhelyCegAdat adat in v.TBKifhelyCegAdat.Where(t => t.Honap == honap))
            {
                // Each summary row's label is looked up by reflection as a HlsCase property of the
                // same name. A label with no matching property is ignored through the
                // null-conditional call, and a null value is written as 0.
                typeof(HlsCase).GetProperty(adat.Cimke)?.SetValue(eset, Osszeg(adat.SzamErtek ?? 0));
            }
            // Detail rows are gathered across all of a person's relationships for the month, and
            // people with none are left out of the message. A NEME value of true gives "M", while
            // false or null gives "F".
            eset.ListOfHlsCaseContact = v.SZEMELY.Select(sz => new { sz, sorok = sz.JOGVISZONY.SelectMany(j => j.TBKifhelyReszletAdat).Where(r => r.Honap == honap).ToList() })
                .Where(x => x.sorok.Count > 0).Select(x => new HlsCaseContact
                {
                    SocialSecurityNumber2 = x.sz.TAJ, LastName = x.sz.VEZNEV, FirstName = x.sz.UTONEV, PlaceofBirth = x.sz.SZULHELY, BirthDate = Datum(x.sz.SZULIDO),
                    MotherMaidenName = x.sz.AVEZNEV, MAKMotherFirstName = x.sz.AUTONEV, MF = x.sz.NEME == true ? "M" : "F", MAKTaxnumber = x.sz.ADOAZON,
                    ListOfMakOffEpellBenefits = x.sorok.Select(r => Ellatas(r, x.sz)).ToArray()
                }).ToArray();
            Contact ceg = new Contact
            {
                MAKTaxnumber = (v.ADOSZAM ?? "").Replace("-", ""), MAKFullName = v.VNEV, ListOfHlsCase = new[] { eset },
                CutAddress = new CutAddress { Country = "HU", PostalCode = v.IRSZAM, City = v.HELYSEG, StreetAddress = v.UTCA, MAKStreetKind = v.KOZTER, MAKNo = v.HAZSZAM, MAKBuilding = v.EPULET, MAKStairs = v.LEPCSO, MAKFloor = v.EMELET, MAKDoor = v.AJTO }
            };
            return new SiebelMessage
            {
                MessageId = "", MessageType = "Integration Object", IntObjectName = "MAK Int IOB Payment Office Reporting", IntObjectFormat = "Siebel Hierarchical",
                ListOfMakIntIobPaymentOfficeReporting = new ListOfMakIntIobPaymentOfficeReporting { ListOfContact = new[] { ceg } }
            };
        }

        /// <summary>
        /// Maps one stored detail row to its XML benefit element, formatting dates with Datum and
        /// the gross amount with Osszeg. The recipient address, bank account and dependant are
        /// attached only when present.
        /// </summary>
        private static MakOffEpellBenefits Ellatas(TBKifhelyReszletAdat r, SZEMELY szemely)
        {
            MakOffEpellBenefits e = new MakOffEpellBenefits
            {
                MAKOperationType = r.MAKOperationType, MAKBenefitExtId = r.MAKBenefitExtId, MAKPassiveBenefit = r.MAKPassiveBenefit, MAKInsuranceEndDate = Datum(r.MAKInsuranceEndDate),
                MAKBenefitPlanType = r.MAKBenefitPlanType, MAKFirstDayOfEntitlement = Datum(r.MAKFirstDayOfEntitlement), MAKLastDayOfEntitlement = Datum(r.MAKLastDayOfEntitlement),
                MAKCodeforNoEarnings = r.MAKCodeforNoEarnings, MAKCalendarDayBase = r.MAKCalendarDayBase.ToString(CultureInfo.InvariantCulture), MAKCalcRule = r.MAKCalcRule,
                MAKBenefitStartDate = Datum(r.MAKBenefitStartDate), MAKBenefitEndDate = Datum(r.MAKBenefitEndDate), MAKBenefitPercent = r.MAKBenefitPercent,
                MAKGrossAmount = Osszeg(r.MAKGrossAmount), MAKEmploymentWBenefit = r.MAKEmploymentWBenefit, MAKEmployment = r.MAKEmployment
            };
            // Only rows saved for cash payment carry an encoded address, so other rows get no
            // address element.
            if (r.RecCutAddress.NotNullOrEmpty())
            {
                Segedeszkozok.CimProxy c = new Segedeszkozok.CimProxy(r.RecCutAddress);
                e.RecCutAddress = new RecCutAddress { Country = c.orszagAzon, PostalCode = c.iranyitoszam, City = c.helyseg, StreetAddress = c.kozteruletNev, MAKStreetKind = c.kozteruletJelleg, MAKNo = c.hazszam, MAKBuilding = c.epulet, MAKStairs = c.lepcsohaz, MAKFloor = c.emelet, MAKDoor = c.ajto };
            }
            // The account number has its hyphens removed and is padded to 24 characters, then cut
            // into three trimmed 8-character parts. For example, "12345678-87654321" gives
            // "12345678", "87654321" and an empty third part. Characters beyond 24 are dropped,
            // and an empty or null account adds no payment element.
            string bank = (r.RecPersonalPaymentProfile ?? "").Replace("-", "").PadRight(24);
            if (bank.Trim() != "")
            {
                e.RecPersonalPaymentProfile = new RecPersonalPaymentProfile { AccountNr1 = bank.Substring(0, 8).Trim(), AccountNr2 = bank.Substring(8, 8).Trim(), AccountNr3 = bank.Substring(16, 8).Trim() };
            }
            // Gyermekápolási táppénznél a beteg gyermek (az ellátás eltartottja).
            ELTARTOTT gyermek = szemely.ELTARTOTT.FirstOrDefault(el => el.ELTARTAZ == r.EltartottAzonosito);
            // The null check keeps a row without a dependant from matching a dependant whose
            // ELTARTAZ is also null.
            if (r.EltartottAzonosito != null && gyermek != null)
            {
                e.ListOfMakOffEpellAssignee = new[] { new MakOffEpellAssignee { MAKContactSSN = gyermek.TAJ, MAKContactLastName = gyermek.VNEV, MAKContactFirstName = gyermek.KNEV,
                    MAKContactBirthPlace = gyermek.SZULHELY, MAKContactBirthDate = Datum(gyermek.SZULIDO), MAKMotherLastName = gyermek.ACSNEV, MAKMotherFirstName = gyermek.AUTONEV1 } };
            }
            return e;
        }

        /// <summary>
        /// A null date yields a null string instead of a formatted date.
        /// </summary>
        private static string Datum(DateTime? d) => d?.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        /// <summary>
        /// The amount is rounded with Kerekit and then written with no decimal places in invariant
        /// culture.
        /// </summary>
        private static string Osszeg(decimal d) => d.Kerekit().ToString("0", CultureInfo.InvariantCulture);
    }
}
