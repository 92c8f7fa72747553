/*
 * Helper members of the 08 return form. They select which payroll records go on the form, map
 * cost-statement codes and header dates, and add a separate 08M sheet for each taken-over
 * agricultural small producer, filled from instance state such as vallalat, Tipus, TJeloles and
 * nyomtatvanyLista. They also find free slot indices on repeated pages and build proportion lists
 * that split a month into segments. In those lists the last segment carries a negative ratio,
 * which AranytSzamol turns into whatever share the earlier segments left over.
 */
using ClassExtensions;
using System;
using Ber.Model.Nyomtatvanyok;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static Ber.Allando;
using static Ber.MgOStermelokAtvetele;
using static Ber.NyomtatvanyAlap;


namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// One log4net logger per declaring type, shared by every instance of this partial class.
        /// </summary>
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The month is passed as both the start and the end of the range, so only that month's
        /// current payroll records are read. A null EgyeniVallalkozoSZJASzamitasiMod is compared as
        /// an empty string, so it never matches KATA4.
        /// </summary>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            // Records are excluded when they are KATA4-taxed Egyeni2 entrepreneurs, Egyeni2 or
            // Ostermelo3 companies with the Ostermelo_Vallakozo1 employment type, or
            // NemBiztositott3 apprentices with a zero SZJAAlap. Every other record is kept, and
            // only its JOGVISZONY is returned.
            return Adatbazis.DB.AktualisSzamfejtesek((short)honap, (short)honap)
                .Where(j => (j.EgyeniVallalkozoSZJASzamitasiMod ?? "") != EgyeniSZJAFizetesModja.KATA4 ||
                    j.VallalatTipus != VallalkozasTipusa.Egyeni2)
                .Where(j => j.VallalatTipus != VallalkozasTipusa.Egyeni2 ||
                    j.FOGJEL != FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                .Where(j => j.VallalatTipus != VallalkozasTipusa.Ostermelo3 ||
                    j.FOGJEL != FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                .Where(sz => sz.FOGJEL != FoglalkoztatasJellege.SzakmunkasTanulo3 ||
                    sz.SzakmTanJarulekFizMod != SzakmunkasTanJarulekFiz.NemBiztositott3 ||
                    sz.SZJAAlap != 0)
                .Select(sz => sz.JOGVISZONY);
        }

        /// <summary>
        /// Translates the stored cost-statement code into the value printed in form row sor, where
        /// only rows 5 and 9 are treated specially. Example: BizNelkulA4 gives "1" on row 5 and "2"
        /// on any other row. Kolteseghanyad10_1 appears only on row 9. Any code not listed here
        /// yields "".
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod, int sor)
        {
            string kod = "";
            if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.NincsNyil0)
            {
                if (sor == 5) kod = "";
                else kod = AdatbazisKod;
            }
            else if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1)
            {
                if (sor == 9) kod = AdatbazisKod;
                else kod = "";
            }
            else if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2)
            {
                if (sor == 5) kod = "3";
                else kod = AdatbazisKod;
            }
            else if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.Teteles3)
            {
                if (sor == 5) kod = "";
                else kod = AdatbazisKod;
            }
            else if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.BizNelkulA4)
            {
                if (sor == 5) kod = "1";
                else kod = "2";
            }
            else if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
            {
                kod = "2";
            }
            else if (AdatbazisKod == KoltsegelszamoloasiNyilatkozat.BizNelkul6)
            {
                kod = "2";
            }

            return kod;
        }

        /// <summary>
        /// Returns the last six characters of the formatted date. Egyeb5 employments use the entry
        /// date only when they are flagged as long-term mandates, and otherwise use the payroll
        /// start date. Every other employment type uses the entry date.
        /// </summary>
        private string JogviszonyTolRovidFejelc(SZAMFEJT sz)
        {
            if (sz.FOGJEL == FoglalkoztatasJellege.Egyeb5)
            {
                return sz.EgyebTartosMegbizasiJogviszony == true
                    ? Segedeszkoz.Right(datumforma(sz.Belepes,false),6)
                    : Segedeszkoz.Right(datumforma(sz.SzamfejtesKezdet,false),6);
            }
            else
                return Segedeszkoz.Right(datumforma(sz.Belepes,false),6);
        }

        /// <summary>
        /// For each taken-over producer, the company-level person count is increased and a new form
        /// is added to nyomtatvanyLista before it is filled. The page data is collected in its own
        /// dictionary and copied into the form at the end.
        /// </summary>
        public void MgOstermelokEgyebJogviszonyainakAtvetele(NyomtatvanyElemDictionary ceges)
        {
            foreach (Ostermelo ostermelo in AtvettMgOstermelok)
            {
                ceges["maganszemelyek_szama"].ValueD++;
                nyomtatvany ny08M = new nyomtatvany();
                nyomtatvanyLista.Add(ny08M);

                FejlecKitoltes08M(ny08M, false, ostermelo.CsaladiVezetekNev, ostermelo.CsaladiUtoNev, ostermelo.Adoazonosito);

                NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", this);

                MgOStermeloAtvetelMElolap(ostermelo, szem, 1, ny08M);
                // The 06 page with the paid amount is skipped when the T marking is set, so only
                // the front page is sent.
                if (!TJeloles)
                    MgOStermeloAtvetelM_06(ostermelo, szem, ceges, 1);
                NyomtatvanybaFeltolt(ref ny08M, ref szem);
            }
        }

        /// <summary>
        /// JogviszonySorszam is fixed at 1 whatever jogviszonySzama is, because each producer gets
        /// a sheet of its own. The return value is the current size of hibaLista, not a count of
        /// fields written.
        /// </summary>
        public int MgOStermeloAtvetelMElolap(Ostermelo ostermelo, NyomtatvanyElemDictionary szem, int jogviszonySzama, nyomtatvany ny08M)
        {

            szem.JogviszonySorszam = 1;

            szem["kezdo_datum"].Value = datumforma(KezdoDatum,false);
            szem["veg_datum"].Value = datumforma(VegDatum,false);
            szem["adoszam"].Value = vallalat.ADOSZAM;
            JOGVISZONY jv = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            // If the company has a main employment, the filer is shown by that person's tax ID and
            // name. Otherwise only the company name is filled.
            if (jv != null)
            {
                szem["adozo_adoazonosito_jel"].Value = jv.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = jv.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = jv.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = jv.SZEMELY.UTONEV;
            }
            else
                szem["vallalat_nev"].Value = vallalat.VNEV;
            szem["szemely_adoazon_jel"].Value = ostermelo.Adoazonosito;
            szem["mg_adoszama"].Value = ostermelo.Adoszam;
            szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(ostermelo.NEBIHTevekenysegAzon);
            // A null Neme is treated like false and gives "2".
            szem["neme"].Value = ostermelo.Neme == true ? "1" : "2";
            szem["allampolgarsag"].Value = "HU";
            szem["csaladi_titulus"].Value = "";
            szem["csaladi_vnev"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev"].Value = ostermelo.CsaladiUtoNev;
            szem["szuletesi_vnev"].Value = ostermelo.SzuletesiVezetekNev;
            szem["szuletesi_knev"].Value = ostermelo.SzuletesiUtoNev;
            szem["anyja_szuletesi_vnev"].Value = ostermelo.AnyjaVezetekNev;
            szem["anyja_szuletesi_knev"].Value = ostermelo.AnyjaUtoNev;
            szem["szuletesi_hely"].Value = ostermelo.SzuletesiHely;
            if (ostermelo.SzuletesiIdo != null)
                szem["szuletesi_ido"].Value = datumforma(ostermelo.SzuletesiIdo.Value, false);

            // Correction returns are marked "H". With the T marking, "T" is also set.
            if (this.Tipus == BevallasTipus.helyesbites || this.Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;
                }
            }

            return hibaLista.Count;
        }

        private void MgOStermeloAtvetelM_06(Ostermelo ostermelo, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            szem.JogviszonySorszam = 1;

            szem["adozo_adoszam_06"].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_06"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_06"].Value = ostermelo.Adoazonosito;
            szem["csaladi_titulus_06"].Value = "";
            szem["csaladi_vnev_06"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev_06"].Value = ostermelo.CsaladiUtoNev;
            // ValueD_Ures is used to store the amount. The reason code "1" is filled only when the
            // stored value is nonzero.
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures = ostermelo.Osszeg;
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                szem["ostermelo_adoeloleg_levon_elmarad_ok1"].Value = "1";
        }

        /// <summary>
        /// Scans indices from jogviszonySzama up to 98 and returns the first one whose family-name
        /// field on page lapSzam is empty. Example: if slots 1 and 2 are filled, it returns 3. If
        /// no empty slot is found, the starting index comes back unchanged.
        /// </summary>
        private int ElsoSzabadOldal(NyomtatvanyElemDictionary szem, string lapSzam, int jogviszonySzama = 1)
        {
            for (int i = jogviszonySzama; i < 99; i++)
                if (!szem["csaladi_vnev_" + lapSzam, i].KiVanToltve)
                {
                    jogviszonySzama = i;
                    break;
                }

            return jogviszonySzama;
        }

        /// <summary>
        /// Takes the largest first-free index across the six repeated pages, then subtracts one to
        /// get the highest index already in use on any of them. If all pages are empty at slot 1,
        /// the result is 0.
        /// </summary>
        private int LegnagyobEddigiJogviszonySzam(NyomtatvanyElemDictionary szem)
        {
            int j=1;

            j = Math.Max(ElsoSzabadOldal(szem, "08"), j);
            j = Math.Max(ElsoSzabadOldal(szem, "09"), j);
            j = Math.Max(ElsoSzabadOldal(szem, "0901"), j);
            j = Math.Max(ElsoSzabadOldal(szem, "0902"), j);
            j = Math.Max(ElsoSzabadOldal(szem, "10"), j);
            j = Math.Max(ElsoSzabadOldal(szem, "11"), j);

            return j - 1;
        }

        /// <summary>
        /// A non-positive arany marks a remainder: its absolute value is the share already given
        /// elsewhere, and what is left is returned. For example, 1000 with -0.3 gives 1000 - 300 =
        /// 700. Zero also lands here and returns the whole value. A positive share is multiplied
        /// and rounded to forints, the same part the remainder leaves out.
        /// </summary>
        private decimal AranytSzamol(decimal ertek, decimal arany)
        {
            if (arany <= 0)
            {
                arany = -1 * arany;
                return ertek - (ertek * arany).Kerekit();
            }
            else
                return (ertek * arany).Kerekit();
        }

        /// <summary>
        /// Builds the proportion list for the 08 page from the work-time history. The i-th history
        /// segment takes its share from the SZAMFEJT property MIdo08Arany{i}, which is read by
        /// reflection. The loop stops at the first index with no such property.
        /// </summary>
        private List<Segedeszkoz.OsszefuzottHistory> Osszefuz08Munkaido(SZAMFEJT sz)
        {
            List<Segedeszkoz.OsszefuzottHistory> lista = new List<Segedeszkoz.OsszefuzottHistory>();

            DateTime ki = sz.SzamfejtesKezdet;
            decimal ora = 0;
            String kod = "";
            decimal Arany = 0;
            int i = 1;
            foreach (var item in Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
            {
                // ora and kod are updated before the property check, so the closing segment takes
                // its hours and code from the last history item read.
                ora = item.Ertek;
                kod = item.Kod;

                PropertyInfo pi = typeof(SZAMFEJT).GetProperty("MIdo08Arany" + i.ToString());
                if (pi == null) break;
                decimal? x = (decimal?)pi.GetValue(sz, null);
                if (x != null)
                {
                    // The sum of all given shares is kept so that the closing segment can claim
                    // the rest.
                    Arany += x.Value;
                    lista.Add(
                        new Segedeszkoz.OsszefuzottHistory()
                        {
                            Kezdet = item.Kezdet,
                            Veg = item.Veg,
                            Ertek = item.Ertek,
                            Arany = x == 0 ? 0.00000000000000001M : x.Value,
                            Kod = item.Kod
                        });
                    // The closing segment starts the day after the last segment that had a share.
                    // If no segment had one, it starts at the payroll start.
                    ki = item.Veg.AddDays(1);
                }

                i++;
            }
            // The negated sum makes AranytSzamol return the remainder. Example: shares 0.3 and 0.2
            // give -0.5, so a value of 1000 yields 1000 - 500 = 500 for this segment.
            lista.Add(
                new Segedeszkoz.OsszefuzottHistory()
                {
                    Kezdet = ki,
                    Veg = sz.SzamfejtesVeg,
                    Ertek = ora,
                    Arany = -Arany,
                    Kod = kod
                });
            return lista;
        }

        /// <summary>
        /// Ha a munka kezdete és a kilépés között volt olyan intervallum, ahol csak a Felmentési idő "munkaidő volt", 
        /// akkor a munkaidő bejegyzéseit havonta felosztjuk.
        /// </summary>        
        /// <returns>Ha az intervallum létezett, akkor igaz</returns>
        private bool Osszefuz08FelmentesiIdo(SZAMFEJT sz, out List<Segedeszkoz.OsszefuzottHistory> lista)
        {
            // The out list is always a new list and stays empty whenever false is returned.
            lista = new List<Segedeszkoz.OsszefuzottHistory>();
            if (sz.Kilepes == null) return false;

            // Az alapból összefüzött munkaidő történetet módosítjuk
            decimal befAlap = sz.TbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom;
            if (befAlap == 0) return false;

            if (sz.EKHOSzerintAdozik)
                return false;

            // Vajon volt-e a szolgálati időtávolságok között FI intervallum?
            SZTAVOL fe = sz.SZTAVOL.FirstOrDefault(
t => t.TAVOKAZ == ((int)SzamfejtesAlkalmazott.Szolgalatiidotavolsagok.FelmentesiIdo)
&& (t.TOL ?? 0) == 0);
            if (fe == null) return false;

            decimal feIdo = fe.KeziOsszeg ?? fe.Osszeg ?? 0;
            if (feIdo == 0) return false;

            decimal feOra = fe.KeziOrakSzama ?? fe.OrakSzama ?? 0;
            if (feOra == 0) return false;  // Ez jó

            // epp is the amount per hour of the release period, taken from the manual values first
            // and then the calculated ones.
            decimal epp = feIdo / feOra;

            // Lehet részleges FI is (TOL>0 <30 nap), keresünk
            decimal feReszShift = 0;
            SZTAVOL feres = sz.SZTAVOL.FirstOrDefault(
                t => t.TAVOKAZ == ((int)SzamfejtesAlkalmazott.Szolgalatiidotavolsagok.FelmentesiIdo)
&& (t.TOL ?? 0) != 0);

            if (feres != null)
            {
                feReszShift = feres.KeziOrakSzama ?? feres.OrakSzama ?? 0;
            }

            // If the partial release hours equal all release hours, no period remains to split and
            // false is returned.
            if (feReszShift == feOra) return false;

            // A felmentési időre jutó munkabér lecsökkentése (utolsó munkaóra 2 diszjunkttá darabolása)
            decimal befCeges = befAlap - sz.CegetTerheloTbJarulekAlap - epp * (feOra - feReszShift);

            // Every monthly segment takes its hours and code from the history item valid on the
            // payroll end date.
            var legkesoFelosszefuzottHistory = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesVeg, sz.SzamfejtesVeg).First();
            DateTime kezd = sz.SzamfejtesKezdet;
            DateTime end = sz.Kilepes.Value;
            // Steps month by month from the start of the payroll start's month while the step is
            // not later than the exit date minus one month. Example: a start on 10 January and an
            // exit on 20 March give a January step and a February step, because 1 March is after
            // 20 February.
            for (DateTime i = Segedeszkoz.HonapEleje(kezd).Value; i <= end.AddMonths(-1); i = i.AddMonths(1))
            {
                DateTime kez = Segedeszkoz.Kesobbi(i, sz.SzamfejtesKezdet);
                DateTime vege = Segedeszkoz.Korabbi(sz.Kilepes.Value, Segedeszkoz.HonapVege(i.Month, i.Year));
                decimal ber = sz.HaviBer;


                //ha órabéres bérezés van akkor kiszámoljuk a berből
                if (sz.JOGVISZONY.Oraberes == true)//ha orabéres
                {
                    //lényege: kiszámolja a ledolgozott órákat és azt szorozza az orabérrel
                    ber = (epp * sz.HETIMIDO / 5) * SzamfejtesAlkalmazott.MunkaEsUnnepnapokCegesNaptarbol(kez.Month);
                }
                if (i == Segedeszkoz.HonapEleje(kezd).Value)
                    ber = befCeges;

                lista.Add(new Segedeszkoz.OsszefuzottHistory()
                {
                    Kezdet = kez,
                    Veg = vege,
                    Ertek = legkesoFelosszefuzottHistory.Ertek,
                    Kod = legkesoFelosszefuzottHistory.Kod,
                    Arany = ber / (befAlap - sz.CegetTerheloTbJarulekAlap)
                });
            }

            decimal summa = 0.00M;
            foreach (Segedeszkoz.OsszefuzottHistory c in lista)
            {
                // summa ends up as the negative total of the monthly shares, which marks the
                // exit-month segment as the remainder in AranytSzamol.
                summa = summa - c.Arany;
            }
            lista.Add(new Segedeszkoz.OsszefuzottHistory()
            {
                Kezdet = Segedeszkoz.HonapEleje(sz.Kilepes).Value,
                Veg = sz.Kilepes.Value,
                Ertek = legkesoFelosszefuzottHistory.Ertek,
                Kod = legkesoFelosszefuzottHistory.Kod,
                Arany = summa
            });
            return true;
        }

        /// <summary>
        /// Returns true when the share of the contribution base falling on kezdet–veg is below the
        /// minimum wage proportioned to that segment. The two branches differ only in which base
        /// they use.
        /// </summary>
        private bool VanAranyosSzolgalatiIdoSzamitas(SZAMFEJT sz, DateTime kezdet, DateTime veg, decimal arany)
        {
            if (sz.RegiTbjSzerint)
            {
                bool result = false;
                // The pension base is used for records under RegiTbjSzerint, and TbJarulekAlap
                // otherwise.
                decimal alapKikerekitve = (AranytSzamol(sz.NyugdijJarulekAlap, arany)).Kerekit();
                // Counts the days of unpaid absences that overlap the segment, comparing
                // day-of-month numbers only. An absence with a null TOL, or a null IG compared as
                // 0, is never counted.
                decimal kivetettAranyosItt = sz.SZTAVOL.Where(t => t.FIZETETT == false && (t.IG ?? 0) >= kezdet.Day && t.TOL <= veg.Day)
                    .Sum(
                    t => t.KeziNapokSzama ?? t.NapokSzama ?? 0
                    );
                decimal honapbanNapok = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege());
                decimal aranytoljarok = Segedeszkoz.NaptariNapokSzama(kezdet, veg);
                // The minimum wage is taken as 30 daily parts. The parts outside the segment, plus
                // the unpaid days inside it, are subtracted. Example: with a minimum of 300000, 30
                // days in the month, a 10-day segment and 2 unpaid days, 10000 × 22 = 220000 is
                // subtracted, leaving 80000. A share of 70000 then returns true.
                decimal teljesMinimumbolVissarakottosszeg = Allando.MinimalBer(sz.IDOSZAK) / 30M * (honapbanNapok - aranytoljarok + kivetettAranyosItt);
                decimal teljesMinimumbolMaradek = Allando.MinimalBer(sz.IDOSZAK) - teljesMinimumbolVissarakottosszeg;
                if (alapKikerekitve < teljesMinimumbolMaradek)
                    result = true;

                return result;
            }
            else
            {
                bool result = false;
                // Same test as the other branch, using TbJarulekAlap.
                decimal alapKikerekitve = (AranytSzamol(sz.TbJarulekAlap, arany)).Kerekit();
                decimal kivetettAranyosItt = sz.SZTAVOL.Where(t => t.FIZETETT == false && (t.IG ?? 0) >= kezdet.Day && t.TOL <= veg.Day)
                    .Sum(
                    t => t.KeziNapokSzama ?? t.NapokSzama ?? 0
                    );
                decimal honapbanNapok = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege());
                decimal aranytoljarok = Segedeszkoz.NaptariNapokSzama(kezdet, veg);
                decimal teljesMinimumbolVissarakottosszeg = Allando.MinimalBer(sz.IDOSZAK) / 30M * (honapbanNapok - aranytoljarok + kivetettAranyosItt);
                decimal teljesMinimumbolMaradek = Allando.MinimalBer(sz.IDOSZAK) - teljesMinimumbolVissarakottosszeg;
                if (alapKikerekitve < teljesMinimumbolMaradek)
                    result = true;

                return result;
            }
        }

    }
}
