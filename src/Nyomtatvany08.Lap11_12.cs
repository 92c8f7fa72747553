/*
 * Fills the per-person pages "11" and "12" of Nyomtatvany08 from SZAMFEJT payroll records, and
 * selects which records feed them. Lap08M_11_Ismetlodo writes a header through MLapFejlec, then
 * amounts scaled by arany through AranytSzamol. Lap08M_12 acts only for one FOGJEL value and emits
 * one or two rows through Lap08M_12_EgyszerusitettSor, which threads a ref counter that places
 * rows 16 to a page and adds to running totals. Szamfejtesek loads the month's records once into
 * haviOsszesSzamfejtesCache, then filters and orders them. All writers share the fields vallalat
 * and aktualisSzemely.
 */
using System; using Newtonsoft.Json;
using ClassExtensions;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {

        /// <summary>
        /// Fills one repetition of page "11" for one record; kezdet and veg bound the dates
        /// written, and arany is passed to every AranytSzamol call that scales an amount.
        /// </summary>
        private void Lap08M_11_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany)
        {
            // The page index comes from ElsoSzabadOldal for "11" and is set on szem before any
            // field is written.
            szem.JogviszonySorszam = ElsoSzabadOldal(szem, "11");

            // The header is written when VaneIgenybevettSzochoKedv holds, or when SzakOkSzochoKedv
            // is true and SzakOktStatusz, SzakOktVizsgaKedvAlap or SzakOktKepzTerSulySzorzo meet
            // the same tests that later pick the blocks under the SzakOkSzochoKedv check. The
            // right-hand inner test reduces to either of the last two having a value.
            if (Szamfejtes.VaneIgenybevettSzochoKedv(sz) ||
                (sz.SzakOkSzochoKedv.GetValueOrDefault() && (
                    (ClassExtensions.MyExtensions.NotNullOrEmpty(sz.SzakOktStatusz) && !sz.SzakOktVizsgaKedvAlap.HasValue && !sz.SzakOktKepzTerSulySzorzo.HasValue && sz.SzakOktErintettNapokSzama.GetValueOrDefault() != 0)
                    ||
                    ((sz.SzakOktVizsgaKedvAlap.HasValue || (sz.SzakOktKepzTerSulySzorzo.HasValue && !sz.SzakOktVizsgaKedvAlap.HasValue))))))
            {
                MLapFejlec("11", sz, szem);

                szem["biztositas_tol_fejlec11"].Value = datumforma(kezdet);
                szem["biztositas_ig_fejlec11"].Value = datumforma(veg);

                // A null AlkMinNyugdijKod is written as "0".
                szem["nyugdijkod11"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito11"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec11"].Value = JogviszonyTolRovidFejelc(sz);
                // The number is zero-padded to three digits, so 7 becomes "007".
                szem["jogviszony_sorszam11"].Value = jogviszonySzama.ToString("D3");

            }

            decimal bajuttatasalap = sz.SzocHoAdoAlap;
            if (Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {

                // The written period is clipped to the overlap: the later of SzochoKedvDatumtol
                // and kezdet, and the earlier of SzochoKedvDatumig and veg. Both dates are read
                // with .Value, so they must be set whenever VaneIgenybevettSzochoKedv is true, or
                // InvalidOperationException is thrown.
                szem["szocho_kedvezmeny_kezdet"].Value = datumforma(sz.SzochoKedvDatumtol.Value > kezdet ? sz.SzochoKedvDatumtol.Value : kezdet);
                szem["szocho_kedvezmeny_veg"].Value = datumforma(sz.SzochoKedvDatumig.Value < veg ? sz.SzochoKedvDatumig.Value : veg);

                szem["szocho_adoalap_kedv"].ValueD = AranytSzamol(bajuttatasalap, arany);
                // The amount is base times the percentage for IDOSZAK divided by 100, then scaled.
                // With base 100000 and a percentage of 10, 10000 goes to AranytSzamol.
                szem["szocho_osszeg_kedv"].ValueD = AranytSzamol((bajuttatasalap * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)) / 100, arany);

                // For this base the obligatory amount is fixed at 0, while the reduced amount uses
                // the full percentage.
                if (sz.SzochoKedv000SzazAlap.HasValue)
                {
                    szem["szocho_22szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany);
                    szem["szocho_22szaz_kedv_osszeg"].ValueD = AranytSzamol(((sz.SzochoKedv000SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)) / 100.0m, arany);

                    szem["szocho_000szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany);
                    szem["szocho_000szaz_kotelez_osszeg"].ValueD = 0;
                }
                if (sz.SzochoKedv050SzazAlap.HasValue)
                {
                    szem["szocho_110szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap ?? 0, arany);
                    // The reduced amount is half of base times percentage over 100.
                    szem["szocho_110szaz_kedv_osszeg"].ValueD = AranytSzamol((((sz.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)) / 100.0m) / 2.0m, arany);

                    szem["szocho_110szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap ?? 0, arany);
                    // The obligatory part is Kerekit of the full amount minus Kerekit of the half,
                    // then scaled, so the obligatory part absorbs what rounding drops from the
                    // half.
                    szem["szocho_110szaz_kotelez_osszeg"].ValueD = AranytSzamol((((sz.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)) / 100.0m).Kerekit() - ((((sz.SzochoKedv050SzazAlap ?? 0) * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK)) / 100.0m) / 2.0m).Kerekit(), arany);

                }

                // The remainder base is the rounded, scaled total base minus the rounded, scaled
                // parts of both reduced bases; a missing base counts as 0.
                szem["szocho_figy_nem_vehet_alap"].ValueD = AranytSzamol(bajuttatasalap, arany).Kerekit()
                    - AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany).Kerekit() - AranytSzamol(sz.SzochoKedv050SzazAlap ?? 0, arany).Kerekit();

                // Reads back the two obligatory fields written above, so it must stay after those
                // blocks. When a block did not run, the value read is whatever the field already
                // held.
                szem["szocho_figy_nem_vehet_osszeg"].ValueD = AranytSzamol(sz.SzocHoOsszeg.Kerekit(), arany)
                    - ((szem["szocho_000szaz_kotelez_osszeg"].ValueD.Kerekit() + szem["szocho_110szaz_kotelez_osszeg"].ValueD.Kerekit()));

                // Only the first discount amount that has a value, in this order, sets the code;
                // later ones are ignored. If none is set, szocho_adokedvezmeny is not written.
                // KutatokUtaniKedvOsszeg and DoktorjeloltUtaniKedvOsszeg give the same code.
                if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "23";

                }
                else if (sz.MegvaltozottMunkakepessegKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "22";
                }
                else if (sz.KutatokUtaniKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "26";
                }
                else if (sz.DoktorjeloltUtaniKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "26";
                }
                else if (sz.VedettKoruKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "17";
                }
                else if (sz.MunkaeroPiacraKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "20";
                }
                else if (sz.MunkaeroPiacra3GyerKedvOsszeg.HasValue)
                {
                    szem["szocho_adokedvezmeny"].Value = "21";
                }
                else if (sz.SzakkepzNemIgenyloMunkKedvOsszeg.HasValue)
                {
                    // A null FEOR9esKedvezmeny counts as false.
                    if ((sz.FEOR9esKedvezmeny ?? false))
                    {
                        szem["szocho_adokedvezmeny"].Value = "18";
                    }
                    else
                    {
                        szem["szocho_adokedvezmeny"].Value = "19";
                    }
                }
            }

            // A null flag counts as false. At most one of the three blocks below runs: the first
            // needs SzakOktVizsgaKedvAlap and SzakOktKepzTerSulySzorzo empty, the second needs
            // SzakOktVizsgaKedvAlap set, and the third needs it empty with the multiplier set.
            if (sz.SzakOkSzochoKedv ?? false)
            {
                if (ClassExtensions.MyExtensions.NotNullOrEmpty(sz.SzakOktStatusz) && !sz.SzakOktVizsgaKedvAlap.HasValue && !sz.SzakOktKepzTerSulySzorzo.HasValue && sz.SzakOktErintettNapokSzama.GetValueOrDefault() != 0)
                {
                    szem["szocho_okt_statusz"].Value = sz.SzakOktStatusz;
                    szem["szocho_okt_szakirany_szakmakod"].Value = sz.SzakOktSzakmaKod;
                    // Multipliers go through toStringHu(0, 2) with the comma swapped for a period.
                    szem["szocho_okt_szakirany_szakmakod_szorzo"].Value = sz.SzakOktSzakmaSzorzo.toStringHu(0, 2).Replace(",", ".");
                    szem["szocho_okt_szakirany_szakirany_evfolyam_szorzo"].Value = sz.SzakOktEvfolyamiSzorzo.toStringHu(0, 2).Replace(",", ".");
                    szem["szocho_okt_szakirany_erintett_napok_szama"].ValueD = sz.SzakOktErintettNapokSzama ?? 0;
                    szem["szocho_okt_szakirany_kepzesi_orak"].ValueD = sz.SzakOktTenylegesOrakSzama ?? 0;
                    szem["szocho_okt_szakirany_havimax_orak"].ValueD = sz.SzakOktMaxMunkaora ?? 0;
                    // Guards the division; when the maximum hours are 0 the ratio field is left
                    // unwritten.
                    if (szem["szocho_okt_szakirany_havimax_orak"].ValueD != 0)
                    {
                        decimal aranySzam = szem["szocho_okt_szakirany_kepzesi_orak"].ValueD / szem["szocho_okt_szakirany_havimax_orak"].ValueD;
                        // The ratio is rounded to 8 decimals away from zero and printed with
                        // trailing zeros dropped: 30/160 gives "0.1875", and 1/3 gives
                        // "0.33333333".
                        aranySzam = Math.Round(aranySzam, 8, MidpointRounding.AwayFromZero);
                        szem["szocho_okt_szakirany_orak_aranyszama"].Value = aranySzam.ToString("0.########", System.Globalization.CultureInfo.InvariantCulture);
                    }

                    szem["szocho_okt_szakirany_kedv_osszeg"].ValueD = sz.SzakOktKedvOsszeg ?? 0;
                }
                if (sz.SzakOktVizsgaKedvAlap.HasValue)
                {
                    szem["szocho_okt_statusz"].Value = sz.SzakOktStatusz;
                    szem["szocho_okt_szakirany_szakmakod"].Value = sz.SzakOktSzakmaKod;
                    szem["szocho_okt_szakirany_szakmakod_szorzo"].Value = sz.SzakOktSzakmaSzorzo.toStringHu(0, 2).Replace(",", ".");

                    szem["szocho_okt_vizsga_kedv_alap"].ValueD = sz.SzakOktVizsgaKedvAlap ?? 0;
                    szem["szocho_okt_vizsga_kedv_osszeg"].ValueD_Ures = sz.SzakOktVizsgaKedvOsszeg ?? 0;
                }

                if (sz.SzakOktKepzTerSulySzorzo.HasValue)
                {
                    if (!sz.SzakOktVizsgaKedvAlap.HasValue)
                    {
                        szem["szocho_okt_dualis_kezp_terulet_szorzo"].Value = (sz.SzakOktKepzTerSulySzorzo).toStringHu(0, 2).Replace(",", ".");
                        szem["szocho_okt_dualis_teljesitett_kepz_napok"].ValueD = sz.SzakOktDualTenylNapokSzama ?? 0;
                        szem["szocho_okt_dualis_kedv_osszeg"].ValueD_Ures = sz.SzakOktDualKedvOsszeg ?? 0;
                    }

                }
            }
        }

        /// <summary>
        /// Writes page "12" rows only for EgyszerusitettFoglalkoztats6 records.
        /// egyszerusitettJogviszonySzam is advanced once per row, so callers must keep passing the
        /// same variable.
        /// </summary>
        private void Lap08M_12(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama
            , ref int egyszerusitettJogviszonySzam)
        {
            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }

            // The net amount is the rounded sum of five pay components.
            decimal teljesNetto = ((sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija
                + sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija).Kerekit());
            // KeziLedolgozottNapokSzama, when set, overrides LedolgozottNapokSzama.
            decimal teljesLedolgoltNap = (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama).Kerekit();
            decimal napokszama_120Ig;

            if (sz.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                // For MezogazdIdeny7 the first segment's day count is (120·30·days −
                // EgyszerusitettKozteher)/(40·30). With 10 days and 30000, (36000 − 30000)/1200
                // gives 5.
                napokszama_120Ig = ((120 * 30m * teljesLedolgoltNap) - sz.EgyszerusitettKozteher) / (40m * 30m);                
            }
            else
            {
                napokszama_120Ig = teljesLedolgoltNap;
            }


            // A result equal to the total days or to 0 gives a single row, and a 0 result marks
            // that row with the Napon120Tul flag. Any other value splits the period into two rows.
            if (napokszama_120Ig == teljesLedolgoltNap || napokszama_120Ig == 0)
            {
                egyszerusitettJogviszonySzam = Lap08M_12_EgyszerusitettSor(sz, szem, egyszerusitettJogviszonySzam
                , sz.SzamfejtesKezdet, sz.SzamfejtesVeg, teljesLedolgoltNap, teljesNetto, sz.EgyszerusitettKozteher.Kerekit(), napokszama_120Ig == 0);
            }
            else
            {
                // The first segment's net amount is proportional to its days: 50000 net with 5 of
                // 10 days gives 25000.
                decimal netto120IgLedolgozoter = (teljesNetto * napokszama_120Ig / teljesLedolgoltNap).Kerekit();
                // The first segment's charge is days·80·30, so 5 days gives 12000. The second row
                // gets the rounded total minus this, 30000 − 12000 = 18000, so both rows add up to
                // the total.
                decimal koztehereles120_ig = ((napokszama_120Ig * 80) * 30m);


                // The first row runs from SzamfejtesKezdet for napokszama_120Ig days. The second
                // starts the following day, ends at SzamfejtesVeg and is flagged.
                egyszerusitettJogviszonySzam = Lap08M_12_EgyszerusitettSor(sz, szem, egyszerusitettJogviszonySzam
                , sz.SzamfejtesKezdet, sz.SzamfejtesKezdet.AddDays((double)napokszama_120Ig - 1), napokszama_120Ig, netto120IgLedolgozoter, koztehereles120_ig, false);

                egyszerusitettJogviszonySzam = Lap08M_12_EgyszerusitettSor(sz, szem, egyszerusitettJogviszonySzam
                     , sz.SzamfejtesKezdet.AddDays((double)napokszama_120Ig), sz.SzamfejtesVeg,
                     teljesLedolgoltNap - napokszama_120Ig, teljesNetto - netto120IgLedolgozoter,
                     ((sz.EgyszerusitettKozteher.Kerekit()) - koztehereles120_ig), true);
            }
        }

        /// <summary>
        /// Writes one row and returns the counter plus one; the caller must store the result for
        /// the next row to land in the next slot.
        /// </summary>
        private int Lap08M_12_EgyszerusitettSor(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int egyszerusitettJogviszonySzam
            , DateTime SzamfejtesKezdet, DateTime SzamfejtesVeg, decimal ledolgozotNapok, decimal nettoOsszeg, decimal EgyszerusitettKozteher, bool Napon120Tul)
        {
            // Sixteen rows go on each page: counter 17 gives page 2, slot 1 and suffix "_01", and
            // counter 0 gives page 1, slot "_00".
            int lap = egyszerusitettJogviszonySzam / 16 + 1;
            int sorsz = egyszerusitettJogviszonySzam % 16;
            string cod = "_" + sorsz.ToString("D2");

            szem.JogviszonySorszam = lap;

            // The page header and fixed header codes are written only for the first slot of each
            // page.
            if (sorsz == 0)
            {
                MLapFejlec("12", sz, szem);

                szem["nyugdijkod12"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito12"].Value = "60";
                szem["jogviszony_tol_rovid_fejlec12"].Value = "000000";
                szem["jogviszony_sorszam12"].Value = "000";
                szem["cegyszfog_masik_allamban_biztositott"].Value = sz.MasikTagallambanBiztositott ?? false ? "X" : "";
            }

            // If FOGMOD matches none of these four values, egyszfog_jellege is left unwritten for
            // the row.
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
            {
                szem["egyszfog_jellege" + cod].Value = "06";
            }
            else if (sz.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                szem["egyszfog_jellege" + cod].Value = "03";
            }
            else if (sz.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                szem["egyszfog_jellege" + cod].Value = "05";
            }
            else if (sz.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                szem["egyszfog_jellege" + cod].Value = "07";
            }
            szem["egyszfog_tol" + cod].Value = datumforma(SzamfejtesKezdet, true);
            szem["egyszfog_ig" + cod].Value = datumforma(SzamfejtesVeg, true);
            szem["egyszfog_napok" + cod].ValueD = ledolgozotNapok;
            szem["egyszfog_netto_osszeg" + cod].ValueD = nettoOsszeg;
            szem["egyszfog_kozteher_osszeg" + cod].ValueD = EgyszerusitettKozteher;
            szem["egyszfog_120nap" + cod].Value = Napon120Tul ? "X" : "";
            // The minimum-wage marker is skipped for FilmipariStatiszta9; otherwise it is "I" for
            // GarantalberminimumG and "N" for anything else.
            if (sz.FOGMOD != Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                szem["egyszfog_kozteher_garmin" + cod].Value = sz.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "I" : "N"; ;
            }

            // The totals are accumulated with += across every row on szem, so they include
            // whatever the fields held before the first row.
            szem["egyszfog_netto_osszeg_osszesen"].ValueD += nettoOsszeg;
            szem["egyszfog_kozteher_osszeg_osszesen"].ValueD += EgyszerusitettKozteher;

            egyszerusitettJogviszonySzam++;

            return egyszerusitettJogviszonySzam;
        }


        /// <summary>
        /// Copies the company tax identifiers from vallalat and the person's identity from
        /// aktualisSzemely into fields suffixed with lapSzam; aktualisSzemely must be set before
        /// the call.
        /// </summary>
        private void MLapFejlec(string lapSzam, SZAMFEJT sz, NyomtatvanyElemDictionary szem)
        {
            szem["adozo_adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_" + lapSzam].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_" + lapSzam].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_" + lapSzam].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_" + lapSzam].Value = aktualisSzemely.UTONEV;
        }

        /// <summary>
        /// Writes the company identifiers to ceges under the suffix lapSzam, and the name only when
        /// NEvIsKell is true.
        /// </summary>
        private void ALapFejlec(string lapSzam, NyomtatvanyElemDictionary ceges, bool NEvIsKell = false)
        {
            ceges["adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            ceges["adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            if (NEvIsKell)
            {
                ceges["nev_" + lapSzam].Value = vallalat.VNEV;
            }
        }

        /// <summary>
        /// Returns the month's records for one person when szemely is given, otherwise for everyone
        /// in szemelyek, or null when both are null.
        /// </summary>
        private IEnumerable<SZAMFEJT> Szamfejtesek(List<SZEMELY> szemelyek, int honap, SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> Adat = null;

            if (szemely == null && szemelyek == null)
            {
                return null;
            }

            // The cache is loaded once with honap as both bounds. Later calls reuse it whatever
            // honap they pass.
            if (haviOsszesSzamfejtesCache == null)
            {
                haviOsszesSzamfejtesCache = Adatbazis.DB.AktualisSzamfejtesek((short)honap, (short)honap).ToList();
            }


            IEnumerable<SZAMFEJT> e = haviOsszesSzamfejtesCache;

            if (szemely != null)
            {
                e = e.Where(sz => sz.JOGVISZONY.SZEMELYAZ == szemely.SZEMELYAZ).ToList();
            }
            else
            {
                e = e.Where(sz => szemelyek.Select(s => s.SZEMELYAZ).Contains(sz.JOGVISZONY.SZEMELYAZ)).ToList();
            }

            // Drops records that are both KATA4 and Egyeni2; a null mode is compared as an empty
            // string.
            e = e.Where(j => (j.EgyeniVallalkozoSZJASzamitasiMod ?? "") != Allando.EgyeniSZJAFizetesModja.KATA4 || j.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2);

            e = e.Where(sz => !sz.EKHOMaganszemlyAtvallalas.GetValueOrDefault()
                || sz.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5); // nincs bérből levonandó adó, nem kell nyomtatványra bejelenteni

            // Ostermelo_Vallakozo1 records are dropped for Egyeni2 and Ostermelo3 companies.
            e = e.Where(j => j.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            e = e.Where(j => j.VallalatTipus != Allando.VallalkozasTipusa.Ostermelo3 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            // A SzakmunkasTanulo3 record is dropped only when it is NemBiztositott3 and its
            // SZJAAlap is 0.
            e = e.Where(sz => sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                                || sz.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3
                                || sz.SZJAAlap != 0);
            // A KulfoldiSZMentes4 record is dropped only when its Adoazonosito starts with "0" and
            // its advance deduction mode is NemN.
            e = e.Where(sz => sz.FOGMOD != Allando.FoglalkoztatasModja.KulfoldiSZMentes4
                                || sz.Adoazonosito.Left(1) != "0"
                                || sz.SZJAElolegLevonasModja != Allando.SZJAFizetesModja.NemN);

            if (e != null)
            {
                if (szemely == null)
                {
                    // For a list of people, records are grouped by person, then ordered by FOGJEL.
                    Adat = e.OrderBy(s => s.JOGVISZONY.SZEMELYAZ)
                        .ThenBy(s => s.FOGJEL);
                }
                else
                {

                    // For one person, Alkalmazott2, Kozfoglalkoztatott4 and Bedolgozo7 records
                    // come first, each group ordered by FOGJEL then Belepes. Union yields them
                    // before the rest and drops duplicates.
                    Adat = e.Where(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2
                                      || s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                                      || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7)
                             .OrderBy(s => s.FOGJEL)
                             .ThenBy(s => s.Belepes);

                    Adat = Adat.Union(e.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Alkalmazott2
                                           && s.FOGJEL != Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                                           && s.FOGJEL != Allando.FoglalkoztatasJellege.Bedolgozo7)
                               .OrderBy(s => s.FOGJEL)
                               .ThenBy(s => s.Belepes));
                }
            }

            return Adat;
        }
    }
}
