/*
 * Computes one employee's monthly payroll settlement and writes each intermediate and final amount
 * onto the settlement record szDB. The constructor either seeds a new settlement from copied data
 * or, if the record has been modified before, rebuilds its period and calendars. Szamol then runs
 * a fixed pipeline: absences and their pay, worked time and base wage, supplements, irregular
 * income, other benefits with EKHO, deductions, and the income-tax base reduced by a chain of
 * allowances. It goes on to contributions under the old or new TBJ rules, social contribution tax,
 * the net payable amount and the distribution of deductions. Many steps read szDB fields written
 * by earlier steps, so the order of calls inside Szamol carries meaning.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

using ClassExtensions;
using System.Data.Entity;
using System.ServiceModel;
using Ionic.Zip;

namespace Ber
{
    public class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>Daily hours of the personal calendar's holidays inside the exemption (notice) period items.</summary>
        protected decimal FelmentesiIdoreEsoUnnepnapokOrai => szDB.SZTAVOL.Where(t => t.TAVOKAZ == (int)Szolgalatiidotavolsagok.FelmentesiIdo)
            .Sum(t => TavolletNapjai(t, c => c == SzamfejtesNaptar.Unnepnap)) * NapiOraszam;
        /// <summary>
        /// Returns false without computing anything when ModositottakEAzAdatok reports true;
        /// otherwise it fills szDB and returns true.
        /// </summary>
        public override bool Szamol()
        {
            // Clears the per-day details first, so a repeated run does not stack new entries on
            // top of old ones.
            NapokOrakReszletek.Clear();
            if (ModositottakEAzAdatok(szDB))
            {
                return false;
            }
            // Saves pending changes before any field is recomputed; a second save follows once the
            // other-benefit items have been calculated.
            Adatbazis.DB.SaveDB();
            szDB.RegiTbjSzerint = RegiTbJSzerint;
            // The payment day is only defaulted when it is null, so a value already set on the
            // record is kept.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();
            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavOrakAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletOrakSzamaAmiMunkanapSzemelyesNaptarban;
            szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama();
            // The per-item paid-absence amounts must be computed before FizetettTavolletOsszesites
            // sums them into the two out values.
            FizetettTavolletOsszegekSzamitasa();
            FizetettTavolletOsszesites(out decimal fizTavBere, out decimal betegSzabEllatas);
            szDB.FizTavolletBere = fizTavBere.Kerekit().Kerekit();
            szDB.BetegSzabEllatasDija = betegSzabEllatas.Kerekit();

            // Only records with a positive hourly wage get the holiday hours inside the exemption
            // period; every other record is set to zero, so a value left by an earlier run does
            // not survive.
            if (szDB.OraBer > 0)
            {
                szDB.FelmentesiIdoreEsoUnnepnapOrakOraberesnek = FelmentesiIdoreEsoUnnepnapokOrai;
            }
            else
            {
                szDB.FelmentesiIdoreEsoUnnepnapOrakOraberesnek = 0;
            }

            szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama();
            // Clamps a negative worked-hour count to zero.
            szDB.LedolgozottOrakSzama = szDB.LedolgozottOrakSzama.HaNegativLegyenNulla();
            // The base wage covers SzamfejtesKezdet to SzamfejtesVeg; the out value, the
            // difference for a deviating schedule, is stored separately and may stay null, and the
            // rounded wage is clamped to zero on the line after next.
            szDB.AlapBer = LedolgozottIdoBere(out decimal? elteroKulonbozet, true, szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg).Kerekit();
            szDB.ElteroBeosztasKulonbozet = elteroKulonbozet.KerekitNull();
            szDB.AlapBer = szDB.AlapBer.HaNegativLegyenNulla();
            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();
            // Supplements computed with OrazberSzorzo4 are left out of this loop and keep their
            // stored Osszeg; BerpotlekokBere runs afterwards so that it sums the refreshed
            // amounts.
            foreach (SZBERPOT berpotlekItem in szDB.SZBERPOT.Where(bpi => bpi.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4))
            {
                berpotlekItem.Osszeg = BerpotlekOsszegKiszamitas(berpotlekItem);
            }
            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();

            // The same method fills six irregular-income fields, each with a different flag
            // combination; the two Jutalom variants differ from their siblings only in the third
            // argument.
            szDB.NemRendszeresJovedelemDija = NemRendszeresJovedelem();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = NemRendszeresJovedelem(true, true, false, false, false);
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = NemRendszeresJovedelem(true, true, true, false, false);
            szDB.NemRendszereJovedelemDijaAnyak4GyerErv = NemRendszeresJovedelem(true, false, false, true, false);
            szDB.NemRendszeresJovedelemDijaTbJarKoteles = NemRendszeresJovedelem(true, false, false, false, true);
            szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = NemRendszeresJovedelem(true, false, true, false, true);

            // Resets the EKHO fields on every benefit item first, so items skipped by the next
            // loop end with zeros rather than values from an earlier run.
            foreach (SZEJUT szejutItem in szDB.SZEJUT)
            {
                szejutItem.EKHOsJovedelem = 0;
                szejutItem.EKHOEGTOsszeg = 0;
                szejutItem.EKHONyugdijasOssszeg = 0;
                szejutItem.EKHOSZJAMaganszemelyOszeg = 0;
                szejutItem.EKHOTbJarulekMaganszemelyOsszeg = 0;
            }
            // Skips items with a positive LevonhatoEUR or a positive EUROradij on their EGYEBJUT;
            // an item whose EGYEBJUT is null makes that comparison false and is therefore
            // processed.
            foreach (var egyebjuttatasok in szDB.SZEJUT.Where(sze => !(sze.LevonhatoEUR > 0 || sze.EGYEBJUT?.EUROradij > 0)))
            {
                egyebjuttatasok.EKHOsJovedelem = 0;
                // The amount comes from the item's calculation mode and its JogviszonyOsszeg, with
                // null treated as zero.
                egyebjuttatasok.OSSZEG = EgyebuttatasOsszegKiszamitasa(egyebjuttatasok.OsszegSzamitasiMod, egyebjuttatasok.JogviszonyOsszeg.GetValueOrDefault()).Kerekit();
                EgyebJuttatasKiszamitas(egyebjuttatasok);

                // Only Ekho5 items get their own EKHO split; a non-null KeziAdoAlap is used
                // instead of the computed AdoAlap.
                if (egyebjuttatasok.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    EKHOSzamfejtes(false, egyebjuttatasok.KeziAdoAlap ?? egyebjuttatasok.AdoAlap, out decimal EKHO, out decimal EKHOEvesGepJarmuTerhelt, out decimal EKHOnyugdijasOss, out decimal EKHOSzjaMaganszemelyOss, out decimal EKHOTbjarulekMaganszemelyOss);
                    egyebjuttatasok.EKHOsJovedelem = EKHO.Kerekit();
                    egyebjuttatasok.EKHOEGTOsszeg = EKHOEvesGepJarmuTerhelt.Kerekit();
                    egyebjuttatasok.EKHONyugdijasOssszeg = EKHOnyugdijasOss.Kerekit();
                    egyebjuttatasok.EKHOSZJAMaganszemelyOszeg = EKHOSzjaMaganszemelyOss.Kerekit();
                    egyebjuttatasok.EKHOTbJarulekMaganszemelyOsszeg = EKHOTbjarulekMaganszemelyOss.Kerekit();
                }
            }

            Adatbazis.DB.SaveDB();
            // Aggregates the saved benefit items into six totals, each rounded and stored on the
            // record.
            EgyebJuttatasokDija(out decimal egyebJuttatasokDijaAdoAlap, out decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, out decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, out decimal egyebJuttatasokDijaNemAdoAlap, out decimal egyebJuttatasokDijaKifizetendobenMegj, out decimal egyebJuttatasokDijaAnyak4GyerErv);
            szDB.EgyebJuttatasokDijaAdoAlap = egyebJuttatasokDijaAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = egyebJuttatasokDijaNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = egyebJuttatasokDijaKifizetendobenMegj.Kerekit();
            szDB.EgyebJuttatasokDijaAnyak4GyerErv = egyebJuttatasokDijaAnyak4GyerErv.Kerekit();

            bool kellSzamolni = true;
            decimal employeeGross = OsszesBruttoBer();
            // First deduction pass, run against the gross wage; only its tax-base part is kept
            // here, and the non-tax-base part is taken from the second pass after the net amount
            // is known.
            LevonasokSzamitasa(kellSzamolni, employeeGross, null, null, false, null);
            LevonasokDija(out decimal levonasokDijaAdoAlap, out _);
            szDB.LevonasokDijaAdoAlap = levonasokDijaAdoAlap.Kerekit();
            // Settlement-level EKHO over the summed EKHO income; the first argument is true here,
            // while the per-item calls above pass false.
            EKHOSzamfejtes(true, OsszesEKHOsJovedelem(), out decimal ekho, out decimal ekhoEvesGepJarmuTerhelt, out decimal ekhOnyugdijasOss, out decimal ekhoSzjaMaganszemelyOss, out decimal ekhOTbjarulekMaganszemelyOss);
            szDB.EKHOsJovedelem = ekho.Kerekit();
            szDB.EKHOEGTOsszeg = ekhoEvesGepJarmuTerhelt.Kerekit();
            szDB.EKHONyugdijasOssszeg = ekhOnyugdijasOss.Kerekit();
            szDB.EKHOSZJAMaganszemelyOszeg = ekhoSzjaMaganszemelyOss.Kerekit();
            szDB.EKHOTbJarulekMaganszemelyOsszeg = ekhOTbjarulekMaganszemelyOss.Kerekit();


            // A null flag counts as not manual, so only an explicit true keeps a hand-entered
            // training-contract amount.
            if (szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi != true)
            {
                szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA = SzakkepzesiSzerzAdomentesOsszegSZJA(OsszevontAdoalapEredeti()).Kerekit();
            }
            szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = HallgatoiMunkSzerzAdomentesOsszegSZJA(OsszevontAdoalapEredeti()).Kerekit();
            szDB.OsztondijasAdomentesOsszeg = OsztondijasKevezmeny(OsszevontAdoalapEredeti()).Kerekit();
            // Each allowance in this chain receives the original combined base minus the
            // allowances computed before it, so reordering these lines changes the results; for
            // example, with a 500000 base and a four-children allowance of 500000, the CSED/GYED
            // allowance gets a base of 0.
            szDB.Anya4GyermekSZJAKedvOsszeg = Anyak4GyermekSZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA - szDB.OsztondijasAdomentesOsszeg);
            szDB.CSEDGYEDSZJAKedvErteke = CSEDGYEDAdoalapKedvezmeny(OsszevontAdoalapEredeti() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg).Kerekit();
            szDB.FiatalKedvezmenySZJAKedvOsszeg = FiatalSZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.CSEDGYEDSZJAKedvErteke.Value - szDB.OsztondijasAdomentesOsszeg);
            szDB.Anya30KedvezmenySZJAKedvOsszeg = Anya30SZJAKedvezmeny(OsszevontAdoalapEredeti() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.CSEDGYEDSZJAKedvErteke.Value - szDB.OsztondijasAdomentesOsszeg - szDB.FiatalKedvezmenySZJAKedvOsszeg);
            // Unlike the other steps in the chain, the foreign-work base here does not subtract
            // the training-contract or student amounts.
            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.CSEDGYEDSZJAKedvErteke.Value - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg, out decimal? kulfoldonDolgozikAdokotelesOsszeg, out decimal? kulfoldonDolgozikAdomentesOsszeg);
            szDB.KulfoldonDolgozikAdomentesOsszeg = kulfoldonDolgozikAdomentesOsszeg.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = kulfoldonDolgozikAdokotelesOsszeg.KerekitNull();

            // The final combined tax base subtracts every allowance and exempt amount,
            // foreign-work exempt as zero when null, and is clamped at zero.
            decimal osszevontAdoAlap = OsszevontAdoalapEredeti() - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.CSEDGYEDSZJAKedvErteke.Value - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg - szDB.OsztondijasAdomentesOsszeg - szDB.KulfoldonDolgozikAdomentesOsszeg.GetValueOrDefault() - szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA;
            if (osszevontAdoAlap < 0)
            {
                osszevontAdoAlap = 0;
            }
            szDB.OsszevontAdoAlap = osszevontAdoAlap.Kerekit();
            szDB.KulfoldonDolgozikJarulekAlap = KulfoldiMunkaEsetenJarulekAlap().Kerekit();
            // Old TBJ rules compute three separate contribution bases and amounts; the new rules
            // zero those fields and compute the pension and a single TB contribution instead.
            if (RegiTbJSzerint)
            {
                szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
                szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekAlap = PenzEgeszsegBiztJarulekAlap().Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();
                szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
                szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();
            }
            else
            {
                szDB.TermEgeszsegBiztJarulekAlap = 0m;
                szDB.TermEgeszsegBiztJarulekOsszeg = 0m;
                szDB.PenzbeliEgeszsegBiztJarulekAlap = 0m;
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = 0m;
                szDB.MunkaeroPiaciJarulekAlap = 0m;
                szDB.MunkaeroPiaciJarulekOsszeg = 0m;
                szDB.NyugdijJarulekAlap = (NyugdijjarulekAlapUjTbj()).Kerekit();
                szDB.NyugdijjJarulekOsszeg = (NyugdijjarulekUjTbj(szDB.NyugdijJarulekAlap)).Kerekit();
                szDB.TbJarulekAlapFelszDij = FelszolgalasiDijTbJarulekAlap();
                szDB.TbJarulekOsszegFelszDij = FelszolgalasiDijTbJarulekOsszeg(szDB.TbJarulekAlapFelszDij);
                szDB.TbJarulekAlap = TbJarulekAlap().Kerekit();
                szDB.TbJarulekOsszeg = TbJarulek(szDB.TbJarulekAlap).Kerekit();
                // When the TB base is zero, the service-fee TB base and amount are also forced to
                // zero.
                if (szDB.TbJarulekAlap == 0)
                {
                    szDB.TbJarulekOsszegFelszDij = szDB.TbJarulekAlapFelszDij = 0m;
                }
                // The company-borne base is read as already stored on the record; this method does
                // not assign it.
                szDB.CegetTerheloTbJarulekOsszeg = TbJarulek(szDB.CegetTerheloTbJarulekAlap).Kerekit();

                // Replaces the value assigned earlier from NemRendszeresJovedelem with the
                // EKHO-corrected figure.
                szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = EKHOKorrigalasTbJarulekKtelesJutalom();
            }

            szDB.SzemelyiKedvErteke = SzemleyiAdoalapKedvezmeny(out decimal egyeniSzemelyiKedvIgenybeNemVettErteke).Kerekit();
            szDB.SzemelyiKedvIgenybeNemVettErteke = egyeniSzemelyiKedvIgenybeNemVettErteke.Kerekit();
            decimal hazasKedvezmenyErtek = ElsoHazasokKedvezmenye(out decimal hazKedvIgenybeNemVettErt).Kerekit();
            szDB.HazasKedvezmenyErteke = hazasKedvezmenyErtek.Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = hazKedvIgenybeNemVettErt.Kerekit();
            // Under the old rules the unused part of the dependents allowance is stored too; under
            // the new rules only CsaladiKedvezmeny(0) is written and the unused-part field is left
            // as it was.
            if (RegiTbJSzerint)
            {
                decimal _eltartottKedv2;
                decimal eltartottKedv2 = EltartottKedv(out _eltartottKedv2).Kerekit();
                szDB.EltartottKedvezmenyErteke = eltartottKedv2.Kerekit();
                szDB.EltartottKedvIgenybeNemVettErteke = _eltartottKedv2.Kerekit();
            }
            else
            {
                szDB.EltartottKedvezmenyErteke = CsaladiKedvezmeny(0).Kerekit();
            }

            if (szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi != true)
            {
                // The apprentice exemption base excludes the other-benefit tax base from the
                // combined base.
                szDB.SzakmunkasTanuloAdomentesOsszegSZJA = SzakmunkasTanuloAdomentesOsszeg(osszevontAdoAlap - szDB.EgyebJuttatasokDijaAdoAlap).Kerekit();
            }
            // The SZJA base takes the combined base minus the personal, marriage, dependents and
            // apprentice amounts, and is forced to zero for FejlesztoFoglalkoztatas.
            szDB.SZJAAlap = szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke - szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
            if (szDB.FejlesztoFoglalkoztatas == true)
            {
                szDB.SZJAAlap = 0;
            }
            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
            // The employer apprentice social-contribution base is derived from the SZJA base as it
            // stands at this point.
            szDB.SzochjMunkaltatoSzakmunkasTanuloAlap = SzochjMunkaltatoSzakmunkasTanuloAlap(szDB.SZJAAlap).Kerekit();
            szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg = SzochjMunkaltatoSzakmunkasTanulo(szDB.SzochjMunkaltatoSzakmunkasTanuloAlap).Kerekit();

            // With the NemN advance mode, the tax base, tax and every allowance are zeroed; the
            // employer apprentice amounts computed just above keep their values.
            if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;
                szDB.OsszevontAdoAlap = 0;
                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
                szDB.SzakmunkasTanuloAdomentesOsszegSZJA = 0;
                szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = 0;

                szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA = 0;
                szDB.SzemelyiKedvErteke = 0;
                szDB.SzemelyiKedvIgenybeNemVettErteke = 0;
                szDB.OsztondijasAdomentesOsszeg = 0;
                szDB.Anya4GyermekSZJAKedvOsszeg = 0;
                szDB.CSEDGYEDSZJAKedvErteke = 0;
                szDB.FiatalKedvezmenySZJAKedvOsszeg = 0;
                szDB.Anya30KedvezmenySZJAKedvOsszeg = 0;
            }

            // Computed here and added into the payable amount further down.
            decimal tbEllatasokJarulekai = TBEllatasokJarulekaiTipusonkent();
            if (RegiTbJSzerint)
            {
                szDB.MunkaeroPiaciJarulekAlap = MunkaeropiaciJarulekAlap().Kerekit();
                szDB.MunkaeroPiaciJarulekOsszeg = MunkaeroPiaciJarulek(szDB.MunkaeroPiaciJarulekAlap).Kerekit();
            }
            szDB.SzochjMaganszemelyOsszeg = 0;

            // Returns the social contribution tax and reports its base, gross base, discount and
            // base without the minimum-wage part through out values, each rounded and stored.
            decimal szocHoOsszeg = SzocialisHozzajarulasAdo(out decimal szocHoAdoAlap, out decimal szocHoAdoBruttoAlap, out decimal szocHoKedvezmeny, out decimal szocHoAdoAlapMinJarNelkul).Kerekit();
            szDB.SzocHoOsszeg = szocHoOsszeg.Kerekit();
            szDB.SzocHoAdoAlap = szocHoAdoAlap.Kerekit();
            szDB.SzocHoAdoBruttoAlap = szocHoAdoBruttoAlap.Kerekit();
            szDB.SzocHoKedvezmeny = szocHoKedvezmeny.Kerekit();
            szDB.SzocHoAdoAlapMinJarNelkul = szocHoAdoAlapMinJarNelkul.Kerekit();
            szDB.TBJA56BiztFoglJarulekAlap = TBJ56ABiztFogljarulekAlap().KerekitNull();
            szDB.TBJA56BiztFoglJarulekOsszeg = TBJ56ABiztKotJogvJarulek(szDB.TBJA56BiztFoglJarulekAlap).KerekitNull();
            // The same calculation as the line above, applied to the INT company-borne base.
            szDB.INTCegetTerheloTbJarulekOsszeg = TBJ56ABiztKotJogvJarulek(szDB.INTCegetTerheloTbJarulekAlap).KerekitNull();
            // The twelve out values split employer charges between the BerenKivuli, NEM
            // BerenKivuli and over-threshold cases; the last four are stored without rounding.
            NemPenzbeliJutJarulek(out decimal szjaMunkaltatoBerenKivuli, out decimal szocHOMunkaltatoBerenKivulOsszeg, out decimal kivaMunkaltatoBerenKivulOsszeg, out decimal szochjBerenKivuliAlap, out decimal szjaMunkaltatoNemBerenKivuli, out decimal szocHOMunkaltatoNEMBerenKivulOsszeg, out decimal kivaMunkaltatoNEMBerenKivulOsszeg, out decimal szochjNEMBerenKivuliAlap, out decimal szjaMunkaltatoNemBerenkivuliHatarFelett,
out decimal kivaMunkaltatoNEMBerenKivuliHatarFelettOsszeg, out decimal szochjNEMBerenKivuliHatarFelettAlap,out decimal szochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg);

            szDB.SZJAMunkaltatoBerenKivuli = szjaMunkaltatoBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = szocHOMunkaltatoBerenKivulOsszeg.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = kivaMunkaltatoBerenKivulOsszeg.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = szjaMunkaltatoNemBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = szocHOMunkaltatoNEMBerenKivulOsszeg.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = kivaMunkaltatoNEMBerenKivulOsszeg.Kerekit();
            szDB.SzochjBerenKivuliAlap = szochjBerenKivuliAlap;
            szDB.SzochjNEMBerenKivuliAlap = szochjNEMBerenKivuliAlap;
            szDB.SZJAMunkaltatoNemBerenkivuliHatarFelett = szjaMunkaltatoNemBerenkivuliHatarFelett;
            szDB.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = kivaMunkaltatoNEMBerenKivuliHatarFelettOsszeg;
            szDB.SzochjNEMBerenKivuliHatarFelettAlap = szochjNEMBerenKivuliHatarFelettAlap;
            szDB.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = szochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;

            // Payable equals gross plus TB benefit contributions minus employee charges, for
            // example 300000 + 0 − 55500 = 244500; under the new rules both company-borne TB
            // amounts are added on top.
            szDB.KifizetedoOsszeg = OsszesBruttoBer() + tbEllatasokJarulekai - MaganszemelytTerheloJarulekok();
            if (RegiTbJSzerint == false)
            {
                szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg + szDB.CegetTerheloTbJarulekOsszeg;
                szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg + szDB.INTCegetTerheloTbJarulekOsszeg.GetValueOrDefault();
            }

            // The pre-deduction payable is kept so that the second deduction pass can see the
            // amount available before it is reduced.
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok() + szDB.CegetTerheloTbJarulekOsszeg, KifizetendoLevonasElott);
            LevonasokDija(out _, out decimal levonasokDijaNemAdoAlap);
            szDB.LevonasokDijaNemAdoAlap = levonasokDijaNemAdoAlap.Kerekit();
            // Both deduction parts, tax-base and non-tax-base, come off the payable amount before
            // it is rounded.
            szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap;
            szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg.KerekitNull();

            // KIVA uses the pension, health and TB bases set above; under the new rules the health
            // base is zero.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out decimal? kivaAlapTargyhonap, out decimal? eves, szDB.NyugdijJarulekAlap, szDB.TermEgeszsegBiztJarulekAlap, szDB.TbJarulekAlap).KerekitNull();
            szDB.KIVAAlap = kivaAlapTargyhonap.KerekitNull();
            // Recomputes the proportional leave on the employment record from its leave components
            // and its start and end dates.
            szDB.JOGVISZONY.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(szDB.JOGVISZONY, szDB.JOGVISZONY.ALAPSZAB, szDB.JOGVISZONY.SZABGYER, szDB.JOGVISZONY.SzabadsagEgyebAranyositando, szDB.JOGVISZONY.SZABELEV, szDB.JOGVISZONY.SZABEGY, szDB.JOGVISZONY.BELEPES, szDB.JOGVISZONY.KILEPES);
            // Deductions are distributed only after every amount on the record is final.
            LevonasSzetosztas();
            Szetoszt08hoz();
            return true;
        }
        private readonly List<string> szomszedosNemEGTOrszagok = new List<string> { "", "348", "688", "804" };//Uj tbj hatalybalepese.

        /// <summary>
        /// Marks the record as an interim advance from BerEloleg and sets up the three calendars,
        /// then branches on whether the record has ever been modified.
        /// </summary>
        public SzamfejtesAlkalmazott(SZAMFEJT Szamfejtes, short Honap, bool BerEloleg = false) : base(Szamfejtes, Honap)
        {
            szDB.HOKOZI = BerEloleg;
            // The calendar set is assigned before the branch, so both paths find it in place.
            _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, FizetettTavolletNaptar, NemFizetettTavolletNaptar };
            // A record without MODDATE is treated as new: data is copied for the month, the wage
            // advance is folded in, and new settlement data is copied.
            if (szDB.MODDATE == null)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                BerelolegBedolgozasa();
                UjSzamfejtesAdatokMasolasa();
            }
            else
            {
                // An existing record keeps its data; only the period, the calendar copy and the
                // paid and unpaid absence calendars are refreshed.
                SzamfejtesKezdetEsVegMeghatarozasa();
                NaptarMasolasa();
                NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            }
        }        
    }
}
