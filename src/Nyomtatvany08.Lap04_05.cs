/*
 * Fills the employee pages "04" and "05" of a Nyomtatvany08 form for one SZAMFEJT record by
 * writing into the person's element dictionary szem. The record's SZEJUT, SZLEVON and SZNEMREND
 * items are grouped by their AdatlapSor code. Each code's totals feed the B, D, E and F columns of
 * one exit row, and the A column gets its code from KoltsegelszNyilatkozatKod. The remaining
 * combined tax base, the reliefs, the advance tax, the C differences and the grand totals are then
 * built from values already stored in szem. Those reads come after the writes they depend on, so
 * the order of steps matters. Most writes add to what the element already holds, so calling the
 * method again with the same szem accumulates onto the same sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using ClassExtensions;
using Ber;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Adds one settlement's amounts to the sheets held in szem. Three kinds of record return
        /// at once and leave szem untouched: simplified employment of type 6, developmental
        /// employment, and a company whose TBj56ATipus is Munkavallalokent2. Every other record
        /// always writes the page headers and the row totals, even when those totals are zero.
        /// </summary>
        private void Lap08M_04_05(SZAMFEJT sz,
            NyomtatvanyElemDictionary szem,
            NyomtatvanyElemDictionary ceges,
            int jogviszonySzama)  //munkavallalo
        {
            // These guards come before any write, so a skipped record leaves no header, no
            // sequence number and no amounts behind.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            if (sz.FejlesztoFoglalkoztatas == true) return;
            if (vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2) return;  //Bj56A: munkavallalokent2

            // The sequence number is fixed at 1 on every call, so later calls with the same szem
            // set it to the same value again.
            szem.JogviszonySorszam = 1;

            // Both page headers are written before any amount, so the pages exist even if every
            // later row stays empty.
            MLapFejlec("04", sz, szem);
            MLapFejlec("05", sz, szem);

            // The mothers' relief marker is chosen first, because the relief totals near the end
            // read this marker to decide which element receives the E-column sum.
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0.0M)
            {
                // The flag is set on the instance and is never cleared here, so it stays true for
                // any later call once one record has carried this relief.
                VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg = true;
                NyomtatvanyElem e = szem["jelölje_anya30_többgyermek"];
                // The checks run in order and the first match wins. If VanAnyak2gyermekKedv is
                // true the marker is Ketto2, even when VanAnyak3gyermekKedv is also true.
                // Otherwise it is Harom3 when the three-child flag is set, and NegyvTobb4 when
                // neither flag is set.
                e.Value = sz.VanAnyak2gyermekKedv ? Allando.AnyakGyermekKedvezmeny08Tipus.Ketto2 : sz.VanAnyak3gyermekKedv ? Allando.AnyakGyermekKedvezmeny08Tipus.Harom3 : Allando.AnyakGyermekKedvezmeny08Tipus.NegyvTobb4;
            }
            else  // Anya 30 alatti:
            {
                // This branch is reached only when the Anya4 amount is zero or less, so the
                // four-child family of markers always takes precedence over Anya30alatti.
                if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
                {
                    szem["jelölje_anya30_többgyermek"].Value = Allando.AnyakGyermekKedvezmeny08Tipus.Anya30alatti;
                }
            }

            // SZEJUT items are grouped by row code together with their exclusion flag, so each
            // code can give up to two groups. In each item a manual value overrides the calculated
            // one. For example, items with KeziOsszeg null and OSSZEG 100, and with KeziOsszeg 50
            // and OSSZEG 80, give an Osszeg of 150. Adoalap is built the same way from KeziAdoAlap
            // and AdoAlap.
            var lsz_akos = from g in sz.SZEJUT
                           group g by new { g.AdatlapSor, g.Anyak4GyermekNEMErvenyesitheto } into group1
                           select new
                           {
                               AdatlapSor = group1.Key.AdatlapSor,
                               Anyak4GyermekNEMErvenyesitheto = group1.Key.Anyak4GyermekNEMErvenyesitheto,
                               Osszeg = group1.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                               Adoalap = group1.Sum(g => g.KeziAdoAlap ?? g.AdoAlap),
                           };

            // Groups with a null or empty row code are dropped. ToList runs the grouping once, so
            // the many filters below reuse the stored result instead of grouping the items again.
            var akos = lsz_akos.Where(g => (g.AdatlapSor != "") && (g.AdatlapSor != null)).ToList();

            // SZLEVON items are grouped by row code only and carry no exclusion flag. Their
            // amounts therefore reach the B and D sums, but none of the E or F sums below ever
            // includes them.
            var lsz_akos_ce = from g in sz.SZLEVON
                              group g by new { g.AdatlapSor } into group1
                              select new
                              {
                                  AdatlapSor = group1.Key.AdatlapSor,
                                  Osszeg = group1.Sum(g => g.TENYLEV) ?? 0,
                              };

            var akos_ce = lsz_akos_ce.Where(g => (g.AdatlapSor != "") && (g.AdatlapSor != null)).ToList();


            // SZNEMREND items carry the exclusion flag like SZEJUT, but they have only one amount,
            // so that amount serves as both the full value and the base value in the sums below.
            var lsz = from g in sz.SZNEMREND
                      group g by new { g.AdatlapSor, g.Anyak4GyermekNEMErvenyesitheto } into group1
                      select new
                      {
                          AdatlapSor = group1.Key.AdatlapSor,
                          Anyak4GyermekNEMErvenyesitheto = group1.Key.Anyak4GyermekNEMErvenyesitheto,
                          Osszeg = group1.Sum(g => (decimal?)(g.KeziOsszeg ?? g.OSSZEG)) ?? 0,
                      };
            var ao = lsz.Where(g => (g.AdatlapSor != "") && (g.AdatlapSor != null)).ToList();

            // For row "2" the B column takes the full Osszeg of the SZEJUT groups, not their
            // Adoalap, plus the SZLEVON and SZNEMREND amounts for the same code.
            var ber_ = akos.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg);
            decimal dij = ber_ +
                akos_ce.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg);

            szem["kilepo2_koltsegter_B"].ValueD_Ures += dij;

            // The D column differs from B only in taking the SZEJUT Adoalap instead of Osszeg. The
            // other two sources contribute the same amounts to both columns.
            decimal adoalap_ = akos.Where(e => e.AdatlapSor == "2").Sum(e => e.Adoalap) +
                akos_ce.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg);  //A szja feltétele itt nékü nem számít

            decimal adoalap_sz = 0;

            // The E share exists only when a mothers' relief amount is present. It counts only the
            // groups whose exclusion flag is false and leaves out SZLEVON entirely. For example,
            // with Adoalap 100 on a flag-false group and 40 on a flag-true group, E gets 100.
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                adoalap_sz += akos.Where(e => e.AdatlapSor == "2" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "2" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo2_koltsegter_E"].ValueD_Ures += adoalap_sz;
            }

            decimal adoalap_fiat = 0;

            // The F share is built the same way as E, from the flag-false groups, but it is keyed
            // on the young persons' relief amount instead.
            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                adoalap_fiat += akos.Where(e => e.AdatlapSor == "2" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "2" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo2_koltsegter_F"].ValueD_Ures += adoalap_fiat;
            }

            // A and D are written only when B or D has something, so a record with no row-2 items
            // leaves the A code and the D column blank. The 4 passed here picks the code for this
            // row, and rows 3, 6 and 7 pass 5, 8 and 9.
            if (dij != 0.0M || adoalap_ != 0.0M)
            {
                szem["kilepo2_koltsegter_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 4);
                szem["kilepo2_koltsegter_D"].ValueD += adoalap_;
            }

            // Row "3" repeats the row-2 pattern with the same three sources, filtered by code "3",
            // and writes to the kilepo3 elements.
            var ber_3 = akos.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg);

            decimal dij_2 = ber_3 +
                akos_ce.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg);

            szem["kilepo3_kulszolg_B"].ValueD_Ures += dij_2;

            decimal adoalap_2 = akos.Where(e => e.AdatlapSor == "3").Sum(e => e.Adoalap) +
                akos_ce.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg);  //A szja feltétele itt nékü nem számít

            decimal adoalap_2sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                adoalap_2sz += akos.Where(e => e.AdatlapSor == "3" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "3" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo3_kulszolg_E"].ValueD_Ures += adoalap_2sz;
            }

            decimal adoalap_2fiat = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                adoalap_2fiat += akos.Where(e => e.AdatlapSor == "3" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "3" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo3_kulszolg_F"].ValueD_Ures += adoalap_2fiat;
            }

            // Same gating as row 2: A and D are touched only if B or D is nonzero for this record.
            if (dij_2 != 0.0M || adoalap_2 != 0.0M)
            {
                szem["kilepo3_kulszolg_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 5);
                szem["kilepo3_kulszolg_D"].ValueD += adoalap_2;
            }

            // Row "4" has no B or A column. Its D total takes the SZEJUT Adoalap directly, plus
            // the other two sources.
            var ber4 = akos.Where(e => e.AdatlapSor == "4").Sum(e => e.Adoalap);
            decimal masbejov3 = ber4 +
                akos_ce.Where(e => e.AdatlapSor == "4").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "4").Sum(e => e.Osszeg);

            // Unlike rows 2, 3 and 6, this D write is not gated, so the element is touched even
            // when the sum is zero.
            szem["kilepo4_masberjov_D"].ValueD_Ures += masbejov3;

            decimal masbejov3sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                masbejov3sz += akos.Where(e => e.AdatlapSor == "4" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "4" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo4_masberjov_E"].ValueD_Ures += masbejov3sz;
            }

            decimal masbejov3sz2 = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                masbejov3sz2 += akos.Where(e => e.AdatlapSor == "4" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "4" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo4_masberjov_F"].ValueD_Ures += masbejov3sz2;
            }

            // The row-5 totals stay in locals until the Ostermelo adjustment below has run. Only
            // then are they written to D, E and F.
            var ber5 = akos.Where(e => e.AdatlapSor == "5").Sum(e => e.Adoalap);
            decimal nemonnallo = ber5 +
                akos_ce.Where(e => e.AdatlapSor == "5").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "5").Sum(e => e.Osszeg);

            // Not wrapped in braces: the single statement under each condition is the
            // accumulation, and the element write happens later for both E and F.
            decimal nemonnallo_masnem = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
                nemonnallo_masnem += akos.Where(e => e.AdatlapSor == "5" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "5" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);

            decimal nemonnallo_masnem_fiatal = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                nemonnallo_masnem_fiatal += akos.Where(e => e.AdatlapSor == "5" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "5" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);

            // For an Ostermelo_Vallakozo1 record at a Tarsas1 company, the whole combined base
            // plus every relief amount is moved into row 5. The Anya amounts go to E and the young
            // persons' amount to F.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                nemonnallo += sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg +
                    (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg;
                nemonnallo_masnem += sz.Anya4GyermekSZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg;
                nemonnallo_masnem_fiatal += sz.FiatalKedvezmenySZJAKedvOsszeg;
                // EgyebJuttatasokDijaAdoAlap is taken back out of D.
                // EgyebJuttatasokDijaAnyak4GyerErv is taken out of E and also out of F, each only
                // when its own relief amount is positive.
                nemonnallo -= sz.EgyebJuttatasokDijaAdoAlap;
                if (sz.Anya4GyermekSZJAKedvOsszeg > 0 || sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
                    nemonnallo_masnem -= sz.EgyebJuttatasokDijaAnyak4GyerErv;
                if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                    nemonnallo_masnem_fiatal -= sz.EgyebJuttatasokDijaAnyak4GyerErv;
            }

            // All three row-5 columns are written on every call, even when they are zero, unlike
            // the E and F columns of the other rows, which are written only under their relief
            // conditions.
            szem["kilepo5_nemonnallo_ber_D"].ValueD_Ures += nemonnallo;

            szem["kilepo5_nemonnallo_ber_E"].ValueD_Ures += nemonnallo_masnem;

            szem["kilepo5_nemonnallo_ber_F"].ValueD_Ures += nemonnallo_masnem_fiatal;

            // Row "6" follows the row-2 pattern: B takes Osszeg, D takes Adoalap, the E and F
            // shares are built from the flag-false groups, and the A code argument is 8.
            var ber6 = akos.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg);
            decimal ktg = ber6 +
                akos_ce.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg);

            szem["kilepo6_nemonnallo_kolts_B"].ValueD_Ures += ktg;


            var ber6_ = akos.Where(e => e.AdatlapSor == "6").Sum(e => e.Adoalap);
            decimal ktg__ = ber6_ +
                akos_ce.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg);//A szja feltétele itt nékü nem számít

            decimal ktg_masnem = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                ktg_masnem += akos.Where(e => e.AdatlapSor == "6" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "6" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo6_nemonnallo_kolts_E"].ValueD_Ures += ktg_masnem;
            }

            decimal ktg_masnem2 = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                ktg_masnem2 += akos.Where(e => e.AdatlapSor == "6" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "6" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo6_nemonnallo_kolts_F"].ValueD_Ures += ktg_masnem2;
            }

            // The A code and D are set only when B or D is nonzero.
            if (ktg != 0.0M || ktg__ != 0.0M)
            {
                szem["kilepo6_nemonnallo_kolts_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 8);
                szem["kilepo6_nemonnallo_kolts_D"].ValueD += ktg__;
            }


            // Rows 708 to 714 map to the sub-rows of row 7, and 708 maps to kilepo701. Each
            // sub-row reads the current B, adds this record's sum and writes the result back, so B
            // keeps what earlier calls stored.
            NyomtatvanyElem e701b = szem["kilepo701_ingatlanberbeadas_B"];
            decimal kilep701b = e701b.ValueD_Ures;
            var ber708 = akos.Where(e => e.AdatlapSor == "708").Sum(e => e.Osszeg);
            decimal ingl = ber708 +
                akos_ce.Where(e => e.AdatlapSor == "708").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "708").Sum(e => e.Osszeg);
            e701b.ValueD_Ures = kilep701b + ingl;
            var ber708_ = akos.Where(e => e.AdatlapSor == "708").Sum(e => e.Adoalap);
            decimal ingl_ = ber708_ +
                akos_ce.Where(e => e.AdatlapSor == "708").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "708").Sum(e => e.Osszeg);//A szja feltétele itt nékü nem számít

            // This test reads B after the update above, so D is added when either this record or
            // an earlier one filled B, or when this record has a base amount.
            if (szem["kilepo701_ingatlanberbeadas_B"].ValueD != 0.0M ||
                ingl_ != 0.0M)
                szem["kilepo701_ingatlanberbeadas_D"].ValueD += ingl_;

            NyomtatvanyElem e702b = szem["Kilepo702_EUKepvi_B"];
            decimal kilep702b = e702b.ValueD_Ures;
            var ber709 = akos.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg);
            decimal eukep = ber709 +
                akos_ce.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg);

            e702b.ValueD_Ures = kilep702b + eukep;
            decimal eukep_ = akos.Where(e => e.AdatlapSor == "709").Sum(e => e.Adoalap)
                + akos_ce.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg)
                + ao.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg);

            // eukep_sum holds the same three sums as eukep_ above, summed from separate parts. It
            // is the one that gets written to D, while eukep_ is the one that feeds adoalap2
            // later.
            decimal eukep_s = akos.Where(e => e.AdatlapSor == "709").Sum(e => e.Adoalap);
            decimal eukep_k = akos_ce.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg);
            decimal eukep_v = ao.Where(e => e.AdatlapSor == "709").Sum(e => e.Osszeg);
            decimal eukep_sum = (eukep_s) + (eukep_k) + (eukep_v);

            decimal eukep_sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                eukep_sz += akos.Where(e => e.AdatlapSor == "709" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "709" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                // Of the row-7 sub-rows, only 702 to 705 get E and F shares. Row 701 gets neither,
                // and neither do 713 or 714.
                szem["Kilepo702_EUKepvi_E"].ValueD_Ures += eukep_sz;
            }

            decimal eukep_fiat = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                eukep_fiat += akos.Where(e => e.AdatlapSor == "709" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "709" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo702_EUKepvi_F"].ValueD_Ures += eukep_fiat;
            }


            if (szem["Kilepo702_EUKepvi_B"].ValueD != 0.0M ||
                eukep_sum != 0.0M)
                szem["Kilepo702_EUKepvi_D"].ValueD += eukep_sum;

            // Row "710" feeds kilepo703 with the same read, add and write-back of B, a gated D,
            // and conditional E and F shares.
            NyomtatvanyElem e703b = szem["Kilepo703_OnkKepvi_B"];
            decimal kilep703b = e703b.ValueD_Ures;
            var ber710 = akos.Where(e => e.AdatlapSor == "710").Sum(e => e.Osszeg);
            decimal onk = ber710 +
                akos_ce.Where(e => e.AdatlapSor == "710").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "710").Sum(e => e.Osszeg);

            e703b.ValueD_Ures = kilep703b + onk;

            var ber710_ = akos.Where(e => e.AdatlapSor == "710").Sum(e => e.Adoalap);
            decimal onk_ = ber710_ +
                akos_ce.Where(e => e.AdatlapSor == "710").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "710").Sum(e => e.Osszeg);//A szja feltétele itt nékü nem számít

            decimal onk_sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                onk_sz += akos.Where(e => e.AdatlapSor == "710" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "710" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo703_OnkKepvi_E"].ValueD_Ures += onk_sz;
            }

            decimal onk_fiatal = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                onk_fiatal += akos.Where(e => e.AdatlapSor == "710" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "710" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo703_OnkKepvi_F"].ValueD_Ures += onk_fiatal;
            }

            if (szem["Kilepo703_OnkKepvi_B"].ValueD != 0.0M ||
                onk_ != 0.0M)
                szem["Kilepo703_OnkKepvi_D"].ValueD += onk_;


            // Row "711" feeds kilepo704 with the same pattern.
            NyomtatvanyElem e704b = szem["Kilepo704_Konyvv_B"];
            decimal kilep704b = e704b.ValueD_Ures;
            var ber711 = akos.Where(e => e.AdatlapSor == "711").Sum(e => e.Osszeg);
            decimal konyv = ber711 +
                akos_ce.Where(e => e.AdatlapSor == "711").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "711").Sum(e => e.Osszeg);

            e704b.ValueD_Ures = kilep704b + konyv;

            var ber711_ = akos.Where(e => e.AdatlapSor == "711").Sum(e => e.Adoalap);
            decimal konyv_ = ber711_ +
                akos_ce.Where(e => e.AdatlapSor == "711").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "711").Sum(e => e.Osszeg);//A szja feltétele itt nékü nem számít

            decimal konyv_sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                konyv_sz += akos.Where(e => e.AdatlapSor == "711" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "711" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo704_Konyvv_E"].ValueD_Ures += konyv_sz;
            }

            decimal konyv_fiat = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                konyv_fiat += akos.Where(e => e.AdatlapSor == "711" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "711" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo704_Konyvv_F"].ValueD_Ures += konyv_fiat;
            }

            if (szem["Kilepo704_Konyvv_B"].ValueD != 0.0M ||
                konyv_ != 0.0M)
                szem["Kilepo704_Konyvv_D"].ValueD += konyv_;

            // Row "712" feeds kilepo705 with the same pattern.
            NyomtatvanyElem e705b = szem["Kilepo705_Szerz_B"];
            decimal kilep705b = e705b.ValueD_Ures;
            var ber712 = akos.Where(e => e.AdatlapSor == "712").Sum(e => e.Osszeg);
            decimal szerz = ber712 +
                akos_ce.Where(e => e.AdatlapSor == "712").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "712").Sum(e => e.Osszeg);

            e705b.ValueD_Ures = kilep705b + szerz;

            var ber712_ = akos.Where(e => e.AdatlapSor == "712").Sum(e => e.Adoalap);
            decimal szerz_ = ber712_ +
                akos_ce.Where(e => e.AdatlapSor == "712").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "712").Sum(e => e.Osszeg);//A szja feltétele itt nékü nem számít

            decimal szerz_sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                szerz_sz += akos.Where(e => e.AdatlapSor == "712" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "712" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo705_Szerz_E"].ValueD_Ures += szerz_sz;
            }

            decimal szerz_fiat = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                szerz_fiat += akos.Where(e => e.AdatlapSor == "712" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "712" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["Kilepo705_Szerz_F"].ValueD_Ures += szerz_fiat;
            }

            if (szem["Kilepo705_Szerz_B"].ValueD != 0.0M ||
                szerz_ != 0.0M)
                szem["Kilepo705_Szerz_D"].ValueD += szerz_;

            // Row "713" updates B and a gated D only. It has no E or F columns, so the young and
            // mothers' shares never include these items.
            NyomtatvanyElem e713b = szem["kilepo713_szallashely_B"];
            decimal kilep713b = e713b.ValueD_Ures;
            var ber713 = akos.Where(e => e.AdatlapSor == "713").Sum(e => e.Osszeg);
            decimal szall = ber713 +
                akos_ce.Where(e => e.AdatlapSor == "713").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "713").Sum(e => e.Osszeg);

            e713b.ValueD_Ures = kilep713b + szall;

            decimal szall_ = akos.Where(e => e.AdatlapSor == "713").Sum(e => e.Adoalap)
                + akos_ce.Where(e => e.AdatlapSor == "713").Sum(e => e.Osszeg)
                + ao.Where(e => e.AdatlapSor == "713").Sum(e => e.Osszeg);

            if (szem["kilepo713_szallashely_B"].ValueD != 0.0M ||
                szall_ != 0.0M)
                szem["kilepo713_szallashely_D"].ValueD += szall_;

            // Row "714" has the same B and D-only pattern as 713.
            NyomtatvanyElem e714b = szem["kilepo714_mindenmas_B"];
            decimal kilep714b = e714b.ValueD_Ures;
            var ber714 = akos.Where(e => e.AdatlapSor == "714").Sum(e => e.Osszeg);
            decimal mindmas = ber714 +
                akos_ce.Where(e => e.AdatlapSor == "714").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "714").Sum(e => e.Osszeg);

            e714b.ValueD_Ures = kilep714b + mindmas;
            decimal mindmas_ = akos.Where(e => e.AdatlapSor == "714").Sum(e => e.Adoalap)
                + akos_ce.Where(e => e.AdatlapSor == "714").Sum(e => e.Osszeg)
                + ao.Where(e => e.AdatlapSor == "714").Sum(e => e.Osszeg);

            if (szem["kilepo714_mindenmas_B"].ValueD != 0.0M ||
                mindmas_ != 0.0M)
                szem["kilepo714_mindenmas_D"].ValueD += mindmas_;

            // The row-7 B and D totals are rebuilt as plain assignments from all seven sub-rows,
            // so they always equal the current sub-row values and are never added onto a stale
            // total. They must come after every sub-row update above.
            szem["kilepo7_onnallo_tev_B"].ValueD_Ures =
                szem["kilepo701_ingatlanberbeadas_B"].ValueD +
                szem["Kilepo702_EUKepvi_B"].ValueD +
                szem["Kilepo703_OnkKepvi_B"].ValueD +
                szem["Kilepo704_Konyvv_B"].ValueD +
                szem["Kilepo705_Szerz_B"].ValueD +
                szem["kilepo713_szallashely_B"].ValueD +
                szem["kilepo714_mindenmas_B"].ValueD;

            szem["kilepo7_onnallo_tev_D"].ValueD_Ures =
                szem["kilepo701_ingatlanberbeadas_D"].ValueD +
                szem["Kilepo702_EUKepvi_D"].ValueD +
                szem["Kilepo703_OnkKepvi_D"].ValueD +
                szem["Kilepo704_Konyvv_D"].ValueD +
                szem["Kilepo705_Szerz_D"].ValueD +
                szem["kilepo713_szallashely_D"].ValueD +
                szem["kilepo714_mindenmas_D"].ValueD;

            // The E and F totals sum only the four sub-rows that carry those columns: 702, 703,
            // 704 and 705.
            szem["kilepo7_onnallo_tev_E"].ValueD_Ures =
                szem["Kilepo702_EUKepvi_E"].ValueD +
                szem["Kilepo703_OnkKepvi_E"].ValueD +
                szem["Kilepo704_Konyvv_E"].ValueD +
                szem["Kilepo705_Szerz_E"].ValueD;

            szem["kilepo7_onnallo_tev_F"].ValueD_Ures =
                szem["Kilepo702_EUKepvi_F"].ValueD +
                szem["Kilepo703_OnkKepvi_F"].ValueD +
                szem["Kilepo704_Konyvv_F"].ValueD +
                szem["Kilepo705_Szerz_F"].ValueD;

            // The A code for row 7 is set from the totals just computed, using 9 as the row
            // argument.
            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0.0M ||
                szem["kilepo7_onnallo_tev_D"].ValueD != 0.0M)
                szem["kilepo7_onnallo_tev_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 9);

            // Row "18" has no exit-row element. Its base goes to the other-income fields instead,
            // with the cost field added to with zero, and only when the sum is nonzero.
            var ber18 = akos.Where(e => e.AdatlapSor == "18").Sum(e => e.Adoalap);
            decimal egyebj = ber18 +
                akos_ce.Where(e => e.AdatlapSor == "18").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "18").Sum(e => e.Osszeg);

            if (egyebj != 0.0M)
            {
                szem["egyeb_jovedlem_bevetel"].ValueD += egyebj;
                szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                szem["egyeb_jovedlem_figyelembevett"].ValueD += egyebj;
            }


            // Row "20" feeds kilepo16 with the usual B read, add and write-back, plus E and F
            // shares under their relief conditions.
            NyomtatvanyElem e16b = szem["kilepo16_kettosado_kizar_B"];
            decimal kilep16b = e16b.ValueD_Ures;
            var ber20 = akos.Where(e => e.AdatlapSor == "20").Sum(e => e.Osszeg);
            decimal kizar = ber20 +
                akos_ce.Where(e => e.AdatlapSor == "20").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "20").Sum(e => e.Osszeg);

            e16b.ValueD_Ures = kilep16b + kizar;

            decimal kizar_ = akos.Where(e => e.AdatlapSor == "20").Sum(e => e.Adoalap)
                + akos_ce.Where(e => e.AdatlapSor == "20").Sum(e => e.Osszeg)
                + ao.Where(e => e.AdatlapSor == "20").Sum(e => e.Osszeg);//A szja feltétele itt nékü nem számít

            decimal kizar_sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                kizar_sz += akos.Where(e => e.AdatlapSor == "20" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "20" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo16_kettosado_kizar_E"].ValueD_Ures += kizar_sz;
            }

            decimal kizar_fiat = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                kizar_fiat += akos.Where(e => e.AdatlapSor == "20" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "20" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo16_kettosado_kizar_F"].ValueD_Ures += kizar_fiat;
            }


            // Unlike the row-7 sub-rows, this D write is not gated, so D is touched even when the
            // sum is zero.
            szem["kilepo16_kettosado_kizar_D"].ValueD_Ures += kizar_;

            // Row "21" feeds kilepo17 the same way as row 20 feeds kilepo16, including the ungated
            // D write below.
            NyomtatvanyElem e17b = szem["kilepo17_kettosado_hiany_B"];
            decimal kilep17b = e17b.ValueD_Ures;
            var ber21 = akos.Where(e => e.AdatlapSor == "21").Sum(e => e.Osszeg);
            decimal hiany = ber21 +
                akos_ce.Where(e => e.AdatlapSor == "21").Sum(e => e.Osszeg) +
                ao.Where(e => e.AdatlapSor == "21").Sum(e => e.Osszeg);

            e17b.ValueD_Ures = kilep17b + hiany;

            decimal hianyd = akos.Where(e => e.AdatlapSor == "21").Sum(e => e.Adoalap)
                + akos_ce.Where(e => e.AdatlapSor == "21").Sum(e => e.Osszeg)
                + ao.Where(e => e.AdatlapSor == "21").Sum(e => e.Osszeg);

            decimal hianyd_sz = 0;

            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                hianyd_sz += akos.Where(e => e.AdatlapSor == "21" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "21" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo17_kettosado_hiany_E"].ValueD_Ures += hianyd_sz;
            }

            decimal hianyd_fiat = 0;

            if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
            {
                hianyd_fiat += akos.Where(e => e.AdatlapSor == "21" &&
                    e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Adoalap) +
                    ao.Where(e => e.AdatlapSor == "21" &&
                        e.Anyak4GyermekNEMErvenyesitheto == false).Sum(e => e.Osszeg);
                szem["kilepo17_kettosado_hiany_F"].ValueD_Ures += hianyd_fiat;
            }


            szem["kilepo17_kettosado_hiany_D"].ValueD_Ures += hianyd;

            // These start at zero, so if the combined base block below is skipped, or its relief
            // condition is false, the matching E or F contribution stays zero.
            decimal csedgyedkedvosszeg = 0;
            decimal anyakedv = 0;
            decimal fiatalkedv = 0;

            // The combined base here is the OsszevontAdoAlap value passed through Kerekit, with
            // every relief amount added back: Anya4, CSEDGYED (a null counts as 0), young persons'
            // and Anya30.
            decimal osszevontadoalap = sz.OsszevontAdoAlap.Kerekit() + sz.Anya4GyermekSZJAKedvOsszeg;
            decimal adoalap_c = osszevontadoalap + (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg;
            // The whole block up to the CSED/GYED/OFD lines runs only when that base is nonzero.
            // If it is zero, the wage base, the advance tax and the personal, marriage and CSED
            // relief fields are not written by this record.
            if (adoalap_c != 0.0M)
            {
                decimal osszevontadoalap__ = sz.OsszevontAdoAlap.Kerekit() + sz.Anya4GyermekSZJAKedvOsszeg;

                // adoalap2 is the part of the combined base that no exit row has claimed: the same
                // total minus the Kerekit value of every row's D amount. For example, a total of
                // 500000 with 100000 in row 2 and nothing else gives 400000.
                decimal adoalap2 = osszevontadoalap__ + (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg
                    - (adoalap_.Kerekit() + adoalap_2.Kerekit() + masbejov3.Kerekit() + nemonnallo.Kerekit() + ktg__.Kerekit() +
                        ingl_.Kerekit() + eukep_.Kerekit() + onk_.Kerekit() + konyv_.Kerekit() + szerz_.Kerekit() + szall_.Kerekit() + mindmas_.Kerekit() +
                        egyebj.Kerekit() + kizar_.Kerekit() + hianyd.Kerekit());

                // Each relief's remaining part is its amount minus the E or F shares already
                // placed in the exit rows. The Anya4 and Anya30 remainders subtract the same list
                // of E shares.
                if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
                    anyakedv = sz.Anya4GyermekSZJAKedvOsszeg - adoalap_sz - adoalap_2sz - masbejov3sz - nemonnallo_masnem - ktg_masnem - eukep_sz - onk_sz -
                        konyv_sz - szerz_sz - kizar_sz - hianyd_sz;

                if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                    fiatalkedv = sz.FiatalKedvezmenySZJAKedvOsszeg - adoalap_fiat - adoalap_2fiat - masbejov3sz2 - nemonnallo_masnem_fiatal - ktg_masnem2 - eukep_fiat -
                        onk_fiatal - konyv_fiat - szerz_fiat - kizar_fiat - hianyd_fiat;

                // Although the name points to CSEDGYED, this value is built from the Anya30
                // amount. It joins anyakedv in the wage row's E column.
                if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
                    csedgyedkedvosszeg = sz.Anya30KedvezmenySZJAKedvOsszeg - adoalap_sz - adoalap_2sz - masbejov3sz - nemonnallo_masnem - ktg_masnem - eukep_sz - onk_sz -
                        konyv_sz - szerz_sz - kizar_sz - hianyd_sz;

                // Only the first matching case below is applied. OsztonDijas takes precedence over
                // a SzakmunkasTanulo3 record, which takes precedence over the two contract flags
                // and the TBJ56A check.
                if (sz.OsztonDijas && sz.OsszevontAdoAlap != 0)
                {
                    szem["egyeb_jovedlem_bevetel"].ValueD += adoalap2;
                    szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                    szem["egyeb_jovedlem_figyelembevett"].ValueD += adoalap2;
                }

                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    // For SzakmunkasTanulo3 records only the part above the exempt amount is
                    // counted, and only if it is positive. For example, a remainder of 300000 with
                    // 250000 exempt adds 50000, while 350000 exempt adds nothing.
                    decimal a_= (adoalap2 - sz.SzakmunkasTanuloAdomentesOsszegSZJA).Kerekit();
                    if (a_ > 0.0M)
                    {
                        szem["egyeb_jovedlem_bevetel"].ValueD += a_;
                        szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                        szem["egyeb_jovedlem_figyelembevett"].ValueD += a_;
                    }

                }
                else if (sz.HallgatoiMunkaszerzodes)
                {
                    decimal adoalap2k = adoalap2.Kerekit();
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += adoalap2k;
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += anyakedv + csedgyedkedvosszeg;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += fiatalkedv;
                }
                else if (sz.SzakkepzesiSzerzodes)
                {
                    decimal adoalap2k = adoalap2.Kerekit();
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += adoalap2k;
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += anyakedv + csedgyedkedvosszeg;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += fiatalkedv;
                }
                else if (Szamfejtes.TBJ56ASzerint())
                {
                    // Under TBJ56A the wage row and its E and F columns receive zero, so these
                    // lines add zero instead of the remainder.
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += 0.0M;
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += 0.0M;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += 0.0M;
                }
                else
                {
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += adoalap2.Kerekit();
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD_Ures += anyakedv + csedgyedkedvosszeg;
                    szem["osszevont_adoalap_berjovedelem_F"].ValueD_Ures += fiatalkedv;
                }

                // Row "55" reduces the base. It accumulates into its own element like the row-7
                // sub-rows do, and it is inside the nonzero-base block.
                NyomtatvanyElem e55b = szem["adoalapot_csokkento_levonasok"];
                decimal ad55b = e55b.ValueD_Ures;
                var ber55 = akos.Where(e => e.AdatlapSor == "55").Sum(e => e.Osszeg);
                decimal ad55 = ber55 +
                    akos_ce.Where(e => e.AdatlapSor == "55").Sum(e => e.Osszeg) +
                    ao.Where(e => e.AdatlapSor == "55").Sum(e => e.Osszeg);

                e55b.ValueD_Ures = ad55b + ad55;

                // The marriage relief adds its value and its cap. The spouse's data is written
                // only when a spouse type other than Nincs0 is recorded.
                if (sz.HazasKedvezmenyErteke > 0)
                {
                    szem["elsohazas_kedvezmeny"].ValueD += sz.HazasKedvezmenyErteke.Kerekit();
                    szem["elsohazas_kedvezmeny_keret"].ValueD += sz.HazasKedvMaxOsszeg;

                    if (sz.JOGVISZONY.SZEMELY.HazasTTipus != Allando.HazastarsTipus.Nincs0)
                    {
                        szem["elsohazas_kedv_tars_adoazon"].Value = sz.JOGVISZONY.SZEMELY.HazasTAdoazonosito;
                        // Trim removes the joining space when either name part is empty.
                        szem["elsohazas_kedv_tars_nev"].Value = (sz.JOGVISZONY.SZEMELY.HazasTVezeteknev + " " + sz.JOGVISZONY.SZEMELY.HazasTUtonev).Trim();

                        // The change date is written only for the two correction types of return.
                        if (Tipus == BevallasTipus.helyesbites ||
                            Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                            szem["elsohazas_kedv_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.SZEMELY.HazasTValtozasDatum);
                    }
                }

                // Under TBJ56A the withheld advance tax holds only the amount that could not be
                // deducted, and the amount actually withheld gets zero. Otherwise the first field
                // holds both parts and the second holds only SZJAMerteke.
                if (Szamfejtes.TBJ56ASzerint())
                {
                    szem["levont_adoeloleg"].ValueD += sz.SZJALenemvonhatoOsszeg.Kerekit();
                    szem["tenyleges_levont_adoeloleg"].ValueD += 0.0M;
                }
                else
                {
                    szem["levont_adoeloleg"].ValueD += sz.SZJAMerteke.Kerekit() + sz.SZJALenemvonhatoOsszeg.Kerekit();
                    szem["tenyleges_levont_adoeloleg"].ValueD += sz.SZJAMerteke.Kerekit();
                }

                szem["le_nem_vont_SZJA"].ValueD_Ures += sz.SZJALenemvonhatoOsszeg.Kerekit();

                szem["szemelyi_kedvezmeny"].ValueD_Ures += sz.SzemelyiKedvErteke.Kerekit();

                // The starting month is written only when the personal relief field is filled, its
                // start date is set, falls in the settlement year, and is earlier than Honap.
                if (szem["szemelyi_kedvezmeny"].KiVanToltve)
                {
                    if (sz.SzemelyiKedvKezdete != null)
                        if (sz.SzemelyiKedvKezdete.Value.Year == Globalis.SzamfejtesiEvInt)
                            if (sz.SzemelyiKedvKezdete.Value.Month < Honap)
                                szem["szemelyi_kedvezmeny_kezdoho"].Value = Segedeszkoz.HonapNev(sz.SzemelyiKedvKezdete.Value.Month);
                }

                szem["CSEDGYEDOFD_kedvezmeny"].ValueD_Ures += (sz.CSEDGYEDSZJAKedvErteke).Kerekit();

                // The CSED, GYED and OFD fields add the benefit amounts from SZTBEL, selected by
                // BevallasKod. GYED collects three codes. These fields are only added to when the
                // record's CSEDGYED relief value is nonzero.
                if (sz.CSEDGYEDSZJAKedvErteke.Kerekit() != 0.0M)
                {
                    NyomtatvanyElem e_ = szem["CSED_kedvezmeny"];
                    decimal cked = e_.ValueD_Ures;
                    e_.ValueD_Ures = cked +
                        sz.SZTBEL.Where(tb => tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.CSED_1).Sum(t => t.ELLATAS);

                    e_ = szem["GYED_kedvezmeny"];
                    cked = e_.ValueD_Ures;
                    e_.ValueD_Ures = cked +
                        sz.SZTBEL.Where(tb => tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.GYED_2 ||
                            tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.Hallgatoi_GYED_3 ||
                            tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.NevSzul_GYED_4).Sum(t => t.ELLATAS);

                    e_ = szem["OFD_kedvezmeny"];
                    cked = e_.ValueD_Ures;
                    e_.ValueD_Ures = cked +
                        sz.SZTBEL.Where(tb => tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.OFO_5).Sum(t => t.ELLATAS);
                }
            }

            decimal csaladia = 0;
            // The family relief is written only when CsaladiKedvezmenyMaximuma succeeds and
            // returns a positive cap. It runs even when the combined base block was skipped.
            if (Szamfejtes.CsaladiKedvezmenyMaximuma(out csaladia, sz) && csaladia > 0)
            {
                szem["csaladi_kedvezmeny"].ValueD += sz.EltartottKedvezmenyErteke.Kerekit();
                szem["csaladi_kedvezmeny_keret"].ValueD += csaladia;
                // When family relief is present, the two advance tax fields are set to zero if
                // KiVanToltve reports them as not yet filled. A value already filled is not
                // overwritten.
                if (!szem["levont_adoeloleg"].KiVanToltve)
                    szem["levont_adoeloleg"].ValueD = 0.0M;

                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0.0M;
            }

            // A mothers' relief triggers the same zero fill of the two advance tax fields when
            // they are not yet filled.
            if (sz.Anya4GyermekSZJAKedvOsszeg > 0 ||
                sz.Anya30KedvezmenySZJAKedvOsszeg > 0)
            {
                if (!szem["levont_adoeloleg"].KiVanToltve)
                    szem["levont_adoeloleg"].ValueD = 0;

                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;
            }

            // Each C column is B minus D, both passed through Kerekit, and is computed only when B
            // is nonzero. For example, B 200000 and D 150000 give C 50000. These lines must follow
            // every B and D update, including the row-7 totals.
            if (szem["kilepo2_koltsegter_B"].ValueD != 0.0M)
                szem["kilepo2_koltsegter_C"].ValueD = szem["kilepo2_koltsegter_B"].ValueD.Kerekit() - szem["kilepo2_koltsegter_D"].ValueD.Kerekit();

            if (szem["kilepo3_kulszolg_B"].ValueD != 0.0M)
                szem["kilepo3_kulszolg_C"].ValueD = szem["kilepo3_kulszolg_B"].ValueD.Kerekit() - szem["kilepo3_kulszolg_D"].ValueD.Kerekit();

            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != 0.0M)
                szem["kilepo6_nemonnallo_kolts_C"].ValueD = szem["kilepo6_nemonnallo_kolts_B"].ValueD.Kerekit() - szem["kilepo6_nemonnallo_kolts_D"].ValueD.Kerekit();

            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0.0M)
                szem["kilepo7_onnallo_tev_C"].ValueD = szem["kilepo7_onnallo_tev_B"].ValueD.Kerekit() - szem["kilepo7_onnallo_tev_D"].ValueD.Kerekit();

            if (szem["kilepo701_ingatlanberbeadas_B"].ValueD != 0.0M)
                szem["kilepo701_ingatlanberbeadas_C"].ValueD = szem["kilepo701_ingatlanberbeadas_B"].ValueD.Kerekit() - szem["kilepo701_ingatlanberbeadas_D"].ValueD.Kerekit();

            if (szem["Kilepo702_EUKepvi_B"].ValueD != 0.0M)
                szem["Kilepo702_EUKepvi_C"].ValueD = szem["Kilepo702_EUKepvi_B"].ValueD.Kerekit() - szem["Kilepo702_EUKepvi_D"].ValueD.Kerekit();

            if (szem["Kilepo703_OnkKepvi_B"].ValueD != 0.0M)
                szem["Kilepo703_OnkKepvi_C"].ValueD = szem["Kilepo703_OnkKepvi_B"].ValueD.Kerekit() - szem["Kilepo703_OnkKepvi_D"].ValueD.Kerekit();

            if (szem["Kilepo704_Konyvv_B"].ValueD != 0.0M)
                szem["Kilepo704_Konyvv_C"].ValueD = szem["Kilepo704_Konyvv_B"].ValueD.Kerekit() - szem["Kilepo704_Konyvv_D"].ValueD.Kerekit();

            if (szem["Kilepo705_Szerz_B"].ValueD != 0.0M)
                szem["Kilepo705_Szerz_C"].ValueD = szem["Kilepo705_Szerz_B"].ValueD.Kerekit() - szem["Kilepo705_Szerz_D"].ValueD.Kerekit();

            if (szem["kilepo713_szallashely_B"].ValueD != 0.0M)
                szem["kilepo713_szallashely_C"].ValueD = szem["kilepo713_szallashely_B"].ValueD.Kerekit() - szem["kilepo713_szallashely_D"].ValueD.Kerekit();

            if (szem["kilepo714_mindenmas_B"].ValueD != 0.0M)
                szem["kilepo714_mindenmas_C"].ValueD = szem["kilepo714_mindenmas_B"].ValueD.Kerekit() - szem["kilepo714_mindenmas_D"].ValueD.Kerekit();

            if (szem["kilepo16_kettosado_kizar_B"].ValueD != 0.0M)
                szem["kilepo16_kettosado_kizar_C"].ValueD = szem["kilepo16_kettosado_kizar_B"].ValueD.Kerekit() - szem["kilepo16_kettosado_kizar_D"].ValueD.Kerekit();

            if (szem["kilepo17_kettosado_hiany_B"].ValueD != 0.0M)
                szem["kilepo17_kettosado_hiany_C"].ValueD = szem["kilepo17_kettosado_hiany_B"].ValueD.Kerekit() - szem["kilepo17_kettosado_hiany_D"].ValueD.Kerekit();

            // The overall combined base adds the wage row, the counted other income and the D
            // columns of rows 2, 3, 4, 5, 6, 7, 16 and 17. The row-7 sub-rows are left out because
            // the row-7 D total already contains them.
            szem["osszevont_adoalap_osszes"].ValueD_Ures = szem["osszevont_adoalap_berjovedelem"].ValueD.Kerekit() +
                szem["egyeb_jovedlem_figyelembevett"].ValueD.Kerekit() +
                szem["kilepo2_koltsegter_D"].ValueD.Kerekit() +
                szem["kilepo3_kulszolg_D"].ValueD.Kerekit() +
                szem["kilepo4_masberjov_D"].ValueD.Kerekit() +
                szem["kilepo5_nemonnallo_ber_D"].ValueD.Kerekit() +
                szem["kilepo6_nemonnallo_kolts_D"].ValueD.Kerekit() +
                szem["kilepo7_onnallo_tev_D"].ValueD.Kerekit() +
                szem["kilepo16_kettosado_kizar_D"].ValueD.Kerekit() +
                szem["kilepo17_kettosado_hiany_D"].ValueD.Kerekit();

            // The wage-type amount takes only the wage row and the D columns of rows 2, 3 and 4.
            szem["bernek_minosulo_osszeg"].ValueD_Ures = szem["osszevont_adoalap_berjovedelem"].ValueD.Kerekit() +
                szem["kilepo2_koltsegter_D"].ValueD.Kerekit() +
                szem["kilepo3_kulszolg_D"].ValueD.Kerekit() +
                szem["kilepo4_masberjov_D"].ValueD.Kerekit();

            // The E columns are summed once, and the total is given to the single relief element
            // that matches the marker set at the start of the method.
            decimal osszevont_tags = szem["osszevont_adoalap_berjovedelem_E"].ValueD.Kerekit() +
                szem["kilepo2_koltsegter_E"].ValueD.Kerekit() +
                szem["kilepo3_kulszolg_E"].ValueD.Kerekit() +
                szem["kilepo4_masberjov_E"].ValueD.Kerekit() +
                szem["kilepo5_nemonnallo_ber_E"].ValueD.Kerekit() +
                szem["kilepo6_nemonnallo_kolts_E"].ValueD.Kerekit() +
                szem["kilepo7_onnallo_tev_E"].ValueD.Kerekit() +
                szem["kilepo16_kettosado_kizar_E"].ValueD.Kerekit() +
                szem["kilepo17_kettosado_hiany_E"].ValueD.Kerekit();

            // If no marker was set, none of the four mothers' elements receives the total.
            if (szem["jelölje_anya30_többgyermek"].Value == Allando.AnyakGyermekKedvezmeny08Tipus.Ketto2)
                szem["Anyak2_kedvezmeny"].ValueD_Ures = osszevont_tags;
            if (szem["jelölje_anya30_többgyermek"].Value == Allando.AnyakGyermekKedvezmeny08Tipus.Harom3)
                szem["Anyak3_kedvezmeny"].ValueD_Ures = osszevont_tags;
            else if (szem["jelölje_anya30_többgyermek"].Value == Allando.AnyakGyermekKedvezmeny08Tipus.NegyvTobb4)
                szem["Anyak4_kedvezmeny"].ValueD_Ures = osszevont_tags;
            if (szem["jelölje_anya30_többgyermek"].Value == Allando.AnyakGyermekKedvezmeny08Tipus.Anya30alatti)
                szem["Anya30_kedvezmeny"].ValueD_Ures = osszevont_tags;


            // The young persons' relief is the sum of the F columns over the same rows as the E
            // sum above.
            szem["fiatalok_kedvezmeny"].ValueD_Ures = szem["osszevont_adoalap_berjovedelem_F"].ValueD.Kerekit() +
                szem["kilepo2_koltsegter_F"].ValueD.Kerekit() +
                szem["kilepo3_kulszolg_F"].ValueD.Kerekit() +
                szem["kilepo4_masberjov_F"].ValueD.Kerekit() +
                szem["kilepo5_nemonnallo_ber_F"].ValueD.Kerekit() +
                szem["kilepo6_nemonnallo_kolts_F"].ValueD.Kerekit() +
                szem["kilepo7_onnallo_tev_F"].ValueD.Kerekit() +
                szem["kilepo16_kettosado_kizar_F"].ValueD.Kerekit() +
                szem["kilepo17_kettosado_hiany_F"].ValueD.Kerekit();

            // The relief total and the advance tax base are computed only when there is a combined
            // base or family relief is filled.
            if (szem["osszevont_adoalap_osszes"].ValueD != 0.0M ||
                szem["csaladi_kedvezmeny"].KiVanToltve)
            {
                szem["osszevont_adoalapot_csokk_kedv"].ValueD_Ures = szem["CSEDGYEDOFD_kedvezmeny"].ValueD +
                    szem["szemelyi_kedvezmeny"].ValueD +
                    szem["Anyak2_kedvezmeny"].ValueD.Kerekit() +
                    szem["Anyak3_kedvezmeny"].ValueD.Kerekit() +
                    szem["Anyak4_kedvezmeny"].ValueD.Kerekit() +
                    szem["fiatalok_kedvezmeny"].ValueD.Kerekit() +
                    szem["Anya30_kedvezmeny"].ValueD.Kerekit() +
                    szem["csaladi_kedvezmeny"].ValueD.Kerekit() +
                    szem["elsohazas_kedvezmeny"].ValueD;

                // When a family relief cap exists but the relief total is not filled, the total is
                // set to zero so the field is written.
                if (szem["csaladi_kedvezmeny_keret"].KiVanToltve &&
                    !szem["osszevont_adoalapot_csokk_kedv"].KiVanToltve)
                    szem["osszevont_adoalapot_csokk_kedv"].ValueD = 0.0M;

                // The advance tax base is the combined base minus the relief total. For example,
                // 400000 minus 150000 gives 250000.
                szem["adoeloleg_alapja"].ValueD = szem["osszevont_adoalap_osszes"].ValueD.Kerekit() -
                    szem["osszevont_adoalapot_csokk_kedv"].ValueD;

            }

            // The following check looks at every settlement of this person for the month, not just
            // the current record.
            IEnumerable<SZAMFEJT> szams = Szamfejtesek(Szemelyek, Honap, sz.JOGVISZONY.SZEMELY);

            // The mark needs all of the following: every settlement is Egyeb5, every SZEJUT item
            // is Osszevon1, at least one such item exists (All is true on an empty set, hence the
            // count), and every one has NemEredmenyezFoglalk true, with null counting as false.
            if (szams.All(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5))
            {
                if (szams.SelectMany(s => s.SZEJUT).All(szej =>
                    szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1))
                {
                    if (szams.SelectMany(s => s.SZEJUT).Where(szej =>
                        szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Count() > 0)
                    {
                        if (szams.SelectMany(s => s.SZEJUT).Where(szej =>
                            szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).All(szej => szej.NemEredmenyezFoglalk ?? false))
                        {
                            // Finally, at least one of rows 5, 6, 7, 16 or 17 must be filled
                            // before the "X" is set.
                            if (szem["kilepo5_nemonnallo_ber_D"].KiVanToltve ||
                                szem["kilepo6_nemonnallo_kolts_B"].KiVanToltve ||
                                szem["kilepo7_onnallo_tev_B"].KiVanToltve ||
                                szem["kilepo16_kettosado_kizar_B"].KiVanToltve ||
                                szem["kilepo17_kettosado_hiany_B"].KiVanToltve)
                            {
                                szem["jelolje_nemeredmenyez_fogl"].Value = "X";
                            }
                        }
                    }
                }
            }

            //Ha az anya 30-os kedvezment nem érvényesítjük akkor kẃri kitölteni a z 30-os kedvezménnyel csökkentett sorokat a h8re:
            if (sz.VanAnya30Kedvezmeny && sz.Anya30KedvezmenySZJAKedvOsszeg == 0)
            {
                // When the Anya30 relief is set but its amount is zero, each listed field is set
                // to zero if it is not yet filled, and the marker is set to Anya30alatti. Fields
                // that are already filled are not overwritten.
                if (!szem["osszevont_adoalap_berjovedelem"].KiVanToltve)
                    szem["osszevont_adoalap_berjovedelem"].ValueD = 0;
                if (!szem["osszevont_adoalap_berjovedelem_E"].KiVanToltve)
                    szem["osszevont_adoalap_berjovedelem_E"].ValueD = 0;
                if (!szem["osszevont_adoalap_osszes"].KiVanToltve)
                    szem["osszevont_adoalap_osszes"].ValueD = 0;
                if (!szem["Anya30_kedvezmeny"].KiVanToltve)
                    szem["Anya30_kedvezmeny"].ValueD = 0;
                if (!szem["jelölje_anya30_többgyermek"].KiVanToltve)
                    szem["jelölje_anya30_többgyermek"].Value = Allando.AnyakGyermekKedvezmeny08Tipus.Anya30alatti;
                if (!szem["osszevont_adoalapot_csokk_kedv"].KiVanToltve)
                    szem["osszevont_adoalapot_csokk_kedv"].ValueD = 0;
                if (!szem["adoeloleg_alapja"].KiVanToltve)
                    szem["adoeloleg_alapja"].ValueD = 0;
                if (!szem["bernek_minosulo_osszeg"].KiVanToltve)
                    szem["bernek_minosulo_osszeg"].ValueD = 0;
            }
        }
    }
}
