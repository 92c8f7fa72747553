/*
 * Fills the ONYFEBPENZ_MAK_fogl_ig form for one employment record, which the base class holds
 * along with the person, the company, the payroll runs and an error list. Letrehoz creates the
 * form object and its header, then fills the shared element dictionary through four page methods.
 * These run in order: main pages 1, 2 and 3, then the supplement. It then loads the elements into
 * the form with NyomtatvanybaFeltolt, saves the database and returns the number of collected
 * errors. The page methods also return the current error count, but Letrehoz does not use those
 * values. The supplement runs a trial pay calculation inside a transaction that is rolled back.
 */
using System;
using System.Linq;
using System.Reflection;
using Ber.Model.Nyomtatvanyok;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using System.Data.Common;
using System.Data.Entity;
using System.Xml.Linq;


namespace Ber
{
    class NyomtatvanyOEPFoglalkoztatoi : NyomtatvanyOEPAlap
    {

        /// <summary>
        /// Used only when the contract income calculation in LetrehozPotlap throws.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Only forwards the employment record and the certificate type to the base class.
		/// </summary>
		public NyomtatvanyOEPFoglalkoztatoi(JOGVISZONY jogviszony, String tipus):base( jogviszony, tipus )
        {
        }


        public override int Letrehoz()
        {
            // The dictionary is keyed by the same form identifier that FejlecKitoltes writes into
            // the header, so the two strings must stay identical.
            NyomtatvanyElemDictionary elemek = new NyomtatvanyElemDictionary("ONYFEBPENZ_MAK_fogl_ig", this);
            nyomtatvany o = new nyomtatvany();
            nyomtatvanyLista.Add(o);

            // nyomtatvány fejléc kitöltése
            FejlecKitoltes(o);

			// Forrás adatok összegyűjtése
			LetrehozFoLap01(elemek);
            LetrehozFoLap02(elemek);
            LetrehozFoLap03(elemek);
            LetrehozPotlap(elemek);
            // Runs after all four pages, so every element value is set before it is loaded into
            // the form.
            NyomtatvanybaFeltolt(ref o, ref elemek, null, false);

			// Saves and then reports how many errors the page methods added; 0 means none were
			// recorded.
			Adatbazis.DB.SaveDB(true, true, false);
			return hibaLista.Count();
        }

        // Nyomtatvány fejlecenek az összeállítása
        private void FejlecKitoltes(nyomtatvany ny) {
            // The header holds the form identifier, version 3.5, an empty adozo object and a note
            // built from the payroll date, the person's current name and the company name.
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "ONYFEBPENZ_MAK_fogl_ig";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "3.5";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.megjegyzes = String.Format("{0} {1} {2}",Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true),Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), vallalat.VNEV);
        }


        // Nyomtatvány fólap 1. oldal betöltése
        public int LetrehozFoLap01(NyomtatvanyElemDictionary ny)
        {
            // Ellátás típusa
            ny["ellatas_tipus"].Value = OEPIgazolasTipus;
            
            // Jogviszony típusa
            if (Jogviszony.JOGCIMAZON=="1112")
            {
                // The two JOGCIMAZON codes are tested first, so they win over any
                // FoglalkozasJellege value; anything that matches no branch gets the generic text
                // at the end.
                ny["jogviszony_tipusa"].Value = "Több munkáltató által létesített munkaviszony";
            }
            else if (Jogviszony.JOGCIMAZON == "1125")
            {
                ny["jogviszony_tipusa"].Value = "Nevelőszülői foglalkoztatási jogviszony";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 || Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                // Any value other than true, including a missing one, counts as an indefinite-term
                // contract.
                if (Jogviszony.HatarozottIdejuSzerzodes == true)
                {
                    ny["jogviszony_tipusa"].Value = "Határozott idejű munkaviszonyban áll";
                }
                else
                {
                    ny["jogviszony_tipusa"].Value = "Határozatlan idejű munkaviszonyban áll";
                }
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Jogviszony.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                // Requires both the self-employed type and a Tarsas1 company (read through the
                // person's VALLAL); a self-employed person in another company type falls through
                // to the generic text.
                ny["jogviszony_tipusa"].Value = "Társas vállalkozás tagja";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ny["jogviszony_tipusa"].Value = "Tanulószerződés alapján szakképző iskolai tanulmányokat folytató tanuló";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7)
            {
                ny["jogviszony_tipusa"].Value = "Bedolgozó";
            }
            else
            {
                ny["jogviszony_tipusa"].Value = "Munkavégzésre irányuló egyéb jogviszonyban áll";
            }



            // Személyes adatok
            ny["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj"].Value = szemely.TAJ;
            // A missing birth date is passed to datumforma as DateTime.MinValue.
            ny["szul_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue);
            ny["adoazonosito"].Value = szemely.ADOAZON;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["helyseg"].Value = szemely.HELYSEG;
            ny["irszam"].Value = szemely.IRSZAM;
            ny["utca"].Value = szemely.KOZTNEV;
            ny["kozterulet_jelleg"].Value = szemely.KOZTER;
            ny["hazszam"].Value = szemely.HAZSZAM;
            ny["epulet"].Value = szemely.EPULET;
            ny["lepcso"].Value = szemely.LEPCSO;
            ny["emelet"].Value = szemely.EMELET;
            ny["ajto"].Value = szemely.AJTO;
            // The transfer box and bank account are filled only for payment by transfer with a
            // non-empty account; otherwise the payment address repeats the home address.
            if (Jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 && szemely.BANKSZ != "")
            {
                ny["utalassal_keri"].Value = "X";
                // Pads with 24 zeros so that Left(8) and Substring(8, 16), which need 24
                // characters, never run short. Example: a 16-digit account gives its first 8
                // digits, then its last 8 digits followed by 8 zeros.
                string bankszszam = szemely.BANKSZ + "000000000000000000000000";
                ny["bankszamlaszam_elso_r"].Value = bankszszam.Left(8);
                ny["bankszamlaszam_masodik_harm_r"].Value = bankszszam.Substring(8, 16);

            }
            else
            {
                ny["utalassal_keri"].Value = "";
                ny["helyseg_foly"].Value = szemely.HELYSEG;
                ny["irszam_foly"].Value = szemely.IRSZAM;
                ny["utca_foly"].Value = szemely.KOZTNEV;
                ny["kozterulet_jelleg_foly"].Value = szemely.KOZTER;
                ny["hazszam_foly"].Value = szemely.HAZSZAM;
                ny["epulet_foly"].Value = szemely.EPULET;
                ny["lepcso_foly"].Value = szemely.LEPCSO;
                ny["emelet_foly"].Value = szemely.EMELET;
                ny["ajto_foly"].Value = szemely.AJTO;


            }


            ny["vallalat_nev"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["szekhely_helyeseg"].Value = vallalat.HELYSEG;
            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_utca"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;

            // A missing start date becomes DateTime.MinValue; the end date is written only when
            // KILEPES has a value.
            ny["bizt_jogv_kezdet"].Value = datumforma(Jogviszony.BELEPES ?? DateTime.MinValue);
            if (Jogviszony.KILEPES != null)
            {
                ny["bizt_jogv_vege"].Value = datumforma(Jogviszony.KILEPES ?? DateTime.MinValue);
            }
            // Weekly hours are skipped for self-employed Tarsas1 members; here the company type is
            // read from Adatbazis.DB.vallalat rather than from the person's VALLAL.
            if (!(Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1))
            {
                // Takes the working-time segments for the current payroll date, sorts them by Veg
                // and uses the Ertek of the one ending last; Last() needs at least one segment.
                ny["heti_munkaora"].ValueD = Segedeszkoz.OsszefuzMunkaido(Jogviszony, Globalis.AktualisSzamfejtesiDatum, Globalis.AktualisSzamfejtesiDatum).OrderBy(m => m.Veg).Last().Ertek;

            }
            // GYED work is checked first: if its period overlaps the current month, its start date
            // is used. Otherwise, an overlapping Orokdij period supplies the start date for the
            // same field.
            if (Jogviszony.GYEDMelletiMunkavegzes && Segedeszkoz.VanAtfedesazIdoszakokKozott(Jogviszony.GYEDMelletiMunkavegzesDatumTol, Jogviszony.GYEDMelletiMunkavegzesDatumIg, Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt), Segedeszkoz.HonapVege(Globalis.AktualisHonapInt)))
            {
                ny["gyed_mellett_kezdet"].Value = datumforma(Jogviszony.GYEDMelletiMunkavegzesDatumTol);

            }else if (Jogviszony.OrokdijMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(Jogviszony.OrokdijMelletiMunkavegzesDatumTol, Jogviszony.OrokdijMelletiMunkavegzesDatumIg, Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt), Segedeszkoz.HonapVege(Globalis.AktualisHonapInt)))
            {
                ny["gyed_mellett_kezdet"].Value = datumforma(Jogviszony.OrokdijMelletiMunkavegzesDatumTol);
            }
            return hibaLista.Count;
             
        }

        // Nyomtatvány fólap 2. oldal betöltése
        public int LetrehozFoLap02(NyomtatvanyElemDictionary ny)
        {
            ny["teljes_nev_2"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_2"].Value = szemely.TAJ;

            // Absences with TAVOKAZ 16 across all of the base class's payroll runs, read through
            // the TAVOK navigation.
            IQueryable<SZTAVOL> SZEKNap = (from SZAMFEJT szf in szamfejtesek from SZTAVOL tav in szf.SZTAVOL where tav.TAVOK.TAVOKAZ == 16 select tav);
            // As in the supplement list, the manual day count wins over the computed one when
            // present.
            ny["tp_bszmnap"].ValueD_Ures = SZEKNap.Sum(b => b.KeziNapokSzama ?? b.NapokSzama).Kerekit();

            // Marked only for a BTP certificate whose employment mode is Nyugdijas3.
            if (OEPIgazolasTipus == Allando.OEPIgazolasTipus.BTP && Jogviszony.FOGMOD==Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                // Balesetet szenvedett dolgozó és előtte nyugdíjas volt
                ny["baleset_kieg"].Value = "X";
            }

            return hibaLista.Count;
        }

        // Nyomtatvány fólap 3. oldal betöltése
        public int LetrehozFoLap03(NyomtatvanyElemDictionary ny)
        {
            ny["teljes_nev_3"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_3"].Value = szemely.TAJ;

            // Each allowance box gets X when its flag is set and its validity period overlaps the
            // current month. The family allowance box (csaladi_kedvezemny) only needs at least one
            // dependant and has no period check.
            ny["elsohazasok_kedvezmeny"].Value = (Jogviszony.JarHazasKedvezmeny && Segedeszkoz.VanAtfedesazIdoszakokKozott(Jogviszony.HazasKedvKezdete, Jogviszony.HazasKedvVege, Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt), Segedeszkoz.HonapVege(Globalis.AktualisHonapInt))) ? "X" : "";
            ny["szemelyi_kedvezmeny"].Value = (Jogviszony.JarSzemelyiKedv==true &&Segedeszkoz.VanAtfedesazIdoszakokKozott(Jogviszony.SzemelyiKedvKezdete, Jogviszony.SzemelyiKedvVege,Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt),Segedeszkoz.HonapVege(Globalis.AktualisHonapInt))) ? "X" : "";
            ny["csaladi_kedvezemny"].Value = Jogviszony.KedvezEltartottakSzama > 0 ?"X":"";
            ny["anyak4_kedvezmeny"].Value = (Jogviszony.JarAnya4GyermekKedvezmeny==true && Segedeszkoz.VanAtfedesazIdoszakokKozott(Jogviszony.Anya4GyermekKedvKezdete, Jogviszony.Anya4GyermekKedvVege, Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt), Segedeszkoz.HonapVege(Globalis.AktualisHonapInt))) ? "X" : "";
            ny["anya30_kedvezmeny"].Value = (Jogviszony.Anya30KedvezmenyEnged==true && Segedeszkoz.VanAtfedesazIdoszakokKozott(Jogviszony.Anya30KedvezmenyKezdete, Jogviszony.Anya30KedvezmenyVege, Segedeszkoz.HonapEleje(Globalis.AktualisHonapInt), Segedeszkoz.HonapVege(Globalis.AktualisHonapInt))) ? "X" : "";

            // Place, date and contact for the signature come from the company record and the
            // current payroll date.
            ny["kelthely"].Value = vallalat.HELYSEG;
            ny["keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            return hibaLista.Count;
        }


        public int LetrehozPotlap(NyomtatvanyElemDictionary ny) {

            ny["csnev_potlap"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_potlap"].Value = szemely.TAJ;

            // Absences with TAVOKAZ 16, ordered by payroll period and then by start day, so rows
            // are chronological within the payroll year.
            var SZTAV = (from SZAMFEJT szf in szamfejtesek from SZTAVOL tav in szf.SZTAVOL where tav.TAVOK.TAVOKAZ == 16 orderby szf.IDOSZAK, tav.TOL select tav).ToList();
            
            // At most 10 rows (pot1_bkezd1 to pot1_bkezd10); further entries are left out without
            // adding an error.
            for (int i = 0; i < SZTAV.Count() && i < 10; i++) {
                // The date is built from the payroll year, the run's IDOSZAK as the month and TOL
                // or IG as the day, with day 1 when missing. Example: IDOSZAK 3, TOL 5, IG 9 gives
                // the 5th to the 9th of March.
                ny["pot1_bkezd" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, SZTAV[i].SZAMFEJT.IDOSZAK, (int)(SZTAV[i].TOL ?? 1)));
                ny["pot1_bvege" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, SZTAV[i].SZAMFEJT.IDOSZAK, (int)(SZTAV[i].IG ?? 1)));

            }

            // Serves both as the 1-based row number for the next entry and as the count of entries
            // written.
            int howLongItWasZero2=0;
            

            // Periods without income are written in start-date order into rows 1 to 40. The 41st
            // entry adds an error and stops the loop, leaving the counter at 41.
            foreach (OEPIgazolas.JovNemEllatott jonellts in JovElNemlatottAdatok.OrderBy(e=>e.DatumTolDatum))
            {
                howLongItWasZero2 = howLongItWasZero2 + 1;
                if (howLongItWasZero2 == 41)
                {
                    //Korlátozott
                    HibaLista.Add("Betelt a jövedelemmel el nem látott időszakok számára fenntartott hely!");
                    break;
                }
                ny["pot1_hkezd" + howLongItWasZero2.ToString()].Value = datumforma(jonellts.DatumTolDatum);
                ny["pot1_hvege" + howLongItWasZero2.ToString()].Value = datumforma(jonellts.DatumIgDatum);
                // JogcimOEP is used unless it is the empty string, in which case Jogcim is
                // written.
                ny["pot1_hok" + howLongItWasZero2.ToString()].Value = (jonellts.JogcimOEP=="")?jonellts.Jogcim:jonellts.JogcimOEP;
            }

            // The summary box is ticked whenever at least one row was reached.
            if (howLongItWasZero2 > 0)
            {
                ny["jov_el_nem_latott"].Value = "X";
            }

            //Szerződéses jövedelem
            decimal gyedberView = 0;
            // Contract income is the minimum wage of the current month for self-employed Tarsas1
            // members. For employee-type jobs it is the per-call pay times company workdays. For
            // every other case it stays 0.
            if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                gyedberView = Allando.MinimalBer(Globalis.AktualisHonapInt);
            }
            else if (Szamfejtes.TipusJellegbol(Jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott)
            {
                decimal berValue = 0, slicenum = 0;

                // The trial calculation runs in a transaction on DbForintBer that is rolled back
                // in both the success and the failure path. The context is then reset by ref, so
                // the temporary payroll record is not kept.
                using (var transactionScope = Adatbazis.DB.DbForintBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
                {
                    try
                    {

                     
                    // A temporary payroll record carrying only the employment key, the GyorsVAzon
                    // and the employment record, which the calculation reads from.
                    SZAMFEJT szamfejtesCse = new SZAMFEJT()
                    {
                        JOGAZON = Jogviszony.JOGAZON,
                        GyorsVAzon = Globalis.AktualisVAzon,
                        JOGVISZONY = Jogviszony
                    };
                    // berValue comes from SzabadsagDija(1), and slicenum is the company workday
                    // count the calculation leaves on the temporary record.
                    berValue = new SzamfejtesAlkalmazott(szamfejtesCse, (short)(Globalis.AktualisHonapInt), false).SzabadsagDija(1);
                    slicenum = szamfejtesCse.MunkanapokSzamaCeges;


                    transactionScope.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer,true);

                    }
                    catch (Exception ex)
                    {
                        // If the calculation throws, the error is logged and added to the error
                        // list; with berValue still 0, the field gets 0.
                        log.Error("Szerződéses jövedelem számítása sikertelen", ex);
                        HibaLista.Add("A szerződéses jövedelem kiszámítása sikertelen volt!");
                        transactionScope.Rollback();

                        Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer,true);
                    }
                }

                // Example: 20 000 from SzabadsagDija(1) and 21 workdays give 420 000.
                gyedberView = berValue * slicenum;

            }

            // Written in every branch, as 0 when no income rule applied.
            ny["szerzodeses_jovedelem"].ValueD = gyedberView;

            // For KATA4 taxation, kata_ev1 gets the previous year. Each month from the
            // previous-year records whose regular contribution base equals the raised base for
            // that month gets X in kata_emelt<month>.
            if (Jogviszony.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.KATA4)
            {

                ny["kata_ev1"].Value = (Globalis.SzamfejtesiEvInt-1).ToString();
                foreach (EGBiztJarulekElozoEv o in Jogviszony.EGBiztJarulekElozoEv)
                {
                    if (o.RendszeresJarulekAlap==Allando.KATAFoallasuMagasabbEllatasAlapjaElozoEv(o.Ho))
                    {
                        ny["kata_emelt" + o.Ho].Value = "X";
                    }
                }

            }
            // Returns the error count, which at this point includes any failures from the contract
            // income calculation and the period overflow above.
            return hibaLista.Count;
        }
    }

}
