/*
 * Fills the person-level sections "0901", "0902", "10" and "11" of form 08 from one payroll record
 * (SZAMFEJT), writing values into the person's element dictionary szem and adding company totals
 * into ceges. Each repeating routine picks a page with ElsoSzabadOldal, records it on
 * szem.JogviszonySorszam, writes the header through MLapFejlec and then fills amounts proportioned
 * by arany through AranytSzamol. Lap08M_9UjTbj_Ismetlodo fills the 0902 contribution lines and
 * then hands over to Lap08M_9FolytUjTbj, which adds 0901 benefit lines only when some benefit sum
 * is non-zero. KorriglatSzamitas computes company-side values for the 0902 lines. Lap08M_10 and
 * Lap08M_11 walk the periods from Osszefuz08Munkaido and call their per-period routine with a
 * sequence number raised by one for each period.
 */
using System;
using ClassExtensions;
using System.Linq;
using static Ber.Szamfejtes;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Fills one period (kezdet to veg, share arany) of sections 0901/0902; the incoming
        /// jogviszonySzama is overwritten at once, and felmentesIdoszak is only passed on to
        /// KorriglatSzamitas.
        /// </summary>
        private void Lap08M_9UjTbj_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool felmentesIdoszak)
        {
            // The page is the first free 0901 page counted from 1; it is stored on
            // JogviszonySorszam, which KorriglatSzamitas later uses as the bound of the earlier
            // pages it sums.
            jogviszonySzama = ElsoSzabadOldal(szem, "0901", 1); //uj betoltesnel 1. szabad oldaltol
            szem.JogviszonySorszam = jogviszonySzama;

            // For development employment only the 0901 block is written, family contribution
            // allowance is always "N", and the return means neither 0902 nor Lap08M_9FolytUjTbj
            // runs.
            if (sz.FejlesztoFoglalkoztatas == true)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
                szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap, arany);
                // Ten percent of the pension contribution base, e.g. 200000 * 10 / 100 = 20000,
                // proportioned and then rounded with Kerekit.
                szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol((sz.NyugdijJarulekAlap * 10) / 100, arany).Kerekit();
                // No family deduction is taken on this path, so the payable pension contribution
                // equals the computed one.
                szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
                return;
            }

            #region fejlesztoi nyujtott betegellatasok elvalasztasa - 2020.05. hatalyu torveny
            //Iskolaszovetkezeti tag eseteben nincs a 4-es TB-s jogcimnek megfelelo foglalkoztatasi jogviszont, ezt ezert a 8-as nyomtatvany harmadik reszen adjuk meg, ugyanigy a fejlesztoi nyujtott betegellatas eseteben 2-es TB jogcimkodal.. 2019.04. hatalybep torveny 
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // For Egyeb5 with any benefit linked to absence code "3", the 0902 page is skipped
                // entirely and only the 0901 follow-on is filled.
                if (sz.SZTBEL.Any(tb => tb.KapcsolodoTavolletKod == "3"))
                {
                    Lap08M_9FolytUjTbj(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany);
                    return;
                }
            }

            // A separate free-page search for 0902, so its page number can differ from the 0901
            // one chosen above; the follow-on call at the end uses this number.
            jogviszonySzama = ElsoSzabadOldal(szem, "0902", 1); //uj betoltesnel 1. szabad oldaltol
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("0902", sz, szem);
            szem["biztositas_tol_fejlec_0902"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec_0902"].Value = datumforma(veg);
            szem["nyugdijkod_0902"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito_0902"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec_0902"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam_0902"].Value = jogviszonySzama.ToString("D3");


            //csaladi kedvezmeny igenybevetele
            decimal csaladiKedvJarulekokbolHasznalhato = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke + sz.HazasKedvezmenyErteke + sz.SzemelyiKedvErteke - sz.OsszevontAdoAlap;
            // 2913-as hatalyu sr. szerint
            if (sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvTbJarulekOsszeg == 0)
            {
                // If neither family-allowance contribution amount is set, the usable amount is
                // forced to zero, which makes the flag below "N"; e.g. 100000 unused allowance
                // minus 60000 tax base would otherwise give 40000.
                csaladiKedvJarulekokbolHasznalhato = 0;
            }
            // "I" needs both the record's opt-in and a positive usable amount; the flag is read
            // back further down to decide whether the family-allowance lines are filled.
            if (sz.CsaladiKedvJarulekokbol && csaladiKedvJarulekokbolHasznalhato > 0)
            {
                szem["csalad_jarkedv_igenybevetele_0902"].Value = "I";
            }
            else
            {
                szem["csalad_jarkedv_igenybevetele_0902"].Value = "N";
            }

            // For this company type only the company-side columns are filled from the TBJA56
            // values, with a missing base or amount taken as 0.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)
            {
                // Pension codes other than 0, 4, 5 and 11 put the whole base into the pensioner
                // column; for those four codes the non-regular bonus is split off into its own
                // column. The same test recurs in the branches below.
                if (sz.AlkMinNyugdijKod != "0" && sz.AlkMinNyugdijKod != "4" && sz.AlkMinNyugdijKod != "5" && sz.AlkMinNyugdijKod != "11")
                {
                    szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD = AranytSzamol(sz.TBJA56BiztFoglJarulekAlap ?? 0, arany);
                }
                else
                {
                    szem["tbj_alap_ceget_0902"].ValueD = AranytSzamol((sz.TBJA56BiztFoglJarulekAlap ?? 0) - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany);
                    szem["tbj_koteles_jutalom_ceget_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany);
                }
                szem["tbjarulek_osszege_ceget_0902"].ValueD = AranytSzamol(sz.TBJA56BiztFoglJarulekOsszeg ?? 0, arany);
            }
            else
            {
                // EU service contribution lines are written only when that amount is present on
                // the record.
                if (sz.EUSzolgaltatasiJarulekOsszeg != null)
                {
                    szem["eu_szolgaltatasi_jarulek_0902"].ValueD = AranytSzamol(sz.EUSzolgaltatasiJarulekOsszeg ?? 0, arany);
                    szem["eu_szolgaltatasi_jarulek_kedv_0902"].ValueD_Ures = AranytSzamol(sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0, arany);
                }
                // Social cooperative members and church persons get only pension contribution
                // lines; their pension contribution amount also includes the family-allowance
                // pension amount.
                if (sz.SzocSzovetkezetTagja || sz.EgyhaziSzemely)
                {
                    //Nyugdij nyujtasa mellett folytatott es iskolasz tag es egyhazi szemely

                    if (sz.AlkMinNyugdijKod != "0" && sz.AlkMinNyugdijKod != "4" && sz.AlkMinNyugdijKod != "5" && sz.AlkMinNyugdijKod != "11")
                    {
                        szem["nyugellatmanyban_reszes_nyugdij_jar_alap_0902"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany);
                    }
                    else if (sz.EgyhaziSzemely)
                    {
                        szem["nyugdij_jar_alap_0902"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany);
                    }
                    else
                    {
                        szem["nyugdij_jar_alap_0902"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany);
                        szem["nyugdij_jar_koteles_jutalom_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany);
                    }
                    // ilyenkor csak nyugdijbiztositasi jarulekot fizetnek, a csaladi kedvezmeny miatti ertekek szerepelnek a jarulekalap nyomtatvanyon.
                    szem["nyugdijjarulek_osszege_0902"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg, arany);
                }
                else
                {
                    //6013-as hatalyu sr. szerint
                    szem["felsz_dij_tbjar_alap_0902"].ValueD_Ures = AranytSzamol(sz.TbJarulekAlapFelszDij, arany);
                    szem["felsz_dij_tbjar_osszeg_0902"].ValueD_Ures = AranytSzamol(sz.TbJarulekOsszegFelszDij, arany);

                    // The employee-side bases below subtract felsz_dij_tbjar_alap_0902, so the
                    // liquidation-fee lines just above must be written first.
                    if (sz.AlkMinNyugdijKod != "0" && sz.AlkMinNyugdijKod != "4" && sz.AlkMinNyugdijKod != "5" && sz.AlkMinNyugdijKod != "11")
                    {
                        // 2018-as szabalyanal annyiban valtozot, hogy a felszamolasi dij is benne volt a partner terhet, amit levonunk (ez a makroban korabban nem is volt)
                        szem["nyugellatmanyban_reszes_tb_jar_alap_0902"].ValueD = AranytSzamol(sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap, arany) - szem["felsz_dij_tbjar_alap_0902"].ValueD;
                        // The correction value is the period's minimum contribution base minus the
                        // employee-side pensioner base written on the previous line, so that line
                        // must come first.
                        szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD = KorriglatSzamitas(sz, szem, arany, "nyugellatmanyban_reszes_tb_jar_alap_ceget_0902", sz.CegetTerheloTbJarulekAlap, (Allando.AlklamazottMinimumJArulekAlap(sz.IDOSZAK) - szem["nyugellatmanyban_reszes_tb_jar_alap_0902"].ValueD), felmentesIdoszak);
                    }
                    else
                    {
                        // For the Alkalmazott type, non-regular other benefits liable to
                        // contribution are also removed from the base and added to the bonus
                        // column.
                        if (TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott)
                        {
                            szem["tbj_alap_0902"].ValueD = AranytSzamol(sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom - sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, arany) - szem["felsz_dij_tbjar_alap_0902"].ValueD;
                            szem["tbj_koteles_jutalom_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom +sz.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres , arany);
                        }
                        else
                        { 
                            szem["tbj_alap_0902"].ValueD = AranytSzamol(sz.TbJarulekAlap - sz.CegetTerheloTbJarulekAlap - sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany) - szem["felsz_dij_tbjar_alap_0902"].ValueD;
                            szem["tbj_koteles_jutalom_0902"].ValueD_Ures = AranytSzamol(sz.NemRendszeresJovedelemDijaTbJarKotelesJutalom, arany);
                        }
                        // Correction value here is the minimum base minus both the base and the
                        // bonus already written for this page.
                        szem["tbj_alap_ceget_0902"].ValueD = KorriglatSzamitas(sz, szem, arany, "tbj_alap_ceget_0902", sz.CegetTerheloTbJarulekAlap, (Allando.AlklamazottMinimumJArulekAlap(sz.IDOSZAK) - szem["tbj_alap_0902"].ValueD - szem["tbj_koteles_jutalom_0902"].ValueD), felmentesIdoszak);
                    }

                    // Employee TB contribution is the total minus the company share plus the
                    // family-allowance TB amount, proportioned, minus the liquidation-fee
                    // contribution.
                    szem["tbjarulek_osszege_0902"].ValueD = AranytSzamol(sz.TbJarulekOsszeg - sz.CegetTerheloTbJarulekOsszeg + sz.CsaladiKedvTbJarulekOsszeg, arany) - szem["felsz_dij_tbjar_osszeg_0902"].ValueD;
                    // Correction value is 18.5 percent of the two company-side bases together,
                    // e.g. (100000 + 0) * 18.5 / 100 = 18500.
                    szem["tbjarulek_osszege_ceget_0902"].ValueD = KorriglatSzamitas(sz, szem, arany, "tbjarulek_osszege_ceget_0902", sz.CegetTerheloTbJarulekOsszeg, ((szem["tbj_alap_ceget_0902"].ValueD + szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD) * (18.5m) / 100), felmentesIdoszak);  

                    // For these cases any company-side field that has a value (KiVanToltve) of
                    // zero is set to null, leaving the field empty instead of showing 0.
                    if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) || sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                    {
                        if (szem["tbj_alap_ceget_0902"].KiVanToltve && szem["tbj_alap_ceget_0902"].ValueD == 0)
                            szem["tbj_alap_ceget_0902"].Value = null;

                        if (szem["tbj_koteles_jutalom_ceget_0902"].KiVanToltve && szem["tbj_koteles_jutalom_ceget_0902"].ValueD == 0)
                            szem["tbj_koteles_jutalom_ceget_0902"].Value = null;

                        if (szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].KiVanToltve && szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].ValueD == 0)
                            szem["nyugellatmanyban_reszes_tb_jar_alap_ceget_0902"].Value = null;

                        if (szem["tbjarulek_osszege_ceget_0902"].KiVanToltve && szem["tbjarulek_osszege_ceget_0902"].ValueD == 0)
                            szem["tbjarulek_osszege_ceget_0902"].Value = null;
                    }

                    // Reads back the flag chosen earlier in this method.
                    if (szem["csalad_jarkedv_igenybevetele_0902"].Value == "I")
                    {
                        // The allowance amount is 15 percent of the usable base, e.g. 40000 * 0.15
                        // = 6000 before proportioning.
                        szem["csaladi_jarkedv_alapja_0902"].ValueD = AranytSzamol(csaladiKedvJarulekokbolHasznalhato, arany);
                        szem["csaladi_jarkedv_osszege_0902"].ValueD = AranytSzamol(csaladiKedvJarulekokbolHasznalhato * 0.15m, arany);
                        // For a partnership's own member the actual allowance is capped at 18.5
                        // percent of the personal contribution fee, rounded; e.g. fee 20000 gives
                        // 3700, so min(6000, 3700) = 3700.
                        if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                        {
                            szem["tarsas_vall_szemelyes_kozremuk_dija_0902"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg, arany);
                            szem["csaladi_jarkedv_tenyleges_osszeg_0902"].ValueD = Math.Min(szem["csaladi_jarkedv_osszege_0902"].ValueD, (szem["tarsas_vall_szemelyes_kozremuk_dija_0902"].ValueD * 0.185m).Kerekit());
                        }
                        else
                            szem["csaladi_jarkedv_tenyleges_osszeg_0902"].ValueD = szem["csaladi_jarkedv_osszege_0902"].ValueD;
                        //Rögzítettük, hogy a céget terhelő összegből levonásra kerül, ugyanakkor nem szerepeltetjük a csaladi_jarkedv_alapja ujtbj rovatban az összeget.
                        szem["tbjarulek_cskedv_osszeg_0902"].ValueD = AranytSzamol(sz.CsaladiKedvTbJarulekOsszeg, arany);
                    }

                    // Amount to pay is the employee TB contribution plus the liquidation-fee
                    // contribution minus the family-allowance TB amount.
                    szem["tbj_befiz_osszeg_0902"].ValueD = szem["tbjarulek_osszege_0902"].ValueD + szem["felsz_dij_tbjar_osszeg_0902"].ValueD - szem["tbjarulek_cskedv_osszeg_0902"].ValueD; // 6 pont : TBNr000pont-TBNrXXXpontIG

                    // 2019.04 iggyes torveny modositas - ez valtozatlan, csak kiveve azokat eseteket, amikor 185%-ra csak a ceg oldaloan van.
                    if (!szem["tbj_minjar_nemkellalkalmazni"].KiVanToltve && sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.AlkMinAzonosito != "41")
                    {
                        // Combined base is the sum of the base, bonus, pensioner and
                        // liquidation-fee bases, written only when tbj_minjar_nemkellalkalmazni
                        // has no value and the type and AlkMinAzonosito "41" exclusions do not
                        // apply.
                        szem["tbj_osszesitett_alap_0902"].ValueD = szem["tbj_alap_0902"].ValueD + szem["tbj_koteles_jutalom_0902"].ValueD + szem["nyugellatmanyban_reszes_tb_jar_alap_0902"].ValueD + szem["felsz_dij_tbjar_alap_0902"].ValueD;
                    }
                }

                // Adds this page's family-allowance TB amount into the company total, so totals
                // accumulate across every page and person filled into the same ceges.
                ceges["csaladi_jarkedv_tbjarulek_osszeg_osszesen"].ValueD_Ures += szem["tbjarulek_cskedv_osszeg_0902"].ValueD;
            }

           // Every path that reaches 0902 ends here, the Munkavallalokent2 branch included.
           Lap08M_9FolytUjTbj(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany);
            #endregion
        }

        /// <summary>
        /// Returns AranytSzamol(ertek, arany) when arany or ertek is zero or felmentesIdoszak is
        /// false. Otherwise a positive arany returns korrigaltErtek unproportioned, and a negative
        /// arany returns ertek minus the rounded cimke values of the earlier pages, so that page
        /// takes the remainder: ertek 30000 with earlier 10000 and 12000 gives 8000.
        /// </summary>
        private decimal KorriglatSzamitas(SZAMFEJT sz, NyomtatvanyElemDictionary szem, decimal arany, string cimke, decimal ertek, decimal korrigaltErtek, bool felmentesIdoszak)
        {
            if (arany == 0 || ertek == 0 || felmentesIdoszak == false)
                return AranytSzamol(ertek, arany);

            decimal tbAlap;
            if (arany > 0)
            {
                tbAlap = korrigaltErtek;
            }
            else
            {
                decimal van= 0;
                // Counts pages 1 up to JogviszonySorszam - 1, so the current page is excluded from
                // the sum.
                for (int i = 1; i < szem.JogviszonySorszam; i++)
                {
                    van += szem[cimke, i].ValueD.Kerekit();
                }
                tbAlap = ertek - van;
            }

            return tbAlap;
        }

        /// <summary>
        /// Adds the 0901 benefit block on the page number passed in; it chooses no page of its own
        /// and relies on the caller having set JogviszonySorszam.
        /// </summary>
        private void Lap08M_9FolytUjTbj(SZAMFEJT sz, NyomtatvanyElemDictionary szem, 
            NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany)
        {
            // ha valamelyik tb tavollet erteke nem 0, akkor kiegesziteni a 0902,9.es nyomtatvanyi jogviszonyhoz.

            decimal nyugJl8Postara = sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles == true ).Sum(tb => tb.ELLATAS); 
            // Benefit amounts (ELLATAS) are summed per linked absence code; the pension-liable sum
            // above counts benefits whatever their code.
            decimal gyedBetegseg = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => tb.ELLATAS);
            decimal gyesBetegseg = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => tb.ELLATAS);
            decimal gytBetegseg = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => tb.ELLATAS); //gyet aspllasidij
            decimal cseBetegseg = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "2").Sum(tb => tb.ELLATAS); //Cse alapra lstipont, nyugdjkodtol fuggetlenul.
            // When every one of these sums is zero, nothing is written to 0901.
            if (nyugJl8Postara != 0 || gyedBetegseg != 0 || gyesBetegseg != 0 || gytBetegseg != 0 || cseBetegseg != 0)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");

                if (gyedBetegseg != 0)
                { szem["GYED_osszeg"].ValueD = AranytSzamol(gyedBetegseg, arany); }
                if (gyesBetegseg != 0)
                { szem["GYES_osszeg"].ValueD = AranytSzamol(gyesBetegseg, arany); }
                if (gytBetegseg != 0)
                { szem["GYET_aplasidij_osszeg"].ValueD = AranytSzamol(gytBetegseg, arany); }
                // CSED is reported only for AlkMinAzonosito "124", even if code "2" benefits
                // exist.
                if (cseBetegseg != 0 && sz.AlkMinAzonosito == "124")
                { szem["CSED_osszeg"].ValueD = AranytSzamol(cseBetegseg, arany); }

                // Rounded twice: 10 percent of the pension-liable sum is rounded before
                // proportioning and again after, e.g. 123456 gives 12345.6 before the first
                // Kerekit.
                szem["ellatas_nyugjar_osszeg"].ValueD = AranytSzamol(((nyugJl8Postara * 10) / 100).Kerekit(), arany).Kerekit();

                // Unlike the 0902 calculation, the TB family amount grossed up at 15 percent is
                // also taken off, e.g. 3000 / 0.15 = 20000 subtracted.
                decimal csaladiKedvJarulekokbolHasznalhato = sz.CsaladiKedvSZJAIgenybeNemVett - (sz.CsaladiKedvTbJarulekOsszeg / 0.15m).Kerekit() + sz.EltartottKedvezmenyErteke + sz.HazasKedvezmenyErteke + sz.SzemelyiKedvErteke - sz.OsszevontAdoAlap;
                if (sz.CsaladiKedvJarulekokbol && csaladiKedvJarulekokbolHasznalhato > 0)
                {
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
                    szem["ellatas_cskedv_osszes_alapja"].ValueD = AranytSzamol(csaladiKedvJarulekokbolHasznalhato, arany);
                    szem["ellatas_cskedv_osszes_osszege"].ValueD = AranytSzamol((csaladiKedvJarulekokbolHasznalhato * 0.15m).Kerekit(), arany);
                    szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany);
                    // The family pension amount is added to the company total only when the
                    // allowance is claimed.
                    ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures += szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;
                }
                else
                {
                    szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                }
                // Payable pension contribution is the computed one minus the family pension
                // amount, which is written only in the "I" branch above.
                szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;

                // For the general payer place the payer field is filled with "1"; otherwise it is
                // left untouched.
                if (vallalat.TBKIFHELY == Allando.TBKifizetoHely.AltalanosI)
                {
                    szem["kifizetohely_0901"].Value = "1"; //8-as nyon. 15. pont tol-ig idoszak, gepi tolts 1
                }
            }
        }

        private void Lap08M_10(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Nothing is filled for simplified employment, nor when the last working day falls
            // before the payroll start, nor without an EKHO-taxed part.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            //jogosulatlan idotartamra ne toltsuk ki. Megolds: a munkaido vege elotti napot vesszuk figyelembe utolso idoszaknal
            if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap < sz.SzamfejtesKezdet) return;

            if (SzamfejtesAlkalmazott.VanEKHOSzerintAdozoResz(sz))
            {
                // One section 10 page per merged period, with the sequence number raised by one
                // each time.
                var idoszakok = Osszefuz08Munkaido(sz);
                foreach (var i in idoszakok)
                {
                    Lap08M_10_Ismetlodo(sz, szem, ceges, jogviszonySzama, i.Kezdet, i.Veg, i.Arany);
                    jogviszonySzama++;
                }
            }
        }                      

        private void Lap08M_10_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany)
        {
            // The page is the first free "10" page, chosen without regard to jogviszonySzama,
            // which is used only for the sequence field below.
            szem.JogviszonySorszam = ElsoSzabadOldal(szem, "10", 1); //uj betoltesnel 1. szabad oldaltol

            MLapFejlec("10", sz, szem);
            szem["biztositas_tol_fejlec10"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec10"].Value = datumforma(veg);
            szem["nyugdijkod10"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito10"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec10"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam10"].Value = jogviszonySzama.ToString("D3");

            // A missing upper limit counts as 60000000; only the three exact values map to codes
            // "1" to "3", and any other value leaves ekho_ertekhatar_10 unset.
            decimal ekhoDoto = sz.EKHOFelsoHatara ?? 60000000;
            if (ekhoDoto == 60000000) { szem["ekho_ertekhatar_10"].Value = "1"; }
            else if (ekhoDoto == 250000000) { szem["ekho_ertekhatar_10"].Value = "2"; }
            else if (ekhoDoto == 500000000) { szem["ekho_ertekhatar_10"].Value = "3"; }
            // Income and each tax amount include the matching sums from the SZEJUT entries before
            // proportioning.
            decimal jovedelem = AranytSzamol((sz.EKHOsJovedelem + sz.SZEJUT.Sum(s => s.EKHOsJovedelem)), arany);
            decimal egAdo = AranytSzamol((sz.EKHOEGTOsszeg + sz.SZEJUT.Sum(s => s.EKHOEGTOsszeg)), arany);
            // The same income figure is written under every EKHO category whose amount is
            // non-zero.
            if (egAdo != 0)
            {
                szem["EKHO_EGT_jovedelem"].ValueD = jovedelem;
                szem["EKHO_EGT_osszeg"].ValueD = egAdo;
            }

            decimal nyugAdo = AranytSzamol(sz.EKHONyugdijasOssszeg + sz.SZEJUT.Sum(s => s.EKHONyugdijasOssszeg), arany);
            if (nyugAdo != 0)
            {
                szem["EKHO_nyugdijas_jovedelem"].ValueD = jovedelem;
                szem["EKHO_nyugdijas_osszeg"].ValueD = nyugAdo;
            }
            decimal maganAdo = AranytSzamol(sz.EKHOSZJAMaganszemelyOszeg + sz.SZEJUT.Sum(s => s.EKHOSZJAMaganszemelyOszeg), arany);
            decimal maganTbj = AranytSzamol(sz.EKHOTbJarulekMaganszemelyOsszeg + sz.SZEJUT.Sum(s => s.EKHOTbJarulekMaganszemelyOsszeg), arany);
            decimal maganOssz = maganAdo + maganTbj;
            // The private-person total is the SZJA part plus the TB part; both parts are also
            // written separately.
            if (maganOssz != 0)
            {
                szem["EKHO_maganszemely_jovedelem"].ValueD = jovedelem;
                szem["EKHO_maganszemely_osszeg"].ValueD = maganOssz;
                szem["EKHO_maganszemely_SZJA_osszeg"].ValueD = maganAdo;
                szem["EKHO_maganszemely_tbj_osszeg"].ValueD = maganTbj;
            }
            // Marked "X" when EKHOsKozteherTeljesites is true, otherwise set to an empty string.
            szem["ekho_tv_3_jelolese"].Value = sz.EKHOsKozteherTeljesites ? "X" : "";
        }

        /// <summary>
        /// Unlike Lap08M_10, there is no last-working-day or EKHO check; only simplified employment
        /// is skipped.
        /// </summary>
        private void Lap08M_11(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            // The incoming number is replaced by the first free "11" page, and each merged period
            // then gets the next number.
            jogviszonySzama = ElsoSzabadOldal(szem, "11", 1); //uj betoltesnel 1. szabad oldaltol
            var idoszakok = Osszefuz08Munkaido(sz);
            foreach (var i in idoszakok)
            {
                Lap08M_11_Ismetlodo(sz, szem, jogviszonySzama, i.Kezdet, i.Veg, i.Arany);
                jogviszonySzama++;
            }
        }
    }
}
