/*
 * Fills the 06 sheet of the 08 form: one row per selected dependant, plus the family-allowance
 * summary fields for a single payroll record. The method first decides whether the sheet is
 * needed, then builds a working list from the person's dependants plus placeholder unborn-child
 * entries. It then filters that list by this month's dependant code and by the Anyak4 and Anya30
 * flags. Rows are written four to a page, ordered by birth date. Results go into the szem
 * dictionary through MLapFejlec and the indexers, and validation messages go into hibaLista, which
 * is shared with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;


namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Fills sheet 06 for one payroll record sz; ceges and jogviszonySzama are not read here.
        /// The Honap and vallalat fields and the VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg
        /// property must already hold values for the current run.
        /// </summary>
        private void Lap08M_06(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)//Eltartotti vagy kedvezmeyen belüeti továbbtanulta utái csoprt lekötése
        {
            // Each early return here happens before MLapFejlec runs, so no 06 header or rows are
            // created for this record.
            if(sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)//nem kell L6
            {
                return;
            }

            if(vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)//nem kell L6
            {
                return;
            }
                  
            // Only this record's own Anyak flag is tested here; Anyak4 in another employment does
            // not keep the sheet alive at this point.
            if (sz.JOGVISZONY.CsaladiKedvErvenyesitesModja == Allando.CsaladiKedvErvenyesitesMod.Semmi0 &&
                sz.VanAnya30Kedvezmeny == false &&
                sz.VanAnyakGyermekKedv == false)
            {//csak annak kell lap ha van kedvezmeny vagy kérheti más miat
                return;
            }

            SZEMELY sz2 = sz.JOGVISZONY.SZEMELY;

            // ToList makes a separate list, so the unborn-child placeholders added below do not
            // change sz2.ELTARTOTT itself.
            List<ELTARTOTT> ceg_eltartottak = sz2.ELTARTOTT.ToList();

            // A null start counts as open-ended in the past and a null end as open-ended in the
            // future, so a pregnancy with no dates always overlaps the period. Example:
            // Magzat1Szam = 2, no start, end before SzamfejtesKezdet: no entries are added.
            if (sz.JOGVISZONY.Magzat1Szam > 0 && (sz.JOGVISZONY.Magzat1Kezdet ?? DateTime.MinValue) <= sz.SzamfejtesVeg && (sz.JOGVISZONY.Magzat1Veg ?? DateTime.MaxValue) >= sz.SzamfejtesKezdet)
            {
                for (int i = 0; i < sz.JOGVISZONY.Magzat1Szam; i++)
                {
                    // Placeholders only carry the MagzatB title; later code uses that title to
                    // skip the name and to choose the Magzat row type.
                    ELTARTOTT e2 = new ELTARTOTT();
                    e2.JogosultsagJogcim = Allando.EltartottJogJogcim.MagzatB;
                    ceg_eltartottak.Add(e2);
                }
            }

            if (sz.JOGVISZONY.Magzat2Szam > 0 && (sz.JOGVISZONY.Magzat2Kezdet ?? DateTime.MinValue) <= sz.SzamfejtesVeg && (sz.JOGVISZONY.Magzat2Veg ?? DateTime.MaxValue) >= sz.SzamfejtesKezdet)
            {
                for (int i = 0; i < sz.JOGVISZONY.Magzat2Szam; i++)
                {
                    ELTARTOTT e2 = new ELTARTOTT();
                    e2.JogosultsagJogcim = Allando.EltartottJogJogcim.MagzatB;
                    ceg_eltartottak.Add(e2);
                }
            }


            // This total of the computed allowance amounts decides whether the summary fields are
            // filled. It also affects the Anyak4 row type further down.
            decimal osszegek = sz.EltartottKedvezmenyErteke + sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvTbJarulekOsszeg;

            List<ELTARTOTT> eltartottak = new List<ELTARTOTT>();
            foreach (ELTARTOTT el in ceg_eltartottak)//csak azok kellenek, ahol érvényesített Eltartotti opció
            {
                // e is this dependant's code for the current month in this employment. The same
                // code is compared again below and written to the row.
                string e = el.ELTKODHonap(Honap, sz.JOGAZON);

                // && binds tighter than ||. A dependant is kept if it counts this month and a
                // frame is typed on entry 1, or if its code differs from last month's code outside
                // January.
                if (e != Allando.EltartottTipus.NemSzamit0 && szem["csaladi_kedvezmeny_keret", 1].KiVanToltve || 
                    (el.ELTKODHonap(Honap - 1, sz.JOGAZON) != e && Honap != 1))//vagy van beirva a lap06-re csaladkedvezmeny keret vagy
                {///az elozo honapban nem ugyanaz az e és nem januárban vagyunk
                    eltartottak.Add(el);
                }
                else
                {
                    // Anyak4 dependants are kept even when they do not count for the family
                    // allowance, except unborn-child placeholders. When Anya30 applies, every
                    // remaining dependant is kept.
                    if (VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg && el.Anyak4Kedvezmenybe == true && el.JogosultsagJogcim != Allando.EltartottJogJogcim.MagzatB)//valamelyikben anya4
                    {
                        eltartottak.Add(el);
                    }
                    else if (sz.VanAnya30Kedvezmeny)
                    {
                        eltartottak.Add(el);
                    }
                }
            }

            // This stops only when nothing gives a row: no dependant allowance value, no selected
            // dependants, no Anyak4 anywhere, and no mother's allowance under 30.
            if (sz.EltartottKedvezmenyErteke == 0 && eltartottak.Count == 0 && !VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg && !sz.VanAnya30Kedvezmeny)//vagy valamelyikben anya4 vagy van anya30
            {
                return;//de ha anya4, anya30, de nincsenek kieldoendo rekordok akkor is be kell tenni lap06on levő infokat
            }



            // The first header and page number are set up front so that the summary fields below
            // land on page 1 even when no dependant rows follow.
            MLapFejlec("06", sz, szem);
            szem.JogviszonySorszam = 1;
            szem["oldalszam_06"].ValueD = 1;


            if (osszegek != 0)//ha van content, akkor beteszi
            {
                // This block runs only when some allowance was computed; fields the user already
                // filled in are left as they are.
                szem["csaladi_kedvezemny_megosztas"].Value = sz.JOGVISZONY.CsaladiKedvErvenyesitesModja;

                if (!szem["csaladi_kedvezmeny"].KiVanToltve)
                {
                    szem["csaladi_kedvezmeny"].ValueD = 0;
                }
                if (!szem["csaladi_kedvezmeny_keret"].KiVanToltve)
                {
                    decimal maximum;
                    // The maximum comes back through the out parameter and is added to the
                    // existing frame value.
                    Szamfejtes.CsaladiKedvezmenyMaximuma(out maximum, sz);
                    szem["csaladi_kedvezmeny_keret"].ValueD += maximum;//CsaladikedvezmenyMax
                }
                //ha ki van töltve akkor nem jon be

                if (!szem["adoeloleg_alapja"].KiVanToltve)
                {
                    // The tax-advance base is the rounded combined tax base minus every rounded
                    // allowance on the sheet, except the first-marriage allowance, which is
                    // subtracted as it is.
                    szem["adoeloleg_alapja"].ValueD = szem["osszevont_adoalap_osszes"].ValueD.Kerekit() - szem["Anyak2_kedvezmeny"].ValueD.Kerekit() - szem["Anyak3_kedvezmeny"].ValueD.Kerekit() - szem["Anyak4_kedvezmeny"].ValueD.Kerekit() - szem["fiatalok_kedvezmeny"].ValueD.Kerekit() - szem["Anya30_kedvezmeny"].ValueD.Kerekit() - szem["csaladi_kedvezmeny"].ValueD.Kerekit() - szem["elsohazas_kedvezmeny"].ValueD;
                }

                if (!szem["levont_adoeloleg"].KiVanToltve)
                {
                    szem["levont_adoeloleg"].ValueD = 0;
                }
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                {
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;
                }

                // Spouse identity is written only when the allowance is claimed jointly; the name
                // is trimmed so that a missing part leaves no stray space.
                if (sz.JOGVISZONY.CsaladiKedvErvenyesitesModja == Allando.CsaladiKedvErvenyesitesMod.Kozosen2)
                {
                    szem["csaladik_hazast_adoazon"].Value = sz2.HazasTAdoazonosito;//a rögzített álljon fenn
                    szem["csaladik_hazast_nev"].Value = (sz2.HazasTVezeteknev + " " + sz2.HazasTUtonev).Trim();
                }
            }

            // The withheld-advance fields also default to zero when only Anyak4 or Anya30 applies,
            // even though osszegek is zero then.
            if (VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg || sz.VanAnya30Kedvezmeny)//ha valamelyikben anya4 kedvezmeny vagy van anya30
            {
                if (!szem["levont_adoeloleg"].KiVanToltve)
                {
                    szem["levont_adoeloleg"].ValueD = 0;
                }
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                {
                    szem["tenyleges_levont_adoeloleg"].ValueD = 0;
                }
            }

            // This becomes true once any row is written with a type other than AnyakKedv_2. Only
            // then are the page-1 family-allowance defaults written at the end.
            bool lap6kell = false;
            // One enumerator is shared by all pages, so each page picks up where the previous one
            // stopped. The page count rounds up: 5 dependants give (5+3)/4 = 2 pages, the second
            // holding one row, and 0 dependants give no pages.
            IEnumerator<ELTARTOTT> lista = eltartottak.OrderBy(el => el.SZULIDO).GetEnumerator();
            for (int lapszam = 1; lapszam <= (eltartottak.Count + 3) / 4; lapszam++)
            {
                szem.JogviszonySorszam = lapszam;
                MLapFejlec("06", sz, szem);
                szem["oldalszam_06"].ValueD = lapszam;

                for (int i = 1; i <= 4; i++)
                {
                    // Running out of dependants ends the current page early, and the outer loop
                    // has no further pages to fill.
                    if (!lista.MoveNext())
                    {
                        break;
                    }

                    ELTARTOTT el = lista.Current;
                    string e = el.ELTKODHonap(Honap, sz.JOGAZON);

                    // For unborn-child rows, a mother's allowance (own or Anyak4 anywhere) or
                    // Anya30 turns the type into AnyakKedv_2 when the child does not count this
                    // month, and into CsaladiEsAnyakKedv_3 otherwise. Example: Anya30 and code
                    // NemSzamit0 give AnyakKedv_2 with anya30 type Magzat_2.
                    if (el.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
                    {
                        ListBoxDataSource val = Allando.GyermekKedvezmenyTipusa.CsakCsaladi_1;

                        if (sz.VanAnyakGyermekKedv || VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg)
                        {
                            if (e == Allando.EltartottTipus.NemSzamit0)
                            {
                                val = Allando.GyermekKedvezmenyTipusa.AnyakKedv_2;
                            }
                            else
                            {
                                val = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyakKedv_3;
                            }
                        }
                        if (sz.VanAnya30Kedvezmeny)
                        {
                            szem[i.ToString() + "_anya30_kedvezmeny_tipus"].Value = Allando.GyermekAnyak30KedvezmenyTipusa.Magzat_2;
                            if (e == Allando.EltartottTipus.NemSzamit0)
                            {
                                val = Allando.GyermekKedvezmenyTipusa.AnyakKedv_2;
                            }
                            else
                            {
                                val = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyakKedv_3;
                            }
                        }
                        szem[i.ToString() + "_kedvezmeny_tipus"].Value = val;
                    }
                    else
                    {
                        ListBoxDataSource val = Allando.GyermekKedvezmenyTipusa.CsakCsaladi_1;

                        if (el.Anyak4Kedvezmenybe == true)//ha anya4 alanyos
                        {
                            if (sz.VanAnyakGyermekKedv || VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg)//ha anyakkedvezményes lehet
                            {
                                // Read as (no computed total and no typed frame on entry 1) or
                                // (code NemSzamit0). Either case means the row claims only the
                                // mother's allowance.
                                if (osszegek == 0 && szem["csaladi_kedvezmeny_keret", 1].KiVanToltve == false || e == Allando.EltartottTipus.NemSzamit0)//ha nincs kiszámított családikedvezmény és nem volt egy adatsorba beirva keret vagy nem eltartott
                                {
                                    val = Allando.GyermekKedvezmenyTipusa.AnyakKedv_2;
                                }
                                else
                                {
                                    val = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyakKedv_3;
                                }
                            }
                        }
                        // Anya30 is applied after the Anyak4 decision, so it overrides val for
                        // every dependant and marks the row as Gyermek_1.
                        if (sz.VanAnya30Kedvezmeny)
                        {
                            if (e == Allando.EltartottTipus.NemSzamit0)
                            {
                                val = Allando.GyermekKedvezmenyTipusa.AnyakKedv_2;
                            }
                            else
                            {
                                val = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyakKedv_3;
                            }
                            szem[i.ToString() + "_anya30_kedvezmeny_tipus"].Value = Allando.GyermekAnyak30KedvezmenyTipusa.Gyermek_1;
                        }

                        szem[i.ToString() + "_kedvezmeny_tipus"].Value = val;
                    }

                    if (el.ADOAZON.NotNullOrEmpty())
                    {
                        szem[i.ToString() + "_csaladik_gyer_adoazon"].Value = el.ADOAZON;
                    }
                    // Birth place and date are written when the tax ID is missing. They are also
                    // written for a type-3 row whose anya30 type is empty or Gyermek_1, so a
                    // Magzat_2 row that has a tax ID gets no birth data.
                    if (el.ADOAZON.NullOrEmpty() || szem[i.ToString() + "_kedvezmeny_tipus"].Value == Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyakKedv_3 && (szem[i.ToString() + "_anya30_kedvezmeny_tipus"].Value.NullOrEmpty() || szem[i.ToString() + "_anya30_kedvezmeny_tipus"].Value == Allando.GyermekAnyak30KedvezmenyTipusa.Gyermek_1))
                    {//Eltartott törzslapon szerepel a hivatalos ADÓ azonosító jel, vagy ha van a 06-os lapon magzat B
                        //vagy ha nincs 3-as
                        szem[i.ToString() + "_csaladik_gyer_szulhely"].Value = el.SZULHELY;
                        szem[i.ToString() + "_csaladik_gyer_szulido"].Value = datumforma(el.SZULIDO);
                    }
                    if (el.JogosultsagJogcim != Allando.EltartottJogJogcim.MagzatB)//megadlott gyermekazonosító
                    {
                        szem[i.ToString() + "_csaladik_gyer_nev"].Value = Segedeszkoz.TeljesNevEltarott(el, Segedeszkoz.NevTipus.Mostani);
                    }

                    // Rows that claim only the mother's allowance carry no dependant code or
                    // title. For the others, the title is written only for codes other than
                    // NemSzamit0 and Eltartott2, and an empty title falls back to GyermekUtanA.
                    if (szem[i.ToString() + "_kedvezmeny_tipus"].Value != Allando.GyermekKedvezmenyTipusa.AnyakKedv_2)
                    {//nem csak anyak
                        szem[i.ToString() + "_csaladik_gyer_eltkod"].Value = e;

                        if(e != Allando.EltartottTipus.NemSzamit0 && e != Allando.EltartottTipus.Eltartott2)//ha gyerek utani
                        {
                            szem[i.ToString() + "_csaladik_gyer_jogcim"].Value = el.JogosultsagJogcim.NullOrEmpty() ? Allando.EltartottJogJogcim.GyermekUtanA : el.JogosultsagJogcim;
                        }
                    }



                    if (szem[i.ToString() + "_kedvezmeny_tipus"].Value != Allando.GyermekKedvezmenyTipusa.AnyakKedv_2)
                    {//nem csak anyak
                        // If the declaration is dated in the payroll year and in the month given
                        // by sz.IDOSZAK, the stored change date is written without checking codes.
                        if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum.HasValue && sz.JOGVISZONY.EltartottKedvNyilatDatum != null && sz.JOGVISZONY.EltartottKedvNyilatDatum.Value.Year == Globalis.SzamfejtesiEvInt && sz.JOGVISZONY.EltartottKedvNyilatDatum.Value.Month == sz.IDOSZAK)//ha változik, és tárgyhónapban változik
                        {
                            szem[i.ToString() + "_csaladik_gyer_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.EltartottKedvNyilatBekovDatum);
                        }
                        else if (Honap != 1 || e == Allando.EltartottTipus.NemSzamit0)//ha változik
                        {
                            string ee = el.ELTKODHonap(Honap - 1, sz.JOGAZON);//elozo hónap

                            if (e != ee && el.JogosultsagJogcim != Allando.EltartottJogJogcim.MagzatB || e == Allando.EltartottTipus.NemSzamit0)
                            {
                                if (!sz.JOGVISZONY.EltartottKedvNyilatBekovDatum.HasValue)
                                {
                                    hibaLista.Add(Segedeszkoz.TeljesNev(sz) + ":ha az eltartotti minőség változik, akkor a változás bekövetkezésének időpontja kötelezően kitöltendő!");
                                }
                                else if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum.Value.Year != Globalis.SzamfejtesiEvInt)
                                {
                                    hibaLista.Add(Segedeszkoz.TeljesNev(sz) + ":ha az eltartotti minőség változik, akkor a változás bekövetkezésének időpontja a tárgyévbe kell essen!");
                                }
                                else
                                {
                                    szem[i.ToString() + "_csaladik_gyer_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.EltartottKedvNyilatBekovDatum);
                                }
                            }
                        }

                        // Set for each written row that is not mother's-allowance-only, whatever
                        // the outcome of the change-date checks above.
                        lap6kell = true;
                    }
                }
            }

            // These defaults are written to entry 1 explicitly, whichever page JogviszonySorszam
            // was last set to in the loop. Values the user filled in are kept.
            if (lap6kell == true)
            {
                if (!szem["csaladi_kedvezemny_megosztas", 1].KiVanToltve)
                {
                    szem["csaladi_kedvezemny_megosztas", 1].Value = sz.JOGVISZONY.CsaladiKedvErvenyesitesModja;

                    if (sz.JOGVISZONY.CsaladiKedvErvenyesitesModja == Allando.CsaladiKedvErvenyesitesMod.Kozosen2)
                    {
                        szem["csaladik_hazast_adoazon", 1].Value = sz2.HazasTAdoazonosito;//a rögzített álljon fenn
                        szem["csaladik_hazast_nev", 1].Value = (sz2.HazasTVezeteknev + " " + sz2.HazasTUtonev).Trim();
                    }
                }

                if (!szem["csaladi_kedvezmeny", 1].KiVanToltve)
                {
                    szem["csaladi_kedvezmeny", 1].ValueD = 0;
                }
                // The frame and the deduction that lowers the combined tax base are zeroed only
                // when the frame was empty. A typed frame leaves both untouched.
                if (!szem["csaladi_kedvezmeny_keret", 1].KiVanToltve)
                {
                    szem["csaladi_kedvezmeny_keret", 1].ValueD = 0;//csak ha ki nem volt töltve
                    if(!szem["osszevont_adoalapot_csokk_kedv"].KiVanToltve)
                    {
                        szem["osszevont_adoalapot_csokk_kedv"].ValueD = 0;
                    }
                }

            }
        }
    }
}
