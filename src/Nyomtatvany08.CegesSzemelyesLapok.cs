/*
 * Fills the company-level 08A sheets and the per-person 08M sheets of the form from database
 * records, writing values into NyomtatvanyElemDictionary fields addressed by string keys.
 * LetrehozCeges fills the company header, and the Lap08A methods fill the list of benefit
 * applicants and the self-check pages. LetrehozSzemelyes filters one person's payroll records,
 * creates one new nyomtatvany per qualifying person, and calls LetrehozSzemelyesSzamfejtes once
 * per record on a shared szem dictionary, which then goes to NyomtatvanybaFeltolt. Personal sheets
 * also update totals in ceges, such as maganszemelyek_szama, which counts only persons that pass
 * the filters.
 */
using Ber.Konstans;
using ClassExtensions;
using System;
using Ber.Model.Nyomtatvanyok;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Lists relationships whose labour-market benefit request date falls inside
        /// KezdoDatum..VegDatum, sorted by surname then forename, three rows per 0103 page.
        /// </summary>
        private void Lap08A_01_03(NyomtatvanyElemDictionary ceges)
        {
            //Listák
            var jogviszonyok1 = Adatbazis.DB.Jogviszonyok()
                .Where(j => j.MunkaeroPiacraAdokedvKerelem == true
                         && j.MunkaeroPiacraGyerKedvKerelemDatum != null
                         && j.MunkaeroPiacraGyerKedvKerelemDatum >= KezdoDatum
                         && j.MunkaeroPiacraGyerKedvKerelemDatum <= VegDatum)
                .OrderBy(j => j.SZEMELY.VEZNEV)
                .ThenBy(j => j.SZEMELY.UTONEV)
                .ToList();

            var jogviszonyok2 = Adatbazis.DB.Jogviszonyok()
                .Where(j => j.MunkaeroPiacraAdokedvKerelem == true
                         && j.MunkaeroPiacraGyerKedvKerelemDatum != null
                         && j.MunkaeroPiacraGyerKedvKerelemDatum >= KezdoDatum
                         && j.MunkaeroPiacraGyerKedvKerelemDatum <= VegDatum)
                .OrderBy(j => j.SZEMELY.VEZNEV)
                .ThenBy(j => j.SZEMELY.UTONEV)
                .ToList();

            // Union yields each element once under the default equality comparer, keeping the
            // order of the first list and then appending any new items from the second.
            var lista = jogviszonyok1.Union(jogviszonyok2).ToList();
            // One enumerator is shared by all pages, so each page continues where the previous
            // page stopped.
            var all = lista.GetEnumerator();

            // Ceiling division by three: 7 relationships give (7+2)/3 = 3 pages, 6 give 2, and an
            // empty list gives 0, so no 0103 page is produced.
            for (int i = 1; i <= (lista.Count + 2) / 3; i++)
            {
                // The page number is stored on the dictionary before ALapFejlec runs, so the
                // header and the row keys that follow go to this page.
                ceges.JogviszonySorszam = i;
                ALapFejlec("0103", ceges);
                ceges["lapszam_0103"].ValueD = i;
                for (int k = 1; k <= 3; k++) //8A.01 tábla 3 kitöltöttlen sorral készül.
                {
                    // On the last page, rows after the final relationship stay unfilled. For
                    // example, with 7 relationships, page 3 fills only row 1.
                    if (!all.MoveNext()) break;
                    JOGVISZONY jv = all.Current;
                    ceges[$"adoazon0103_{k}"].Value = jv.SZEMELY.ADOAZON;
                    ceges[$"taj0103_{k}"].Value = jv.SZEMELY.TAJ;
                    ceges[$"csaladi_titulus0103_{k}"].Value = jv.SZEMELY.TITULUS;
                    ceges[$"csaladi_vnev0103_{k}"].Value = jv.SZEMELY.VEZNEV;
                    ceges[$"csaladi_knev0103_{k}"].Value = jv.SZEMELY.UTONEV;
                    ceges[$"szuletesi_vnev0103_{k}"].Value = jv.SZEMELY.LVEZNEV;
                    ceges[$"szuletesi_knev0103_{k}"].Value = jv.SZEMELY.LUTONEV;
                    ceges[$"anyja_szuletesi_vnev0103_{k}"].Value = jv.SZEMELY.AVEZNEV;
                    ceges[$"anyja_szuletesi_knev0103_{k}"].Value = jv.SZEMELY.AUTONEV;
                    ceges[$"szuletesi_hely0103_{k}"].Value = jv.SZEMELY.SZULHELY;
                    // A missing birth date is formatted as DateTime.MinValue instead of being left
                    // out.
                    ceges[$"szuletesi_ido0103_{k}"].Value = datumforma(jv.SZEMELY.SZULIDO ?? DateTime.MinValue);
                    ceges[$"alkmin0103_{k}"].Value = jv.ALKMINAZON;
                    // Both branches write the same start date. Only kerelmezi differs: it is "X"
                    // when MunkaeroPiacra3GyerKedv is true and empty when it is false or null.
                    if (jv.MunkaeroPiacra3GyerKedv ?? false)
                    {
                        ceges[$"kedvemzeny_kezdet0103_{k}"].Value = datumforma(jv.MunkaeroPiacraGyerKedvKerelemDatum ?? DateTime.MinValue);
                        ceges[$"kerelmezi0103_{k}"].Value = "X";
                    }
                    else
                    {
                        ceges[$"kedvemzeny_kezdet0103_{k}"].Value = datumforma(jv.MunkaeroPiacraGyerKedvKerelemDatum ?? DateTime.MinValue);
                        ceges[$"kerelmezi0103_{k}"].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Writes the 0301 header, then copies each stored self-check value for the current month
        /// and form type Ny08 into the field named by its Cimke.
        /// </summary>
        private void Lap08A_03_01(NyomtatvanyElemDictionary ceges)
        {
            ALapFejlec("0301", ceges);
            foreach (var oe in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap
                                                                        && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08))
            {
                // A numeric value takes priority over a string value. An entry with neither leaves
                // its field untouched.
                if (oe.SzamErtek != null)
                    ceges[oe.Cimke].ValueD = (decimal)oe.SzamErtek;
                else if (oe.StringErtek != null)
                    ceges[oe.Cimke].Value = oe.StringErtek;
            }
        }

        /// <summary>
        /// Same copying as Lap08A_03_01, but under the 0302 header.
        /// </summary>
        private void Lap08A_03_02(NyomtatvanyElemDictionary ceges)
        {
            ALapFejlec("0302", ceges);
            foreach (var oe in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap
                                                                        && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08))
            {
                if (oe.SzamErtek != null)
                    ceges[oe.Cimke].ValueD = (decimal)oe.SzamErtek;
                else if (oe.StringErtek != null)
                    ceges[oe.Cimke].Value = oe.StringErtek;
            }
        }

        /// <returns>0 siker; nem 0 sikertelen</returns>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08A)
        {
            // The bevallas_jelleg field is set only for correction ("H") and the two self-check
            // types ("O"). Any other return type leaves it unset.
            FejlecKitoltes08A(ny08A, false);

            //bevallás fajtája
            if (base.Tipus == BevallasTipus.helyesbites)
                ceges["bevallas_jelleg"].Value = "H";
            else if (base.Tipus == BevallasTipus.onellenorzes)
                ceges["bevallas_jelleg"].Value = "O";
            else if (base.Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                ceges["bevallas_jelleg"].Value = "O";

            // The vonalkod field is written only when HibasVonalkod has content.
            if (HibasVonalkod.NotNullOrEmpty())
                ceges["vonalkod"].Value = HibasVonalkod;

            ceges["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            // A null FELSZKOD is written as an empty string, not as text.
            ceges["bev_fajta"].Value = !Adatbazis.DB.vallalat.FELSZKOD.HasValue ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();

            var jv = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            // A non-null main relationship means the sole-proprietor owner's name and tax ID are
            // used. Otherwise only the company name is written.
            if (jv != null)
            {
                ceges["egyv_csaladi_titulus"].Value = jv.SZEMELY.TITULUS;
                ceges["egyv_csaladi_vnev"].Value = jv.SZEMELY.VEZNEV;
                ceges["egyv_csaladi_knev"].Value = jv.SZEMELY.UTONEV;

                // A null NEVVALTDATUM becomes DateTime.MinValue, so it passes only if KezdoDatum
                // is also MinValue. A change date inside the period replaces the current name with
                // the E-prefixed name fields.
                if ((jv.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum &&
                    (jv.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
                {
                    ceges["egyv_csaladi_titulus"].Value = jv.SZEMELY.ETITULUS;
                    ceges["egyv_csaladi_vnev"].Value = jv.SZEMELY.EVEZNEV;
                    ceges["egyv_csaladi_knev"].Value = jv.SZEMELY.EUTONEV;
                }

                ceges["adoazonosito_jel"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            }
            else //Nem egyéni cég vagy nem létezik a tulaj személy
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
            }

            ceges["adoszam"].Value = vallalat.ADOSZAM;
            ceges["kezdo_datum"].Value = datumforma(KezdoDatum);
            ceges["veg_datum"].Value = datumforma(VegDatum);
            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;


            if (Szamfejtes.TBJ56ASzerint())
                ceges["tbj56a"].Value = vallalat.TBj56ATipus;

            // Errors are collected in hibaLista by other code, so 0 means success.
            return hibaLista.Count;
        }

        /// <returns>0 siker; nem 0 sikertelen</returns>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // The flag is cleared for each person before any of that person's records are
            // processed.
            VanBarmelyJogviszonybanAnya4GyermekKedvOsszeg = false;

            var szamfejt = Szamfejtesek(Szemelyek, Honap, szemely);
            // A person with no payroll record for the month gets no 08M sheet and is not counted.
            if (szamfejt == null || szamfejt.Count() == 0) return hibaLista.Count;

            // The person is also skipped when every record has no contribution flag set, SZJA mode
            // NemN, and no AlkMinAzonosito.
            if (szamfejt.All(sz => (sz.NincsSzochoEsEgyeniJarulek ?? false)
                            && sz.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN
                            && (sz.AlkMinAzonosito == null || sz.AlkMinAzonosito == ""))
                ) return hibaLista.Count;

            // These extra checks apply only when every record has employment type Egyeb5.
            if (!szamfejt.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5))
            {
                // The tax base uses KeziAdoAlap when it is set and AdoAlap otherwise. A zero total
                // is skipped unless some item uses Osszevon1. No items at all gives a sum of 0, so
                // such a person is skipped here.
                if (szamfejt.SelectMany(s => s.SZEJUT).Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap) == 0 &&
                    !szamfejt.SelectMany(s => s.SZEJUT).Any(szej => szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1))
                    return hibaLista.Count;

                // A person whose items are all NemPenzbeli3 is skipped.
                if (!szamfejt.SelectMany(s => s.SZEJUT).Any(szej => szej.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemPenzbeli3))
                    return hibaLista.Count;
            }
            // From here on the person counts toward the company total and gets a new form added to
            // nyomtatvanyLista.
            ceges["maganszemelyek_szama"].ValueD++;

            var ny08M = new nyomtatvany();
            nyomtatvanyLista.Add(ny08M);

            FejlecKitoltes08M(ny08M, false);

            int jogviszonySzam = 1;
            int egyszerusitettJogviszonySzam = 0;
            // One szem dictionary gathers all of this person's records. Its key is the payroll
            // year followed by "08M".
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", this);

            bool vanUresOkanyNyugd = false;

            foreach (var sz in szamfejt)
            {
                // egyszerusitettJogviszonySzam is passed by ref, so its count carries over from
                // one record to the next.
                LetrehozSzemelyesSzamfejtes(sz, szem, ceges, jogviszonySzam, ny08M, szemely, ref egyszerusitettJogviszonySzam);
                for (int i = 8; i <= 12; i++)
                {
                    // The scan reads szem, which builds up across records, so once a code 3, 7 or
                    // 8 appears in slots 8–12 the flag stays true.
                    if (szem[$"nyugdijkod{i}"].Value == Allando.NyugdijKod08.Rehabilitacios2011_3 ||
                        szem[$"nyugdijkod{i}"].Value == Allando.NyugdijKod08.NokKedvezmenyes7 ||
                        szem[$"nyugdijkod{i}"].Value == Allando.NyugdijKod08.KorhatertBetoltott8) //Ok:3,7,8
                    {
                        vanUresOkanyNyugd = true;
                        break;
                    }
                }
                // Simplified-employment records do not advance the relationship number.
                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    jogviszonySzam++;

                // Numbering continues above the highest number already in szem. For example, if
                // jogviszonySzam is 2 but number 3 is already used, the next record gets 4.
                jogviszonySzam = Math.Max(LegnagyobEddigiJogviszonySzam(szem) + 1, jogviszonySzam);
            }

            // The company counter is raised at most once per person, however many records matched.
            if (vanUresOkanyNyugd)
                ceges["nyugdij_mellett_fogl_szama"].ValueD_Ures++;

            // Moves the gathered szem fields into the person's form once, after all records are
            // processed.
            NyomtatvanybaFeltolt(ref ny08M, ref szem, szemely);

            return hibaLista.Count;
        }

        /// <returns>0 siker; nem 0 sikertelen</returns>
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, nyomtatvany ny08M, SZEMELY szemely, ref int egyszerusitettJogviszonySzam)
        {
            // Each call sets the row number back to 1. The header fields below are rewritten with
            // the same values for every record of the person.
            szem.JogviszonySorszam = 1;

            szem["kezdo_datum"].Value = datumforma(KezdoDatum);
            szem["veg_datum"].Value = datumforma(VegDatum);
            szem["adoszam"].Value = vallalat.ADOSZAM;

            var jv = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (jv != null)
            {
                szem["adozo_adoazonosito_jel"].Value = jv.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = jv.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = jv.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = jv.SZEMELY.UTONEV;
            }
            else //Nem egyéni cég vagy nem létezik a tulaj személy
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }

            // For Ostermelo3 companies, every record carries the converted NEBIH activity ID.
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(sz.JOGVISZONY.NEBIHTevekenysegAzon);

            if (sz.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                var szejut = sz.SZEJUT.FirstOrDefault();
                // Only the first SZEJUT item is checked. If it is row 401, the record also gets
                // the MGADOSZ tax number and the NEBIH ID.
                if (szejut != null && szejut.N08Sor == Allando.Egyebjut08Sor.Sor_401)
                {
                    szem["mg_adoszama"].Value = sz.JOGVISZONY.MGADOSZ;
                    szem["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(sz.JOGVISZONY.NEBIHTevekenysegAzon);
                }
            }

            // Identity fields come from the aktualisSzemely field, not from the szemely parameter.
            szem["szemely_adoazon_jel"].Value = aktualisSzemely.ADOAZON;

            // true is written as "1", false as "2", and null leaves the field empty.
            if (aktualisSzemely.NEME != null)
                szem["neme"].Value = (bool)aktualisSzemely.NEME ? "1" : "2";

            // The citizenship ID is looked up in the country CSV list. If no country matches, the
            // field stays empty.
            var allampolgarsag = Ber.Konstans.CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == aktualisSzemely.ALLAMPOLG);
            if (allampolgarsag != null)
                szem["allampolgarsag"].Value = allampolgarsag.ISO3166;

            // Foreign residency is marked only when KulfoldiIlletoseg matches a known country.
            var kulfOrszag = Ber.Konstans.CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == aktualisSzemely.KulfoldiIlletoseg);
            if (kulfOrszag != null)
            {
                szem["kulfoldi_illetekessegu"].Value = "X";
                szem["kulfoldi_illetekessegu_allam"].Value = kulfOrszag.ISO3166;
                szem["EU_adoazonosito"].Value = aktualisSzemely.EUAdoazonosito;
            }

            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;

            if ((aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && 
                (aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
            {
                szem["elozo_titulus"].Value = aktualisSzemely.ETITULUS;
                szem["elozo_vnev"].Value = aktualisSzemely.EVEZNEV;
                szem["elozo_knev"].Value = aktualisSzemely.EUTONEV;
            }

            // If either the birth surname or the birth forename is empty, both fall back to the
            // current name.
            if(aktualisSzemely.LVEZNEV.NullOrEmpty() || aktualisSzemely.LUTONEV.NullOrEmpty())
            {
                szem["szuletesi_vnev"].Value = aktualisSzemely.VEZNEV;
                szem["szuletesi_knev"].Value = aktualisSzemely.UTONEV;
            }
            else
            {
                szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
                szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            }
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue);

            // The foreign-TAJ mark needs a citizenship other than "348", no TAJ, and employment
            // mode KulfoldiSZKoteles5.
            if (aktualisSzemely.ALLAMPOLG != "348" &&
                aktualisSzemely.ALLAMPOLG.NotNullOrEmpty() &&
                aktualisSzemely.TAJ.NullOrEmpty() &&
                sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5)
            {
                szem["kulfoldi_TAJ"].Value = "X";
            }


            if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
                // With TJeloles set, the method returns early, so neither the page fillers nor the
                // EU check below run for this record.
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;
                }
            }

            if (sz.JOGVISZONY.MASHOLTAG ?? false)
            {
                // The other company's tax number and name are copied only when that tax number
                // starts with "1" or "2".
                if (sz.JOGVISZONY.MASHOLASZ.Left(1) == "1" || sz.JOGVISZONY.MASHOLASZ.Left(1) == "2")
                {
                    szem["tarsas_vallalk_adoszam"].Value = sz.JOGVISZONY.MASHOLASZ;
                    szem["tarsas_vallalk_nev"].Value = sz.JOGVISZONY.MASHOLNEV;
                }
            }

            if (Szamfejtes.TBJ56ASzerint())
                szem["Tbj_56_M"].Value = "X";

            Lap08M_04_05(sz, szem, ceges, jogviszonySzama);
            Lap08M_06(sz, szem, ceges, jogviszonySzama);
            Lap08M_07(sz, szem, ceges, jogviszonySzama);
            Lap08M_08(sz, szem, ceges, jogviszonySzama);

            // RegiTbjSzerint chooses between the old and new rules for page 09.
            if (sz.RegiTbjSzerint)
                Lap08M_09(sz, szem, ceges, jogviszonySzama);
            else
                Lap08M_09UjTbj(sz, szem, ceges, jogviszonySzama);

            Lap08M_10(sz, szem, ceges, jogviszonySzama);
            Lap08M_11(sz, szem, ceges, jogviszonySzama);
            // Only page 12 receives the simplified-employment counter by ref.
            Lap08M_12(sz, szem, ceges, jogviszonySzama, ref egyszerusitettJogviszonySzam);

            // This check must follow the page fillers, because they write the EU fields. It marks
            // foreign residency and uses the citizenship country as the state, replacing any state
            // written earlier.
            if (szem["EU_szemely_tiszteletdij"].KiVanToltve ||
                szem["EU_szemely_ingatlan"].KiVanToltve ||
                szem["EU_mastagallam_jovedelem"].KiVanToltve)
            {
                szem["kulfoldi_illetekessegu"].Value = "X";
                if (allampolgarsag != null)
                    szem["kulfoldi_illetekessegu_allam"].Value = allampolgarsag.ISO3166;
            }

            return hibaLista.Count;
        }
    }
}
