/*
 * Computes the payroll record of one other-income payment held on a SZAMFEJT row (szDB, from the
 * base class). The constructor either copies starting data into a record that has no MODDATE yet
 * or restores the period and calendar of a saved one. Szamol first zeroes the stored results and
 * then taxes the payment by its calculation mode. After that it fills the employer levies on
 * in-kind benefits, the gross, KIVA and the net payable, and spreads the deductions. The insurance
 * and EKHO-limit checks read the same record and the earlier payrolls of the person.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Payroll of one other-income payment (Egyéb jogviszony): the SZAMFEJT holds one SZEJUT row,
    /// taxed by its calculation mode (combined, separately taxed, in kind, service fee, EKHO).
    /// </summary>
    public class SzamfejtesEgyeb : Szamfejtes
    {
        public SzamfejtesEgyeb(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap)
        {
            // A null MODDATE is taken as a record never saved, so its data is copied fresh instead
            // of being restored.
            if (szDB.MODDATE == null)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                UjSzamfejtesAdatokMasolasa();
            }
            else
            {
                SzamfejtesKezdetEsVegMeghatarozasa();
                NaptarMasolasa();
            }
        }

        /// <summary>
        /// Returns null when the record has no SZEJUT row; callers check for that before taxing
        /// anything.
        /// </summary>
        public SZEJUT Juttatas => szDB.SZEJUT.FirstOrDefault();

        /// <summary>Below 30% of the minimum wage (Tbj. 6. § (1) g)) the payment does not make the person insured.</summary>
        public bool BiztositasJarulekHatarAlatt()
        {
            SZEJUT j = Juttatas;
            if (j == null || j.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1) return false;
            // A manually entered base (KeziAdoAlap) takes precedence over the computed one.
            return (j.KeziAdoAlap ?? j.AdoAlap) < Allando.AlklamazottMinimumJArulekAlap(honap);
        }

        /// <summary>
        /// Any mode other than combined counts as insured, because BiztositasJarulekHatarAlatt
        /// returns false for it.
        /// </summary>
        bool Biztositott => szDB.EgyebTartosMegbizasiJogviszony == true || szDB.EgyebLeszeMasJovedelmeKerdes == true || !BiztositasJarulekHatarAlatt();

        /// <summary>EKHO may be chosen up to the yearly limit of the person; a message when it is passed.</summary>
        public string EgyebjutEKHOHaterEllenorzes(decimal alap, SZEJUT juttatas)
        {
            // With no limit set (null or zero) no check is made and the empty string means no
            // message.
            if (szDB.EKHOFelsoHatara == null || szDB.EKHOFelsoHatara == 0) return "";
            // The amount already used is the carried-in EKHO plus the EKHOsJovedelem of every
            // SZEJUT row of the earlier payrolls.
            decimal eddig = szDB.HozottEKHO + elozoSzamfejtesek.ToList().SelectMany(s => s.SZEJUT).Sum(e => e.EKHOsJovedelem);
            return eddig + alap > szDB.EKHOFelsoHatara ? $"Az EKHO alap ({(eddig + alap).toStringHu()} Ft) meghaladja a személy EKHO felső határát ({szDB.EKHOFelsoHatara.Value.toStringHu()} Ft)!" : "";
        }

        public override bool Szamol()
        {
            // Returns false without computing anything when ModositottakEAzAdatok reports true.
            if (ModositottakEAzAdatok(szDB)) return false;
            SZEJUT j = Juttatas;
            // A payment date already stored is kept, and only a missing one gets the default.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();
            szDB.RegiTbjSzerint = RegiTbJSzerint;
            // The results are reset first, so a field that the chosen mode never sets is left at 0
            // and not at the value of an earlier run.
            foreach (var f in new Action[] { () => szDB.SZJAMerteke = 0, () => szDB.TbJarulekAlap = szDB.TbJarulekOsszeg = 0, () => szDB.SzocHoAdoAlap = szDB.SzocHoAdoBruttoAlap = szDB.SzocHoOsszeg = 0,
                () => szDB.NemOsszevonandoAdoalap = szDB.NemOsszevonandoSZJA_ = 0, () => szDB.SzochjMaganszemelyAlap = szDB.SzochjMaganszemelyOsszeg = 0,
                () => szDB.SzochjMunkaltatoOsszevonandoAlap = szDB.SzochjMunkaltatoOsszevonandoOsszeg = 0, () => szDB.OsszevontAdoAlap = szDB.SZJAAlap = 0, () => szDB.EltartottKedvezmenyErteke = 0 })
                f();
            decimal brutto = 0;
            if (j != null)
            {
                // The amount is derived from the relationship amount only while OSSZEG is still 0,
                // so an amount already entered is not overwritten.
                if (j.JogviszonyOsszeg != null && j.OSSZEG == 0) j.OSSZEG = EgyebuttatasOsszegKiszamitasa(j.OsszegSzamitasiMod, j.JogviszonyOsszeg.Value).Kerekit();
                EgyebJuttatasKiszamitas(j);
                decimal osszeg = j.KeziOsszeg ?? j.OSSZEG;
                // Cost ratio deduction: with an AdoAlap of 100000 and a ratio of 10, the stored
                // base becomes 90000.
                if (j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && szDB.OnalloTevKoltseghanyad > 0)
                    j.AdoAlap = (j.AdoAlap * (100 - szDB.OnalloTevKoltseghanyad) / 100m).Kerekit();
                decimal alap = j.KeziAdoAlap ?? j.AdoAlap;
                // An in-kind payment adds nothing to the cash gross.
                brutto = j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 ? 0 : osszeg;
                szDB.EgyebJuttatasokDijaAdoAlap = j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 ? alap : 0;
                if (j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = Biztositott ? alap : 0;
                    // This first pass (true) works out the deductions that reduce the tax base;
                    // their total is then taken off the combined base.
                    LevonasokSzamitasa(true, osszeg, null, null);
                    LevonasokDija(out decimal levAdoalap, out _);
                    szDB.LevonasokDijaAdoAlap = levAdoalap.Kerekit();
                    decimal osszevont = Math.Max(0, alap - szDB.LevonasokDijaAdoAlap);
                    // The allowances are applied in a fixed order, each on what the earlier ones
                    // left: with 300000 combined and a 200000 youth allowance, the four-children
                    // allowance can use at most 100000.
                    szDB.FiatalKedvezmenySZJAKedvOsszeg = FiatalSZJAKedvezmeny(osszevont);
                    szDB.Anya4GyermekSZJAKedvOsszeg = Anyak4GyermekSZJAKedvezmeny(osszevont - szDB.FiatalKedvezmenySZJAKedvOsszeg);
                    szDB.Anya30KedvezmenySZJAKedvOsszeg = Anya30SZJAKedvezmeny(osszevont - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya4GyermekSZJAKedvOsszeg);
                    szDB.OsszevontAdoAlap = Math.Max(0, osszevont - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya4GyermekSZJAKedvOsszeg - szDB.Anya30KedvezmenySZJAKedvOsszeg).Kerekit();
                    // TbJarulekAlap is set inside the call argument, so it stays 0 for pensioners,
                    // for uninsured persons and when the record is flagged as not insured.
                    if (Biztositott && !Nyugdijas(szDB) && szDB.TbjszerintNemBiztositott != true)
                        szDB.TbJarulekOsszeg = TbJarulek(szDB.TbJarulekAlap = alap).Kerekit();
                    szDB.SzemelyiKedvErteke = SzemleyiAdoalapKedvezmeny(out decimal nemVett).Kerekit();
                    szDB.SzemelyiKedvIgenybeNemVettErteke = nemVett.Kerekit();
                    szDB.EltartottKedvezmenyErteke = CsaladiKedvezmeny(0).Kerekit();
                    szDB.SZJAAlap = Math.Max(0, szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.EltartottKedvezmenyErteke);
                    // When a non-deduction code is given, the tax is recorded as not withheld
                    // instead of as SZJAMerteke.
                    if (szDB.SZJALenemvonhatoKod.NotNullOrEmpty())
                        szDB.SZJALenemvonhatoOsszeg = SZJA(szDB.SZJAAlap).Kerekit();
                    else
                        szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
                    if (szDB.NincsSzochoEsEgyeniJarulek != true && !KIVASzerintAdozik())
                    {
                        szDB.SzochjMunkaltatoOsszevonandoAlap = alap;
                        szDB.SzochjMunkaltatoOsszevonandoOsszeg = Szazalek(alap, Allando.SzochjMunkaltatoOsszevonando(honap)).Kerekit();
                    }
                    szDB.SzocHoAdoBruttoAlap = alap;
                }
                else if (j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2)
                {
                    szDB.NemOsszevonandoAdoalap = alap;
                    // For a dividend-type payment the dividend-advance tax already paid is taken
                    // off. The withheld amount is floored at 0, but the not-withheld amount keeps
                    // its sign.
                    decimal szja = SZJA(alap).Kerekit() - (j.OsztalekTipus ? szDB.EgyebOsztalekElolegAdoja : 0);
                    if (szDB.SZJALenemvonhatoKod.NotNullOrEmpty()) szDB.SZJALenemvonhatoOsszeg = szja; else szDB.NemOsszevonandoSZJA_ = Math.Max(0, szja);
                    if (j.SzochjMaganszemelyKoteles)
                    {
                        decimal korabbi = szDB.MashonnanHozottSzochjMaganszemelyOsszeg + elozoSzamfejtesek.Sum(s => (decimal?)s.SzochjMaganszemelyAlap) ?? 0;
                        // Caps the base at what is left under the yearly maximum: with a cap of
                        // 1000, 800 used and a base of 500, the base is 200, and it is 0 once the
                        // cap is used up.
                        szDB.SzochjMaganszemelyAlap = Math.Max(0, Math.Min(alap, Allando.SzocjMaganszemelyMaximumAdoalap - korabbi));
                        szDB.SzochjMaganszemelyOsszeg = Szazalek(szDB.SzochjMaganszemelyAlap, Allando.SzocialHozzajarulasiAdoSzazalekH(honap)).Kerekit();
                    }
                }
                else if (j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4)
                {
                    // Service fee mode stores the same base and contribution both in the FelszDij
                    // fields and in the general TB fields, and social contribution tax uses that
                    // base unless KIVA applies.
                    szDB.TbJarulekAlapFelszDij = FelszolgalasiDijTbJarulekAlap();
                    szDB.TbJarulekOsszegFelszDij = FelszolgalasiDijTbJarulekOsszeg(szDB.TbJarulekAlapFelszDij);
                    szDB.TbJarulekAlap = szDB.TbJarulekAlapFelszDij;
                    szDB.TbJarulekOsszeg = szDB.TbJarulekOsszegFelszDij;
                    if (!KIVASzerintAdozik()) szDB.SzocHoOsszeg = Szazalek(szDB.SzocHoAdoAlap = szDB.TbJarulekAlapFelszDij, Allando.SzocialHozzajarulasiAdoSzazalekH(honap)).Kerekit();
                }
                else if (j.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    // EKHO results go onto the SZEJUT row, where EgyebjutEKHOHaterEllenorzes sums
                    // them in later months.
                    EKHOSzamfejtes(false, alap, out decimal ekho, out decimal egt, out decimal nyugd, out decimal szjaResz, out decimal tbResz);
                    j.EKHOsJovedelem = ekho.Kerekit(); j.EKHOEGTOsszeg = egt.Kerekit(); j.EKHONyugdijasOssszeg = nyugd.Kerekit();
                    j.EKHOSZJAMaganszemelyOszeg = szjaResz.Kerekit(); j.EKHOTbJarulekMaganszemelyOsszeg = tbResz.Kerekit();
                }
                // The twelve outputs are matched to the record fields by position in the next
                // three lines.
                NemPenzbeliJutJarulek(out decimal a1, out decimal a2, out decimal a3, out decimal a4, out decimal a5, out decimal a6, out decimal a7, out decimal a8, out decimal a9, out decimal a10, out decimal a11, out decimal a12);
                szDB.SZJAMunkaltatoBerenKivuli = a1; szDB.SzochjMunkaltatoBerenKivuliOsszeg = a2; szDB.KIVAMunkaltatoBerenKivuliOsszeg = a3; szDB.SzochjBerenKivuliAlap = a4;
                szDB.SZJAMunkaltatoNemBerenKivuli = a5; szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = a6; szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = a7; szDB.SzochjNEMBerenKivuliAlap = a8;
                szDB.SZJAMunkaltatoNemBerenkivuliHatarFelett = a9; szDB.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = a10; szDB.SzochjNEMBerenKivuliHatarFelettAlap = a11; szDB.SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = a12;
            }
            // The combined-income tax base is stored as EgyebJuttatasokDijaAdoAlap; the gross (as every
            // reader adds it: OsszesBer + EgyebJuttatasokDijaAdoAlap) holds it once.
            szDB.OsszesBer = brutto - szDB.EgyebJuttatasokDijaAdoAlap;
            // KIVA uses TbJarulekAlap, which only the combined and service fee modes set to a
            // nonzero value.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out decimal? kivaAlap, out _, 0, 0, szDB.TbJarulekAlap).KerekitNull();
            szDB.KIVAAlap = kivaAlap.KerekitNull();
            // The net before deductions is the gross, less the contributions borne by the person,
            // plus the TB benefits.
            KifizetendoLevonasElott = brutto - MaganszemelytTerheloJarulekok() + szDB.SZTBEL.Sum(t => t.ELLATAS);
            // Second deduction pass (false), now given the net amounts, for the deductions taken
            // from the payout.
            LevonasokSzamitasa(false, brutto, brutto - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott);
            LevonasokDija(out _, out decimal levNemAdoalap);
            szDB.LevonasokDijaNemAdoAlap = levNemAdoalap.Kerekit();
            szDB.KifizetedoOsszeg = (KifizetendoLevonasElott - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();
            // Runs after KifizetedoOsszeg is final, since it spreads the deductions that were
            // computed against it.
            LevonasSzetosztas();
            return true;
        }
    }
}
