/*
 * Fills the per-person element dictionary `szem` for page "07" from one payroll record `sz`. It
 * adds social contribution tax bases and amounts, separately taxed incomes grouped by data-sheet
 * row codes, primary-producer amounts, dividend advances, EU-related items and tax-exempt amounts
 * for work abroad. Most fields are added to with `+=`, so calling it for several records of the
 * same person adds up their values. The totals are computed from the fields already filled, so
 * they must come after the per-category steps. The shared `AtvettMgOstermelok` list is read for
 * the early exit and later consumed, so a taken-over producer entry is written once.
 */
using ClassExtensions;
using static Ber.MgOStermelokAtvetele;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        #region 08

        /// <summary>
        /// Returns without touching `szem` in two cases: simplified-employment records with no
        /// matching taken-over producer, and companies whose `TBj56ATipus` is `Munkavallalokent2`.
        /// Otherwise it writes the page header and then fills the sections in order.
        /// </summary>
        void Lap08M_07(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Simplified-employment records are only processed when a taken-over producer with the
            // same tax id still exists, because that producer data is written later in this
            // method.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                // Exits if taking over is switched off or no list entry has this record's
                // `Adoazonosito`.
                if (!MgOstermelokAtvetele || AtvettMgOstermelok.Where(o => o.Adoazonosito == sz.Adoazonosito).Count() == 0)
                {
                    return;
                }
            }
            // This company-level setting skips the page for every record, whatever the employment
            // type.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)
            {
                return;
            }

            // Sets the relationship ordinal before the header is written with `MLapFejlec`, which
            // receives the same `szem`.
            szem.JogviszonySorszam = 1;
            MLapFejlec("07", sz, szem);

            // The private-person part of the social contribution tax is written to its own fields
            // here. It is also added into the general base and amount below when no allowance was
            // claimed.
            szem["maganszamely_terhelo_szocho_alap"].ValueD_Ures += sz.SzochjMaganszemelyAlap.Kerekit();
            szem["maganszamely_terhelo_szocho_osszeg"].ValueD_Ures += sz.SzochjMaganszemelyOsszeg.Kerekit();

            //  88. sor
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                // Each of the four components is rounded with `Kerekit` before adding, so the
                // field can differ from rounding the raw sum.
                szem["szocho_adoalap"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit() + sz.SzochjMunkaltatoOsszevonandoAlap.Kerekit() + sz.SzochjMunkaltatoSzakmunkasTanuloAlap.Kerekit() + sz.SzochjMaganszemelyAlap.Kerekit();
                szem["szocho_osszeg"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit() + sz.SzochjMunkaltatoOsszevonandoOsszeg.Kerekit() + sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg.Kerekit() + sz.SzochjMaganszemelyOsszeg.Kerekit();

                // For this vocational-training case without the other mode, and when the company's
                // tax payment mode is not KIVA, an explicit 0 is written into the base field if
                // the additions left it not filled.
                if (sz.SzakkepzesiSzerzodesMtModosNelkul)
                {
                    if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5 && !szem["szocho_adoalap"].KiVanToltve)
                        szem["szocho_adoalap"].ValueD = 0;
                }
                // Same rule as above, applied to the amount field.
                if (sz.SzakkepzesiSzerzodesMtModosNelkul)
                {
                    if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5 && !szem["szocho_osszeg"].KiVanToltve)
                        szem["szocho_osszeg"].ValueD = 0;
                }
            }

            // Groups the record's SZEJUT items by `AdatlapSor`. For each item a manual amount or
            // base (`KeziOsszeg`, `KeziAdoAlap`) replaces the computed one. Groups with a null or
            // empty row code are dropped.
            var csopEJ1 = (from SZEJUT g in sz.SZEJUT
                           group g by new { g.AdatlapSor } into grp
                           select new
                           {
                               // Example: two row "167" items, one with OSSZEG 100000 and one with
                               // KeziOsszeg 50000 over OSSZEG 60000, give Osszeg 150000.
                               AdatlapSor = grp.Key.AdatlapSor,
                               Osszeg = grp.Sum(g => g.KeziOsszeg != null ? g.KeziOsszeg.Value : g.OSSZEG),
                               Adoalap = grp.Sum(g => g.KeziAdoAlap != null ? g.KeziAdoAlap.Value : g.AdoAlap),
                               SZJA = grp.Sum(g => g.SZJAMerteke).GetValueOrDefault()
                           }
                    ).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            //osztalekbol - brutto
            decimal eredmenyCsop;
            // Dividend gross: sum of the row "167" group, rounded.
            eredmenyCsop = (csopEJ1.Where(e => e.AdatlapSor == "167").Sum(e => (decimal?)e.Osszeg)).Kerekit();
            szem["osztalek_brutto_osszeg"].ValueD_Ures += eredmenyCsop;

            // Both checks are needed: the field may already be non-zero from an earlier record, so
            // tax is only added when this record itself has row "167" items.
            if (szem["osztalek_brutto_osszeg"].ValueD != 0 && csopEJ1.Where(e => e.AdatlapSor == "167").Count() != 0)
            {
                //osztalekbol - SZJA
                szem["osztalek_SZJA"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();

                //osztalekbol - SZJA elolegkent levont
                szem["osztalek_elolegkent_levont_SZJA"].ValueD += sz.NemOsszevonandoSZJA_.Kerekit() - (string.IsNullOrEmpty(sz.SZJALenemvonhatoKod) ? sz.EgyebOsztalekElolegAdoja.Kerekit() : 0);

                // The current-year advance fields are filled only when the current-year tax or
                // base differs from 0. A null on either side passes the check, and the `?? 0` then
                // adds nothing for it.
                if (sz.EgyebOsztalekElolegAdojaTargyevi != 0 || sz.EgyebOsztalekElolegAlapjaTargyevi !=0)
                {
                    szem["osztalekeloleg_osszege_targyevi"].ValueD_Ures += sz.EgyebOsztalekElolegAlapjaTargyevi ?? 0;
                    szem["osztalekeloleg_levont_adoja_targyevi"].ValueD_Ures += sz.EgyebOsztalekElolegAdojaTargyevi ?? 0;
                }
            }

            if (szem["osztalek_brutto_osszeg"].ValueD != 0 && csopEJ1.Where(e => e.AdatlapSor == "167").Count() != 0)
            {
                // The previous years' advance that became dividend is the total advance base minus
                // the current-year part. Example: 500000 total and 200000 this year add 300000.
                // This value is not rounded.
                szem["osztalek_elozoEv_osztalekke_valt"].ValueD += (sz.EgyebOsztalekElolegAlapja - (sz.EgyebOsztalekElolegAlapjaTargyevi ?? 0));
            }

            //valalkozasbol kivont - brutto
            eredmenyCsop = (csopEJ1.Where(e => e.AdatlapSor == "173").Sum(e => (decimal?)e.Osszeg)).Kerekit();
            // Amount withdrawn from the business (row "173"): tax and withheld tax are added only
            // when this record has such items.
            szem["vallakozasbol_kivont_brutto_osszeg"].ValueD_Ures += eredmenyCsop;
            if (szem["vallakozasbol_kivont_brutto_osszeg"].ValueD != 0 && csopEJ1.Where(e => e.AdatlapSor == "173").Count() != 0)
            {
                //valalkozasbol kivont - szja
                szem["vallakozasbol_kivont_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();

                //valalkozasbol kivont - levont szja
                szem["vallakozasbol_kivont_levont_ado"].ValueD += sz.NemOsszevonandoSZJA_.Kerekit();
            }

            //arfolyam nyerseg - brutto
            eredmenyCsop = (csopEJ1.Where(e => e.AdatlapSor == "165").Sum(e => (decimal?)e.Osszeg)).Kerekit();
            // Exchange-rate gain (row "165") also fills its tax base from the grouped `Adoalap`,
            // rounded.
            szem["arfolyam_nyer_brutto_osszeg"].ValueD_Ures += eredmenyCsop;
            if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0 && csopEJ1.Where(e => e.AdatlapSor == "165").Count() != 0)
            {
                //arfolyam nyerseg - alapja
                szem["arfolyam_nyer_ado_alapja"].ValueD += (csopEJ1.Where(e => e.AdatlapSor == "165").Sum(e => (decimal?)e.Adoalap)).Kerekit();

                //arfolyam nyerseg - ado
                szem["arfolyam_nyer_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();

                //arfolyam nyerseg - levont ado
                szem["arfolyam_nyer__levont_ado"].ValueD += sz.NemOsszevonandoSZJA_.Kerekit();

            }

            //EGYEB JOVEDELMEK
            var csopEJ2 = (from SZEJUT g in sz.SZEJUT
                           group g by new { g.N08Sor } into grp
                           select new
                           {
                               // Second grouping, this time by `N08Sor`, with the same
                               // manual-over-computed rule. It feeds the foreign dividend and
                               // securities-lending sections.
                               N08Sor = grp.Key.N08Sor,
                               Osszeg = grp.Sum(g => g.KeziOsszeg != null ? g.KeziOsszeg.Value : g.OSSZEG),
                               Adoalap = grp.Sum(g => g.KeziAdoAlap != null ? g.KeziAdoAlap.Value : g.AdoAlap),
                               SZJA = grp.Sum(g => g.SZJAMerteke).GetValueOrDefault()
                           }
                    ).Where(g => g.N08Sor != "" && g.N08Sor != null).ToList();

            //formnyomtatvany N08/M sor 259: kulfoldi osztalek

            eredmenyCsop = (csopEJ2.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_365).Sum(e => (decimal?)e.Osszeg)).Kerekit();
            szem["kulfoldi_osztalek_brutto_osszeg"].ValueD_Ures += eredmenyCsop; // formnyomtatvany N08/M 259. sor

            // Same guard pattern as the dividend block: the field is non-zero and this record has
            // `Sor_365` items.
            if (szem["kulfoldi_osztalek_brutto_osszeg"].ValueD != 0 && csopEJ2.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_365).Count() != 0)
            {
                //formnyomtatvany N08/M sor 259: kulfoldi osztalek, sor 260: adolevalo SZJA, sor 362: levont ado
                //osszevonandotol elkulonult jovedelmek is: NEM fizet egeszsegugyi hozzajarulast

                //kulfoldi osztalek - ado
                szem["kulfoldi_osztalek_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();

                //kulfoldi osztalek - levont ado
                szem["kulfoldi_osztalek_levont_ado"].ValueD += sz.NemOsszevonandoSZJA_.Kerekit();
            }

            //formnyomtatvany N08/M sor 262: ertekpapir kolcs, sor 263: brutto jovedelem osszesen, ...
            eredmenyCsop = (csopEJ2.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_368).Sum(e => (decimal?)e.Osszeg)).Kerekit();
            // Securities lending uses `Sor_368`: gross from `Osszeg`, base from `Adoalap`.
            szem["ertekpapir_kolcs_brutto_osszeg"].ValueD_Ures += eredmenyCsop;

            // Base, tax and withheld tax are added only when this record has `Sor_368` items.
            if (szem["ertekpapir_kolcs_brutto_osszeg"].ValueD != 0 && csopEJ2.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_368).Count() != 0)  //formnyomtatvany N08/M sor 263: ertekpapir kolcs., volt termeszetbeni juttatas?
            {
                //sor 264 ertekpapir kolcs. - alapja
                szem["ertekpapir_kolcs_alapja"].ValueD += (csopEJ2.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_368).Sum(e => (decimal?)e.Adoalap)).Kerekit();

                //sor 265 ertekpapir kolcs. - ado
                szem["ertekpapir_kolcs_ado"].ValueD += (sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg).Kerekit();

                //sor 266 ertekpapir kolcs. - levont ado
                szem["ertekpapir_kolcs_levont_ado"].ValueD += sz.NemOsszevonandoSZJA_.Kerekit();
            }

            //267-269 sorok
            szem["kulon_adozo_osszeg_osszesen"].ValueD_Ures = szem["osztalek_brutto_osszeg"].ValueD + szem["vallakozasbol_kivont_brutto_osszeg"].ValueD
                                                              + szem["arfolyam_nyer_brutto_osszeg"].ValueD + szem["kulfoldi_osztalek_brutto_osszeg"].ValueD
                                                              + szem["ertekpapir_kolcs_brutto_osszeg"].ValueD;

            // The gross total is assigned, not added, from the five accumulated gross fields. The
            // tax, base and withheld totals below are recomputed only when that total is non-zero.
            if (szem["kulon_adozo_osszeg_osszesen"].ValueD != 0)
            {
                // Tax total is the sum of the five per-category tax fields already accumulated
                // above.
                szem["kulon_adozo_ado_osszesen"].ValueD = szem["osztalek_SZJA"].ValueD + szem["vallakozasbol_kivont_ado"].ValueD
                                                          + szem["arfolyam_nyer_ado"].ValueD + szem["kulfoldi_osztalek_ado"].ValueD
                                                          + szem["ertekpapir_kolcs_ado"].ValueD;

                // The base total only involves the two categories that have a base field:
                // exchange-rate gain and securities lending.
                if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0 || szem["ertekpapir_kolcs_alapja"].ValueD != 0)
                    szem["kulon_adozo_alap_osszesen"].ValueD = szem["arfolyam_nyer_ado_alapja"].ValueD + szem["ertekpapir_kolcs_alapja"].ValueD;

                // Withheld total: for dividends it uses the advance-withheld field, which already
                // has the dividend advance tax subtracted when no `SZJALenemvonhatoKod` is set.
                szem["kulon_adozo_levont_osszeg_osszesen"].ValueD = szem["osztalek_elolegkent_levont_SZJA"].ValueD + szem["vallakozasbol_kivont_levont_ado"].ValueD
                                                              + szem["arfolyam_nyer__levont_ado"].ValueD + szem["kulfoldi_osztalek_levont_ado"].ValueD
                                                              + szem["ertekpapir_kolcs_levont_ado"].ValueD;
            }
            // The foreign checkbox is marked only when separately taxed income is filled and the
            // employment mode is `KulfoldiSZMentes4`.
            if (szem["kulon_adozo_osszeg_osszesen"].KiVanToltve && sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
            {
                szem["jelolje_tbj_kulfoldi"].Value = "X";
            }

            //Egyéb jövedelem - 9.14. B. rész 10-20. sor
            //formnyomtatvany N08/M
            eredmenyCsop = sz.SZEJUT.Where(ej => ej.N08Sor == Allando.Egyebjut08Sor.Sor_401).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);
            // Primary-producer amount from `Sor_401` items, with manual amount preferred. It is
            // summed from `sz.SZEJUT` directly and not rounded.
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += eredmenyCsop;

            // A non-zero producer amount sets reason code "1" in the first reason slot.
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
            {
                //0190 Ekho: A 08MA 10.7 1. sora/Csak személyi jov.a) 11. sorra beírt összeg:
                szem["ostermelo_adoeloleg_levon_elmarad_ok1"].Value = "1";
            }
            else
            {
                // With no producer amount, an "other" employment record that has a non-deductible
                // SZJA code writes that code into a reason slot.
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 &&
                    !string.IsNullOrEmpty(sz.SZJALenemvonhatoKod))
                {
                    // Slots 1 to 7 are scanned and the code goes into the first one not yet
                    // filled. If all seven are filled, nothing is written.
                    for (int i = 1; i <= 7; i++)
                    {
                        if (!(szem["ostermelo_adoeloleg_levon_elmarad_ok" + i.ToString()].KiVanToltve))
                        {
                            szem["ostermelo_adoeloleg_levon_elmarad_ok" + i.ToString()].Value = sz.SZJALenemvonhatoKod;
                            break;
                        }
                    }
                }
            }
            // Producer data taken over from elsewhere is merged in here, apart from the payroll
            // items.
            if (MgOstermelokAtvetele)
            {
                //Őstermelő - 08Ma lapokon ADON MÁR KÖZÖLT NAPTÁRI ÉVBEN
                var OTm = AtvettMgOstermelok.Where(o => o.Adoazonosito == sz.Adoazonosito);
                // Only the first entry matching the tax id is used per call.
                if (OTm.Count() > 0)
                {
                    // Fills the producer's tax number and the NEBIH activity id, converted by
                    // `NEBIHAzonKonvertal`. The taken-over amount is added to any `Sor_401` amount
                    // already in the field.
                    Ostermelo ost = OTm.First();
                    szem["mg_adoszama"].Value = ost.Adoszam;
                    szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(ost.NEBIHTevekenysegAzon);
                    szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += ost.Osszeg;
                    // Sets the same reason code "1" as the payroll-based producer branch when the
                    // combined amount is non-zero.
                    if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                    {
                        //0190 Ekho: A 08MA 10.7 1. sora/Csak személyi jov.a) 11. sorra beírt összeg:
                        szem["ostermelo_adoeloleg_levon_elmarad_ok1"].Value = "1";
                    }
                    // Removing the entry means a later record for the same person no longer finds
                    // it. That also affects the early exit at the top of the method.
                    AtvettMgOstermelok.Remove(OTm.First());
                }
            }

            //Osztalek - 1: eloleg vagy 13 % - Egyeb jövedelem - 9.14. B. rész 21-28. sor
            //formnyomtatvany N08/M
            szem["osztalekeloleg_osszege"].ValueD_Ures += sz.NemOsszevonandoOsztalekElolegOsszeg.Kerekit();
            // Dividend advance amount and withheld tax come straight from the record's
            // non-aggregated fields, rounded.
            szem["osztalekeloleg_levont_adoja"].ValueD_Ures += sz.NemOsszevonandoOsztalekElolegSZJA.Kerekit();

            //EUS - 08/M
            var csopEJ3 = (from SZEJUT g in sz.SZEJUT
                           group g by new { g.N08Sor } into grp
                           select new
                           {
                               // Third grouping by `N08Sor`, without the SZJA sum. The EU fields
                               // below read its `AdoAlap`, not the gross amount.
                               N08Sor = grp.Key.N08Sor,
                               Osszeg = grp.Sum(g => g.KeziOsszeg != null ? g.KeziOsszeg.Value : g.OSSZEG),
                               AdoAlap = grp.Sum(g => g.KeziAdoAlap != null ? g.KeziAdoAlap.Value : g.AdoAlap)
                           }
                    ).Where(g => g.N08Sor != "" && g.N08Sor != null).ToList();

            // Each EU field sums the tax base of one `N08Sor` code. A code with no items adds 0.
            szem["EU_szemely_tiszteletdij"].ValueD_Ures += csopEJ3.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_404).Sum(e => e.AdoAlap);//formnyomtatvány 408. sor
            szem["EU_szemely_ingatlan"].ValueD_Ures += csopEJ3.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_406).Sum(e => e.AdoAlap); //formnyomtatvány 412. sor
            szem["EU_mastagallam_jovedelem"].ValueD_Ures += csopEJ3.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_403).Sum(e => e.AdoAlap); //formnyomtatvány 409. sor
            szem["EU_szemely_jogdij"].ValueD_Ures += csopEJ3.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_410).Sum(e => e.AdoAlap); //formnyomtatvány 414. sor

            //kulfoldkent dolgozott adomentes osszeg
            //2019.09.04-tol kell ilyen nevesitett formanyomtatvanyba a szamfejtesben megadott erteket bevinni
            if (sz.KulfoldonDolgozik &&
                Segedeszkoz.VanAtfedesazIdoszakokKozott(sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.KulfoldonDolgozikKezdet, sz.KulfoldonDolgozikVeg))
            {
                // The tax-exempt amount for work abroad is taken from the record only when the
                // payroll period overlaps the abroad period and the amount is set.
                if (sz.KulfoldonDolgozikAdomentesOsszeg != null)
                {
                    szem["kulf_dolgozik_adomentes_osszeg"].ValueD += sz.KulfoldonDolgozikAdomentesOsszeg.Kerekit();
                }
            }

            //kulfoldkent dolgozott adomentes osszeg J48 jszambol adomentes osszegbol tolti ki
            //AKH-tol mar nem kell nevesitett blokkba beleirni... de a 35814-es javitas elotti feltoltest ugyfelek hibasan feltoltottek, igy azokat tovabb
            //kell vinni hatarozatlanig, hiaba 98 65%-nal nem hoztak vissza
            decimal? adomentesOsszeg = sz.SZEJUT.Where(e => e.AdatlapSor == "57").Sum(e => (decimal?)(e.KeziOsszeg != null ? e.KeziOsszeg.Value : e.OSSZEG)); 
            // Row "57" item amounts are added to the same field as well, so both sources can add
            // to it. A zero sum is skipped.
            if (adomentesOsszeg != null)
            {
                if (adomentesOsszeg != 0)
                    szem["kulf_dolgozik_adomentes_osszeg"].ValueD += adomentesOsszeg.Kerekit();
            }
        }
        #endregion
    }
}
