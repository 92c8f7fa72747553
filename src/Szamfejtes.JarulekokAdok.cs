/*
 * Computes the taxes, contributions and allowances of one payroll record. Static helpers classify
 * a record from its fields. Instance methods read the current record szDB and the period
 * (SzamfejtesKezdet, SzamfejtesVeg, honap), and many write intermediate results back onto szDB, so
 * the order of calls matters. TbJarulekAlap sets CegetTerheloTbJarulekAlap, which
 * SzocialisHozzajarulasAdo then adds to its base. SzocialisHozzajarulasAdo sets the allowance
 * bases that KIVASzemelyes reads. ElsoHazasokKedvezmenye and CsaladiKedvezmeny subtract the
 * allowance values already stored on the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Taxes, contributions and allowances of the payroll (Szja tv., Tbj. 2019. évi CXXII., Szocho tv.,
    /// Ekho tv., Kiva tv.) and the statics the returns and reports read.
    /// </summary>
    public abstract partial class Szamfejtes
    {
        #region Típusok, jellegek
        /// <summary>
        /// Any type other than the first three, Vallalkozo included, falls to the default branch
        /// and gets VallakozoJellegek.
        /// </summary>
        public static List<string> JellegekTipusbol(Tipus? tipus)
        {
            // No type means no filter: all four lists are joined into a new list in a fixed order.
            if (tipus == null) return AlkalmazottJellegek.Concat(EgyebJellegek).Concat(EgyszerusitettJellegek).Concat(VallakozoJellegek).ToList();
            switch (tipus)
            {
                case Tipus.Alkalmazott: return AlkalmazottJellegek;
                case Tipus.Egyeb: return EgyebJellegek;
                case Tipus.Egyszerusitett: return EgyszerusitettJellegek;
                default: return VallakozoJellegek;
            }
        }

        /// <summary>
        /// A null type yields an empty string, so the query stays unfiltered; otherwise each jelleg
        /// of the type is single-quoted and joined with commas.
        /// </summary>
        public static string JellegekTipusbolSQL(Tipus? tipus)
            => tipus == null ? "" : " AND JOGVISZONY.FoglalkozasJellege IN {" + string.Join(",", JellegekTipusbol(tipus).Select(j => "'" + j + "'")) + "}";

        /// <summary>
        /// Reverse of JellegekTipusbol: the lists are checked in a fixed order and the first match
        /// wins, so a jelleg found in no list becomes Vallalkozo.
        /// </summary>
        public static Tipus TipusJellegbol(string jelleg)
        {
            if (AlkalmazottJellegek.Contains(jelleg)) return Tipus.Alkalmazott;
            if (EgyebJellegek.Contains(jelleg)) return Tipus.Egyeb;
            if (EgyszerusitettJellegek.Contains(jelleg)) return Tipus.Egyszerusitett;
            return Tipus.Vallalkozo;
        }

        /// <summary>A calculation is refused while hand-modified result fields are stored on the record.</summary>
        public static bool ModositottakEAzAdatok(SZAMFEJT sz) => sz.SzamfejtModositottAdat.Any();

        /// <summary>Pensioner (own-right pension): by employment mode or pension code, or by the pension period of the person.</summary>
        public static bool Nyugdijas(SZAMFEJT sz, bool idoszakkal = true)
        {
            // The employment mode and the pension code are checked first; neither depends on the
            // idoszakkal flag.
            if (sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3) return true;
            // An empty code, or the code for no pension, does not make the person a pensioner
            // here.
            if (!string.IsNullOrEmpty(sz.AlkMinNyugdijKod) && sz.AlkMinNyugdijKod != Allando.NyugdijKod08.NemReszesul0) return true;
            // The pension period is only consulted when idoszakkal is set and a period start is
            // stored.
            if (!idoszakkal || sz.NyugdijasIdoszakKezdet == null) return false;
            // The period must overlap the payroll period; a null period end makes the comparison
            // false, so an open-ended period counts as still running.
            if (sz.NyugdijasIdoszakKezdet > sz.SzamfejtesVeg || sz.NyugdijasIdoszakVeg < sz.SzamfejtesKezdet) return false;
            // A suspension excludes the person only when it covers the whole payroll period; a
            // missing suspension end is treated as open.
            if (sz.NyugdijasIdoszakSzuneteltetes && sz.NyugdijasIdoszakSzunetKezdet <= sz.SzamfejtesKezdet && (sz.NyugdijasIdoszakSzunetVeg ?? DateTime.MaxValue) >= sz.SzamfejtesVeg) return false;
            return true;
        }

        /// <summary>
        /// Uses the period-aware pensioner test, together with an employee-type jelleg.
        /// </summary>
        public static bool NyugdijasAlkalmazottF(SZAMFEJT sz) => Nyugdijas(sz) && TipusJellegbol(sz.FOGJEL) == Tipus.Alkalmazott;

        /// <summary>The contribution floor (30% of the minimum wage, Tbj. 27. § (2)) does not apply.</summary>
        public static bool NemKellAlkalmazniMinimumJarulekAlapot(SZAMFEJT sz)
            => Nyugdijas(sz) || !string.IsNullOrEmpty(sz.JOGVISZONY?.JarulekFizAlsoHatarNemAlkalmazottOk) || sz.HallgatoiMunkaszerzodes
               || sz.TbjszerintNemBiztositott == true || TipusJellegbol(sz.FOGJEL) != Tipus.Alkalmazott || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3;

        /// <summary>The company pays the Tbj. 56/A contribution for its members working as employees.</summary>
        public static bool TBJ56ASzerint() => Adatbazis.DB.vallalat?.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2;

        /// <summary>
        /// True when any of the eight szocho allowance amounts is nonzero; null counts as zero.
        /// </summary>
        public static bool VaneIgenybevettSzochoKedv(SZAMFEJT sz)
            => new[] { sz.SzakkepzNemIgenyloMunkKedvOsszeg, sz.KutatokUtaniKedvOsszeg, sz.DoktorjeloltUtaniKedvOsszeg, sz.MegvaltozottMunkakepessegKedvOsszeg,
                       sz.MunkaeroPiacraKedvOsszeg, sz.MunkaeroPiacra3GyerKedvOsszeg, sz.VedettKoruKedvOsszeg, sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg }.Any(k => (k ?? 0) != 0);

        /// <summary>
        /// Needs both the primary-producer jelleg and the primary-producer enterprise type on the
        /// person's VALLAL record.
        /// </summary>
        public static bool MgOstermelo(JOGVISZONY j) => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && j.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3;
        public static bool MgOstermelo8millFolott(JOGVISZONY j) => j.OSTNEMH == true;
        /// <summary>
        /// Months map to quarters through (honap + 2) / 3: months 1–3 give 1 and month 5 gives 7 /
        /// 3 = 2. With no stored quarter, the higher base applies all year; otherwise it applies
        /// from that quarter on.
        /// </summary>
        public static bool MgOstermeloMagasabbAlap(JOGVISZONY j, int honap) => j.OSTMAGAS == true && (j.OstermeloMagasJarNegyedev == null || (honap + 2) / 3 >= j.OstermeloMagasJarNegyedev);
        public static bool Atalanyadozo(JOGVISZONY j) => j.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.Atalanyado2;
        public static bool EgyeniVallalkozoSajatmaga(JOGVISZONY j) => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && j.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Egyeni2;

        /// <summary>
        /// Compares the string form of the record's tax-payment mode with the KIVA code.
        /// </summary>
        public static bool KIVASzerintAdozik(SZAMFEJT sz) => sz.VallalatAdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5;
        /// <summary>
        /// Instance form for the current record, which KIVASzemelyes, SzocialisHozzajarulasAdo and
        /// NemPenzbeliJutJarulek test.
        /// </summary>
        public bool KIVASzerintAdozik() => KIVASzerintAdozik(szDB);

        /// <summary>
        /// Sums the eight KIVA allowance amounts, with null as zero; KIVASzemelyes subtracts this
        /// total from the KIVA of the month.
        /// </summary>
        public static decimal KIVAKedvezmenyOsszege(SZAMFEJT sz)
            => new[] { sz.KIVASzakkepzNemIgenyloMunkKedvOsszeg, sz.KIVAKutatokUtaniKedvOsszeg, sz.KIVAMunkaeroPiacraKedv1Osszeg, sz.KIVAMunkaeroPiacraKedv2Osszeg,
                       sz.KIVAMunkaeroPiacra3Gyer1KedvOsszeg, sz.KIVAMunkaeroPiacra3Gyer2KedvOsszeg, sz.KIVAMegvaltozottMunkakepessegKedvOsszeg, sz.KIVADoktorjeloltUtaniKedvOsszeg }.Sum(k => k ?? 0);

        /// <summary>
        /// Used by NemBiztositott and by the apprentice tax-free amount.
        /// </summary>
        public bool SzakmunkasTanulo() => szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3;

        /// <summary>
        /// A missing start or end of the foreign work is treated as open, so only the flag and an
        /// overlap with the period are required.
        /// </summary>
        public bool KulfoldonDolgozikAktualisHonapban
            => szDB.KulfoldonDolgozik && (szDB.KulfoldonDolgozikKezdet ?? DateTime.MinValue) <= SzamfejtesVeg && (szDB.KulfoldonDolgozikVeg ?? DateTime.MaxValue) >= SzamfejtesKezdet;
        #endregion

        #region Járulékok
        /// <summary>
        /// The rate is a percentage, so with rate r the result is alap × r / 100, unrounded.
        /// </summary>
        public static decimal Nyugdijjarulek(decimal alap) => alap * Allando.NyugdijjarulekSzazalek / 100m;

        /// <summary>Contribution base of the month: regular pay, contribution-liable non-regular income and benefits, EKHO income left out.</summary>
        protected decimal JarulekAlap()
        {
            // When working abroad in the month, a stored foreign-work base replaces the whole
            // computation.
            if (KulfoldonDolgozikAktualisHonapban && szDB.KulfoldonDolgozikJarulekAlap != null) return szDB.KulfoldonDolgozikJarulekAlap.Value;
            // EKHO income is subtracted because that income is charged under EKHO instead.
            decimal alap = szDB.OsszesBer + szDB.NemRendszeresJovedelemDijaTbJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles + szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - OsszesEKHOsJovedelem();
            // The result is clamped at zero, so EKHO income above the pay yields 0 rather than a
            // negative base.
            return Math.Max(0, alap);
        }

        /// <summary>
        /// The nullable flags are compared with true, so a null value counts as insured.
        /// </summary>
        bool NemBiztositott => szDB.TbjszerintNemBiztositott == true || szDB.NincsSzochoEsEgyeniJarulek == true || szDB.MasikTagallambanBiztositott == true
                               || (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3);

        /// <summary>Base of the foreign-work days: the share of the base by the days abroad in the period.</summary>
        protected decimal KulfoldiMunkaEsetenJarulekAlap()
        {
            // Outside a month with foreign work, no foreign base exists.
            if (!KulfoldonDolgozikAktualisHonapban) return 0;
            // A manual base takes precedence over the day-share computation.
            if (szDB.KeziKulfoldonDolgozikJarulekAlap != null) return szDB.KeziKulfoldonDolgozikJarulekAlap.Value;
            // Stores the unscaled base (regular pay plus TB-liable non-regular income) on the
            // record before scaling it.
            szDB.KulfoldonDolgozikEredetiJarulekAlap = szDB.OsszesBer + szDB.NemRendszeresJovedelemDijaTbJarKoteles;
            // Keeps the domestic share: with 30 days in the period and 10 days abroad, a base of
            // 300 000 becomes 300 000 × (1 − 1/3) = 200 000.
            return szDB.KulfoldonDolgozikEredetiJarulekAlap.Value * (1 - KulfoldiArany());
        }

        decimal KulfoldiArany()
        {
            // The foreign-work interval is clipped to the payroll period; a missing bound takes
            // the period's bound.
            DateTime tol = Segedeszkoz.Kesobbi(SzamfejtesKezdet, szDB.KulfoldonDolgozikKezdet ?? SzamfejtesKezdet);
            DateTime ig = Segedeszkoz.Korabbi(SzamfejtesVeg, szDB.KulfoldonDolgozikVeg ?? SzamfejtesVeg);
            // Days are counted inclusively, so 1–30 June gives 30.
            decimal osszes = (SzamfejtesVeg - SzamfejtesKezdet).Days + 1;
            // No overlap gives 0. Abroad from 21 June with no end, in June, gives (30 − 21 + 1) /
            // 30 = 1/3.
            return ig < tol || osszes == 0 ? 0 : ((ig - tol).Days + 1) / osszes;
        }

        /// <summary>
        /// Non-insured persons and pensioners pay no health contribution. The pecuniary health and
        /// labour-market bases below reuse this method, so they share these exemptions.
        /// </summary>
        protected decimal TermEgeszsegBiztJarulekAlap() => NemBiztositott || Nyugdijas(szDB) ? 0 : JarulekAlap();
        protected decimal TermEgeszsegBiztositasiJarulek(decimal alap) => alap * 4m / 100m;
        protected decimal PenzEgeszsegBiztJarulekAlap() => TermEgeszsegBiztJarulekAlap();
        protected decimal PenzbeliEgeszsegBiztositasiJarulek(decimal alap) => alap * 3m / 100m;
        /// <summary>
        /// Unlike the health base, the pension base drops only the non-insured, not pensioners.
        /// </summary>
        protected decimal NyugdijjarulekAlap() => NemBiztositott ? 0 : JarulekAlap();
        protected decimal MunkaeropiaciJarulekAlap() => TermEgeszsegBiztJarulekAlap();
        protected decimal MunkaeroPiaciJarulek(decimal alap) => alap * 1.5m / 100m;

        /// <summary>Pension contribution under the current rules: only a pensioner church person pays it (10%).</summary>
        protected decimal NyugdijjarulekAlapUjTbj() => szDB.EgyhaziSzemely && Nyugdijas(szDB) && !NemBiztositott ? JarulekAlap() : 0;
        protected decimal NyugdijjarulekUjTbj(decimal alap) => Nyugdijjarulek(alap);

        /// <summary>
        /// Only the service-fee benefit items count, each with its manual base first, and the sum
        /// is rounded.
        /// </summary>
        protected decimal FelszolgalasiDijTbJarulekAlap()
            => NemBiztositott || Nyugdijas(szDB) ? 0 : szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4).Sum(e => e.KeziAdoAlap ?? e.AdoAlap).Kerekit();
        protected decimal FelszolgalasiDijTbJarulekOsszeg(decimal alap) => TbJarulek(alap).Kerekit();

        /// <summary>
        /// Social security contribution base (18.5%, Tbj. 26. §). Below the floor the employer pays on the difference
        /// (CegetTerheloTbJarulekAlap), the floor in proportion to the days in the relationship without unpaid absence.
        /// </summary>
        protected decimal TbJarulekAlap()
        {
            // Reset first, so an early return leaves no employer share from an earlier run on the
            // record.
            szDB.CegetTerheloTbJarulekAlap = 0;
            if (NemBiztositott || Nyugdijas(szDB) || szDB.EgyhaziSzemely && Nyugdijas(szDB)) return 0;
            decimal alap = JarulekAlap() + szDB.TbJarulekAlapFelszDij;
            // With no base and no worked or paid-absence days, no floor is applied and the base
            // stays 0.
            if (alap <= 0 && szDB.LedolgozottNapokSzama == 0 && szDB.FizTavolletNapokSzama == 0) return 0;
            // The floor applies only to liable employees and not under the 56/A arrangement, which
            // TBJ56ABiztFogljarulekAlap handles.
            if (!NemKellAlkalmazniMinimumJarulekAlapot(szDB) && !TBJ56ASzerint())
            {
                decimal minimum = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(alap);
                // The employer bears the rounded difference: a base of 50 000 with a floor of 80
                // 000 stores 30 000 and returns 80 000.
                szDB.CegetTerheloTbJarulekAlap = (minimum - alap).Kerekit();
                alap = minimum;
            }
            return alap;
        }

        /// <summary>
        /// The rate is taken for the month, so it can differ between periods.
        /// </summary>
        protected decimal TbJarulek(decimal alap) => alap * Allando.TbJarulekSzazalek(honap) / 100m;

        /// <summary>Tbj. 56/A: for the members of the company the floor difference is charged separately.</summary>
        protected decimal? TBJ56ABiztFogljarulekAlap()
        {
            // Reset first. A null return, rather than 0, marks that 56/A does not apply, and
            // TBJ56ABiztKotJogvJarulek passes that null on.
            szDB.INTCegetTerheloTbJarulekAlap = null;
            if (!TBJ56ASzerint() || NemBiztositott || Nyugdijas(szDB)) return null;
            decimal alap = JarulekAlap();
            if (!NemKellAlkalmazniMinimumJarulekAlapot(szDB))
            {
                decimal minimum = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(alap);
                // Unlike TbJarulekAlap, the difference here is stored unrounded.
                szDB.INTCegetTerheloTbJarulekAlap = minimum - alap;
                alap = minimum;
            }
            return alap;
        }

        protected decimal? TBJ56ABiztKotJogvJarulek(decimal? alap) => alap == null ? (decimal?)null : TbJarulek(alap.Value);

        /// <summary>Bonuses liable to TB contribution, without the part taxed under EKHO.</summary>
        protected decimal EKHOKorrigalasTbJarulekKtelesJutalom() => szDB.EKHOSzerintAdozik ? 0 : szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom;

        /// <summary>Net of the TB benefits paid with the wage: benefit less its SZJA advance (15%) and, for GYED, pension contribution (10%).</summary>
        protected decimal TBEllatasokJarulekaiTipusonkent()
        {
            // Local helper that sums the ELLATAS of the benefit entries whose
            // KapcsolodoTavolletKod is among the given codes.
            decimal Osszeg(params string[] kodok) => szDB.SZTBEL.Where(t => kodok.Contains(t.KapcsolodoTavolletKod)).Sum(t => t.ELLATAS);
            decimal szja = Allando.SZJASzazalek(honap);
            // Each code group's SZJA advance is computed and rounded separately, so the group
            // roundings add up rather than one rounding of the total.
            szDB.TBEllatas_TappenzSZJAEloleg = Szazalek(Osszeg("1"), szja).Kerekit();
            szDB.TBEllatas_BTappenzSZJAEloleg = Szazalek(Osszeg("13"), szja).Kerekit();
            szDB.TBEllatas_TGYESSZJAEloleg = Szazalek(Osszeg("2"), szja).Kerekit();
            szDB.TBEllatas_GYEDSZJAEloleg = Szazalek(Osszeg("3"), szja).Kerekit();
            // Pension contribution is charged on every entry flagged NyugdijJarKoteles, whatever
            // its code.
            szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = Nyugdijjarulek(szDB.SZTBEL.Where(t => t.NyugdijJarKoteles == true).Sum(t => t.ELLATAS)).Kerekit();
            // Starts from all benefit entries, so entries with other codes enter in full, with no
            // deduction.
            return szDB.SZTBEL.Sum(t => t.ELLATAS) - szDB.TBEllatas_TappenzSZJAEloleg - szDB.TBEllatas_BTappenzSZJAEloleg - szDB.TBEllatas_TGYESSZJAEloleg
                   - szDB.TBEllatas_GYEDSZJAEloleg - szDB.TBEllatas_GYEDNyugdijjarulekOsszeg;
        }

        /// <summary>What the employee pays: SZJA, contributions less the family contribution allowance, EKHO, separately taxed SZJA.</summary>
        protected decimal MaganszemelytTerheloJarulekok()
            => szDB.SZJAMerteke + szDB.TbJarulekOsszeg + szDB.NyugdijjJarulekOsszeg + szDB.TermEgeszsegBiztJarulekOsszeg + szDB.PenzbeliEgeszsegBiztJarulekOsszeg
               + szDB.MunkaeroPiaciJarulekOsszeg - szDB.CsaladiKedvTbJarulekOsszeg - szDB.CsaladiKedvNyugdijjarOsszeg - szDB.CsaladiKedvTermbenijarOsszeg - szDB.CsaladiKedvPenzbenijarOsszeg
               + szDB.EKHOSZJAMaganszemelyOszeg + szDB.EKHOTbJarulekMaganszemelyOsszeg + szDB.EKHOEGTOsszeg + szDB.EKHONyugdijasOssszeg
               + szDB.SZEJUT.Sum(e => e.EKHOSZJAMaganszemelyOszeg + e.EKHOTbJarulekMaganszemelyOsszeg + e.EKHOEGTOsszeg + e.EKHONyugdijasOssszeg + (e.SZJAMerteke ?? 0))
               + szDB.SzochjMaganszemelyOsszeg + szDB.NemOsszevonandoSZJA_ + szDB.SZJALenemvonhatoOsszeg;

        /// <summary>
        /// EKHO (Ekho tv. 8. §): the private person pays 15% (pensioner 11.1%, insured in another EEA state 9.5%);
        /// of the 15%, the pension-insurance share (9.5%) is the TB part and the rest stands for the SZJA.
        /// </summary>
        protected void EKHOSzamfejtes(bool osszes, decimal alap, out decimal ekhosJovedelem, out decimal egtOsszeg, out decimal nyugdijasOsszeg, out decimal szjaResz, out decimal tbResz)
        {
            // All outputs are zeroed first, and only one branch fills its amounts, so at most one
            // rate group is nonzero.
            egtOsszeg = nyugdijasOsszeg = szjaResz = tbResz = 0;
            ekhosJovedelem = Math.Max(0, alap);
            if (osszes && szDB.EKHOFelsoHatara > 0)
                ekhosJovedelem = Math.Min(ekhosJovedelem, Math.Max(0, szDB.EKHOFelsoHatara.Value - szDB.HozottEKHO));
            if (ekhosJovedelem == 0) return;
            // The EEA-insured rate takes precedence over the pensioner rate, and both replace the
            // split.
            if (szDB.EGTTag) egtOsszeg = Szazalek(ekhosJovedelem, Allando.EKHOEGTSzazalek);
            else if (Nyugdijas(szDB)) nyugdijasOsszeg = Szazalek(ekhosJovedelem, Allando.EKHONyugdijasSzazalek);
            else
            {
                tbResz = Szazalek(ekhosJovedelem, Allando.EKHOTbReszSzazalek);
                // The SZJA part is the full private rate less the TB part: on 100 000 at the
                // summary's 15% and 9.5%, that is 9 500 TB and 5 500 SZJA.
                szjaResz = Szazalek(ekhosJovedelem, Allando.EKHOMaganszemelySzazalek) - tbResz;
            }
        }
        #endregion

        #region SZJA és kedvezmények
        /// <summary>
        /// A negative base is clamped to zero; the result is not rounded.
        /// </summary>
        protected decimal SZJA(decimal alap) => Math.Max(0, alap) * Allando.SZJASzazalek(honap) / 100m;

        /// <summary>
        /// The tax-free amount is capped at the monthly minimum wage; the same pattern follows for
        /// students and apprentices.
        /// </summary>
        protected decimal SzakkepzesiSzerzAdomentesOsszegSZJA(decimal alap) => szDB.SzakkepzesiSzerzodes ? Math.Min(Math.Max(0, alap), Allando.MinimalBer(honap)) : 0;
        protected decimal HallgatoiMunkSzerzAdomentesOsszegSZJA(decimal alap) => szDB.HallgatoiMunkaszerzodes ? Math.Min(Math.Max(0, alap), Allando.MinimalBer(honap)) : 0;
        /// <summary>
        /// The scholarship cap is 15% of the minimum wage.
        /// </summary>
        protected decimal OsztondijasKevezmeny(decimal alap) => szDB.OsztonDijas ? Math.Min(Math.Max(0, alap), Szazalek(Allando.MinimalBer(honap), 15)) : 0;
        protected decimal SzakmunkasTanuloAdomentesOsszeg(decimal alap) => SzakmunkasTanulo() ? Math.Min(Math.Max(0, alap), Allando.MinimalBer(honap)) : 0;

        /// <summary>Mothers of two or more children: the whole eligible income is tax-free (Szja tv. 29/D).</summary>
        protected decimal Anyak4GyermekSZJAKedvezmeny(decimal alap) => szDB.VanAnyakGyermekKedv ? Math.Max(0, alap).Kerekit() : 0;

        /// <summary>CSED/GYED/ÖDF allowance: the benefits paid with the wage are tax-free for the mother.</summary>
        protected decimal CSEDGYEDAdoalapKedvezmeny(decimal alap)
            => Math.Min(Math.Max(0, alap), szDB.SZTBEL.Where(t => t.KapcsolodoTavolletKod == "2" || t.KapcsolodoTavolletKod == "3").Sum(t => t.ELLATAS));

        /// <summary>Under 25 and mothers under 30: tax-free up to the average-wage cap (Szja tv. 29/F, 29/E).</summary>
        protected decimal FiatalSZJAKedvezmeny(decimal alap) => szDB.VanFiatalKedvezmeny ? Math.Min(Math.Max(0, alap), szDB.FiatalKedvezmenyMaxOsszeg).Kerekit() : 0;
        /// <summary>
        /// Shares the FiatalKedvezmenyMaxOsszeg cap with the under-25 allowance.
        /// </summary>
        protected decimal Anya30SZJAKedvezmeny(decimal alap) => szDB.VanAnya30Kedvezmeny ? Math.Min(Math.Max(0, alap), szDB.FiatalKedvezmenyMaxOsszeg).Kerekit() : 0;

        /// <summary>Income of the days worked abroad is taxed there: its share is tax-free here.</summary>
        protected void KulfoldiMunkaSZJAKevezmeny(decimal alap, out decimal? adokoteles, out decimal? adomentes)
        {
            // Both outputs stay null outside a month with foreign work, which tells that case
            // apart from a zero split.
            adokoteles = adomentes = null;
            if (!KulfoldonDolgozikAktualisHonapban) return;
            // Splits the clamped base by KulfoldiArany: 300 000 with ratio 1/3 gives 100 000
            // exempt and 200 000 taxable.
            adomentes = Math.Max(0, alap) * KulfoldiArany();
            adokoteles = Math.Max(0, alap) - adomentes;
        }

        /// <summary>
        /// Missing bounds are treated as open, so only a stored bound can exclude the period.
        /// </summary>
        bool Idoszakban(DateTime? tol, DateTime? ig) => (tol ?? DateTime.MinValue) <= SzamfejtesVeg && (ig ?? DateTime.MaxValue) >= SzamfejtesKezdet;

        /// <summary>Severely disabled: tax base allowance of one third of the minimum wage (Szja tv. 29/A).</summary>
        protected decimal SzemleyiAdoalapKedvezmeny(out decimal igenybeNemVett)
        {
            igenybeNemVett = 0;
            // Both the entitlement flag and an overlap of its validity with the period are
            // required.
            if (!szDB.JarSzemelyiKedv || !Idoszakban(szDB.SzemelyiKedvKezdete, szDB.SzemelyiKedvVege)) return 0;
            decimal kedv = Allando.MinimalBer(honap) / 3m;
            // Limited to the combined tax base, with the rest returned as unused. With a minimum
            // wage of 300 000 the allowance is 100 000, and a base of 60 000 yields 60 000 used
            // and 40 000 unused; none of it is rounded.
            decimal ervenyesitett = Math.Min(kedv, Math.Max(0, szDB.OsszevontAdoAlap));
            igenybeNemVett = kedv - ervenyesitett;
            return ervenyesitett;
        }

        /// <summary>First marriage: 33 335 Ft tax base allowance a month for 24 months (Szja tv. 29/C).</summary>
        protected decimal ElsoHazasokKedvezmenye(out decimal igenybeNemVett)
        {
            igenybeNemVett = 0;
            if (!szDB.JarHazasKedvezmeny || !Idoszakban(szDB.HazasKedvKezdete, szDB.HazasKedvVege)) return 0;
            // A nonzero record-level maximum overrides the general amount.
            decimal kedv = szDB.HazasKedvMaxOsszeg != 0 ? szDB.HazasKedvMaxOsszeg : Allando.ElsoHazasokKedvezmenye;
            // The personal allowance already stored on the record is deducted first, so it must be
            // set before this runs.
            decimal ervenyesitett = Math.Min(kedv, Math.Max(0, szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke));
            igenybeNemVett = kedv - ervenyesitett;
            return ervenyesitett;
        }

        /// <summary>Monthly family allowance of the record: dependants' count × amount per child, limited by the chosen share.</summary>
        public static bool CsaladiKedvezmenyMaximuma(out decimal maximum, SZAMFEJT sz)
        {
            maximum = 0;
            // Both the dependant count and the beneficiary count must be positive; the sick-child
            // amount is added per sick beneficiary.
            if (sz.EltartottakSzama > 0 && sz.KedvezEltartottakSzama > 0)
                maximum = Segedeszkoz.SZJAGyermekKedvezmeny(sz.EltartottakSzama, sz.IDOSZAK) * sz.KedvezEltartottakSzama
                          + Allando.BetegGyermekKedvezmeny(sz.IDOSZAK) * sz.KedvezBetegEltartottakSzama;
            // In the two amount-sharing modes, a stored share value caps the maximum: 2 × 40 000 =
            // 80 000 with a share of 50 000 gives 50 000.
            if ((sz.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Osszeg2 || sz.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.OsszegSajatJogv4) && sz.EltartottKedvMegosztasErteke != null)
                maximum = Math.Min(maximum, sz.EltartottKedvMegosztasErteke.Value);
            maximum = maximum.Kerekit();
            // False when the rounded maximum is 0, which makes CsaladiKedvezmeny return 0 with its
            // outputs reset.
            return maximum > 0;
        }

        /// <summary>
        /// Family allowance (Szja tv. 29/A-29/B): deducted from the tax base left after the personal and marriage allowances;
        /// 15% of the rest reduces the TB contribution (családi járulékkedvezmény).
        /// </summary>
        protected decimal CsaladiKedvezmeny(decimal tobblet)
        {
            // Reset first, so records without entitlement carry no contribution allowance from
            // earlier runs.
            szDB.CsaladiKedvTbJarulekAlap = szDB.CsaladiKedvTbJarulekOsszeg = szDB.CsaladiKedvSZJAIgenybeNemVett = 0;
            if (!CsaladiKedvezmenyMaximuma(out decimal maximum, szDB)) return 0;
            // The extra amount tobblet raises the maximum before it is applied.
            maximum += tobblet;
            // The base left after the stored personal and marriage allowances and the apprentice
            // exemption, which is computed on the tax base net of other benefits.
            decimal alap = Math.Max(0, szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.HazasKedvezmenyErteke - SzakmunkasTanuloAdomentesOsszeg(szDB.OsszevontAdoAlap - szDB.EgyebJuttatasokDijaAdoAlap));
            decimal ervenyesitett = Math.Min(maximum, alap);
            decimal maradek = maximum - ervenyesitett;
            if (maradek > 0)
            {
                // Remainder × SZJA rate, capped by the TB contribution the employee bears (total
                // less the employer part): maximum 100 000 against a base of 40 000 leaves 60 000,
                // and at 15% that gives 9 000.
                decimal jarulekKedv = Math.Min(Szazalek(maradek, Allando.SZJASzazalek(honap)), szDB.TbJarulekOsszeg - szDB.CegetTerheloTbJarulekOsszeg).Kerekit();
                if (jarulekKedv > 0)
                {
                    szDB.CsaladiKedvTbJarulekOsszeg = jarulekKedv;
                    // The base is derived back from the rounded amount: 9 000 × 100 / 15 = 60 000.
                    szDB.CsaladiKedvTbJarulekAlap = (jarulekKedv * 100m / Allando.SZJASzazalek(honap)).Kerekit();
                }
                // The whole remainder is recorded as unused SZJA allowance, including the part
                // turned into contribution allowance.
                szDB.CsaladiKedvSZJAIgenybeNemVett = maradek;
            }
            return ervenyesitett;
        }

        /// <summary>Pre-2020 dependants' allowance (same amount; the unused part is returned).</summary>
        protected decimal EltartottKedv(out decimal igenybeNemVett)
        {
            // Runs the family allowance with no extra amount and passes its unused remainder
            // through.
            decimal ervenyesitett = CsaladiKedvezmeny(0);
            igenybeNemVett = szDB.CsaladiKedvSZJAIgenybeNemVett;
            return ervenyesitett;
        }

        /// <summary>Allowances not used up in the earlier months of the year (carried into this record's fields).</summary>
        protected void ElozolegIgenybevettKedezmenyekSzamitasa()
        {
            // Only months before the current one count, and records flagged HOKOZI are left out.
            var elozok = elozoSzamfejtesek.Where(s => s.IDOSZAK < honap && !s.HOKOZI).ToList();
            szDB.ElozolegIgenybeNemVettEltartottKedv = elozok.Sum(s => s.EltartottKedvIgenybeNemVettErteke);
            szDB.ElozolegIgenybeNemVettHazasKedv = elozok.Sum(s => s.HazasKedvIgenybeNemVettErteke);
            szDB.ElozolegIgenybeNemVettSzemelyiKedv = elozok.Sum(s => s.SzemelyiKedvIgenybeNemVettErteke);
            // Absence entries with codes 17 and 16 are summed separately, with manual day counts
            // first and missing counts as zero.
            szDB.ElozolegKivettSzabadsagNapok = elozok.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == 17).Sum(t => t.KeziNapokSzama ?? t.NapokSzama ?? 0);
            szDB.ElozolegKivettBetegszabadsagNapok = elozok.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOKAZ == 16).Sum(t => t.KeziNapokSzama ?? t.NapokSzama ?? 0);
        }
        #endregion

        #region Szociális hozzájárulási adó, KIVA, juttatások
        protected decimal SzochjMunkaltatoSzakmunkasTanuloAlap(decimal szjaAlap) => 0;
        /// <summary>
        /// Szazalek with the month's rate.
        /// </summary>
        protected decimal SzochjMunkaltatoSzakmunkasTanulo(decimal alap) => Szazalek(alap, Allando.SzocialHozzajarulasiAdoSzazalekH(honap));

        /// <summary>
        /// True while the period start falls within honapok months of the start date; a null start
        /// is false. Starting 2 January, a 12-month window covers periods starting before 2 January
        /// of the next year.
        /// </summary>
        bool Honapon(DateTime? tol, int honapok) => tol != null && tol.Value.AddMonths(honapok) > SzamfejtesKezdet;

        /// <summary>
        /// Social contribution tax (13%, Szocho tv.): on the contribution base with the floor; the allowances
        /// (Szocho tv. 9-17. §) reduce it: unskilled jobs under 25/over 55 and labour-market entrants 50% (first year of entrants
        /// 100%, mothers of three 100% for three years), changed working capacity 100% up to twice the minimum wage.
        /// </summary>
        protected decimal SzocialisHozzajarulasAdo(out decimal alap, out decimal bruttoAlap, out decimal kedvezmeny, out decimal alapMinJarNelkul)
        {
            // All outputs and the stored allowance bases are reset, so an early return leaves
            // zeros and nulls.
            alap = bruttoAlap = kedvezmeny = alapMinJarNelkul = 0;
            szDB.SzochoKedv000SzazAlap = szDB.SzochoKedv050SzazAlap = null;
            if (szDB.NincsSzochoEsEgyeniJarulek == true || Nyugdijas(szDB) || szDB.MasikTagallambanBiztositott == true) return 0;
            // The gross base adds to the contribution base the service fee and the
            // combined-taxation benefits that are liable to szocho but not to individual
            // contributions.
            bruttoAlap = JarulekAlap() + szDB.TbJarulekAlapFelszDij + szDB.SZEJUT.Where(e => e.SzocialisHozAdoKoteles && !e.EgyeniJarulekKoteles && e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            alapMinJarNelkul = bruttoAlap;
            // Adds the employer's floor difference that TbJarulekAlap stores, so TbJarulekAlap
            // must run first in the same calculation.
            alap = bruttoAlap + szDB.CegetTerheloTbJarulekAlap;
            // A KIVA payer gets the bases filled for KIVASzemelyes, but no szocho.
            if (KIVASzerintAdozik()) return 0;
            decimal kulcs = Allando.SzocialHozzajarulasiAdoSzazalekH(honap), minimalber = Allando.MinimalBer(honap);
            // Age in years, with 365.25 days a year.
            decimal kor = (SzamfejtesKezdet - szDB.SzuletesiIdo).Days / 365.25m;
            decimal szaz = 0, otven = 0;
            // Only the first matching allowance in this chain applies. Changed working capacity
            // takes the whole base up to twice the minimum wage at 100%.
            if (szDB.MegvaltozottMunkakepesseg && Idoszakban(szDB.MegvaltozottMunkakepessegDatumtol, szDB.MegvaltozottMunkakepessegDatumig))
                szDB.MegvaltozottMunkakepessegKedvOsszeg = Szazalek(szaz = Math.Min(alap, 2 * minimalber), kulcs).Kerekit();
            else if (szDB.MunkaeroPiacra3GyerKedv && Idoszakban(szDB.MunkaeroPiacra3GyerKedvDatumtol, szDB.MunkaeroPiacra3GyerKedvDatumig))
            {
                decimal k = Math.Min(alap, minimalber);
                // Within 36 months of the start date the capped base is at 100%; after that, at
                // 50%.
                if (Honapon(szDB.MunkaeroPiacra3GyerKedvDatumtol, 36)) szaz = k; else otven = k;
                szDB.MunkaeroPiacra3GyerKedvOsszeg = (Szazalek(szaz, kulcs) + Szazalek(otven, kulcs) / 2).Kerekit();
            }
            else if (szDB.MunkaeroPiacraKedv && Idoszakban(szDB.MunkaeroPiacraKedvDatumtol, szDB.MunkaeroPiacraKedvDatumig))
            {
                decimal k = Math.Min(alap, minimalber);
                // For labour-market entrants the 100% window is 12 months, with 50% after that.
                if (Honapon(szDB.MunkaeroPiacraKedvDatumtol, 12)) szaz = k; else otven = k;
                szDB.MunkaeroPiacraKedvOsszeg = (Szazalek(szaz, kulcs) + Szazalek(otven, kulcs) / 2).Kerekit();
            }
            else if (szDB.SzakkepzettsegetNemIgenyloMunkakor == true && (kor < 25 || kor >= 55) && !szDB.FEOR9VEletkoerAlapjanTiltas)
                szDB.SzakkepzNemIgenyloMunkKedvOsszeg = (Szazalek(otven = Math.Min(alap, minimalber), kulcs) / 2).Kerekit();
            // The allowance bases and the period are stored only when an allowance applied.
            if (szaz + otven > 0)
            {
                szDB.SzochoKedv000SzazAlap = szaz;
                szDB.SzochoKedv050SzazAlap = otven;
                szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
                szDB.SzochoKedvDatumig = SzamfejtesVeg;
            }
            // The total allowance is recomputed from szaz and otven: base 400 000 with a minimum
            // wage of 250 000 at 50% and rate 13 gives 32 500 / 2 = 16 250, so the tax is 52 000 −
            // 16 250 = 35 750.
            kedvezmeny = (Szazalek(szaz, kulcs) + Szazalek(otven, kulcs) / 2).Kerekit();
            return Math.Max(0, Szazalek(alap, kulcs) - kedvezmeny);
        }

        /// <summary>KIVA (10%, Kiva tv. 20. §): on the personnel payments of the month instead of the social contribution tax.</summary>
        protected decimal? KIVASzemelyes(out decimal? alapTargyhonap, out decimal? eves, decimal nyugdijJarAlap, decimal termEgAlap, decimal tbJarAlap)
        {
            // Both outputs stay null for non-KIVA payers.
            alapTargyhonap = eves = null;
            if (!KIVASzerintAdozik()) return null;
            // Takes the largest of the three contribution bases, then adds the part of the szocho
            // gross base beyond the contribution base, which the caller passes through
            // szDB.SzocHoAdoBruttoAlap.
            alapTargyhonap = Math.Max(Math.Max(nyugdijJarAlap, termEgAlap), tbJarAlap) + szDB.SzocHoAdoBruttoAlap - JarulekAlap();
            if (alapTargyhonap < 0) alapTargyhonap = 0;
            // Reads the allowance bases that SzocialisHozzajarulasAdo stored, so that method must
            // run first; a null base makes the sum null.
            szDB.KIVAKedvAlap = szDB.SzochoKedv000SzazAlap + szDB.SzochoKedv050SzazAlap;
            // The KIVA allowance amounts are subtracted from the KIVA, and the result is clamped
            // at zero.
            return Math.Max(0, Szazalek(alapTargyhonap.Value, Allando.KIVASzazalek) - KIVAKedvezmenyOsszege(szDB));
        }

        /// <summary>
        /// In-kind benefits: the fringe benefits (béren kívüli) and the specified benefits (egyes meghatározott) are taxed at the payer
        /// on 1.18 times the value: 15% SZJA and 13% szocho (or KIVA at a KIVA payer).
        /// </summary>
        protected void NemPenzbeliJutJarulek(out decimal szjaBerenKivuli, out decimal szochoBerenKivuli, out decimal kivaBerenKivuli, out decimal szochoBerenKivuliAlap,
            out decimal szjaNemBerenKivuli, out decimal szochoNemBerenKivuli, out decimal kivaNemBerenKivuli, out decimal szochoNemBerenKivuliAlap,
            out decimal szjaHatarFelett, out decimal kivaHatarFelett, out decimal szochoHatarFelettAlap, out decimal szochoHatarFelett)
        {
            // Only benefit items with the in-kind calculation mode count here.
            var nemPenzbeli = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3).ToList();
            // The fringe-benefit value is grossed up by 1.18 and rounded before any rate applies:
            // 100 000 becomes 118 000. The other two groups are not grossed up here.
            decimal berenKivuli = (nemPenzbeli.Sum(e => e.KeziBerenKivuliOsszeg ?? e.BerenKivuliOsszeg) * 1.18m).Kerekit();
            decimal egyes = nemPenzbeli.Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            decimal hatarFelett = nemPenzbeli.Sum(e => e.AdoalapBerenkivuliHatarFelettReszbol);
            decimal szja = Allando.SZJASzazalek(honap);
            // KIVA payers get zero szocho bases and KIVA amounts instead; other payers get zero
            // KIVA. The SZJA amounts are charged either way.
            bool kiva = KIVASzerintAdozik();
            szjaBerenKivuli = Szazalek(berenKivuli, szja).Kerekit();
            szjaNemBerenKivuli = Szazalek(egyes, szja).Kerekit();
            szjaHatarFelett = Szazalek(hatarFelett, szja).Kerekit();
            szochoBerenKivuliAlap = kiva ? 0 : berenKivuli;
            szochoNemBerenKivuliAlap = kiva ? 0 : egyes;
            szochoHatarFelettAlap = kiva ? 0 : hatarFelett;
            // The fringe group uses its own szocho rate; the other two groups share the non-fringe
            // rate.
            szochoBerenKivuli = Szazalek(szochoBerenKivuliAlap, Allando.SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(honap)).Kerekit();
            szochoNemBerenKivuli = Szazalek(szochoNemBerenKivuliAlap, Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(honap)).Kerekit();
            szochoHatarFelett = Szazalek(szochoHatarFelettAlap, Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(honap)).Kerekit();
            kivaBerenKivuli = kiva ? Szazalek(berenKivuli, Allando.KIVASzazalek).Kerekit() : 0;
            kivaNemBerenKivuli = kiva ? Szazalek(egyes, Allando.KIVASzazalek).Kerekit() : 0;
            kivaHatarFelett = kiva ? Szazalek(hatarFelett, Allando.KIVASzazalek).Kerekit() : 0;
        }
        #endregion
    }
}
