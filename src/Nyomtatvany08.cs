/*
 * Builds the monthly 08 declaration forms: a company header (08A), per-employee headers (08M), and
 * the 09 and 0901 contribution blocks for each employee's payroll record. Lap08M_09 first filters
 * out records that never get a 09 block. It then splits the record into periods with
 * Osszefuz08Munkaido and calls Lap08M_9_Ismetlodo once per period. That method writes prorated
 * amounts into the person's element dictionary and adds the family-credit parts to running totals
 * in the company dictionary. The constructor sorts the people and clamps the reporting period to
 * the company's start and end dates. The header methods read the company, month and period bounds
 * set by the constructor, and FejlecKitoltes08M also reads aktualisSzemely.
 */
using System;
using Ber.Model.Nyomtatvanyok;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using ClassExtensions;
using Ionic.Zip;
using static Ber.NyomtatvanyAlap;
using static System.Linq.Enumerable;
using System.Data.Entity;

namespace Ber
{
       partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// The people passed to the constructor, copied and sorted by surname, given name, then tax
        /// id.
        /// </summary>
        List<SZEMELY> Szemelyek;
        /// <summary>
        /// Taken as given from the constructor, so it stays null when the caller omits it.
        /// </summary>
        List<SZEMELY> OsszesSzemelyek;

        /// <summary>
        /// The first passed person's company, or Adatbazis.DB.vallalat when the list is empty or
        /// that person has none; the header methods and the 09 block logic read it.
        /// </summary>
        VALLAL vallalat;

        /// <summary>
        /// FejlecKitoltes08M reads its title, names and tax id whenever no name or tax id is
        /// passed, so it must be set before that call.
        /// </summary>
        SZEMELY aktualisSzemely;

        List<MgOStermelokAtvetele.Ostermelo> AtvettMgOstermelok;

        /// <summary>
        /// Both bounds start as the constructor's tol and ig, but are moved inward to the company's
        /// founding or end date when that date falls inside the period.
        /// </summary>
        DateTime KezdoDatum;
        DateTime VegDatum;
        /// <summary>
        /// Month of the period's end date, printed as two digits in each header's remark.
        /// </summary>
        int Honap;
        string HibasVonalkod;
        bool TJeloles;
        bool MgOstermelokAtvetele;
        MgOStermelokAtvetele.AtvetelTipus MgOstermelokAtvetelTipus;

        List<SZAMFEJT> haviOsszesSzamfejtesCache;

        private bool VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg;

  

        //ANYA 30 ALAPJA
        void Lap08M_09(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {

            // Each guard below ends the method with no 09 or 0901 block, for example for
            // retirement-age church persons, simplified employment, or a non-insured apprentice.
            if (sz.EgyhaziSzemely && Szamfejtes.Nyugdijas(sz, false)) return;
            if (sz.NyugdijasSzovetkezetTag == true) return;
            if (Szamfejtes.NyugdijasAlkalmazottF(sz)) return;
            if (sz.TbjszerintNemBiztositott == true) return;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)) return;
            if (sz.HallgatoiMunkaszerzodes) return;
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4) return;

            // The incoming jogviszonySzama is replaced by whatever ElsoSzabadOldal returns for
            // block 09, and numbering continues from there.
            jogviszonySzama = ElsoSzabadOldal(szem, "09");

            // An Egyeb5 record is skipped only when every contribution base and EU amount is zero
            // and it is not a pure-absence month.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                Boolean TavolletVanDe_Munka_Nincs = false;
                // True only when there are unpaid absence days and no worked days. For example, 3
                // absence days and 0 worked days keep the record even when every base is zero.
                if ((sz.NemFizTavolletNapokSzama > 0) && (sz.LedolgozottNapokSzama == 0))
                {
                    TavolletVanDe_Munka_Nincs = true;

                }

                if (sz.NyugdijJarulekAlap == 0)
                {
                    if ((sz.EUSzolgaltatasiJarulekOsszeg ?? 0) == 0)
                    {
                        if ((sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0) == 0)
                        {
                            if (sz.TermEgeszsegBiztJarulekAlap == 0)
                            {
                                if (sz.PenzbeliEgeszsegBiztJarulekAlap == 0)
                                {
                                    if (sz.MunkaeroPiaciJarulekAlap == 0)
                                    {
                                        // ha nincs adat ebben jogviszonyban
                                        if (TavolletVanDe_Munka_Nincs == false) return;


                                    }
                                }
                            }
                        }
                    }
                }
            }
            

            // Each entry carries a start date, an end date and a ratio (Arany), and every later
            // amount is passed to AranytSzamol with that ratio.
            var OsszefuzottUniq = Osszefuz08Munkaido(sz);
            int idoszakIndex = 0;

            foreach (var osszefuztOssz in OsszefuzottUniq)
            {
                // The last-period flag is true only for the final entry in the list. The entry
                // count decides whether the single full-period branch applies.
                Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, osszefuztOssz.Kezdet, osszefuztOssz.Veg, osszefuztOssz.Arany, ++idoszakIndex == OsszefuzottUniq.Count(), OsszefuzottUniq.Count());
                // Each period gets its own consecutive sheet number, so two periods starting at 4
                // use 4 and 5.
                jogviszonySzama++;
            }
        }

        /// <summary>
        /// ANYA-30 
        /// </summary>
        /// <param name="sz"></param>
        /// <param name="szem"></param>
        /// <param name="ceges"></param>
        /// <param name="jogviszonySzama"></param>
        /// <param name="kezdet"></param>
        /// <param name="veg"></param>
        /// <param name="arany"></param>
        /// <param name="utolso"></param>
        void Lap08M_9_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso, int osszesOsztottJogviszony)
        {
            szem.JogviszonySorszam = jogviszonySzama; // es JSON objektum kulcs generalas
            // Development employment fills only the 0901 block and returns. The 09 fields, the
            // company totals, the reason codes and the benefit section below never run for it.
            if (sz.FejlesztoFoglalkoztatas == true)
            {
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz); ;
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");

                //a) A jogviszony megszűnt, és a 10 feletti mértékű nyugdíjjárulék alapot nem a munkavégzés miatt vették figyelembe
                szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                
                // The value written is AranytSzamol of the combined tax base with this period's
                // ratio.
                szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap, arany);
                // The pension amount is 10% of the pension contribution base, prorated and
                // rounded. For example, a base of 200000 gives 20000 before AranytSzamol applies
                // the ratio.
                szem["ellatas_nyugjar_osszeg"].ValueD_Ures = (AranytSzamol(sz.NyugdijJarulekAlap * 10 / 100, arany)).Kerekit();
                // The payable amount is simply a copy of the computed pension amount; no credit
                // reduces it on this path.
                szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
                return;
            }
            else
            {
                MLapFejlec("09", sz, szem);
                szem["biztositas_tol_fejlec9"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec9"].Value = datumforma(veg);
                szem["nyugdijkod9"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito9"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec9"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam9"].Value = jogviszonySzama.ToString("D3");

                // Family-credit base is the unused family credit plus the dependent, marriage and
                // personal credit values, minus the combined tax base. For example, 50000 + 0 + 0
                // + 0 - 30000 = 20000.
                decimal CSalapja = sz.CsaladiKedvSZJAIgenybeNemVett +
                    sz.EltartottKedvezmenyErteke +
                    sz.HazasKedvezmenyErteke +
                    sz.SzemelyiKedvErteke -
                    sz.OsszevontAdoAlap;
                // HA: 0 - a csaldi kedv osszeg aranyosan le van csokkentve (itten NE NULLAzzunk  CSKEd ALAPJAT !)
                if ((sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg) == 0) CSalapja = 0;

                // The flag is "I" only when the record claims the credit from contributions and
                // the base is positive. A tax base larger than the credits gives a negative base
                // and "N".
                if (sz.CsaladiKedvJarulekokbol && (CSalapja > 0))
                    szem["csalad_jarkedv_igenybevetele_09"].Value = "I";
                else
                    szem["csalad_jarkedv_igenybevetele_09"].Value = "N";

                // ha nyugdijba vonulas elott tav volt b) Az átmeneti nyugdíj összegét alapul véve
                if (sz.AlkMinNyugdijKod == "1" || sz.AlkMinNyugdijKod == "2" || sz.AlkMinNyugdijKod == "3" || sz.AlkMinNyugdijKod == "6" || sz.AlkMinNyugdijKod == "7" || sz.AlkMinNyugdijKod == "8" || sz.AlkMinNyugdijKod == "9" || sz.AlkMinNyugdijKod == "10")
                {
                    szem["nyugellatmanyban_reszes_nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany);
                    // Total pension contribution includes the part covered by family credit, so
                    // the paid part can be derived later by subtraction.
                    szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol((sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg), arany);

                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                        szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany);
                }
                else
                {
                    // a kotelezo jutalom nem cskved alapja
                    szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany);

                    // itt vagy minden alapbol 10 jon ki a 100%-oshoz, vagy több jogviszony esetén:
                    //    a) ha 100%-os jogviszonyt van, akkor a jutalmat elso ar1-ben tüntetem fel, a többi résznél csak normális összeget
                    //    b) ha nem 100%-os a jogviszony, akkor a jutalmat csak az X01-es sor tratrlmazz, a 09-es sorokban ezt log levonva kozlom.
                    //       vagyis ezen jogviszonyokban, ahol az X01-es aranyban nem 100%-os, azokban kell hogy 0 szerepeljen a jutalomosszegként 
                    if (osszesOsztottJogviszony == 1)
                    {
                        // With a single period, the reward and the full contribution are reported
                        // unprorated.
                        szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom; // idotartamra vonatkoztaott kotelezo jutalom nem fizu ered nyjar alapjts csak itten be
                        szem["nyugdijjarulek_osszege_09"].ValueD = (sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg);

                        if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                            szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = sz.CsaladiKedvNyugdijjarOsszeg;

                    }
                    else if (utolso)
                    {
                        szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom; // idotartamra vonatkoztaott kotelezo jutalom nem fizu ered nyjar alapjts csak itten be
                        // On the last of several periods, the reward's own contribution is taken
                        // out, the rest is prorated, and the reward part is added back whole. For
                        // example, a total of 30000 with 5000 from the reward and ratio 0.5 gives
                        // AranytSzamol(25000, 0.5) + 5000.
                        decimal itt_kivont_nyugdijjarulek = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);

                        szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol((sz.NyugdijjJarulekOsszeg - itt_kivont_nyugdijjarulek + sz.CsaladiKedvNyugdijjarOsszeg), arany) + itt_kivont_nyugdijjarulek;

                        if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                            szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol((sz.CsaladiKedvNyugdijjarOsszeg - itt_kivont_nyugdijjarulek), arany) + itt_kivont_nyugdijjarulek;
                    }
                    else
                    {
                        // nemis utolso jogviszony
                        decimal itt_kivont_nyugdijjarulek = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
                        // Earlier periods get only the prorated non-reward part, so the reward
                        // contribution appears once, on the last period.
                        szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol((sz.NyugdijjJarulekOsszeg - itt_kivont_nyugdijjarulek + sz.CsaladiKedvNyugdijjarOsszeg),arany);

                        if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                            szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol((sz.CsaladiKedvNyugdijjarOsszeg - itt_kivont_nyugdijjarulek), arany);
                    }
                }

                // The paid pension contribution is the total less its family-credit part.
                szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;

                // csak ameddig alanyis ada rendelet: Alanyi adomentessegu eu szgj: 2019.01.01-től
                if (sz.EUSzolgaltatasiJarulekOsszeg.HasValue)
                {
                    // When an EU service contribution is present, even as zero, only the EU fields
                    // are filled. The health, labour-market and family-credit detail fields in the
                    // else branch are then left unset.
                    szem["eu_szolgaltatasi_jarulek"].ValueD = AranytSzamol(sz.EUSzolgaltatasiJarulekOsszeg ?? 0, arany);
                    szem["eu_szolgaltatasi_jarulek_kedv"].ValueD_Ures = AranytSzamol((sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0), arany);
                }
                else
                {
                    
                    if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                    {
                        szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvTermbenijarOsszeg, arany);
                        szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvPenzbenijarOsszeg, arany);

                        szem["csaladi_jarkedv_alapja_09"].ValueD = AranytSzamol(CSalapja, arany);
                        // The credit amount is 15% of the credit base. For example, a base of
                        // 20000 gives 3000 before proration.
                        szem["csaladi_jarkedv_osszege_09"].ValueD = AranytSzamol(CSalapja * 15 / 100.0M, arany);

                        //csak mO-ra tarsas:JAK
                        if ((vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) && (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1))
                        {
                            // The personal-contribution fee is the tax base plus the mother,
                            // child-care, young-person and mother-30 tax credit amounts, prorated.
                            szem["tarsas_vall_szemelyes_kozremuk_dija"].ValueD_Ures = AranytSzamol((sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg), arany);
                          
                            // For this company type and employment kind, the actual credit is the
                            // sum of the three per-contribution credit parts instead of the 15%
                            // figure.
                            szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD =  szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + 
                                szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
                        }
                        else
                        {
                            szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["csaladi_jarkedv_osszege_09"].ValueD;
                        }
                    }


                    szem["term_egbizt_alap_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekAlap, arany);
                    szem["term_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekOsszeg, arany);

                    // Total in-kind health contribution is the credit part plus the paid part; the
                    // cash health total below is built the same way.
                    szem["term_egbizt_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["term_egbizt_jar_befiz_osszeg_09"].ValueD;
                    szem["penzbeli_egbizt_alap_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekAlap, arany);
                    szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekOsszeg, arany);
                    szem["penzbeli_egbizt_osszeg_09"].ValueD = szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD;

                    // nyugdíjas foglalkoztatottak, vagy más jogcímen nyugdíjasok

                    // R21
                    if ((sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3) && (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5))
                        szem["pbeli_egbizt_osszeg_09_elmarad_oka"].Value = "2";

                    // nem all fenn biztositot abban a jogviszonyban (kedveznmeyetlutzo vagy nyug mellett) de a nyugd jarulek miatt mego kell tolni a 09es reszt?
                    if (((Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott) || (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyeb)) && Szamfejtes.Nyugdijas(sz) && (szem["penzbeli_egbizt_osszeg_09"].ValueD == 0m))
                        szem["pbeli_egbizt_osszeg_09_elmarad_oka"].Value = "2";


                    szem["munkaerpiaci_jar_alap"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekAlap, arany);
                    szem["munkaerpiaci_jar_osszeg"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekOsszeg, arany);
                }

                // These company totals grow with every call, across all people and periods, by
                // this period's credit parts.
                ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD_Ures = ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD_Ures + szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD;
                ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD_Ures = ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD_Ures + szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD;
                ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures = ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures + szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
            }

            // nyugdijas alkalmazott, akinek nincs munkaero-piaci jaruleka
            if (((Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott) || (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyeb)) && (Szamfejtes.Nyugdijas(sz)) && (szem["munkaerpiaci_jar_osszeg"].ValueD == 0m))
            {
                // The reason codes form a chain where only the first match applies. A retiree of
                // employee or other type with no labour-market contribution gets "4".
                szem["munkaerpiaci_jar_elmarad_oka"].Value = "4";
            }
            else
                // egyházi személy vagy egyéb jogviszony
                if (sz.EgyhaziSzemely || sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // Church persons and Egyeb5 records get "2"; apprentices with a zero labour-market
                // amount also get "2" in the next branch.
                szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";
            }
            else
                // ! Nem terheli a munkaadót munkaerő-piaci járulékfizetési kötelezettség a kötelező havi irányadó munkaidő és a szakmunkás-tanuló szerződésben foglalt heti munkaidejének különbségéből eredően, 
                // hanem kedvezményként a szakmunkástanulóra eső munkaerő-piaci alapot csökkenti a munkaadó
                if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && (szem["munkaerpiaci_jar_osszeg"].ValueD == 0))
                    szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";

            // Benefits in SZTBEL are summed four ways: pension-liable ones, and those linked to
            // absence codes "3", "4" and "13".
            decimal tb_ell_nyugjar_alap = sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles == true).Sum(tb=>tb.ELLATAS);
            decimal tb_ell_GyermekAp = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => tb.ELLATAS);
            decimal tb_ell_GyermekNev = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => tb.ELLATAS);
            decimal tb_ell_gyetAp = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => tb.ELLATAS);
            
            // The 0901 block for this same period is written only when at least one of the four
            // sums is non-zero.
            if (tb_ell_nyugjar_alap != 0 || tb_ell_GyermekAp != 0 || tb_ell_GyermekNev != 0 || tb_ell_gyetAp != 0)    
            {
                // csak ha van legalabb egy tb ell tipus: GYET valami
                MLapFejlec("0901", sz, szem);
                szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
                szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");

                {
                    if (tb_ell_GyermekAp != 0)
                        szem["GYED_osszeg"].ValueD = AranytSzamol(tb_ell_GyermekAp , arany);

                    if (tb_ell_GyermekNev != 0)
                        szem["GYES_osszeg"].ValueD = AranytSzamol(tb_ell_GyermekNev, arany);

                    if (tb_ell_gyetAp != 0)
                        szem["GYET_aplasidij_osszeg"].ValueD = AranytSzamol(tb_ell_gyetAp, arany);

                    if (tb_ell_nyugjar_alap != 0)
                        szem["ellatas_nyugjar_osszeg"].ValueD = (AranytSzamol(tb_ell_nyugjar_alap * 10 / 100, arany)).Kerekit();

                    // This overwrites the 09 pension base written above, removing the
                    // pension-liable benefits as well as the reward.
                    szem["nyugdij_jar_alap"].ValueD = (AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom - tb_ell_nyugjar_alap, arany)).Kerekit();
                    szem["nyugdijjarulek_osszege_09"].ValueD =  szem["nyugdijjarulek_osszege_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;

                    // The benefit pension amount is compared with what is still paid on 09. For
                    // example, 15000 paid less 10000 leaves 5000, so the first branch reduces the
                    // paid amount and sets no 0901 credit.
                    decimal nyugdijj_befiz_ossz = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
                    if(nyugdijj_befiz_ossz >= 0)
                    {
                        // van megfizetendo nyugjarulek
                        // csak simán befiz osszeget csökkenteni kell majd, ha az nagyobb mint 0 (cskedv 0) - majd a fejlap adatokban kell betolteni a fizetendo nyugdij osszeget, ha...
                        szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
                        // With enough paid contribution to absorb the benefit part, every 0901
                        // credit field is zero.
                        szem["ellatas_cskedv_osszes_alapja"].ValueD_Ures = 0;
                        szem["ellatas_cskedv_osszes_osszege"].ValueD_Ures = 0;
                        szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = 0;
                        szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;

                        szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
                    }
                    else
                    {
                        // nem kell nyugjarulekot fizetni, igazolast, bizz kiadni - egyebkent oken gyed eseten
                        szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD;
                        szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = 0;
                        szem["ellatas_cskedv_nyugjar_osszeg"].ValueD = (-1)*nyugdijj_befiz_ossz;
                        szem["ellatas_cskedv_osszes_osszege"].ValueD = (-1) * nyugdijj_befiz_ossz;
                        // The credit base is the credit divided by 0.15, for example 4000 / 0.15 =
                        // 26666.67 (rounded here for display).
                        szem["ellatas_cskedv_osszes_alapja"].ValueD = (-1) * nyugdijj_befiz_ossz / 0.15m;

                        // When 09 already claims a family credit, the part moved to 0901 is taken
                        // off it.
                        if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
                            szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;

                        szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
                    }

                    // The payer-place field is set to "1" only for the AltalanosI payer type.
                    if (vallalat.TBKIFHELY == Allando.TBKifizetoHely.AltalanosI)
                    {
                        szem["kifizetohely_0901"].Value = "1";
                    }
                }
            }
        }

        public Nyomtatvany08(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, NyomtatvanyAlap.BevallasTipus tipus, string hibasVonalkod = "", bool tJeloles = false, bool mgOstermelokAtvetele = false, MgOStermelokAtvetele.AtvetelTipus mgOstermelokDOSAtvetel = MgOStermelokAtvetele.AtvetelTipus.DOS, List<SZEMELY> osszesSzemelyek = null)
        {
            // Sorting fixes the order in which people are processed, by surname, given name, then
            // tax id.
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ThenBy(sz => sz.ADOAZON).ToList();

            if (szemelyek.Count() > 0)
                vallalat = szemelyek.First().VALLAL;
            if (vallalat == null)
                vallalat = Adatbazis.DB.vallalat;

            OsszesSzemelyek = osszesSzemelyek;

            // When the founding date falls within tol..ig per In, the period starts on that date.
            // For example, tol on the 1st and founding on the 10th start the period on the 10th.
            if (vallalat.ALAKUL.In(tol, ig))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = tol;

            // The end date is clamped to the company's closing date in the same way.
            if (vallalat.CEGVEGE.In(tol, ig))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = ig;

            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            TJeloles = tJeloles;
            MgOstermelokAtvetele = mgOstermelokAtvetele;
            MgOstermelokAtvetelTipus = mgOstermelokDOSAtvetel;

            // Every instance starts with empty form containers.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        void FejlecKitoltes08A(nyomtatvany ny,bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            // The form identifier is the payroll year followed by "08A", and the version is looked
            // up for the payroll year and form "08".
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08A";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "08");

            ny.nyomtatvanyinformacio.adozo = new adozo();
            //#CEGADATBEOLV
            var ceges = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            // When EgyeniCegFoJogviszony returns a record, the taxpayer id and name come from that
            // person. Otherwise only the company name is set and no taxpayer id is assigned.
            if (ceges != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = ceges.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(ceges.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }

            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            // The remark is the company name and the two-digit month, for example "<name> 03. hó"
            // for March.
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);

            // The error is recorded only when KellHiba is true and name, tax number and tax id all
            // equal "".
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" & KellHiba)
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }


        //MIN
        void FejlecKitoltes08M(nyomtatvany ny,bool KellHiba,string VezNev="",string UtoNev="", string adoazonosito="")
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            // The per-employee form uses "08M" after the payroll year.
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08M";
            ny.nyomtatvanyinformacio.adozo = new adozo();

            //#CEGADATBEOLV
            var ceges = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (ceges != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = ceges.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(ceges.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;


            munkavallalo m = new munkavallalo();


            //jav. 2017
            if ((VezNev != "") || (UtoNev != ""))
                m.nev = VezNev + " " + UtoNev;
            else
                m.nev = (aktualisSzemely.TITULUS == "" ? "" : aktualisSzemely.TITULUS + " ") + aktualisSzemely.VEZNEV + " " + aktualisSzemely.UTONEV;


            // The remark uses the employee's name rather than the company's, followed by the
            // two-digit month.
            ny.nyomtatvanyinformacio.megjegyzes = m.nev + " " + Honap.ToString("D2") + ". hó";

            // An empty tax id argument falls back to the current person's tax id.
            m.adoazonosito = (adoazonosito == "") ? aktualisSzemely.ADOAZON : adoazonosito;

            // The employee object becomes the header's item, next to the company taxpayer data.
            ny.nyomtatvanyinformacio.Item = m;

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);

            // This uses the same all-empty check as the 08A header, and it only adds the message
            // when KellHiba is true.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" & KellHiba)
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }

    }
}
