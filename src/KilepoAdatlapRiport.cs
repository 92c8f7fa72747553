/*
 * Builds the numeric and text field values of the leaver data sheet (Adatlap.rtf) for the
 * employment relationships whose ids are given to the constructor. Szamol does all the work. It
 * loads the relationships and their current payroll records, picks one relationship as the source
 * of personal data, dates and declaration codes, and fills the inherited Mezok (text) and
 * MezoErtekek (decimal) collections row by row, including the monthly tables III and IV and their
 * annual total rows. The private helpers add item-level amounts and previously recorded carry-over
 * data into the same collections, so their place in Szamol matters: the C = B − D differences and
 * the row totals are taken only after all of them have run. Letrehoz computes nothing itself and
 * only calls the inherited OsszegekDokumentumba, so the values it can use are those an earlier
 * Szamol call left behind.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class KilepoAdatlapRiport : RTFRiportAlap
    {
        /// <summary>
        /// Ids of the JOGVISZONY rows to report on. When the list is empty, Szamol returns right
        /// after clearing MezoErtekek.
        /// </summary>
        List<int> JogviszonyAzonositok;

        /// <summary>
        /// The caller's list instance is stored, not a copy, so ids the caller adds or removes
        /// later are seen by the next Szamol call. The output file name is fixed.
        /// </summary>
        public KilepoAdatlapRiport (List<int> jogviszonyAzonositok)
        {
            JogviszonyAzonositok = jogviszonyAzonositok;
            RiportFileNev = "Adatlap.rtf";
        }



        /// <summary>
        /// A jogviszonyokhoz korábban rögzített (hozott) kilépő adatlap adatokat címkénként összesíti,
        /// és hozzáadja a mezőkhöz.
        /// </summary>
        void HozottKilepoAdatokatHozzaad(List<JOGVISZONY> jogviszonyok)
        {
            //Listát csak azért használok, mert nem tudok ToDictionary-t.
            //Olyan hosszú listák nem lesznek, hogy az performancia problémákat okozna.

            var hozottKilepoAdatok = jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat)
                                                   .GroupBy(hk => new { hk.Cimke }, (key, group) =>
                                                       new { key.Cimke, Osszeg = group.Sum(hk => hk.SzamErtek) })
                                                   .ToList();

            //A szöveges 175-A értékeket külön állítjuk be.
            foreach (var ker in jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat).Where(k => k.Cimke == "175-A" && k.StringErtek != null && k.StringErtek != ""))
            {
                // Every non-empty 175-A text value goes to Mezo175ABeallit. Szamol resets the
                // field before the current payroll items are processed, and those items may
                // already have set it. So a carried-over text that follows a current-year row 175
                // item turns the field into "többféle".
                Mezo175ABeallit(ker.StringErtek);
            }

            // Each entry is one label with the sum of SzamErtek over all rows carrying that label
            // across every selected relationship. For example, label "1-D" with rows of 100000 and
            // 50000 gives 150000.
            foreach (var ho in hozottKilepoAdatok)
            {
                // For labels 2, 3, 6 and 7, the summed number is not added to an amount. It is
                // formatted and mapped through KoltsegelszNyilatkozatKod into the text field.
                if (ho.Cimke == "2" || ho.Cimke == "3" || ho.Cimke == "6" || ho.Cimke == "7")
                {
                    // Later, Szamol overwrites Mezok 2, 6 and 7 from the chosen relationship's
                    // KTGELSZ whenever their B value is nonzero. It only fills Mezok 3 while it is
                    // still empty, so the code written here for 3 is kept.
                    Mezok[ho.Cimke] = KoltsegelszNyilatkozatKod(ho.Osszeg.toStringHu(0,0));
                }
                else if (ho.Cimke == "n")
                {
                    // A zero or missing sum leaves "n" as Szamol reset it, which is an empty
                    // string. A nonzero sum is compared as a dependant-sharing mode code.
                    if ((ho.Osszeg ?? 0) != 0)
                    {
                        // The sum is formatted and compared with the EltartottMegosztasMod codes.
                        // Nincs1 and OsszegSajatJogv4 give Egyedul1, and any other value gives
                        // Megosztva2. If 612-B is nonzero, Szamol replaces this afterwards with
                        // jv's own sharing mode.
                        Mezok[ho.Cimke] = (ho.Osszeg.toStringHu(0, 0) == Allando.EltartottMegosztasMod.Nincs1 ||
                                           ho.Osszeg.toStringHu(0, 0) == Allando.EltartottMegosztasMod.OsszegSajatJogv4 ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2);                
                    }
                }
                else
                {
                    // Every other label is used directly as a MezoErtekek key and added to what
                    // the current payroll data already put there; a missing sum counts as 0. The C
                    // columns and the row 7 and 176 totals are recomputed by Szamol after this
                    // call, so they include these amounts.
                    MezoErtekek[ho.Cimke] += ho.Osszeg ?? 0;
                }
            }
        }

        /// <summary>
        /// The zero and the two true flags are passed unchanged to the inherited writer. No values
        /// are calculated here.
        /// </summary>
        public override void Letrehoz()
        {
            OsszegekDokumentumba(0, true, true);
        }

        /// <summary>
        /// Rebuilds every value of the sheet. When hozottKilepoAdatokkal is false, the carried-over
        /// leaver data stored on the relationships is left out entirely.
        /// </summary>
        public void Szamol(bool Ujratoltessel, bool hozottKilepoAdatokkal = true)
        {
            // When Ujratoltessel is set, AlaptablakSzamfejtesekFrissitese(false) runs before
            // vallalat or any payroll data is read.
            if (Ujratoltessel)
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            }
            vallalat = Adatbazis.DB.vallalat;
            // Only the numeric collection is cleared. Text fields in Mezok keep earlier values
            // unless they are reassigned below, which is why so many of them are reset to ""
            // explicitly.
            MezoErtekek.dict.Clear();

            if (JogviszonyAzonositok.Count == 0)
            {
                // On an empty id list, MezoErtekek stays empty and Mezok is left untouched.
                return;
            }

            // Ids without a matching row are silently skipped by the Where filter.
            var jogviszonyok = Adatbazis.DB.DbForintBer.JOGVISZONY.Where(j => JogviszonyAzonositok.Contains(j.JOGAZON)).ToList();

            //Az összesítő jogviszonynak az alkalmazottitól kell másolni 
            var jv = jogviszonyok.FirstOrDefault(j => Szamfejtes.AlkalmazottJellegek.Contains(j.FoglalkozasJellege));

            //Ha nincs alkalmazotti jellegű jogviszony, akkor bármelyik másolható.
            if (jv == null)
            {
                // This is the fallback when no relationship has an employee-type
                // FoglalkozasJellege. If no relationship was found at all, the method stops with
                // only MezoErtekek cleared.
                jv = jogviszonyok.FirstOrDefault();
                
                if (jv == null)
                {
                    return;
                }
            }


            // szemely, and every date or code read from jv below, come from this single
            // relationship, even though amounts are summed over all of them.
            szemely = jv.SZEMELY;

            //egyéni vállalkozás esetén kiszűrjük az őstermelő jogviszonyokat
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                // jv was picked before this filter. For Egyeni2 companies it can therefore be a
                // relationship whose own payroll records are dropped here.
                jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).ToList();
            }

            // Only records flagged AKTUALIS and not HOKOZI are used. Every per-row sum below is
            // taken over this list.
            List<SZAMFEJT> szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();


            Mezok["MUNKAVISZONY_MEGSZUN_DATUM"] = jv.KILEPES.toStringSpecHu(false);
            Mezok["KORABBI_JOV"] = "N";
            // KORABBI_JOV becomes "I" only when jv itself has carried-over leaver rows. Rows on
            // the other relationships do not change it, although HozottKilepoAdatokatHozzaad still
            // sums them.
            if (jv.KilepoAdatlapAdat != null && jv.KilepoAdatlapAdat.Count > 0)
            {
                Mezok["KORABBI_JOV"] = "I";                
            }

            // Row 1 D column covers the wage components of records that are not scholarship
            // records, not SZJA mode NemN, not apprentices, and not Ostermelo records of a Tarsas1
            // company. KeziAlapBer replaces AlapBer when it is set, and EKHO income and the
            // tax-exempt amounts are subtracted. Social insurance benefits are added later, and
            // 55-B is subtracted after that.
            MezoErtekek["1-D"] = szamfejtesek.Where(sz => !sz.OsztonDijas && sz.SZJAElolegLevonasModja != Allando.SZJAFizetesModja.NemN &&
                                                      sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                                                      !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1))
                                                      .Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem
                                                                       - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA - sz.SzakkepzesiSzerzodesAdomentesOsszegSZJA - (sz.KulfoldonDolgozikAdomentesOsszeg ?? 0) - sz.OsztondijasAdomentesOsszeg);

            // These text fields are reset so that no text from an earlier run survives. An empty
            // Mezok["3"] is later used to tell whether a carried-over code was set.
            Mezok["2"] = Mezok["2-B"] = Mezok["2-C"] = Mezok["2-D"] = "";
            Mezok["3"] = Mezok["3-B"] = Mezok["3-C"] = Mezok["3-D"] = "";
            Mezok["4-D"] = "";
            // Row 5 D takes only the base wage of the Ostermelo records of Tarsas1 companies,
            // which are the records excluded from 1-D.
            MezoErtekek["5-D"] = szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1).Sum(sz => sz.KeziAlapBer ?? sz.AlapBer);

            Mezok["6"] = Mezok["6-B"] = Mezok["6-C"] = Mezok["6-D"] = "";
            Mezok["7"] = Mezok["7-B"] = Mezok["7-C"] = Mezok["7-D"] = "";
            Mezok["708-B"] = Mezok["708-C"] = Mezok["708-D"] = "";
            Mezok["709-B"] = Mezok["709-C"] = Mezok["709-D"] = "";
            Mezok["710-B"] = Mezok["710-C"] = Mezok["710-D"] = "";
            Mezok["711-B"] = Mezok["711-C"] = Mezok["711-D"] = "";
            Mezok["712-B"] = Mezok["712-C"] = Mezok["712-D"] = "";
            Mezok["713-B"] = Mezok["713-C"] = Mezok["713-D"] = "";
            Mezok["714-B"] = Mezok["714-C"] = Mezok["714-D"] = "";
            Mezok["18-C"] = Mezok["18-D"] = "";
            // Scholarship records go to row 18 with the same wage components as 1-D minus EKHO
            // income, but without the tax-exempt deductions.
            MezoErtekek["18-B"] = szamfejtesek.Where(sz => sz.OsztonDijas).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer
                                                                              + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem);

            // Apprentice records are added to the same row, here with their apprentice tax-exempt
            // amount subtracted.
            MezoErtekek["18-B"] += szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer
                                                                                  + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.SzakmunkasTanuloAdomentesOsszegSZJA);
            // D starts equal to B. The item helpers may add to both, and 18-C = B − D is taken
            // only at the end.
            MezoErtekek["18-D"] = MezoErtekek["18-B"];
            Mezok["20-B"] = Mezok["20-C"] = Mezok["20-D"] = "";
            Mezok["21-B"] = Mezok["21-C"] = Mezok["21-D"] = "";

            // The mothers' allowance amount is split by flag: rows 605 and 606 take records with
            // the 2-child and 3-child flags, and row 607 takes records with neither flag.
            MezoErtekek["605-B"] = szamfejtesek.Where(sz => sz.VanAnyak2gyermekKedv).Sum(sz => sz.Anya4GyermekSZJAKedvOsszeg);
            MezoErtekek["606-B"] = szamfejtesek.Where(sz => sz.VanAnyak3gyermekKedv).Sum(sz => sz.Anya4GyermekSZJAKedvOsszeg);
            MezoErtekek["607-B"] = szamfejtesek.Where(sz => !sz.VanAnyak2gyermekKedv && !sz.VanAnyak3gyermekKedv).Sum(sz => sz.Anya4GyermekSZJAKedvOsszeg);

            // The total CSED/GYED allowance value over all records is later spread over rows 6081
            // to 6083.
            decimal nocsedgyknedv = szamfejtesek.Sum(sz => sz.CSEDGYEDSZJAKedvErteke) ?? 0;

            //Inkább csak annyit ír, amennyi van
            var cse = szamfejtesek.Where(sz => sz.CSEDGYEDSZJAKedvErteke != null && sz.CSEDGYEDSZJAKedvErteke != 0).ToList();
            // CSED-coded benefit payments, counted only on records that actually have a nonzero
            // allowance value.
            decimal cseSzum = cse.SelectMany(sz => sz.SZTBEL).Where(tb => tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.CSED_1).Sum(t => t.ELLATAS);

            // The total is allocated in the order CSED, GYED-type, OFO, with each part capped by
            // the benefits of that type. For example, a total of 100000 with CSED 60000, GYED
            // 30000 and OFO 50000 gives 6081 = 60000, 6082 = 30000 and 6083 = 10000.
            decimal cseValsz = Math.Min(nocsedgyknedv, cseSzum);
            MezoErtekek["6081-B"] = cseValsz;
            decimal maradek = nocsedgyknedv - cseValsz;

            // The GYED-type cap counts the three codes GYED_2, Hallgatoi_GYED_3 and NevSzul_GYED_4
            // together.
            var tagi = cse.SelectMany(sz => sz.SZTBEL).Where(tb => tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.GYED_2 ||
                                                               tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.Hallgatoi_GYED_3 ||
                                                               tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.NevSzul_GYED_4).Sum(t => t.ELLATAS);
            decimal tagiValsz = Math.Min(maradek, tagi);
            MezoErtekek["6082-B"] = tagiValsz;
            maradek = maradek - tagiValsz;

            var ofo = cse.SelectMany(sz => sz.SZTBEL).Where(tb => tb.TBELLATAS.BevallasKod == Allando.TBKif_BevallasKod.OFO_5).Sum(t => t.ELLATAS);
            // OFO only receives what is left after CSED and GYED have taken their share.
            decimal ofoValsz = Math.Min(maradek, ofo);
            MezoErtekek["6083-B"] = ofoValsz;
            maradek = maradek - ofoValsz;

            MezoErtekek["609-B"] = szamfejtesek.Sum(sz => sz.FiatalKedvezmenySZJAKedvOsszeg);
            MezoErtekek["604-B"] = szamfejtesek.Sum(sz => sz.Anya30KedvezmenySZJAKedvOsszeg);
            MezoErtekek["611-B"] = szamfejtesek.Sum(sz => sz.HazasKedvezmenyErteke);
            MezoErtekek["612-B"] = szamfejtesek.Sum(sz => sz.EltartottKedvezmenyErteke);
            MezoErtekek["610-B"] = szamfejtesek.Sum(sz => sz.SzemelyiKedvErteke);
            // The personal allowance period dates are printed only when the allowance total is
            // nonzero. They are taken from jv alone.
            if (MezoErtekek["610-B"] != 0)
            {
                Mezok["610_JOG_KEZD_DATUM"] = jv.SzemelyiKedvKezdete.toStringSpecHu(false);
                Mezok["610_JOG_VEGE_DATUM"] = jv.SzemelyiKedvVege.toStringSpecHu(false);
            }
            else
            {
                Mezok["610_JOG_KEZD_DATUM"] = Mezok["610_JOG_VEGE_DATUM"] = "";
            }

            // The total SZJA over all selected records.
            MezoErtekek["65-B"] = szamfejtesek.Sum(sz => sz.SZJAMerteke);

            //maradványérték
            Mezok["165-B"] = Mezok["165-C"] = Mezok["165-D"] = Mezok["165-E"] = "";
            Mezok["167-B"] = Mezok["167-C"] = Mezok["167-D"] = Mezok["167-E"] = "";
            Mezok["173-B"] = Mezok["173-C"] = Mezok["173-D"] = Mezok["173-E"] = "";
            // 175-A has to be empty before the item helpers and the carried-over data run, because
            // Mezo175ABeallit treats any non-empty value as a second entry.
            Mezok["175-A"] = Mezok["175-B"] = Mezok["175-C"] = Mezok["175-D"] = Mezok["175-E"] = "";

            // Row 55 only receives its amount from the item helpers, and that amount is then
            // subtracted from 1-D.
            Mezok["55-B"] = "";
            // The non-aggregated dividend advance tax, reduced by the current-year part of the
            // other dividend advance tax. Row 56-B does the same for the tax base.
            MezoErtekek["56-A"] = (szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegSZJA))
                                           - (szamfejtesek.Sum(sz => sz.EgyebOsztalekElolegAdojaTargyevi) ?? 0);
            MezoErtekek["56-B"] = (szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegOsszeg))
                                           - (szamfejtesek.Sum(sz => sz.EgyebOsztalekElolegAlapjaTargyevi) ?? 0);

            // This uses the same record filter as 1-D without the SZJA mode condition. The amounts
            // abroad summed here are the ones 1-D subtracted, and row 57 items from the other
            // benefits are added on top.
            MezoErtekek["57-B"] = szamfejtesek.Where(sz => !sz.OsztonDijas && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                                                      !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1))
                                                      .Sum(sz => sz.KulfoldonDolgozikAdomentesOsszeg) ?? 0;

            //Az éves összesítő sor nullázása
            MezoErtekek["III_13-A"] = 0;
            // The III total cells are only filled at the end of Szamol, from the rounded monthly
            // values.
            MezoErtekek["III_13-B"] = 0;
            MezoErtekek["III_13-C"] = 0;
            MezoErtekek["III_13-D"] = 0;
            // Records are matched to a month by IDOSZAK, and months without records get 0 in every
            // column.
            for (int honap = 1; honap <= 12; honap++)
            {
                var idoszakaSzamfejtesek = szamfejtesek.Where(sz => sz.IDOSZAK == honap);

                // Column A is the aggregated tax base with the mothers', CSED/GYED, young-person
                // and under-30 mothers' allowance amounts added back.
                MezoErtekek["III_" + honap + "-A"] = idoszakaSzamfejtesek.Sum(sz => sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + (sz.CSEDGYEDSZJAKedvErteke ?? 0)
                                                                    + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg);
                // Column B is A minus the non-regular income and other-benefit tax base parts,
                // each net of its mothers' 4-child relief portion.
                MezoErtekek["III_" + honap + "-B"] = MezoErtekek["III_" + honap + "-A"] - idoszakaSzamfejtesek.Sum(sz => (sz.NemRendszeresJovedelemDija - sz.NemRendszereJovedelemDijaAnyak4GyerErv +
                                                                                               sz.EgyebJuttatasokDijaAdoAlap - sz.EgyebJuttatasokDijaAnyak4GyerErv));

                // Columns C to G give the monthly breakdown of the individual allowances, with D,
                // E and F split by the same flags as rows 605 to 607.
                MezoErtekek["III_" + honap + "-C"] = idoszakaSzamfejtesek.Sum(sz => sz.Anya30KedvezmenySZJAKedvOsszeg);
                MezoErtekek["III_" + honap + "-D"] = idoszakaSzamfejtesek.Where(sz => sz.VanAnyak2gyermekKedv).Sum(sz => sz.Anya4GyermekSZJAKedvOsszeg);
                MezoErtekek["III_" + honap + "-E"] = idoszakaSzamfejtesek.Where(sz => sz.VanAnyak3gyermekKedv).Sum(sz => sz.Anya4GyermekSZJAKedvOsszeg);
                MezoErtekek["III_" + honap + "-F"] = idoszakaSzamfejtesek.Where(sz => !sz.VanAnyak2gyermekKedv && !sz.VanAnyak3gyermekKedv).Sum(sz => sz.Anya4GyermekSZJAKedvOsszeg);

                MezoErtekek["III_" + honap + "-G"] = idoszakaSzamfejtesek.Sum(sz => sz.FiatalKedvezmenySZJAKedvOsszeg);
            }

            //Az éves összesítő sor nullázása
            MezoErtekek["IV_13-A"] = 0;
            MezoErtekek["IV_13-B"] = 0;
            MezoErtekek["IV_13-C"] = 0;
            MezoErtekek["IV_13-D"] = 0;
            decimal szum;

            // For each month, old-law (RegiTbjSzerint) and new-law records are summed separately
            // into the same A, B and C cells.
            for (int honap = 1; honap <= 12; honap++)
            {
                //Régi Tbj szerinti számfejtések
                var idoszakaSzamfejtesek = szamfejtesek.Where(sz => sz.IDOSZAK == honap && sz.RegiTbjSzerint);

                // += is used because the new-law blocks below add to the same cell.
                MezoErtekek["IV_" + honap + "-A"] += idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                           .Sum(sz => sz.NyugdijJarulekAlap);

                // Column B for old-law records is the sum of the pension, health and
                // family-allowance contribution amounts, again excluding Ostermelo.
                MezoErtekek["IV_" + honap + "-B"] += idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                                          .Sum(sz => sz.NyugdijjJarulekOsszeg + sz.TermEgeszsegBiztJarulekOsszeg
                                                                               + sz.PenzbeliEgeszsegBiztJarulekOsszeg + sz.CsaladiKedvTermbenijarOsszeg
                                                                               + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvNyugdijjarOsszeg);

                // Assignment, not addition: the old-law family allowance amounts start the cell,
                // and the new-law part is added further down.
                MezoErtekek["IV_" + honap + "-C"] = idoszakaSzamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg
                                                                               + sz.CsaladiKedvNyugdijjarOsszeg);

                //Nem régi TB-jű jogviszonyok szűrése
                idoszakaSzamfejtesek = szamfejtesek.Where(sz => sz.IDOSZAK == honap && !sz.RegiTbjSzerint);

                //Nem nyugdíjas őstermelő / egyéni vállalkozó számfejtései
                szum = idoszakaSzamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                                                                 && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                                           .Sum(sz => sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + (sz.CSEDGYEDSZJAKedvErteke ?? 0)
                                                      + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg 
                                                      + (sz.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - sz.EgyebJuttatasokDijaAdoAlap));

                // Non-pensioner Ostermelo income of the new law adds its adjusted tax base to
                // column A.
                MezoErtekek["IV_" + honap + "-A"] += szum;
                // For this income, the part above the pension base is charged at 18.5% and the
                // pension base at 10%. For example, szum 300000 with a pension base of 100000
                // gives 200000 × 0.185 + 100000 × 0.1 = 47000.
                MezoErtekek["IV_" + honap + "-B"] += (szum - idoszakaSzamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                                                                                         && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                                                                                   .Sum(sz => sz.NyugdijJarulekAlap)) * 0.185m
                                                    + (idoszakaSzamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                                                                                         && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                                                                                  .Sum(sz => sz.NyugdijJarulekAlap)) * 0.1m;
                

                //Nem őstermelő / egyéni vállalkozó számfejtései
                szum = idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                            .Sum(sz => sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap);
                // For non-Ostermelo new-law records, column A gets the TB base net of the
                // company-borne part plus the pension contribution base.
                decimal szum2 = idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                     .Sum(sz => sz.NyugdijJarulekAlap);

                MezoErtekek["IV_" + honap + "-A"] += szum + szum2;

                // Column B gets the TB contribution net of the company-borne part, plus the family
                // allowance on it.
                MezoErtekek["IV_" + honap + "-B"] += idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                          .Sum(sz => sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg + sz.CsaladiKedvTbJarulekOsszeg);
                // szum is reused: from here on it holds the TbJarulekOsszegFelszDij total. This
                // value is subtracted from B just below and added back when D = B + szum − C is
                // computed after the rounding check, so no other assignment to szum may be placed
                // between them.
                szum = idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                           .Sum(sz => sz.TbJarulekOsszegFelszDij);
                MezoErtekek["IV_" + honap + "-B"] += (idoszakaSzamfejtesek.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                                           .Sum(sz => sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg)) - szum;


                //38179
                MezoErtekek["IV_" + honap + "-C"] = MezoErtekek["IV_" + honap + "-C"] + idoszakaSzamfejtesek.Sum(sz => sz.CsaladiKedvTbJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg);


                //Kerekítési eltérés esetén a B rovat a C rovat értékét kapja
                if (MezoErtekek["IV_" + honap + "-C"].Kerekit() == MezoErtekek["IV_" + honap + "-B"].Kerekit() + 1)
                {
                    // If C rounds to exactly one more than B, B takes C's unrounded value; for
                    // example, B rounding to 12344 and C to 12345 makes B equal C. A difference in
                    // the other direction, or larger than one, is kept.
                    MezoErtekek["IV_" + honap + "-B"] = MezoErtekek["IV_" + honap + "-C"];
                }
                //Ezt a két sort egyesíti
                MezoErtekek["IV_" + honap + "-D"] = MezoErtekek["IV_" + honap + "-B"] + szum - MezoErtekek["IV_" + honap + "-C"];

            }

            // The item helpers have to run after the 1-D and 18-B bases are set and before any C
            // difference or row total, because they add into the B, C, D and E cells.
            NemRendszeresJovedelmekHozzaadasa(szamfejtesek);
            EgyebJuttatasokHozzaadasa(szamfejtesek);
            LevonasokHozzaadasa(szamfejtesek);
            TBEllatasokHozzaadasa(szamfejtesek);

            // Row 55-B is complete only now, after the non-regular income, other benefits and
            // deductions have been added.
            MezoErtekek["1-D"] -= MezoErtekek["55-B"];

            MezoErtekek["285-A"] = 0;
            MezoErtekek["285-B"] = 0;

            // 286-B and 287-B are taken before the carried-over data are added, while 22-D and
            // 176-C are computed afterwards. The two pairs can therefore differ when
            // hozottKilepoAdatokkal is true.
            MezoErtekek["286-B"] = OsszevontAdoalapOsszesitese();
            MezoErtekek["287-B"] = KulonAdozoJovedelemkOsszesitese();

            // The social contribution tax base and amount of the private person, summed over all
            // records.
            MezoErtekek["289-A"] = szamfejtesek.Sum(s => s.SzochjMaganszemelyAlap);
            MezoErtekek["289-B"] = szamfejtesek.Sum(s => s.SzochjMaganszemelyOsszeg);
            // "n" is cleared before the carried-over data, which may set it, and before the
            // dependant allowance check at the end, which may overwrite it.
            Mezok["n"] = "";

            if (hozottKilepoAdatokkal)
            {
                HozottKilepoAdatokatHozzaad(jogviszonyok);
            }

            // C is B minus D for each row, now including the carried-over amounts. For example,
            // 2-B 500000 and 2-D 400000 give 2-C 100000.
            MezoErtekek["2-C"] = MezoErtekek["2-B"] - MezoErtekek["2-D"];
            MezoErtekek["3-C"] = MezoErtekek["3-B"] - MezoErtekek["3-D"];
            MezoErtekek["6-C"] = MezoErtekek["6-B"] - MezoErtekek["6-D"];
            MezoErtekek["708-C"] = MezoErtekek["708-B"] - MezoErtekek["708-D"];
            MezoErtekek["709-C"] = MezoErtekek["709-B"] - MezoErtekek["709-D"];
            MezoErtekek["710-C"] = MezoErtekek["710-B"] - MezoErtekek["710-D"];
            MezoErtekek["711-C"] = MezoErtekek["711-B"] - MezoErtekek["711-D"];
            MezoErtekek["712-C"] = MezoErtekek["712-B"] - MezoErtekek["712-D"];
            MezoErtekek["713-C"] = MezoErtekek["713-B"] - MezoErtekek["713-D"];
            MezoErtekek["714-C"] = MezoErtekek["714-B"] - MezoErtekek["714-D"];
            // Row 7 in each column is recomputed as the sum of rows 708 to 714, which replaces any
            // amount added directly to 7-B, 7-C or 7-D earlier.
            MezoErtekek["7-B"] = MezoErtekek["708-B"] + MezoErtekek["709-B"] + MezoErtekek["710-B"] + MezoErtekek["711-B"] + MezoErtekek["712-B"] + MezoErtekek["713-B"] + MezoErtekek["714-B"];
            MezoErtekek["7-C"] = MezoErtekek["708-C"] + MezoErtekek["709-C"] + MezoErtekek["710-C"] + MezoErtekek["711-C"] + MezoErtekek["712-C"] + MezoErtekek["713-C"] + MezoErtekek["714-C"];
            MezoErtekek["7-D"] = MezoErtekek["708-D"] + MezoErtekek["709-D"] + MezoErtekek["710-D"] + MezoErtekek["711-D"] + MezoErtekek["712-D"] + MezoErtekek["713-D"] + MezoErtekek["714-D"];

            MezoErtekek["18-C"] = MezoErtekek["18-B"] - MezoErtekek["18-D"];
            MezoErtekek["20-C"] = MezoErtekek["20-B"] - MezoErtekek["20-D"];
            MezoErtekek["21-C"] = MezoErtekek["21-B"] - MezoErtekek["21-D"];

            // Unlike 286-B, this total includes the carried-over data.
            MezoErtekek["22-D"] = OsszevontAdoalapOsszesitese();

            // Row 176 sums the separately taxed rows 165, 167, 173 and 175 column by column. Its C
            // column comes from the same helper as 287-B.
            MezoErtekek["176-B"] = MezoErtekek["165-B"] + MezoErtekek["167-B"] + MezoErtekek["173-B"] + MezoErtekek["175-B"];
            MezoErtekek["176-C"] = KulonAdozoJovedelemkOsszesitese();
            MezoErtekek["176-D"] = MezoErtekek["165-D"] + MezoErtekek["167-D"] + MezoErtekek["173-D"] + MezoErtekek["175-D"];
            MezoErtekek["176-E"] = MezoErtekek["165-E"] + MezoErtekek["167-E"] + MezoErtekek["173-E"] + MezoErtekek["175-E"];

            // 67-E mirrors the separately taxed E column total.
            MezoErtekek["67-E"] = MezoErtekek["176-E"];

            //A 608-as sor a 6081-6083 sorok összege
            MezoErtekek["608-B"] = MezoErtekek["6081-B"] + MezoErtekek["6082-B"] + MezoErtekek["6083-B"];

            //Az összesítő sor a 12 hónap kerekített értékeinek összege
            for (int honap = 1; honap <= 12; honap++)
            {
                // The annual row adds the rounded monthly cells, so it matches the sum of the
                // printed months rather than the rounded sum of the raw values.
                MezoErtekek["III_13-A"] += MezoErtekek["III_" + honap + "-A"].Kerekit();
                MezoErtekek["III_13-B"] += MezoErtekek["III_" + honap + "-B"].Kerekit();
                MezoErtekek["III_13-C"] += MezoErtekek["III_" + honap + "-C"].Kerekit();
                MezoErtekek["III_13-D"] += MezoErtekek["III_" + honap + "-D"].Kerekit();
                MezoErtekek["III_13-E"] += MezoErtekek["III_" + honap + "-E"].Kerekit();
                MezoErtekek["III_13-F"] += MezoErtekek["III_" + honap + "-F"].Kerekit();
                MezoErtekek["III_13-G"] += MezoErtekek["III_" + honap + "-G"].Kerekit();
            }

            for (int honap = 1; honap <= 12; honap++)
            {
                // The same rounded accumulation is applied to the four columns of table IV.
                MezoErtekek["IV_13-A"] += MezoErtekek["IV_" + honap + "-A"].Kerekit();
                MezoErtekek["IV_13-B"] += MezoErtekek["IV_" + honap + "-B"].Kerekit();
                MezoErtekek["IV_13-C"] += MezoErtekek["IV_" + honap + "-C"].Kerekit();
                MezoErtekek["IV_13-D"] += MezoErtekek["IV_" + honap + "-D"].Kerekit(); 
            }

            //Béren kívüli juttatások összegezése jogcímenként.
            Mezok["FELJEGYZESEK"] = "";
            // Non-cash other benefits with a nonzero amount (the manual amount when set) are
            // grouped by benefit name, so each name appears once with its total.
            var eif = szamfejtesek.SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 && (ej.KeziOsszeg ?? ej.OSSZEG) != 0)
                                      .GroupBy(g => new { g.EGYEBJUT.EGYEBNEV }, (key, group) => new { Jogcim = key.EGYEBNEV, Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG) }).ToList();

            // The heading line is only written when at least one benefit name exists, so
            // FELJEGYZESEK stays "" otherwise.
            if (eif.Count() > 0)
            {
                Mezok["FELJEGYZESEK"] += "Béren kívüli juttatások összege jogcímenként:\n";
            }

            foreach (var ej in eif)
            {
                // The name is padded with spaces and cut to 30 characters for a fixed-width
                // column. For example, a 9-character name gets 21 spaces, and a 35-character name
                // loses its last 5 characters.
                Mezok["FELJEGYZESEK"] += (ej.Jogcim + "                              ").Left(30) + ": " + ej.Osszeg.toStringHu(12) + "\n";
            }

            if (MezoErtekek["612-B"] != 0)
            {
                // A null sharing mode counts as Nincs1. Nincs1 and OsszegSajatJogv4 give Egyedul1,
                // and any other mode gives Megosztva2. This overrides any carried-over "n" value.
                Mezok["n"] = ((jv.EltartottKedvMegosztasMod ?? Allando.EltartottMegosztasMod.Nincs1) == Allando.EltartottMegosztasMod.Nincs1 || (jv.EltartottKedvMegosztasMod ?? Allando.EltartottMegosztasMod.Nincs1) == Allando.EltartottMegosztasMod.OsszegSajatJogv4 ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 :
                          Allando.CsaladVHazasMegosztasAdatlap.Megosztva2);
            }

            //Ha 0, akkor nincs kitöltve az a sor
            if (MezoErtekek["1-D"] == 0)
            {
                // A zero value is removed from the numeric collection and written as the text "0"
                // instead. Later code that reads the key from MezoErtekek no longer finds a stored
                // value.
                MezoErtekek.dict.Remove("1-D");
                Mezok["1-D"] = "0";
            }
            if (MezoErtekek["22-D"] == 0)
            {
                MezoErtekek.dict.Remove("22-D");
                Mezok["22-D"] = "0";
            }
            if (MezoErtekek["65-B"] == 0)
            {
                MezoErtekek.dict.Remove("65-B");
                Mezok["65-B"] = "0";
            }
            if (MezoErtekek["67-E"] == 0)
            {
                MezoErtekek.dict.Remove("67-E");
                Mezok["67-E"] = "0";
            }

            //Ha a D rovat 0, de a B rovat nem
            if (MezoErtekek["2-D"] == 0 && MezoErtekek["2-B"] != 0)
            {
                // The D column is written as text "0" only when B is nonzero. When both are zero,
                // the key stays in the numeric collection.
                MezoErtekek.dict.Remove("2-D");
                Mezok["2-D"] = "0";
            }
            if (MezoErtekek["3-D"] == 0 && MezoErtekek["3-B"] != 0)
            {
                MezoErtekek.dict.Remove("3-D");
                Mezok["3-D"] = "0";
            }
            if (MezoErtekek["6-D"] == 0 && MezoErtekek["6-B"] != 0)
            {
                MezoErtekek.dict.Remove("6-D");
                Mezok["6-D"] = "0";
            }
            if (MezoErtekek["7-D"] == 0 && MezoErtekek["7-B"] != 0)
            {
                MezoErtekek.dict.Remove("7-D");
                Mezok["7-D"] = "0";
            }
            if (MezoErtekek["708-D"] == 0 && MezoErtekek["708-B"] != 0)
            {
                MezoErtekek.dict.Remove("708-D");
                Mezok["708-D"] = "0";
            }
            if (MezoErtekek["709-D"] == 0 && MezoErtekek["709-B"] != 0)
            {
                MezoErtekek.dict.Remove("709-D");
                Mezok["709-D"] = "0";
            }
            if (MezoErtekek["710-D"] == 0 && MezoErtekek["710-B"] != 0)
            {
                MezoErtekek.dict.Remove("710-D");
                Mezok["710-D"] = "0";
            }
            if (MezoErtekek["711-D"] == 0 && MezoErtekek["711-B"] != 0)
            {
                MezoErtekek.dict.Remove("711-D");
                Mezok["711-D"] = "0";
            }
            if (MezoErtekek["712-D"] == 0 && MezoErtekek["712-B"] != 0)
            {
                MezoErtekek.dict.Remove("712-D");
                Mezok["712-D"] = "0";
            }
            if (MezoErtekek["713-D"] == 0 && MezoErtekek["713-B"] != 0)
            {
                MezoErtekek.dict.Remove("713-D");
                Mezok["713-D"] = "0";
            }
            if (MezoErtekek["714-D"] == 0 && MezoErtekek["714-B"] != 0)
            {
                MezoErtekek.dict.Remove("714-D");
                Mezok["714-D"] = "0";
            }
            if (MezoErtekek["18-D"] == 0 && MezoErtekek["18-B"] != 0)
            {
                MezoErtekek.dict.Remove("18-D");
                Mezok["18-D"] = "0";
            }
            if (MezoErtekek["20-D"] == 0 && MezoErtekek["20-B"] != 0)
            {
                MezoErtekek.dict.Remove("20-D");
                Mezok["20-D"] = "0";
            }
            if (MezoErtekek["21-D"] == 0 && MezoErtekek["21-B"] != 0)
            {
                MezoErtekek.dict.Remove("21-D");
                Mezok["21-D"] = "0";
            }

            if (MezoErtekek["2-B"] != 0)
            {
                // Nonzero row 2, 6 and 7 amounts take the code from jv's KTGELSZ, replacing any
                // carried-over code.
                Mezok["2"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }
            if (MezoErtekek["3-B"] != 0 && Mezok["3"] == "")
            {
                // Row 3 only takes jv's code when no carried-over code was set.
                Mezok["3"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }
            if (MezoErtekek["6-B"] != 0)
            {
                Mezok["6"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }
            if (MezoErtekek["7-B"] != 0)
            {
                Mezok["7"] = KoltsegelszNyilatkozatKod(jv.KTGELSZ);
            }
        }

        /// <summary>
        /// Az összevont adóalap rovatait összesíti.
        /// </summary>
        private decimal OsszevontAdoalapOsszesitese()
        {
            // 7-D already holds the sum of 708-D to 714-D, so those rows are not added again here.
            return MezoErtekek["1-D"] + MezoErtekek["2-D"] + MezoErtekek["3-D"] + MezoErtekek["4-D"] + MezoErtekek["5-D"] + MezoErtekek["6-D"] + MezoErtekek["7-D"] + MezoErtekek["18-D"] + MezoErtekek["20-D"] + MezoErtekek["21-D"];
        }

        private decimal KulonAdozoJovedelemkOsszesitese()
        {
            // The C columns of the separately taxed rows. Szamol stores this result both as 287-B
            // and as 176-C.
            return MezoErtekek["165-C"] + MezoErtekek["167-C"] + MezoErtekek["173-C"] + MezoErtekek["175-C"];
        }


        /// <summary>
        /// A lap szerkezetében található időszaki nem rendszeres jövedelmek adatait összesíti rovatonként
        /// </summary>
        private void NemRendszeresJovedelmekHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            // The row number is taken from AdatlapSor via Segedeszkoz.toInt, but the key is built
            // from AdatlapSor's own text. So "708" feeds "708-B".
            foreach (var nr in szamfejtesek.SelectMany(sz => sz.SZNEMREND))
            {
                int sor = Segedeszkoz.toInt(nr.AdatlapSor);
                // The manually entered amount wins over the calculated OSSZEG.
                decimal PenzbeliOsszeg = (nr.KeziOsszeg ?? nr.OSSZEG);

                // These rows collect the amount in column B. The separately taxed rows 165, 167,
                // 173 and 175 also get it in C.
                if (sor == 2 || sor == 3 || sor == 6 || sor == 708 || sor == 709 || sor == 710 ||
                    sor == 711 || sor == 712 || sor == 713 || sor == 714 ||
                    sor == 18 || sor == 20 || sor == 21 || sor == 55 || sor == 56 ||
                    sor == 165 || sor == 167 || sor == 173 || sor == 175)
                {
                    MezoErtekek[nr.AdatlapSor.ToString() + "-B"] += PenzbeliOsszeg;

                    if (sor == 165 || sor == 167 || sor == 173 || sor == 175)
                    {
                        MezoErtekek[nr.AdatlapSor.ToString() + "-C"] += PenzbeliOsszeg;
                    }
                }

                // These rows also get the amount in D. Rows 1, 4 and 5 get it only there.
                if (sor == 1 || sor == 2 || sor == 3 || sor == 4 || sor == 5 || sor == 6 || sor == 708 ||
                    sor == 709 || sor == 710 || sor == 711 || sor == 712 || sor == 713 || sor == 714 || sor == 18 || sor == 20 || sor == 21)
                {
                    MezoErtekek[nr.AdatlapSor.ToString() + "-D"] += PenzbeliOsszeg;
                }
            }
        }

        /// <summary>
        /// A lap szerkezetében található időszaki egyéb jövedelmek adatait összesíti rovatonként
        /// </summary>
        private void EgyebJuttatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            // Each other-benefit item may feed several columns at once: the cash amount and its
            // tax base amount go to different columns.
            foreach (var ej in szamfejtesek.SelectMany(sz => sz.SZEJUT))
            {
                int sor = Segedeszkoz.toInt(ej.AdatlapSor);
                decimal PenzbeliOsszeg = ej.KeziOsszeg ?? ej.OSSZEG;
                // The tax base uses the manual value when it is set, just like the cash amount.
                decimal adoAlapbeliOsszeg = ej.KeziAdoAlap ?? ej.AdoAlap;

                // Cash amount in B, tax base in D.
                if (sor == 2 || sor == 3 || sor == 6 || sor == 708 || sor == 709 || sor == 710 ||
                    sor == 711 || sor == 712 || sor == 713 || sor == 714 || sor == 18 || sor == 20 || sor == 21)
                {
                    MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += PenzbeliOsszeg;
                    MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += adoAlapbeliOsszeg;
                }

                // Rows 1, 4 and 5 only take the tax base in D.
                if (sor == 1 || sor == 4 || sor == 5)
                {
                    MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += adoAlapbeliOsszeg;
                }

                // Rows 55 and 57 only take the cash amount in B.
                if (sor == 55 || sor == 57)
                {
                    MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += PenzbeliOsszeg;
                }

                if (sor == 165 || sor == 173 || sor == 175)
                {
                    MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += PenzbeliOsszeg;
                    MezoErtekek[ej.AdatlapSor.ToString() + "-C"] += adoAlapbeliOsszeg;
                    // D and E come from the parent payroll record's SZJA fields, not from the item
                    // itself.
                    MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += ej.SZAMFEJT.NemOsszevonandoSZJA_ + ej.SZAMFEJT.SZJALenemvonhatoOsszeg;
                    MezoErtekek[ej.AdatlapSor.ToString() + "-E"] += ej.SZAMFEJT.NemOsszevonandoSZJA_;
                }

                // Row 167 is handled like 165 but has its own E column rule.
                if (sor == 167)
                {
                    MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += PenzbeliOsszeg;
                    MezoErtekek[ej.AdatlapSor.ToString() + "-C"] += adoAlapbeliOsszeg;
                    MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += ej.SZAMFEJT.NemOsszevonandoSZJA_ + ej.SZAMFEJT.SZJALenemvonhatoOsszeg;

                    decimal bevisa48 = 0;
                    // The other dividend advance tax net of its current-year part is subtracted
                    // from E only when SZJALenemvonhatoKod is null or empty. Otherwise, E gets the
                    // full non-aggregated SZJA.
                    if (ej.SZAMFEJT.SZJALenemvonhatoKod.NullOrEmpty())
                    {
                        bevisa48 = ej.SZAMFEJT.EgyebOsztalekElolegAdoja - (ej.SZAMFEJT.EgyebOsztalekElolegAdojaTargyevi ?? 0);
                    }
                    MezoErtekek[ej.AdatlapSor.ToString() + "-E"] += ej.SZAMFEJT.NemOsszevonandoSZJA_ - bevisa48;
                }

                if (sor == 175)
                {
                    // Each row 175 item also offers its benefit name as the 175-A text.
                    Mezo175ABeallit(ej.EGYEBJUT.EGYEBNEV);
                }
            }
        }

        /// <summary>
        /// A lap szerkezetében található időszaki levonások adatait összesíti sorokonként
        /// </summary>
        private void LevonasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            // Deductions use only the actual deducted amount, and a null TENYLEV counts as 0.
            foreach (var lv in szamfejtesek.SelectMany(sz => sz.SZLEVON))
            {
                int sor = Segedeszkoz.toInt(lv.AdatlapSor);
                decimal PenzbeliOsszeg = lv.TENYLEV ?? 0;

                // These rows get the deduction in B, and the separately taxed rows also get it in
                // C.
                if (sor == 2 || sor == 3 || sor == 6 || sor == 708 || sor == 709 || sor == 710 ||
                    sor == 711 || sor == 712 || sor == 713 || sor == 714 || sor == 18 || sor == 20 || sor == 21 || sor == 55 || sor == 56 ||
                    sor == 165 || sor == 167 || sor == 173 || sor == 175)
                {
                    MezoErtekek[lv.AdatlapSor.ToString() + "-B"] += PenzbeliOsszeg;

                    if (sor == 165 || sor == 167 || sor == 173 || sor == 175)
                    {
                        MezoErtekek[lv.AdatlapSor.ToString() + "-C"] += PenzbeliOsszeg;
                    }
                }

                // Only rows 4 and 5 receive a D value from deductions.
                if (sor == 4 || sor == 5)
                {
                    MezoErtekek[lv.AdatlapSor.ToString() + "-D"] += PenzbeliOsszeg;
                }
            }
        }


        /// <summary>
        /// A 175-A "Egyéb adomány, jövedelem (szabad megnevezés)" mezőjét állítja be.
        /// Ha több különböző érték is előfordul, a mező "többféle" lesz.
        /// </summary>
        private void Mezo175ABeallit(string szoveg)
        {
            // An empty field takes the first text. Any later call sets "többféle", even when the
            // later text is identical to the first.
            if (Mezok["175-A"] == "")
            {
                // Only the first 20 characters are kept.
                Mezok["175-A"] = szoveg.Left(20);
            }
            else
            {
                Mezok["175-A"] = "többféle";
            }
        }


        /// <summary>
        /// Every benefit payment of every record is added, whatever its code. This includes the
        /// CSED, GYED and OFO payments also used as caps for rows 6081 to 6083.
        /// </summary>
        private void TBEllatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            decimal ell = szamfejtesek.SelectMany(sz => sz.SZTBEL).Sum(tb => tb.ELLATAS);

            //A TB ellátások az 1-D rovatba kerülnek
            MezoErtekek["1-D"] += ell;
        }

        /// <summary>
        /// Every code passes through unchanged except BizNelkul6, which becomes "2". The input can
        /// be a database code (KTGELSZ) or a carried-over sum formatted as text.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod)
        {
            string eredmeny = AdatbazisKod;

            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkul6)
            {
                eredmeny = "2";
            }
            return eredmeny;
        }


    }
}
