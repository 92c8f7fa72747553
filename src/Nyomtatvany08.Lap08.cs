/*
 * Fills sheets "08" and "09" of a per-person form from one payroll record (SZAMFEJT) by writing
 * named fields into the personal element dictionary. Lap08M_08 first applies exclusions and the
 * rules of each employment character, and collects a "nem_biztositott" mark. It then cuts the
 * period into history segments, taken from exemption periods if there are any and from weekly
 * working time otherwise, and calls Lap08M08_Ismetlodo once per segment with a rising sequence
 * number. Lap08M_08_NemfizetettTavollet writes the unpaid absences that overlap a date range into
 * numbered slots. Lap08M_09UjTbj reads the "nem_biztositott" mark from the same dictionary, so its
 * outcome depends on whether Lap08M_08 ran on it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <param name="jogviszonySzama">
        /// Jogviszony számokat a módosítottak nem fogják a cél könyvtárban
        /// összetalálni, ezért minden becsatolt lapon egyértelműnek kell lennie,
        /// amit egy tetszőleges növekvő szám biztosít ideiglenesen, ami akkor is
        /// növekedjék, ha nem hoztunk létre lapot (pl. nem volt mit fizetni).
        /// </param>
        private void Lap08M_08(SZAMFEJT sz, NyomtatvanyElemDictionary szem,
                               NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Snapshot of the not-insured mark, taken after all marking rules below have run and
            // handed to every segment call.
            bool NemBiztositott;

            // kikötések (főleg szűrések), K1-es lap létrehozási kritériumai:
            if (sz.NyugdijasSzovetkezetTag == true)
                return;

            // nem lehet még kitöltve az adott rovat
            if (szem["jelolje_nemeredmenyez_fogl"].KiVanToltve)
                return;

            // Jogviszony sorszám növelése a csak ekhos lapok miatt egy ciklusba menne ki.
            jogviszonySzama = ElsoSzabadOldal(szem, "08", 1);
            // The incoming sequence number is replaced by what ElsoSzabadOldal returns for sheet
            // "08" starting from 1, and the dictionary is switched to that number before any field
            // is written.
            szem.JogviszonySorszam = jogviszonySzama;

            #region 3 Szakmunkás tanuló
            // Apprentices always leave the method at the end of this block, so none of the later
            // rules or segmentation apply to them.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                // Apprentices whose contribution mode is marked not insured get no sheet at all.
                if (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                    return;
                bool Kitolt = false;
                // A sheet is filled only if the leaving date falls in the payroll period or there
                // is at least one unpaid absence; otherwise nothing is written.
                if (sz.Kilepes != null && sz.Kilepes.In(sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
                {
                    Kitolt = true;
                    szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes, false);
                    szem["aranyos_szolgalati_ido"].Value = "N";
                }
                // Passing true makes the absence writer skip absences with code 41, and its true
                // result means at least one absence slot was filled.
                if (Lap08M_08_NemfizetettTavollet(sz, szem, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, true))
                {
                    Kitolt = true;
                    szem["aranyos_szolgalati_ido"].Value = "N";
                }
                if (Kitolt)
                {
                    // The header is written after the absence and leaving fields, so all of them
                    // end up on the sheet selected by the sequence number set earlier.
                    MLapFejlec("08", sz, szem);
                    szem["biztositas_tol_fejlec8"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec8"].Value = datumforma(sz.SzamfejtesVeg, false);
                    szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
                    szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
                    // D3 pads the number to three digits, so sequence 5 is written as "005".
                    szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");
                }
                return; // kilépés a procedúrából
            }
            #endregion

            #region 5 Egyéb logika
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // The Art1 field is marked whenever the relation has regular income under Art1,
                // whether or not a sheet is produced later.
                if (sz.JOGVISZONY.RendszeresJovedelemArt1 == true)
                    szem["Art1_11"].Value = "X";

                // A linked absence code "2" or "3" on any SZTBEL row causes the whole payroll
                // period to be reported as a single unpaid absence in slot 1.
                if (sz.SZTBEL.Any(tb => tb.KapcsolodoTavolletKod == "2" || tb.KapcsolodoTavolletKod == "3"))
                {
                    MLapFejlec("08", sz, szem);
                    szem["biztositas_tol_fejlec8"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec8"].Value = datumforma(sz.SzamfejtesVeg, false);
                    szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
                    szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
                    szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

                    // The code of the first matching row is parsed and looked up in TAVOK; First
                    // throws if no TAVOK row has that identifier.
                    int tavolletAzon = int.Parse(
                        sz.SZTBEL.First(tb => tb.KapcsolodoTavolletKod == "2" || tb.KapcsolodoTavolletKod == "3").KapcsolodoTavolletKod);
                    szem["nem_fizetett_kod_1"].Value = Adatbazis.DB.DbForintBer.TAVOK.First(t => t.TAVOKAZ == tavolletAzon).JOGSZABALY;
                    szem["nem_fizetett_tol_1"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["nem_fizetett_ig_1"].Value = datumforma(sz.SzamfejtesVeg, false);

                    // With qualification code "97" the sheet stops at the header and the absence,
                    // and no segment processing follows.
                    if (AlkalmazasMinosegeKod(sz) == "97")
                        return; // ezt akkor nem kitöltjük
                }

                // Only the first SZEJUT row decides the calculation mode; it is null when there
                // are none.
                SZEJUT e1 = sz.SZEJUT.FirstOrDefault();
                // Merged mode with contribution liability: the not-insured mark is set only when
                // the other-income question was answered false and there is no long-term mandate.
                // Merged mode without liability: the mark is set if any FEOR history overlaps the
                // period, and otherwise the method stops.
                if (e1 != null && e1.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    if (e1.EgyeniJarulekKoteles)
                    {
                        if (sz.EgyebLeszeMasJovedelmeKerdes == false && sz.EgyebTartosMegbizasiJogviszony != true)
                            szem["nem_biztositott"].Value = "X";
                    }
                    else if (Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Count != 0)
                    {
                        szem["nem_biztositott"].Value = "X";
                    }
                    else return;
                }
                else if (sz.FejlesztoFoglalkoztatas != true && e1?.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Ekho5)
                    return;
            }
            #endregion

            #region 2 Egyszerűsített logika
            // Simplified employment never gets a sheet "08" from this method.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }
            #endregion

            #region 5 4 Külföldi szakmunkás lap-kitöltési szabályainak megfeleltetése
            // Each of the following rules can only set the not-insured mark and never clears it,
            // so the result is the union of all of them.
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                szem["nem_biztositott"].Value = "X";
            }
            #endregion

            if (sz.TbjszerintNemBiztositott == true)
                szem["nem_biztositott"].Value = "X";

            #region nyugdíjaseknél csak akkor nem szövegeset jelölünk, ha saját jogon kerestek
            // A pensioner is marked not insured when the EKHO pensioner amounts add up to zero,
            // which includes the case of no SZEJUT rows at all, since their sum is 0.
            if (Szamfejtes.Nyugdijas(sz, false))
            {
                var sum = sz.SZEJUT.Sum(s => s.EKHONyugdijasOssszeg);
                if (sum == 0)
                {
                    szem["nem_biztositott"].Value = "X";
                }
            }
            #endregion

            #region minimálbér, garantált bér alatti ne legyen gyedgyes
            // Qualification identifier "900" always marks the person as not insured.
            if (sz.AlkMinAzonosito == "900")
            {
                szem["nem_biztositott"].Value = "X";
            }
            #endregion

            //Hallgatói
            if (sz.HallgatoiMunkaszerzodes)
            {
                szem["nem_biztositott"].Value = "X";
            }

            // The comparison is made once here; the segment method rewrites the mark from this
            // flag on each sheet it fills.
            NemBiztositott = szem["nem_biztositott"].Value == "X";

            /****
             * Ekho szabály..
             * nem kell 08-as lapot csinálni, és 09-esre sem kell arany
             * 
             * *** (a TAJ=001 összefűzési előírásait kivéve (lap08_betu_azonosito=L))
             */
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 &&
                vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
            {
                // ha saját jogon Ekho-soron nem kereset, akkor nem lenne szabad lapot csinálni!
                if (Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Count == 0)
                    return;
            }


            // Exemption periods take priority: when Osszefuz08FelmentesiIdo reports any, weekly
            // working-time segments are not used at all.
            if (Osszefuz08FelmentesiIdo(sz, out var felmentettek))
            {
                foreach (Segedeszkoz.OsszefuzottHistory felmentett in felmentettek)
                {
                    Lap08M08_Ismetlodo(sz, szem, ceges, jogviszonySzama, felmentett.Kezdet, felmentett.Veg, felmentett.Kod, felmentett.Ertek, NemBiztositott, felmentett.Arany);
                    // Each segment gets its own sequence number; if the first free number is 2 and
                    // there are three segments, the sheets get "002", "003" and "004". When there
                    // are no segments, no segment sheet is written.
                    ++jogviszonySzama;
                }
            }
            else
            {
                // The working-time segments carry full-time or part-time code, weekly hours and
                // ratio, which are passed through to the segment method.
                var hetiMunkaido = Osszefuz08Munkaido(sz);
                foreach (Segedeszkoz.OsszefuzottHistory munkaido in hetiMunkaido)
                {
                    Lap08M08_Ismetlodo(sz, szem, ceges, jogviszonySzama, munkaido.Kezdet, munkaido.Veg, munkaido.Kod, munkaido.Ertek, NemBiztositott, munkaido.Arany);
                    ++jogviszonySzama;
                }
            }
        }

        /// <summary>
        /// Fills one sheet "08" for the range kezdet–veg; every date it writes is either the range
        /// bound itself or clipped to the range.
        /// </summary>
        private void Lap08M08_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, string TeljesResz, decimal HetiMunkaido, bool NemBiztositott, decimal arany)
        {
            // Setting the sequence number first makes every field below land on this segment's
            // sheet and not on a previous one.
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("08", sz, szem);
            // The mark is reapplied on each segment sheet, because later steps read it back from
            // the dictionary.
            if (NemBiztositott)
                szem["nem_biztositott"].Value = "X";
            // nem alkalmazottnál nem lehessen 2-es érték
            if (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott &&
                Szamfejtes.NemKellAlkalmazniMinimumJarulekAlapot(sz))
            {
                // Code "1" or "2" is written only for an employee-type record whose minimum
                // contribution base does not apply; any other reason leaves the field empty.
                if (sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottOk == Allando.JarulekFizAlsoHatarNemAlkOk.GYEDGYES1)
                    szem["tbj_minjar_nemkellalkalmazni"].Value = "1";
                else if (sz.JOGVISZONY.JarulekFizAlsoHatarNemAlkalmazottOk == Allando.JarulekFizAlsoHatarNemAlkOk.Hallgato2)
                    szem["tbj_minjar_nemkellalkalmazni"].Value = "2";
            }
            szem["biztositas_tol_fejlec8"].Value = datumforma(kezdet, false);
            szem["biztositas_ig_fejlec8"].Value = datumforma(veg, false);
            szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

            #region FEOR kitöltése
            // FEOR is skipped only for Egyeb-type records with developmental employment.
            if (!(Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) && sz.FejlesztoFoglalkoztatas == true))
            {
                // Only the FEOR entries overlapping this segment are fetched, and only the first
                // three have fields; any further entries are not written.
                List<Segedeszkoz.OsszefuzottHistory> FEOR = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, kezdet, veg);
                if (FEOR.Count > 0)
                {
                    szem["FEOR1kod"].Value = FEOR[0].Kod.ToString();
                    szem["FEOR1tol"].Value = datumforma(FEOR[0].Kezdet, false);
                    szem["FEOR1ig"].Value = datumforma(FEOR[0].Veg, false);
                }
                if (FEOR.Count > 1)
                {
                    szem["FEOR2kod"].Value = FEOR[1].Kod.ToString();
                    szem["FEOR2tol"].Value = datumforma(FEOR[1].Kezdet, false);
                    szem["FEOR2ig"].Value = datumforma(FEOR[1].Veg, false);
                }
                if (FEOR.Count > 2)
                {
                    szem["FEOR3kod"].Value = FEOR[2].Kod.ToString();
                    szem["FEOR3tol"].Value = datumforma(FEOR[2].Kezdet, false);
                    szem["FEOR3ig"].Value = datumforma(FEOR[2].Veg, false);
                }
            }
            #endregion
            // Weekly hours are written for employee types, except with a training contract without
            // labour-code changes or qualification "120", for simplified types, and for Egyeb
            // types with developmental employment.
            if ((Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(sz.FOGJEL)
                && !sz.SzakkepzesiSzerzodesMtModosNelkul && sz.AlkMinAzonosito != "120")
                || Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyszerusitett).Contains(sz.FOGJEL)
                || (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) && sz.FejlesztoFoglalkoztatas == true))
            {
                // Any code other than TeljesT, including null, goes to the part-time fields.
                if (TeljesResz == Allando.MunkaidoTipus.TeljesT)
                {
                    szem["heti_munkaido_teljes"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_teljes_tol"].Value = datumforma(kezdet, false);
                    szem["heti_munkaido_teljes_ig"].Value = datumforma(veg, false);
                }
                else
                {
                    szem["heti_munkaido_resz"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_resz_tol"].Value = datumforma(kezdet, false);
                    szem["heti_munkaido_resz_ig"].Value = datumforma(veg, false);
                }
            }
            // The return value is not needed here; code 41 absences are left out only when the
            // record has a training contract without labour-code changes.
            Lap08M_08_NemfizetettTavollet(sz, szem, kezdet, veg, sz.SzakkepzesiSzerzodesMtModosNelkul);
            // The ratio field is set to "N" first and raised to "I" only when the time is not
            // full-time (or is an Egyeb long-term mandate) and VanAranyosSzolgalatiIdoSzamitas
            // agrees for this range and ratio.
            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 ||
                vallalat.VTIPUS != Allando.VallalkozasTipusa.Tarsas1)
            {
                szem["aranyos_szolgalati_ido"].Value = "N";
                if (!(Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) && sz.FejlesztoFoglalkoztatas == true)
                    && (TeljesResz != Allando.MunkaidoTipus.TeljesT
                        || (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.EgyebTartosMegbizasiJogviszony == true)))
                {
                    if (VanAranyosSzolgalatiIdoSzamitas(sz, kezdet, veg, arany))
                        szem["aranyos_szolgalati_ido"].Value = "I";
                }
            }
            // The leaving date appears only on the segment that contains it, never for pensioner
            // mode and never on a sheet already marked not insured.
            if (sz.Kilepes != null && sz.Kilepes.In(kezdet, veg) && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3 &&
                // 5.4 nem biztosított tetten érhető arra is, hogy megszűnés nem lehet kitöltve
                szem["nem_biztositott"].Value != "X")
                szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes, false);

            // For the overlap test, a missing start counts as the segment start and a missing end
            // as the segment end. The written dates come from Kesobbi and Korabbi of the segment
            // bounds and the benefit bounds, with the first or last day of the year standing in
            // for a missing bound.
            if (sz.JOGVISZONY.CSEDMelletiMunkavegzes == true && (sz.JOGVISZONY.CSEDMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.CSEDMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
            {
                szem["CSED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, (DateTime)(sz.JOGVISZONY.CSEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja)), false);
                szem["CSED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, (DateTime)(sz.JOGVISZONY.CSEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja)), false);
            }

            // The same overlap and clipping pattern is used for GYED, where the flag is a plain
            // bool, then for GYES and for Orokdij.
            if (sz.JOGVISZONY.GYEDMelletiMunkavegzes && (sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
            {
                szem["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, (DateTime)(sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja)), false);
                szem["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, (DateTime)(sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja)), false);
            }

            if (sz.JOGVISZONY.GYESMelletiMunkavegzes == true && (sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
            {
                szem["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, (DateTime)(sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja)), false);
                szem["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, (DateTime)(sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja)), false);
            }

            if (sz.JOGVISZONY.OrokdijMelletiMunkavegzes == true && (sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol ?? kezdet) <= veg && (sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
            {
                szem["Orokdij_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, (DateTime)(sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja)), false);
                szem["Orokdij_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, (DateTime)(sz.JOGVISZONY.OrokdijMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja)), false);
            }

            // The overrides from here on run in order and the last one wins: a not-insured sheet
            // gets "N", some cases are then cleared to null, an EU contribution discount sets "N"
            // again, and the foreign exempt mode clears the field to null at the end.
            if (szem["nem_biztositott"].Value == "X")
                szem["aranyos_szolgalati_ido"].Value = "N";

            // 1/5
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
                szem["aranyos_szolgalati_ido"].Value = null; // ezt nem szabad rátölteni, mert 09-el szemben hibát ad majd a web-es nyomtatványkitöltő progi
            // 1/8
            if (sz.EgyhaziSzemely)
                szem["aranyos_szolgalati_ido"].Value = null;
            //Rendelet 3§(10)
            if (sz.EUSzolgaltatasiJarulekKedvezmeny != null) // 1/9 ha ez van kitöltve, akkor a Társadalombiztosítás mellett EU jogosultság is jár -> ekkor arányos szolgálati idő kitöltése ne legyen lehetséges
                szem["aranyos_szolgalati_ido"].Value = "N";

            // 5/4
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
                szem["aranyos_szolgalati_ido"].Value = null;
        }

        /// <summary>
        /// Writes the unpaid absences (code 42 excluded), ordered by start day, that overlap
        /// kezdet–veg into numbered slots, clipping each to the range, and reports whether any slot
        /// was filled.
        /// </summary>
        private bool Lap08M_08_NemfizetettTavollet(SZAMFEJT sz, NyomtatvanyElemDictionary szem, DateTime kezdet, DateTime veg, bool szakmunkasVSzakkepzes)
        {
            // TOL and IG are day numbers within the month; they are turned into dates of the
            // payroll year before comparing or writing.
            var tavolletek = sz.SZTAVOL
                .Where(t => t.FIZETETT == false && t.TAVOKAZ != 42)
                .OrderBy(t => t.TOL);
            // Slot counter: it rises only when a slot is actually written, so skipped overtime
            // rows leave no gap.
            int l = 1;
            foreach (SZTAVOL t in tavolletek)
            {
                // Absences that do not overlap the range use no slot.
                if (!(Segedeszkoz.VanAtfedesazIdoszakokKozott(kezdet, veg, new DateTime(Globalis.SzamfejtesiEvInt, Honap, t.TOL ?? 0), new DateTime(Globalis.SzamfejtesiEvInt, Honap, t.IG ?? 0))))
                    continue;
                // Slots 1 to 13 exist; once 13 are filled the rest are dropped. For example, with
                // 15 overlapping absences only the first 13 by start day appear.
                if (l == 14)
                    break; // csak 13 azonosító fér el
                // akkor sincs dolga, ha szakmunkás vagy szakképzési szerződés (M), és ez túlóra
                if (!(szakmunkasVSzakkepzes && t.TAVOKAZ == 41))
                {
                    // The legal reference comes from the absence's TAVOK row, and the written
                    // dates are the absence bounds clipped by Kesobbi and Korabbi to the range.
                    szem["nem_fizetett_kod_" + l.ToString()].Value = t.TAVOK.JOGSZABALY;
                    szem["nem_fizetett_tol_" + l.ToString()].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, new DateTime(Globalis.SzamfejtesiEvInt, (int)sz.IDOSZAK, t.TOL ?? 0)), false);
                    szem["nem_fizetett_ig_" + l.ToString()].Value = datumforma(Segedeszkoz.Korabbi(veg, new DateTime(Globalis.SzamfejtesiEvInt, (int)sz.IDOSZAK, t.IG ?? 0)), false);
                    ++l;
                }
            }
            // For example, three overlapping absences of which one is code 41 with the flag set
            // fill slots 1 and 2, leave l at 3 and return true.
            return l > 1; // ha volt bent legalább egy is, akkor true-val térünk vissza
        }

        /// <summary>
        /// Creates sheet "09" only if none of the exclusions below hold, using the same
        /// segmentation as sheet "08".
        /// </summary>
        private void Lap08M_09UjTbj(SZAMFEJT sz, NyomtatvanyElemDictionary szem,
                                    NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        { // szóval a Ber09-es lapok létrehozási szabálya
            // A person marked not insured on sheet "08" gets no sheet "09", so the result depends
            // on that mark already being in this dictionary.
            if (szem["nem_biztositott"].Value == "X") // ráadásul 08-as és 09-es lapot egymás nélkül nem lehet kitölteni
                return;

            if (sz.EgyhaziSzemely && Szamfejtes.Nyugdijas(sz, false))
                return;

            if (sz.NyugdijasSzovetkezetTag == true)
                return;

            // A pensioner employee with a zero TB contribution base gets no sheet "09".
            if (Szamfejtes.NyugdijasAlkalmazottF(sz) &&
                sz.TbJarulekAlapFelszDij == decimal.Zero)
                return;
            if (sz.TbjszerintNemBiztositott == true)
                return;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 &&
                sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                return;
            if (sz.HallgatoiMunkaszerzodes)
                return;
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                return;
            }

            // The number is taken separately for sheet "09", so its numbering does not depend on
            // how many "08" sheets were made.
            jogviszonySzama = ElsoSzabadOldal(szem, "09", 1);
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // Unlike sheet "08", only linked absence code "2" counts here; code "3" falls
                // through to the base checks below.
                if (sz.SZTBEL.Any(tb => tb.KapcsolodoTavolletKod == "2" ))
                {
                    // Sheet "0901" gets a header for the whole payroll period, family contribution
                    // relief "N", and the benefit amount of the first matching SZTBEL row.
                    MLapFejlec("0901", sz, szem);
                    szem["biztositas_tol_fejlec0901"].Value = datumforma(sz.SzamfejtesKezdet, false);
                    szem["biztositas_ig_fejlec0901"].Value = datumforma(sz.SzamfejtesVeg, false);
                    szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                    szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                    szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                    szem["bizt_megszuntet_kov_tappenz"].ValueD = sz.SZTBEL.First(tb => tb.KapcsolodoTavolletKod == "2").ELLATAS;
                    return; // nem kell csináljunk tbj-es nyomatást
                }
                // Set when the month has unpaid absence days but no worked days, so that such a
                // month still gets a sheet even with all bases at zero.
                var ujTbjE = false;
                // Ha van nem fizetett munkanap és nem volt ledolgozott munkanap
                if (sz.NemFizTavolletNapokSzama > 0 && sz.LedolgozottNapokSzama == 0)
                {
                    ujTbjE = true;
                }
                // An Egyeb record with every base and EU amount at zero (a null EU amount counts
                // as zero) and no such month gets no sheet "09".
                if (sz.NyugdijJarulekAlap == 0 && sz.TbJarulekAlapFelszDij == 0 && (sz.EUSzolgaltatasiJarulekOsszeg ?? 0) == 0 && (sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0) == 0 && sz.TbJarulekAlap == 0 && !ujTbjE)
                    return;
            }

            // The last argument tells the segment method whether the range comes from an exemption
            // period (true) or from weekly working time (false).
            if (Osszefuz08FelmentesiIdo(sz, out var felmentettek))
            {
                foreach (Segedeszkoz.OsszefuzottHistory felmentett in felmentettek)
                {
                    Lap08M_9UjTbj_Ismetlodo(sz, szem, ceges, jogviszonySzama, felmentett.Kezdet, felmentett.Veg, felmentett.Arany, true);
                    // As with sheet "08", each segment takes the next sequence number, starting
                    // from the first free one.
                    ++jogviszonySzama;
                }
            }
            else
            {
                var hetiMunkaido = Osszefuz08Munkaido(sz);
                foreach (Segedeszkoz.OsszefuzottHistory munkaido in hetiMunkaido)
                {
                    Lap08M_9UjTbj_Ismetlodo(sz, szem, ceges, jogviszonySzama, munkaido.Kezdet, munkaido.Veg, munkaido.Arany, false);
                    ++jogviszonySzama;
                }
            }

        }
    }
}
