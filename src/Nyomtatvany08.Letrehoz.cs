/*
 * Builds the 08 return for the selected persons and stores it in the database, returning the
 * number of collected error messages. It first checks that every person belongs to one company and
 * that the start and end dates share a month. It then creates a form-element dictionary and a form
 * object, fills the company part, and, unless this is a self-revision, fills the per-person pages.
 * Summary values come from an OsszesitoSzamitas calculation read via AdatLekerdez. Several exits
 * depend on Tipus, TJeloles and the simplified-employment test, and each ends the same way:
 * NyomtatvanybaFeltolt, SaveDB, then the progress bar is finished and hidden.
 */
using System;
using ClassExtensions;
using Ber.Model.Nyomtatvanyok;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Every exit returns hibaLista.Count(), so the caller gets zero only when no message is in
        /// the list at that point. This includes messages added by Atvesz, which do not stop the
        /// build.
        /// </summary>
        public override Int32 Letrehoz()
        {
            // An empty person list skips the company check entirely and goes straight to the
            // period check.
            if (Szemelyek.Count > 0)
            {
                // The persons must share one VALLAL value: for VALLAL values 5, 5, 7, Distinct
                // gives two entries, so the build stops with an error.
                if (Szemelyek.Select(s => s.VALLAL).Distinct().Count() != 1)
                {
                    hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                    return hibaLista.Count();
                }
            }

            // Only the Month numbers are compared, so the check holds whenever both dates fall in
            // the same calendar month number.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return hibaLista.Count();
            }

            // One step per person plus one extra, which is consumed after the summary calculation
            // further down. For self-revision the person loop is skipped, so the bar jumps to
            // Maximum at the exit.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;

            // The dictionary collects every field value by name; it is written into the form
            // object only when NyomtatvanybaFeltolt runs at an exit.
            NyomtatvanyElemDictionary n = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08A", this);
            nyomtatvany t = new nyomtatvany();
            // The form object is added to nyomtatvanyLista before any field is filled; it is
            // filled later through the ref parameter of NyomtatvanybaFeltolt.
            nyomtatvanyLista.Add(t);

            // The company part is filled for every return type, before any of the type-dependent
            // exits below.
            LetrehozCeges(n,t);

            //Nem önellenőrzés esetén Mg.őstermelő adatainak átvétele és a személyes lapok kitöltése
            if (Tipus != BevallasTipus.onellenorzes)
            {
                if (MgOstermelokAtvetele)
                {
                    MgOStermelokAtvetele o = new MgOStermelokAtvetele();
                    Program.foForm.InfoSav = "Mg. őstermelők adatainak átvétele...";
                    // hibaLista is passed by ref, so messages from the takeover land in the same
                    // list whose count this method returns.
                    AtvettMgOstermelok = o.Atvesz(ref hibaLista, MgOstermelokAtvetelTipus);
                    // The status text is cleared right after the takeover so it is not left on the
                    // main form.
                    Program.foForm.InfoSav = "";
                }

                foreach (var szemely in Szemelyek)
                {
                    // aktualisSzemely is set before LetrehozSzemelyes so that code reading this
                    // field sees the person currently being processed.
                    aktualisSzemely = szemely;
                    LetrehozSzemelyes(szemely, n);
                    // One progress step per person, matching the per-person part of Maximum.
                    Program.foForm.progressBar.Value = Program.foForm.progressBar.Value + 1;
                }

                //Mezőgazdasági őstermelő adatainak átvétele a nem mezőgazdasági jogviszonyban foglalkoztatottak listájához és szamfejtéséhez
                if (MgOstermelokAtvetele) MgOstermelokEgyebJogviszonyainakAtvetele(n);
            }

            //ÖNELLENŐRZÉS ÉS NEM ÖNELLENŐRZÉS ESETÉN IS KELL: ÖSSZES MUNKAVÁLLALÓ LEKÉRDEZÉSE
            IEnumerable<SZAMFEJT> osszesSzamfejtes = Szamfejtesek(OsszesSzemelyek ?? Szemelyek, Honap);

            // The kiva flag is set by comparing the string form of the payment mode with the KIVA5
            // constant.
            if (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5) n["kiva"].Value = "X";

            OsszesitoSzamitas o1 = new OsszesitoSzamitas();
            // Computed once with default arguments; all later AdatLekerdez(key, 0) reads come from
            // this result until it is recalculated for correction types.
            o1.Szamol();


            //A LAPOZ ÉRTÉKÉNEK MEGHATÁROZÁSA!
            Boolean csakEgyszerusitettFoglalkoztatott = false;
            // The flag becomes true only when no payroll record has another FOGJEL, at least one
            // record exists, the rounded k_szjamlev divided by 1000 is zero, and the payment mode
            // is KIVA5. An empty record set fails the Any test on the next line.
            if (!osszesSzamfejtes.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
            {
                if (osszesSzamfejtes.Any(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) && o1.AdatLekerdez("k_szjamlev", 0).Kerekit() / 1000 == 0)
                    if (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
                        csakEgyszerusitettFoglalkoztatott = true;
            }

            // Both self-revision types add the 0201 to 0203 headers and page 03-01 unless only
            // simplified employment is present; page 03-02 is added in either case.
            if (Tipus == BevallasTipus.onellenorzes || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                if (!csakEgyszerusitettFoglalkoztatott)
                {
                    ALapFejlec("0201", n, false);
                    ALapFejlec("0202", n, false);
                    ALapFejlec("0203", n, false);
                    Lap08A_03_01(n);
                }

                Lap08A_03_02(n);
            }

            // The extra progress step reserved in Maximum.
            Program.foForm.progressBar.Value = Program.foForm.progressBar.Value + 1;

            //Ha van 08Af lap
            if (csakEgyszerusitettFoglalkoztatott)
            {
                // In this branch none of the 01 or 02 totals are filled; only the flag and, for
                // non-self-revision without T marking, the 0203 header and the simplified
                // public-burden total.
                n["csak_egysz_fogl_beval"].Value = "X";

                if (Tipus != BevallasTipus.onellenorzes)
                {
                    if (!TJeloles)
                    {
                        ALapFejlec("0203", n, false);
                        n["egyszerusitett_kozteher_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_szocho_egysz", 0).Kerekit();
                    }
                }

                // Writes the dictionary into the form, completes the bar and saves. The same four
                // steps close every exit of this method.
                NyomtatvanybaFeltolt(ref t, ref n, null, false);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            //Ha van 08A lap, de csak T-es bevallás készül és nem helyesbítés + önellenőrzés történik.
            if (TJeloles && Tipus != BevallasTipus.helyesbitesESOnellenorzes)
            {
                // A T-marked return of any type except correction plus self-revision ends here,
                // before pages 01-01 and 01-02. For onellenorzes, for example, it keeps only the
                // 03 pages added above.
                NyomtatvanybaFeltolt(ref t, ref n, null, false);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            //08A 01-01 lap kitöltése
            ALapFejlec("0101", n, false);

            // Each 01-01 value is the rounded total divided by 1000, giving the thousand-unit
            // figure.
            n["mgszem_nkot_SZJA_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szjanmg", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_egyesmeghat_jut_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szjaterm", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_berenkivuli_ezer"].ValueD_Ures = o1.AdatLekerdez("k_term25", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_repi_ezer"].ValueD_Ures = o1.AdatLekerdez("k_repi", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_kifiz_terh_ezer"].ValueD_Ures = o1.AdatLekerdez("k_maskift", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_otthon_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szjaterm_otthon", 0).Kerekit() / 1000;
            n["mgszam_levont_SZJA_ossz_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szjamlev", 0).Kerekit() / 1000;
            n["mgszam_levont_SZJA_kulfo_osztalek_ossz_ezer"].ValueD_Ures = o1.AdatLekerdez("k_kulfoszt", 0).Kerekit() / 1000;
            n["mgszam_levont_SZJA_femker_ossz_ezer"].ValueD_Ures = o1.AdatLekerdez("k_femker", 0).Kerekit() / 1000;
            n["mgszam_levont_SZJA_vadongyujt_ossz_ezer"].ValueD_Ures = o1.AdatLekerdez("k_vadongyujt", 0).Kerekit() / 1000;
            n["mgszam_levont_SZJA_kamatjovado_ossz_ezer"].ValueD_Ures = o1.AdatLekerdez("k_kamatjovado", 0).Kerekit() / 1000;
            n["mgszam_levont_SZJA_tarsashaz_ossz_ezer"].ValueD_Ures = o1.AdatLekerdez("k_tarshaz", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_SZEP_egyesmeghat_jut_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szja_szepkartya_egym", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_SZEP_berenkivuli_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szja_szepkartya_bkiv", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_AktivM_egyesmeghat_jut_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szja_szepkartya_Akt_egym", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_AktivM_berenkivuli_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szja_szepkartya_Akt_bkiv", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_Lakhat_egyesmeghat_jut_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szja_lakhatasi_egym", 0).Kerekit() / 1000;
            n["mgszem_nkot_SZJA_Lakhat_berenkivuli_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szja_lakhatasi_bkiv", 0).Kerekit() / 1000;

            //08A 01-02 lap kitöltése
            ALapFejlec("0102", n, false);

            // Both parts are rounded and scaled to thousands separately, then added.
            n["term_szem_nem_kotheto_szocho_ossz"].ValueD_Ures = (o1.AdatLekerdez("k_eho_ossz_adozo", 0).Kerekit() / 1000) + (o1.AdatLekerdez("szocho_okt_csok_osszes_ker", 0).Kerekit() / 1000);
            n["kamatjovedelmet_terhelo_szocho_ossz"].ValueD_Ures = o1.AdatLekerdez("k_kamatSZ1", 0).Kerekit() / 1000;
            n["kutat_tev_szocho_kedv"].ValueD_Ures = o1.AdatLekerdez("g_kutat_tev_szocho_kedv", 0).Kerekit() / 1000;

            //Önellenőrzésnél (01-01 és 01-02 kitöltése után csak, ha nem készül T jeles bevallás)
            if (Tipus == BevallasTipus.onellenorzes || (Tipus == BevallasTipus.helyesbitesESOnellenorzes && TJeloles))
            {
                // Plain self-revision, or correction plus self-revision with T marking, ends after
                // pages 01-01 and 01-02.
                NyomtatvanybaFeltolt(ref t, ref n, null, false);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }

            Lap08A_01_03(n);

            //Helyesbítésnél az összesítés újraszámolása a kiválasztott személyekre
            if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                o1.Szamol(false, "", Szemelyek, null, false);

            // For both correction types o1 was just recalculated over Szemelyek only, so every 02
            // value read from here on reflects the selected persons. The 01 pages above used the
            // first calculation.
            ALapFejlec("0201", n, false);
            ALapFejlec("0203", n, false);
            ALapFejlec("0202", n, false);
            n["osszevont_levont_adoeloleg"].ValueD_Ures = o1.AdatLekerdez("g_szjavont", 0).Kerekit();
            n["kulon_adozo_ado_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_szjakula", 0).Kerekit();
            n["osztalekeloleg_ado_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_osztelo", 0).Kerekit();
            // The SZJA total is read back from the three fields just assigned, so those
            // assignments must come first.
            n["osszes_SZJA_kotelezettseg"].ValueD_Ures = n["osszevont_levont_adoeloleg"].ValueD + n["kulon_adozo_ado_osszesen"].ValueD + n["osztalekeloleg_ado_osszesen"].ValueD;
            // The thousand-unit field and its rounding difference are filled only when the forint
            // total or the k_szjamag value is nonzero; otherwise they stay unset.
            if (n["osszes_SZJA_kotelezettseg"].ValueD != 0 || o1.AdatLekerdez("k_szjamag", 0).GetValueOrDefault() != 0)
            {
                // GetValueOrDefault turns a missing k_szjamag into zero, and the division is not
                // rounded with Kerekit.
                n["osszes_SZJA_kotelezettseg_ezer"].ValueD = o1.AdatLekerdez("k_szjamag", 0).GetValueOrDefault() / 1000;
                // Unlike the other rounding-difference lines, the forint side here is the summed
                // dictionary total, not a single g_ value.
                n["osszes_SZJA_kotelezettseg_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["osszes_SZJA_kotelezettseg_ezer"].ValueD, n["osszes_SZJA_kotelezettseg"].ValueD);
            }
            n["egbizt_munkjar_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_egal293", 0).Kerekit();
            // Same guard pattern as the SZJA block, applied to g_egal293 and k_egal293.
            if (n["egbizt_munkjar_osszeg_osszesen"].ValueD != 0 || o1.AdatLekerdez("k_egal293", 0).GetValueOrDefault() != 0)
            {
                n["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD = o1.AdatLekerdez("k_egal293", 0).GetValueOrDefault() / 1000;
                n["egbizt_munkjar_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_egal293", 0).GetValueOrDefault());
            }
            n["nyugdijjarulek_adonem_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_nyualap", 0).Kerekit();
            if (n["nyugdijjarulek_adonem_osszesen"].ValueD != 0 || o1.AdatLekerdez("k_nyualap", 0).GetValueOrDefault() != 0)
            {
                n["nyugdijjarulek_adonem_osszesen_ezer"].ValueD = o1.AdatLekerdez("k_nyualap", 0).GetValueOrDefault() / 1000;
                n["nyugdijjarulek_adonem_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["nyugdijjarulek_adonem_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_nyualap", 0).GetValueOrDefault());
            }
            n["nyugdijjarulek_osszes"].ValueD_Ures = o1.AdatLekerdez("g_nyujar", 0).Kerekit();
            n["szocho_ado_osseg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_szocho", 0).Kerekit();
            // Unlike the guarded blocks above, the social contribution tax thousand value and its
            // rounding difference are always assigned.
            n["szocho_ado_osseg_osszesen_ezer"].ValueD_Ures = o1.AdatLekerdez("k_szocho", 0).GetValueOrDefault() / 1000;
            n["szocho_ado_osseg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["szocho_ado_osseg_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_szocho", 0).GetValueOrDefault());
            // The copy lets the next line add it to the 01-02 values filled earlier.
            n["szocho_ado_osseg_osszesen_ezer01"].ValueD_Ures = n["szocho_ado_osseg_osszesen_ezer"].ValueD_Ures;
            // Depends on the three 01-02 fields assigned before the self-revision exit: their sum
            // plus the copied thousand value minus the research allowance.
            n["szocho_ado_osseg_osszesen_dualnelkul"].ValueD_Ures = n["term_szem_nem_kotheto_szocho_ossz"].ValueD + n["kamatjovedelmet_terhelo_szocho_ossz"].ValueD + n["szocho_ado_osseg_osszesen_ezer01"].ValueD - n["kutat_tev_szocho_kedv"].ValueD;
            n["osszes_szocho_ado_nem_kedv"].ValueD_Ures = o1.AdatLekerdez("g_szochokn", 0).Kerekit();
            n["SzochoKedvOsszeg_110Szaz_23_osszes"].ValueD_Ures = o1.AdatLekerdez("g_kckedv", 0).Kerekit();
            n["SzochoKedvOsszeg_110Szaz_18_osszes"].ValueD_Ures = o1.AdatLekerdez("szoch_kedv_FEOR", 0).Kerekit();
            n["SzochoKedvOsszeg_110Szaz_19_osszes"].ValueD_Ures = o1.AdatLekerdez("szoch_kedv_Mgmunk", 0).Kerekit();
            n["SzochoKedvOsszeg_110Szaz_20_osszes"].ValueD_Ures = o1.AdatLekerdez("szoch_kedv_piacralepo", 0).Kerekit();
            n["SzochoKedvOsszeg_110Szaz_21_osszes"].ValueD_Ures = o1.AdatLekerdez("szoch_kedv_piacralepo3gyer", 0).Kerekit();
            n["term_egbizt_osszeg_osszes"].ValueD_Ures = o1.AdatLekerdez("g_egjarmt", 0).Kerekit();

            n["penzbeli_egbizt_osszeg_osszes"].ValueD_Ures = o1.AdatLekerdez("g_egjarmp", 0).Kerekit();
            n["munkaerpiaci_jar_osszeg_osszes"].ValueD_Ures = o1.AdatLekerdez("g_egjarmm", 0).Kerekit();
            n["maganszem_nyugjar_munkanelkuli"].ValueD_Ures = o1.AdatLekerdez("g_nyujarm", 0).Kerekit();
            n["maganszem_nyugjar_GYES_GYED_utan"].ValueD_Ures = o1.AdatLekerdez("g_nyujarg", 0).Kerekit();
            n["EKHO_EGT_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_ekhoegt", 0).Kerekit();
            n["EKHO_EGT_osszeg_osszesen_ezer"].ValueD_Ures = o1.AdatLekerdez("k_ekhoegt", 0).GetValueOrDefault() / 1000;
            n["EKHO_EGT_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(n["EKHO_EGT_osszeg_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_ekhoegt", 0).GetValueOrDefault());
            n["EKHO_nyugdijas_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_ekhonyug", 0).Kerekit();
            n["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD_Ures = o1.AdatLekerdez("k_ekhonyug", 0).GetValueOrDefault() / 1000;
            n["EKHO_nyugdijas_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(n["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_ekhonyug", 0).GetValueOrDefault());
            n["EKHO_maganszemely_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_ekhomag", 0).Kerekit();
            n["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD_Ures = o1.AdatLekerdez("k_ekhomag", 0).GetValueOrDefault() / 1000;
            n["EKHO_maganszemely_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(n["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_ekhomag", 0).GetValueOrDefault());
            n["EKHO_maganszemely_tbj_ossszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_ekhomag_tb_jarulek", 0).Kerekit();
            n["EUSzolgJar_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_euszj_uj", 0).Kerekit();
            n["EUSzolgJar_osszeg_osszesen_ezer"].ValueD_Ures = o1.AdatLekerdez("k_euszj_uj", 0).GetValueOrDefault() / 1000;
            n["EUSzolgJar_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["EUSzolgJar_osszeg_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_euszj_uj", 0).GetValueOrDefault());
            n["egyszerusitett_kozteher_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_szocho_egysz", 0).Kerekit();
            n["tbj_biztositott_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_tb_jarulek_osszeg", 0).Kerekit();
            n["tbj_biztositott_osszesen_ezer"].ValueD_Ures = o1.AdatLekerdez("k_tb_jarulek_osszeg", 0).GetValueOrDefault() / 1000;
            n["tbj_biztositott_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["tbj_biztositott_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_tb_jarulek_osszeg", 0).GetValueOrDefault());
            n["tbj_ceget_osszeg_osszesen"].ValueD_Ures = o1.AdatLekerdez("g_tb_jarulek_kif_osszeg", 0).Kerekit();
            // The company thousand value is assigned only when the forint field holds a value, but
            // the next line computes the rounding difference either way.
            if (n["tbj_ceget_osszeg_osszesen"].KiVanToltve) n["tbj_ceget_osszesen_ezer"].ValueD = o1.AdatLekerdez("k_tb_jarulek_kif_osszeg", 0).GetValueOrDefault() / 1000;
            n["tbj_ceget_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["tbj_ceget_osszesen_ezer"].ValueD, o1.AdatLekerdez("g_tb_jarulek_kif_osszeg", 0).GetValueOrDefault());
            // Sums four family-allowance fields this method does not assign, each rounded before
            // adding.
            n["csaladi_jarkedv_osszeg_osszesen"].ValueD_Ures = n["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD.Kerekit() + n["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD.Kerekit() + n["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD.Kerekit() + n["csaladi_jarkedv_tbjarulek_osszeg_osszesen"].ValueD.Kerekit();
            // Left unset for a zero total; otherwise the thousand value is the total divided by
            // 1000 and then rounded, for example 12600 gives 12.6 before Kerekit.
            if (n["csaladi_jarkedv_osszeg_osszesen"].ValueD != 0) n["csaladi_jarkedv_osszeg_osszesen_ezer"].ValueD = (n["csaladi_jarkedv_osszeg_osszesen"].ValueD / 1000).Kerekit();
            n["szocho_okt_szakirany_fo"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_szakirany_fo", 0).Kerekit();
            n["szocho_okt_szakirany_osszeg"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_szakirany", 0).Kerekit();
            n["szocho_okt_dualis_fo"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_dualis_fo", 0).Kerekit();
            n["szocho_okt_dualis_osszeg"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_dualis", 0).Kerekit();
            n["szocho_okt_vizsga_fo"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_vizsga_fo", 0).Kerekit();
            n["szocho_okt_vizsga_osszeg"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_vizsga", 0).Kerekit();
            // The head count is the sum of the three head-count fields assigned just above.
            n["szocho_okt_ossz_fo"].ValueD_Ures = n["szocho_okt_szakirany_fo"].ValueD + n["szocho_okt_dualis_fo"].ValueD + n["szocho_okt_vizsga_fo"].ValueD;
            n["szocho_okt_ossz_osszeg"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_osszesen", 0).GetValueOrDefault();
            // The thousand figure comes from the separately queried _ker total, not from the
            // forint total on the line before.
            n["szocho_okt_ossz_osszeg_ezer"].ValueD_Ures = o1.AdatLekerdez("szocho_okt_osszesen_ker", 0).GetValueOrDefault() / 1000;
            n["szocho_okt_ossz_osszeg_ezer_kerekit"].Value = EzresKerekitesKulonbseg(n["szocho_okt_ossz_osszeg_ezer"].ValueD, n["szocho_okt_ossz_osszeg"].ValueD);
            // Copies the thousand value assigned on the line above into the dual-training
            // allowance field.
            n["szocho_szakirany_dual_kedv_osszesen"].ValueD_Ures = n["szocho_okt_ossz_osszeg_ezer"].ValueD;

            if (Tipus != BevallasTipus.onellenorzes)
            {
                // Setting Value to null blanks these fields after they have already fed the sums
                // above, for example ezer01 into dualnelkul.
                n["szocho_ado_osseg_osszesen_ezer01"].Value = null;
                n["szocho_ado_osseg_osszesen_dualnelkul"].Value = null;
                n["szocho_szakirany_dual_kedv_osszesen"].Value = null;
            }

            //Adatbáziba feltöltés
            NyomtatvanybaFeltolt(ref t, ref n, null, false);

            // Same closing steps as the earlier exits; the returned count may be nonzero even
            // here, since hibaLista can hold messages from the takeover step.
            Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
            Adatbazis.DB.SaveDB(true, true);
            Program.foForm.progressBar.Visible = false;
            return hibaLista.Count();
        }
    }
}
