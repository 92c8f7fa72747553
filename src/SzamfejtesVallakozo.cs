/*
 * Computes the monthly payroll of a sole trader or working company member from one amount, the
 * withdrawal: the manual base wage when set, otherwise the monthly wage. The constructor either
 * copies fresh data into a never-saved record or rebuilds the period and calendar of a stored one,
 * and Szamol then fills the record field by field. The fields must be filled in this order because
 * later steps read earlier results: contribution bases, then tax, then KIVA, then the payable
 * amount and deductions. Two static queries read lump-sum taxed records across the company and
 * across one person's year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Payroll of a sole trader or member of a company working personally (jelleg 1): contributions on the
    /// withdrawal, at least on the minimum wage (guaranteed minimum for skilled work), szocho on at least 112.5% of it.
    /// </summary>
    public class SzamfejtesVallakozo : Szamfejtes
    {
        public SzamfejtesVallakozo(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap)
        {
            // A record with no modification date has not been calculated before, so its data is
            // copied from the month and the employment; a stored record only gets its period
            // bounds and calendar rebuilt.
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

        /// <summary>Day from which a lump-sum taxed sole trader of the company became a pensioner in the year (null: none).</summary>
        public static DateTime? ValtasAtalanybolNyugdijasba
            => Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).Where(j => Atalanyadozo(j))
                .Select(j => j.SZEMELY.NyugdijasIdoszakKezdet).FirstOrDefault(d => d > Allando.EvElsoNapja && d <= Allando.EvUtolsoNapja);

        /// <summary>The person's current lump-sum taxed payroll records of the year, pensioner months included, by month.</summary>
        public static IEnumerable<SZAMFEJT> AtalnyadozoSzamfejteseiNyugdijassalKevertS(int szemelyaz)
            => Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.JOGVISZONY.SZEMELYAZ == szemelyaz && s.AKTUALIS && !s.HOKOZI).ToList()
                .Where(s => s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2).OrderBy(s => s.IDOSZAK);

        public override bool Szamol()
        {
            if (ModositottakEAzAdatok(szDB)) return false;
            // A payment day already stored is kept; only an empty one takes the computed default.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();
            szDB.RegiTbjSzerint = RegiTbJSzerint;
            // The share of the month covered by the payroll period, capped at 1. For example, a
            // period of days 1 to 15 in a 30-day month gives (14 + 1) / 30 = 0.5, which halves the
            // minimum below.
            decimal arany = Math.Min(1, ((SzamfejtesVeg - SzamfejtesKezdet).Days + 1m) / DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap));
            decimal kivet = szDB.KeziAlapBer ?? szDB.HaviBer;
            szDB.AlapBer = kivet;
            szDB.OsszesBer = kivet;
            szDB.EgyebJuttatasokDijaAdoAlap = 0;
            // The floor for the bases: the guaranteed wage minimum when the record asks for it,
            // otherwise the minimum wage, both prorated by the covered share.
            decimal minimum = (szDB.MinimumJarulekAlap == Allando.MinJarulekAlap.GarantaltMinimalberG ? Allando.GarantaltBerminimum(honap) : Allando.MinimalBer(honap)) * arany;
            bool mellek = Nyugdijas(szDB) || szDB.Mashol36orasJogviszony || szDB.Diak;
            // Pensioners, people with another 36-hour employment and students pay on the actual
            // withdrawal without the floor. Pensioners and records flagged with no szocho or
            // individual contribution get a zero base. For a main job with a withdrawal of 80 000
            // and a floor of 100 000, the base is 100 000.
            szDB.TbJarulekAlap = Nyugdijas(szDB) || szDB.NincsSzochoEsEgyeniJarulek == true ? 0 : (mellek ? kivet : Math.Max(kivet, minimum)).Kerekit();
            szDB.TbJarulekOsszeg = TbJarulek(szDB.TbJarulekAlap).Kerekit();
            szDB.SzocHoAdoBruttoAlap = kivet;
            // The same exemptions apply here, but the floor is 112.5% of the minimum. In the
            // example above the base is max(80 000, 112 500) = 112 500.
            szDB.SzocHoAdoAlap = szDB.NincsSzochoEsEgyeniJarulek == true || Nyugdijas(szDB) ? 0 : (mellek ? kivet : Math.Max(kivet, minimum * 1.125m)).Kerekit();
            // Under KIVA no szocho is charged, although its base is still stored.
            szDB.SzocHoOsszeg = KIVASzerintAdozik() ? 0 : Szazalek(szDB.SzocHoAdoAlap, Allando.SzocialHozzajarulasiAdoSzazalekH(honap)).Kerekit();
            szDB.OsszevontAdoAlap = kivet;
            // The young-age allowance comes off the withdrawal first, and the mothers-of-four
            // allowance is figured only on what remains; the combined base cannot go below zero.
            szDB.FiatalKedvezmenySZJAKedvOsszeg = FiatalSZJAKedvezmeny(kivet);
            szDB.Anya4GyermekSZJAKedvOsszeg = Anyak4GyermekSZJAKedvezmeny(kivet - szDB.FiatalKedvezmenySZJAKedvOsszeg);
            szDB.OsszevontAdoAlap = Math.Max(0, kivet - szDB.FiatalKedvezmenySZJAKedvOsszeg - szDB.Anya4GyermekSZJAKedvOsszeg);
            szDB.SzemelyiKedvErteke = SzemleyiAdoalapKedvezmeny(out _).Kerekit();
            szDB.EltartottKedvezmenyErteke = CsaladiKedvezmeny(0).Kerekit();
            // The income tax base after the personal and family allowances, floored at zero; the
            // same rounded tax goes into both tax fields.
            szDB.SZJAAlap = Math.Max(0, szDB.OsszevontAdoAlap - szDB.SzemelyiKedvErteke - szDB.EltartottKedvezmenyErteke);
            szDB.VallalkozoiSZJAEloleg = szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();
            // KIVA is figured with the TB contribution base computed above.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out decimal? kivaAlap, out _, 0, 0, szDB.TbJarulekAlap).KerekitNull();
            szDB.KIVAAlap = kivaAlap.KerekitNull();
            // The payable amount before deductions is the withdrawal less the contributions
            // charged to the person. The deductions are then computed from it and split into
            // tax-base and non-tax-base parts, which are subtracted to give the final payable
            // amount before it is shared out over the items.
            KifizetendoLevonasElott = kivet - MaganszemelytTerheloJarulekok();
            LevonasokSzamitasa(false, kivet, KifizetendoLevonasElott, KifizetendoLevonasElott);
            LevonasokDija(out decimal levAdoalap, out decimal levNemAdoalap);
            szDB.LevonasokDijaAdoAlap = levAdoalap.Kerekit();
            szDB.LevonasokDijaNemAdoAlap = levNemAdoalap.Kerekit();
            szDB.KifizetedoOsszeg = (KifizetendoLevonasElott - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();
            LevonasSzetosztas();
            return true;
        }
    }
}
