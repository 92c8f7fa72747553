/*
 * Builds the fields of an insured-person notification report for one employment change held in a
 * Valtozas value. The constructor only stores the change and the template file name, and Letrehoz
 * does the work. Letrehoz refreshes base tables, clears the shared MezoErtekek.dict and points the
 * inherited jogviszony and szemely at the change's employment. It then registers every _R/_U key
 * empty, and one branch per ValtozasTipus fills the keys that change type uses. Values come from
 * the employment record, from old/new values carried in the struct, or, for EgyebJarKotJogv, from
 * a separate payroll record.
 */
using System;
using ClassExtensions;
using System.Reflection;

namespace Ber
{
    //biztositottak be/kizarasarol szolo rtf
    public class BejelentesBiztositottakrol : RTFRiportAlap
    {
        /// <summary>
        /// Logger keyed by the declaring type, found by reflection; it is used only when an
        /// EgyebJarKotJogv change arrives without a payroll record.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Which fields are read depends on tipus: old/new FEOR only for job changes, old/new
        /// weekly hours only for working-time changes, Meddig only for those three types, the break
        /// dates for the break types and egyebSzamfejtes only for EgyebJarKotJogv. As a struct it
        /// is copied on construction, but the references inside still point to the same objects.
        /// </summary>
        public struct Valtozas
        {
            public ValtozasTipus tipus;
            public JOGVISZONY jogviszony;
            public SZAMFEJT egyebSzamfejtes;
            public string FEOR_Regi;
            public string FEOR_Uj;
            public decimal heti_munkaido_Regi;
            public decimal heti_munkaido_Uj;
            public DateTime Bizt_szunet_kezdet;
            public DateTime Bizt_szunet_vege;
            public DateTime Meddig;
        }

        /// <summary>
        /// Each of the ten members has its own branch in Letrehoz, so their order here plays no
        /// part.
        /// </summary>
        public enum ValtozasTipus { Belepes, Kilepes, MunkakorValt, MunkaidoValt, BiztSzunetKezd, BiztSzunetVeg, EgyValSzunetKezd, EgyValSzunetVeg, EgyebJarKotJogv, MunkakoresIdoValt }
        private Valtozas valtozas;

        /// <summary>
        /// Nothing is read or checked here; a null jogviszony only makes Letrehoz stop after
        /// clearing the fields.
        /// </summary>
        public BejelentesBiztositottakrol(Valtozas v)
        {
            this.valtozas = v;
            RiportFileNev = "igazolas_biztositott_bejelenteserol.rtf";
        }
        /// <summary>
        /// The refresh and the clear run before the null check, so a change without an employment
        /// leaves the dictionary empty rather than holding the previous report's values.
        /// </summary>
        public override void Letrehoz() // riport letrehozasa
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            MezoErtekek.dict.Clear();

            // The inherited fields are set so the base class sees the same employment; later lines
            // read it through both jogviszony and valtozas.jogviszony, which are the same
            // reference.
            jogviszony = valtozas.jogviszony;

            if (jogviszony == null) { return; }

            szemely = jogviszony.SZEMELY;


            // Every paired key is registered empty first; the branches call MezoHozzaad again with
            // the same keys, and a key no branch touches keeps this empty value. VALTOZAS_HATALY
            // is not among them, so it is present only when a branch sets it.
            MezoHozzaad("BELEPES_NAPJA_R", "");
            MezoHozzaad("BELEPES_NAPJA_U", "");

            MezoHozzaad("KILEPES_NAPJA_R", "");
            MezoHozzaad("KILEPES_NAPJA_U", "");

            MezoHozzaad("JOGVISZONYKOD_R", "");
            MezoHozzaad("JOGVISZONYKOD_U", "");

            MezoHozzaad("FEOR_R", "");
            MezoHozzaad("FEOR_U", "");

            MezoHozzaad("FEOR_MEGNEV_R", "");
            MezoHozzaad("FEOR_MEGNEV_U", "");

            MezoHozzaad("HETI_MUNKAIDO_R", "");
            MezoHozzaad("HETI_MUNKAIDO_U", "");

            MezoHozzaad("BIZTSZUNET_KEZDETR", "");
            MezoHozzaad("BIZTSZUNET_KEZDETU", "");

            MezoHozzaad("BIZT_SZUNET_VEGE_R", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_U", "");

            //belepes
            if (valtozas.tipus == ValtozasTipus.Belepes)
            {
                // New entry: only the _U side is filled, and the effective date is the entry date
                // itself.
                MezoHozzaad("BELEPES_NAPJA_U", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                // An exit date goes on a new-entry notice only for a fixed-term contract that
                // already has KILEPES; otherwise KILEPES_NAPJA_U stays empty.
                if (valtozas.jogviszony.HatarozottIdejuSzerzodes == true)
                { 
                    if (valtozas.jogviszony.KILEPES.HasValue)
                    {
                        MezoHozzaad("KILEPES_NAPJA_U", valtozas.jogviszony.KILEPES.toStringSpecHu(false));
                    }
                }
                MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_U", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
            }
            //kilepes
            else if (valtozas.tipus == ValtozasTipus.Kilepes)
            {
                // Exit: the current employment data goes to the _R side and only the exit date to
                // _U; the effective date is the exit date.
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("KILEPES_NAPJA_U", valtozas.jogviszony.KILEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony).Levag(20));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.KILEPES.toStringSpecHu(true));
            }
            //biztositas szunet kezdete
            else if (valtozas.tipus == ValtozasTipus.BiztSzunetKezd)
            {
                // Start of a break: employment data goes on the _R side, and the break start is
                // both the new value and the effective date.
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu(true));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu(true));
            }
            //biztositas szunet vege
            else if (valtozas.tipus == ValtozasTipus.BiztSzunetVeg)
            {
                // Both the start (_R) and end (_U) of the break are given; the effective date is
                // the break end.
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("BIZTSZUNET_KEZDETR", valtozas.Bizt_szunet_kezdet.toStringSpecHu(true));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu(true));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu(true));
            }
            //biztositas egyvalamuszunet kezdete
            else if (valtozas.tipus == ValtozasTipus.EgyValSzunetKezd)
            {
                // Same fields as BiztSzunetKezd, filled from the same break start date.
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu(true));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu(true));
            }
            //biztositas egyvalamuszunet vege
            else if (valtozas.tipus == ValtozasTipus.EgyValSzunetVeg)
            {
                // Unlike BiztSzunetVeg, only the break end is filled; BIZTSZUNET_KEZDETR stays
                // empty.
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu(true));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu(true));
            }
            //munkaido valtozas
            else if (valtozas.tipus == ValtozasTipus.MunkaidoValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                // Old and new weekly hours come from the struct, not from jogviszony.HETIMIDO as
                // in the other branches.
                MezoHozzaad("HETI_MUNKAIDO_R", valtozas.heti_munkaido_Regi.toStringHu(6, 2));
                MezoHozzaad("HETI_MUNKAIDO_U", valtozas.heti_munkaido_Uj.toStringHu(6, 2));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                // The change takes effect the day after Meddig: a Meddig on the last day of a
                // month gives the first day of the next month.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu(true));
            }
            //munkakor valtozas - munkakor valtozas eseten nincs uj belepes
            else if (valtozas.tipus == ValtozasTipus.MunkakorValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                // Old and new FEOR codes come from the struct and their names are looked up per
                // code through FEORMegnevezes instead of AktualisFEOR.
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, false).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu(true));
            }
            //munkakor es munkaido valtozas - ilyenkor sincs uj belepes
            else if (valtozas.tipus == ValtozasTipus.MunkakoresIdoValt)
            {
                // Combines the two previous branches: FEOR codes and weekly hours both come from
                // the struct as old/new pairs, effective the day after Meddig.
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu(true));
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, false).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", valtozas.heti_munkaido_Regi.toStringHu(6, 2));
                MezoHozzaad("HETI_MUNKAIDO_U", valtozas.heti_munkaido_Uj.toStringHu(6, 2));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu(true));
            }
            else if (valtozas.tipus == ValtozasTipus.EgyebJarKotJogv)
            {
                // Start and end come from the payroll record's period rather than BELEPES/KILEPES,
                // and weekly hours stay empty. Without that record only an error is logged,
                // leaving empty fields and no VALTOZAS_HATALY.
                if (valtozas.egyebSzamfejtes != null)
                {
                    MezoHozzaad("BELEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesKezdet.toStringSpecHu(true));
                    MezoHozzaad("KILEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesVeg.toStringSpecHu(true));

                    MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                    MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                    MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                    MezoHozzaad("HETI_MUNKAIDO_U", "");
                    // Effective date is the start of the payroll period.
                    MezoHozzaad("VALTOZAS_HATALY", valtozas.egyebSzamfejtes.SzamfejtesKezdet.toStringSpecHu(true));
                }
                else { log.Error("jarkot egyeb jogv szamfejtes nelkul!"); }
            }
        }
    }
}
