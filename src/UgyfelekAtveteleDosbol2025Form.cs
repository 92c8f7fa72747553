/*
 * Imports one company's payroll data from DBF tables into the application database. MegnyitButton
 * lists every folder that holds VALLAL.DBF. Selecting a company sets vallalatPath and fills a
 * checkable grid of tagalk rows, and AtveszSzemelyek turns the checked rows into SZEMELY and
 * JOGVISZONY entities. Code tables go through AtveszKodtabla, which stores old-code to new-id
 * pairs in TorzsKodSzotar so UjKod can translate codes read from employment rows. Each conversion
 * problem goes through Hibauzenet, tagged with the person in FeldolgozottSzemelyNev and
 * FeldolgozottSzemelyAdoszam, and AtveszEltartottak fills the cache and dates that
 * EltartotakAtveszt reads.
 */
using Ber.Segedeszkozok;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2025Form : OsForm
    {
        /// <summary>
        /// Imports every checked tagalk row of the selected company into vallalat, one employment
        /// per row. Persons are shared by tax id, so a second row of the same person adds an
        /// employment to the existing SZEMELY rather than a new person. Each employment must pass
        /// the exit-date, simplified-employment, single-owner and overlap checks before it is
        /// attached. Its previous-year payroll data is read only when it was accepted, and the
        /// database is saved after every processed row.
        /// </summary>
        private void AtveszSzemelyek(ref VALLAL vallalat)
        {
            #region Szemelyek
            // The column list must contain every field read by name from regiSzemely here and in
            // the converters it feeds; a missing column makes the DataRow indexer throw. Rows come
            // in FOGJEL order, the same order the person grid shows.
            DataTable tagalkDataTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKKSH,HATMSZER,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV,HAZASUNEV,HAZASAZON, VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO,EMAIL,TELEFON,KULFILL,FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,CSALGAZD,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,NEMEKHO,PFKEZD,VANEUHOZZ,JARFOGYAT,FOGYATJK,FOGYATJV,VESZMKOR,KEDV55,MINJARAL,EKHOHAT,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,KOZFOGLMK,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12,CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,ELSOHVNEV,ELSOHUNEV,ELSOHADOA,ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,GYERKJV10,GYERKJV11,GYERKJV12,OSTMAGNEV,NOCSALK, NYUGSZOV,KIVAMINJAR,HIVSPORT,VEDETT,VEDETTD,VEDETTZ,GYEDSZCIG,GYEDSZCHO,OSTJNKOT,FEJLFOGL,NEGYGYK,NEGYGYV,OROKBEK,OROKBEV,NOMINTBAK,NOMINTBAV,NOMINTBOK,FELIR,SZKMSZER,SZKMDUAL,SZKMKIEG,SZKMABER,CSALKNYIL,HUSZON5FT,HUSZON5,NEBIH,BENZIN,SZKMSZOC,APANAPMX,SZULOIMX,HARMINCK,HARMINCV,HARMINC,EGYELLMK,EGYELLMV,SZKMTIPUS,CSEDMELLK,CSEDMELLV,EKHOATV,HARGYK,HARGYV FROM tagalk ORDER BY FOGJEL");

            // The progress bar on the main form steps once per checked row that is processed,
            // against a maximum of all rows read.
            Program.foForm.progressBar.Maximum = tagalkDataTable.Rows.Count;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            foreach (DataRow regiSzemely in tagalkDataTable.Rows)
            {
                // The lookup key is SZEMSZAM, FOGJEL and BELEPES concatenated, the same Tag that
                // VallalatGridView_SelectionChanged gives each grid row; a row with no matching
                // grid row is skipped.
                DataGridViewRow gridViewRow = SzemelyGridView.FindRowTag(regiSzemely["SZEMSZAM"].ToString() + regiSzemely["FOGJEL"].ToString() + regiSzemely["BELEPES"].ToString());
                if (gridViewRow != null)
                {
                    // The KELL check box starts checked for every loaded row; rows the user
                    // unchecked are skipped and do not move the progress bar.
                    if ((bool)gridViewRow.Cells["KELL"].FormattedValue) //KELL == true
                    {
                        // Existing persons are matched on this ADOAZON rather than on the full
                        // SZEMSZAM, so rows whose SZEMSZAM give the same Left(10) value end up on
                        // one SZEMELY.
                        string marMeglevoSzemelyAdoazonosito = regiSzemely["SZEMSZAM"].ToString().Left(10);
                        JOGVISZONY marMeglevoJogviszony = null;
                        bool jogviszonyOK = true;
                        // Set before any conversion so that each Hibauzenet raised while this row
                        // is processed is listed against this person.
                        FeldolgozottSzemelyNev = regiSzemely["GROF"]?.ToString() + " " + regiSzemely["VEZNEV"]?.ToString() + " " + regiSzemely["UTONEV"]?.ToString();
                        FeldolgozottSzemelyAdoszam = regiSzemely["SZEMSZAM"].ToString();
                        // With CsakSzamfejtAdatokChBox checked, no person or employment is
                        // created. marMeglevoJogviszony stays null and jogviszonyOK stays true, so
                        // AtveszSzamfejtesiAdatok must find an employment already in the database
                        // by tax id and entry date.
                        if (!CsakSzamfejtAdatokChBox.Checked)
                        {
                            SZEMELY sz = vallalat.SZEMELY.FirstOrDefault(s => s.ADOAZON == marMeglevoSzemelyAdoazonosito);
                            if (sz == null)
                            {
                                // A new person is built with no existing person, so its reminders
                                // go onto itself. It is added to the company before dependants,
                                // education and housing support are attached to it.
                                // AtveszEltartottak also fills eltartottKodokCache and the
                                // declaration dates that EltartotakAtveszt reads.
                                sz = AtveszSzemely(regiSzemely, null);
                                vallalat.SZEMELY.Add(sz);
                                AtveszEltartottak(ref sz);
                                AtveszVegzettsegek(ref sz, regiSzemely["SZEMSZAM"].ToString());
                                AtveszLakhatasiTamogatasAdatok(ref sz, regiSzemely["SZEMSZAM"].ToString());
                                Adatbazis.DB.SaveDB(true, true, false);
                            }
                            else
                            {
                                // For a person already present, the row is still converted, with
                                // sz passed as the existing person so reminders in the row are
                                // added to sz. The converted copy is only compared with sz and
                                // then dropped, so the stored fields of sz are not changed. A
                                // non-empty result names the first differing field and produces a
                                // message.
                                string diffMezo = AtveszSzemely(regiSzemely, sz).Compare(sz, new List<string> { "ISKVEGZ", "SZEMELYAZ", "MODDATE", "MODNEV", "VAzon" }); //ElővigyázatosságbóL az Iskolai végzettséget nem bántom
                                if (diffMezo != "")
                                    Hibauzenet("A személynek több jogviszonya van különböző alapadatokkal kitöltve. Ellenőrizze a személy adatait! (az első különböző mező: " + diffMezo + ")");
                            }

                            // AtveszJogviszony builds the employment from this row for sz. The
                            // checks below only decide whether it is attached, and jogviszonyOK
                            // starts as true for each row.
                            marMeglevoJogviszony = AtveszJogviszony(regiSzemely, sz);
                            jogviszonyOK = true;
                            // An employment whose exit date is on or before HonapVege(12) moved
                            // back one year is rejected; one with no exit date or a later one
                            // passes this check.
                            if (marMeglevoJogviszony.KILEPES != null && marMeglevoJogviszony.KILEPES <= Segedeszkoz.HonapVege(12).AddYears(-1))
                            {
                                Hibauzenet("A kilépés dátuma a tavalyi számfejtési évre esik, a jogviszony nem kerül átvételre"); jogviszonyOK = false;
                            }
                            // A simplified employment without an exit date is rejected.
                            if (marMeglevoJogviszony.KILEPES == null && marMeglevoJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                            {
                                Hibauzenet("Nincs kilépés dátum (egyszerűsített foglalkoztatás esetén kötelező),a jogviszony nem kerül átvételre."); jogviszonyOK = false;
                            }
                            // For the company types Egyeni2 and Ostermelo3, only one person may
                            // hold an Ostermelo_Vallakozo1 employment.
                            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 || vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                            {
                                if (marMeglevoJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                {
                                    // The search covers employments already attached to any person
                                    // of the company. One held by a different SZEMELYAZ rejects
                                    // this row, while further such employments of the same person
                                    // pass.
                                    if (vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Any(j => j.SZEMELYAZ != sz.SZEMELYAZ))
                                    {
                                        Hibauzenet("Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony,ezt a jogviszony nem lehet a személyhez rendelni!"); jogviszonyOK = false;
                                    }
                                }
                            }
                            // Employments of type Egyeb5 skip the overlap check. For the others,
                            // every other employment of the person with the same TipusJellegbol
                            // type is compared when the FOGMOD matches or the type is
                            // TipusJellegMindketto. Any overlap of the BELEPES–KILEPES periods
                            // rejects the new one.
                            if (marMeglevoJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
                            {
                                foreach (JOGVISZONY jogviszonyDb in sz.JOGVISZONY)
                                {
                                    // The JOGAZON comparison keeps an employment from being
                                    // checked against itself.
                                    if (marMeglevoJogviszony == null || marMeglevoJogviszony.JOGAZON != jogviszonyDb.JOGAZON)
                                        if (Szamfejtes.TipusJellegbol(jogviszonyDb.FoglalkozasJellege) == Szamfejtes.TipusJellegbol(marMeglevoJogviszony.FoglalkozasJellege))
                                            if (jogviszonyDb.FOGMOD == marMeglevoJogviszony.FOGMOD || Szamfejtes.TipusJellegbol(marMeglevoJogviszony.FoglalkozasJellege) == Allando.TipusJellegMindketto)//Ha különböző a jogviszony módja, pl 03 07nél a 07 lehet átfedésben akár, és azonos a jogviszony modja akkor Ork-ben nem szabad egymással átfedésben lennie.
                                                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszonyDb.BELEPES, jogviszonyDb.KILEPES, marMeglevoJogviszony.BELEPES, marMeglevoJogviszony.KILEPES))
                                                {
                                                    Hibauzenet("Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük,ezt a jogviszonyt nem lehet a személyhez rendelni!"); jogviszonyOK = false;
                                                }
                                }
                            }
                            // Only an accepted employment is added to the person. A rejected one
                            // is discarded, though a person created for it earlier in this row
                            // stays in the company.
                            if (jogviszonyOK)
                                sz.JOGVISZONY.Add(marMeglevoJogviszony);
                        }
                        // In payroll-only mode this runs for every checked row; otherwise it runs
                        // only when the employment passed all checks.
                        if (jogviszonyOK)
                        {
                            AtveszSzamfejtesiAdatok(regiSzemely, marMeglevoJogviszony, ref vallalat);
                        }
                        // Saved once more after the payroll data. DoEvents lets the window repaint
                        // the progress bar while the loop keeps the UI thread busy.
                        Adatbazis.DB.SaveDB(true, true, false);
                        Program.foForm.progressBar.Value++;
                        Application.DoEvents();
                    }
                }
            }
            Program.foForm.progressBar.Visible = false;
            #endregion
        }

        /// <summary>
        /// Builds a new, unattached SZEMELY from one tagalk row. marMeglevoSzemely only decides
        /// where reminders go; the caller either adds the result as a new person or only compares
        /// it with the existing one. Text fields go through Levag with the new entity, whose type
        /// name selects the column lengths. Coded fields go through the Konvertal helpers, which
        /// fall back to defaults and report invalid values.
        /// </summary>
        private SZEMELY AtveszSzemely(DataRow regiSzemely, SZEMELY marMeglevoSzemely)
        {
            SZEMELY szemely = new SZEMELY();
            // The second argument of Levag is the target column of SZEMELY, not the source column:
            // GROF is checked against the length of TITULUS.
            szemely.VEZNEV = Levag(regiSzemely["VEZNEV"].ToString(), "VEZNEV", szemely, true);
            szemely.UTONEV = Levag(regiSzemely["UTONEV"].ToString(), "UTONEV", szemely, true);
            szemely.TITULUS = Levag(regiSzemely["GROF"].ToString(), "TITULUS", szemely, true);
            szemely.EVEZNEV = Levag(regiSzemely["EVEZNEV"].ToString(), "EVEZNEV", szemely, true);
            szemely.EUTONEV = Levag(regiSzemely["EUTONEV"].ToString(), "EUTONEV", szemely, true);
            szemely.ETITULUS = Levag(regiSzemely["EGROF"].ToString(), "ETITULUS", szemely, true);
            szemely.NEVVALTDATUM = null;

            // The tax id is cut with Left(10) rather than passed through Levag, so no length
            // message is raised for it.
            szemely.ADOAZON = regiSzemely["SZEMSZAM"].ToString().Left(10);
            szemely.LVEZNEV = Levag(regiSzemely["LVEZNEV"].ToString(), "LVEZNEV", szemely, true);
            // An empty LVEZNEV or LUTONEV falls back to the VEZNEV or UTONEV already converted
            // above, which is why those two are set first.
            if (szemely.LVEZNEV.NullOrEmpty())
                szemely.LVEZNEV = szemely.VEZNEV;
            szemely.LUTONEV = Levag(regiSzemely["LUTONEV"].ToString(), "LUTONEV", szemely, true);
            if (szemely.LUTONEV.NullOrEmpty())
                szemely.LUTONEV = szemely.UTONEV;
            szemely.AVEZNEV = Levag(regiSzemely["AVEZNEV"].ToString(), "AVEZNEV", szemely, true);
            szemely.AUTONEV = Levag(regiSzemely["AUTONEV"].ToString(), "AUTONEV", szemely, true);
            szemely.SZULHELY = Levag(regiSzemely["SZULHELY"].ToString(), "SZULHELY", szemely, true);
            // An empty or unreadable date gives null; the unreadable case also adds a message
            // naming the field.
            szemely.SZULIDO = KonvertalDatum(regiSzemely["SZULIDO"].ToString(), "Születési idő");
            // Only the exact text "1" gives true; any other value, including an empty field, gives
            // false.
            szemely.NEME = regiSzemely["NEME"].ToString() == "1";
            szemely.IRSZAM = Levag(regiSzemely["IRSZAM"].ToString(), "IRSZAM", szemely, true);
            szemely.HELYSEG = Levag(regiSzemely["HELYSEG"].ToString(), "HELYSEG", szemely, true);
            // The street is truncated without a message (uzenet false), unlike the other address
            // parts.
            szemely.UTCA = Levag(regiSzemely["UTCA"].ToString(), "UTCA", szemely, false);
            szemely.KOZTNEV = Levag(regiSzemely["KOZTNEV"].ToString(), "KOZTNEV", szemely, true);
            szemely.KOZTER = KonvertalUtca(regiSzemely["KOZTER"].ToString());
            szemely.HAZSZAM = Levag(regiSzemely["HAZSZAM"].ToString(), "HAZSZAM", szemely, true);
            szemely.EPULET = Levag(regiSzemely["EPULET"].ToString(), "EPULET", szemely, true);
            szemely.LEPCSO = Levag(regiSzemely["LEPCSO"].ToString(), "LEPCSO", szemely, true);
            szemely.EMELET = Levag(regiSzemely["EMELET"].ToString(), "EMELET", szemely, true);
            szemely.AJTO = Levag(regiSzemely["AJTO"].ToString(), "AJTO", szemely, true);
            // Only the exact text "X" in VANTARTH sets LEVVAN. The L address fields are filled
            // from the T columns only then, and stay unset otherwise.
            szemely.LEVVAN = regiSzemely["VANTARTH"].ToString() == "X" ? true : false;
            if (szemely.LEVVAN.GetValueOrDefault())
            {
                szemely.LIRSZAM = Levag(regiSzemely["TIRSZAM"].ToString(), "LIRSZAM", szemely, true);
                szemely.LHELYSEG = Levag(regiSzemely["THELYSEG"].ToString(), "LHELYSEG", szemely, true);
                szemely.LKOZTNEV = Levag(regiSzemely["TUTCA"].ToString(), "LKOZTNEV", szemely, true);
                szemely.LKOZTER = KonvertalUtca(regiSzemely["TKOZTER"].ToString());
                szemely.LHAZSZAM = Levag(regiSzemely["THAZSZAM"].ToString(), "LHAZSZAM", szemely, true);
                szemely.LEPULET = Levag(regiSzemely["TEPULET"].ToString(), "LEPULET", szemely, true);
                szemely.LLEPCSO = Levag(regiSzemely["TLEPCSO"].ToString(), "LLEPCSO", szemely, true);
                szemely.LEMELET = Levag(regiSzemely["TEMELET"].ToString(), "LEMELET", szemely, true);
                szemely.LAJTO = Levag(regiSzemely["TAJTO"].ToString(), "LAJTO", szemely, true);
            }
            szemely.TAJ = Levag(regiSzemely["TAJ"].ToString(), "TAJ", szemely, true);
            szemely.NYUGTSZ = Levag(regiSzemely["NYUGTSZ"].ToString(), "NYUGTSZ", szemely, true);
            // NYUGKOD13 is validated against the NyugdijKod08 code set. An unlisted value becomes
            // NemReszesul0 with a message, and an empty one becomes NemReszesul0 without a
            // message.
            szemely.NYUGDKOD = KonvertalNyugKod08(regiSzemely["NYUGKOD13"].ToString());
            szemely.NyugdijasIdoszakKezdet = KonvertalDatum(regiSzemely["NYUGIDOK"].ToString(), "Nyugdíjas időszak kezdete");
            szemely.NyugdijasIdoszakVeg = KonvertalDatum(regiSzemely["NYUGIDOV"].ToString(), "Nyugdíjas időszak vége");
            // Only "I" sets the flag. The pause dates have no source column and are cleared.
            szemely.NyugdijasIdoszakSzuneteltetes = regiSzemely["NYUGSZUN"].ToString() == "I";
            szemely.NyugdijasIdoszakSzunetKezdet = null;
            szemely.NyugdijasIdoszakSzunetVeg = null;
            // An empty citizenship becomes "HUN", while an empty KULFILL stays null.
            szemely.ALLAMPOLG = KonvertalAllampolgarsag(regiSzemely["ALLAMPOLG"].ToString());
            szemely.KulfoldiIlletoseg = KonvertalKulfoldiIlletoseg(regiSzemely["KULFILL"].ToString());
            // ISKVEGZ is copied without validation, and an empty value becomes the
            // NeLegyenKitoltve constant.
            szemely.ISKVEGZ = regiSzemely["ISKKSH"].ToString();
            if (szemely.ISKVEGZ.NullOrEmpty())
                szemely.ISKVEGZ = Allando.IskolaiVegzettseg.NeLegyenKitoltve;
            szemely.TELEFON = Levag(regiSzemely["TELEFON"].ToString(), "TELEFON", szemely, true);
            szemely.EMAIL = Levag(regiSzemely["EMAIL"].ToString(), "EMAIL", szemely, true);
            szemely.BANKSZ = Levag(regiSzemely["BANKSZ95"].ToString(), "BANKSZ", szemely, true);

            // These flags are true only for the exact text "I".
            szemely.Diak = regiSzemely["EGYHALLG"].ToString() == "I" ? true : false;
            // An empty or invalid EKHOHAT gives 0, so EKHOMaximum is never null.
            szemely.EKHOMaximum = KonvertalEKHOMaximum(regiSzemely["EKHOHAT"].ToString());
            szemely.EGTTagallambanBiztositott = regiSzemely["EGTEKHO"].ToString() == "I" ? true : false;
            szemely.HozottEKHO = null;
            // MODDATE and MODNEV are stamped with the current time and user. That is why
            // AtveszSzemelyek leaves them out of its comparison.
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;

            // The spouse type is Hazastars1 as soon as any of the three spouse fields is
            // non-empty. For example, a row with only HAZASVNEV filled gets Hazastars1, and all
            // three empty give Nincs0.
            szemely.HazasTAdoazonosito = regiSzemely["HAZASAZON"].ToString().Left(10);
            // nameof yields the property name, which Levag uses as the column name for the length
            // lookup.
            szemely.HazasTVezeteknev = Levag(regiSzemely["HAZASVNEV"].ToString(), nameof(szemely.HazasTVezeteknev), szemely, true);
            szemely.HazasTUtonev = Levag(regiSzemely["HAZASUNEV"].ToString(), nameof(szemely.HazasTUtonev), szemely, true);
            if (szemely.HazasTAdoazonosito.NotNullOrEmpty() || szemely.HazasTVezeteknev.NotNullOrEmpty() || szemely.HazasTUtonev.NotNullOrEmpty())
                szemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
            else
                szemely.HazasTTipus = Allando.HazastarsTipus.Nincs0;


            // Each of the two reminder slots, with its own date column, becomes a separate
            // reminder when its text is not empty.
            Emlekezteto(regiSzemely, marMeglevoSzemely, szemely, "EMLEKSZ", "EMLEKD");
            Emlekezteto(regiSzemely, marMeglevoSzemely, szemely, "EMLEKSZ2", "EMLEKD2");

            return szemely;
        }
        /// <summary>
        /// Adds an active EMLEKEZ reminder when the text column is not empty; the date may be null
        /// if its column is empty or unreadable. The reminder goes onto the existing person when
        /// one is given, because the freshly built szemely is then only a comparison copy.
        /// </summary>
        private void Emlekezteto(DataRow regiSzemely, SZEMELY marMeglevoSzemely, SZEMELY szemely, string emlekSZMezo, string emlekDMezo)
        {
            string emlekSZ = regiSzemely[emlekSZMezo].ToString();
            if (emlekSZ != "")
            {
                EMLEKEZ emlek = new EMLEKEZ
                {
                    EMLEKSZ = emlekSZ,
                    EMLEKD = KonvertalDatum(regiSzemely[emlekDMezo].ToString(), "emlékeztető szöveg"),
                    AKTIV = true,
                };
                if (marMeglevoSzemely == null)
                    szemely.EMLEKEZ.Add(emlek);
                else
                    marMeglevoSzemely.EMLEKEZ.Add(emlek);
            }
        }
        /// <summary>
        /// Copies housing-support property rows of one person from LAKTAM onto szemely. The whole
        /// table is read, and rows are matched on Left(8) of IDOLGOZO against Left(8) of szemszam.
        /// Each match becomes a LakhatasiTamIngatlan with two addresses, each packed into one
        /// string by CimProxy.kodol, and is saved at once. A missing LAKTAM table ends the method
        /// without a message.
        /// </summary>
        private void AtveszLakhatasiTamogatasAdatok(ref SZEMELY szemely, string szemszam)
        {
            try
            {
                DataTable LakhatasiTamogatasDataTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select * FROM LAKTAM");
                foreach (DataRow LakhatasiTamogatasRow in LakhatasiTamogatasDataTable.Rows)
                {
                    if (LakhatasiTamogatasRow["IDOLGOZO"].ToString().Left(8) == szemszam.Left(8))
                    {
                        LakhatasiTamIngatlan ingatlan = new LakhatasiTamIngatlan
                        {
                            Tipus = KonvertalLakahatasiTamTipus(LakhatasiTamogatasRow["TAMTIPUS"].ToString()),

                        };
                        // The address parts are length-checked against columns of
                        // LakhatasiTamIngatlan, with ingatlan passed only for its type. The
                        // postcode is cut with Left(4) and raises no message.
                        CimProxy ingatlanCim = new CimProxy
                        {
                            iranyitoszam = LakhatasiTamogatasRow["IIRSZAM"].ToString().Left(4),
                            helyseg = Levag(LakhatasiTamogatasRow["IHELYSEG"].ToString(), "HELYSEG", ingatlan, true),
                            kozteruletNev = Levag(LakhatasiTamogatasRow["IUTCA"].ToString(), "UTCA", ingatlan, true),
                            kozteruletJelleg = KonvertalUtca(LakhatasiTamogatasRow["IKOZTER"].ToString()),
                            hazszam = Levag(LakhatasiTamogatasRow["IHAZSZAM"].ToString(), "HAZSZAM", ingatlan, true),
                            epulet = Levag(LakhatasiTamogatasRow["IEPULET"].ToString(), "EPULET", ingatlan, true),
                            lepcsohaz = Levag(LakhatasiTamogatasRow["ILEPCSO"].ToString(), "LEPCSO", ingatlan, true),
                            emelet = Levag(LakhatasiTamogatasRow["IEMELET"].ToString(), "EMELET", ingatlan, true),
                            ajto = Levag(LakhatasiTamogatasRow["IAJTO"].ToString(), "AJTO", ingatlan, true),
                            hrsz = Levag(LakhatasiTamogatasRow["IHRSZ"].ToString(), "HRSZ", ingatlan, true),
                        };
                        // Only the packed string from kodol is stored; the separate parts live
                        // only in the CimProxy.
                        ingatlan.IngatlanCim = ingatlanCim.kodol();
                        ingatlan.Megnevezes = Levag(LakhatasiTamogatasRow["BANEV"].ToString(), "Megnevezes", ingatlan, true);
                        ingatlan.Adoszam = Levag(LakhatasiTamogatasRow["BAADOSZAM"].ToString(), "Adoszam", ingatlan, true);
                        ingatlan.Adoazonosito = Levag(LakhatasiTamogatasRow["BAADOAZON"].ToString(), "Adoazonosito", ingatlan, true);
                        // The source has a single street column for the bank address, so
                        // CimUtcaBontas splits BAUTCA into the remaining parts of bankCim.
                        CimProxy bankCim = new CimProxy
                        {
                            iranyitoszam = LakhatasiTamogatasRow["BAIRSZAM"].ToString().Left(4),
                            helyseg = Levag(LakhatasiTamogatasRow["BAHELYSEG"].ToString(), "HELYSEG", ingatlan, true)
                        };
                        Segedeszkoz.CimUtcaBontas(LakhatasiTamogatasRow["BAUTCA"].ToString(), bankCim);
                        ingatlan.Cim = bankCim.kodol();
                        ingatlan.SzerzodesSzam = Levag(LakhatasiTamogatasRow["BASZERZ"].ToString(), "SzerzodesSzam", ingatlan, true);
                        ingatlan.MODDATE = DateTime.Now;
                        ingatlan.MODNEV = Globalis.Felhasznalo.Nev;
                        szemely.LakhatasiTamIngatlan.Add(ingatlan);
                        Adatbazis.DB.SaveDB(true, true, false);
                        // The warning is added for every row with a bank name, whether or not the
                        // split worked.
                        if (ingatlan.Megnevezes.NotNullOrEmpty())
                            Hibauzenet("A lakhatási támogatás bankihitel adatainál ellenőrizze a bank címét! Az UJTB program más cím formátumot használ, a konverzió nem mindig lehetséges.");
                    }
                }
            }
            catch (FileNotFoundException) //ha nem létezik a LAKTAM tábla akkor nem hiba.
            {
                // Any exception other than FileNotFoundException propagates to the caller, and
                // rows saved before it stay saved.
                return;
            }

        }

        /// <summary>
        /// Only the upper-case codes "B" and "H" are recognised. Anything else, including empty or
        /// lower-case input, falls back to Berletidij_B with a message.
        /// </summary>
        private string KonvertalLakahatasiTamTipus(string tipus)
        {
            if (tipus == "B")
                return Allando.LakhatasiTamIngatlanTipus.Berletidij_B;
            else if (tipus == "H")
                return Allando.LakhatasiTamIngatlanTipus.Hitel_H;
            else
            {
                Hibauzenet("Nem érvényes típus mező értéke a lakhatási támogatás ingatlan adatainál, az alapértelmezett bérleti díj lett beállítva!");
                return Allando.LakhatasiTamIngatlanTipus.Berletidij_B;
            }
        }
        /// <summary>
        /// Copies the education rows of one person from the vegzett table, matched on the full
        /// szemszam. Single quotes are doubled so the value stays a valid SQL string literal. Each
        /// row becomes a Vegzettseg with length-checked text and is saved at once.
        /// </summary>
        private void AtveszVegzettsegek(ref SZEMELY szemely, string szemszam) //A vegzett tábla alapján
        {
            DataTable vegzettDataTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select * FROM vegzett WHERE szemszam = '" + szemszam?.Replace("'", "''") + "'");
            foreach (DataRow vegzettRow in vegzettDataTable.Rows)
            {
                Vegzettseg vegzett = new Vegzettseg();
                vegzett.Megnevezes = Levag(vegzettRow["VEGZNEV"].ToString(), "Megnevezes", vegzett, true);
                vegzett.IntezmenyNev = Levag(vegzettRow["VEGZINT"].ToString(), "IntezmenyNev", vegzett, true);
                vegzett.OkiratSzam = Levag(vegzettRow["VEGZIRAT"].ToString(), "OkiratSzam", vegzett, true);
                vegzett.MODDATE = DateTime.Now;
                vegzett.MODNEV = Globalis.Felhasznalo.Nev;
                szemely.Vegzettseg.Add(vegzett);
                Adatbazis.DB.SaveDB(true, true, false);
            }
        }
        /// <summary>
        /// Copies dependants from EKARTYA, matched on the person's TAJ, and prepares what
        /// EltartotakAtveszt needs. The twelve monthly codes of each dependant go into
        /// eltartottKodokCache under its ELTARTAZ. The two declaration dates are accumulated across
        /// all of the person's dependant rows; they are reset first, so they reflect only this call
        /// and stay null when no row matches.
        /// </summary>
        private void AtveszEltartottak(ref SZEMELY szemely)
        {
            DataTable gyerekData = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                    @"select * FROM EKARTYA WHERE TAJ = '" + szemely.TAJ?.Replace("'", "''") + "'");
            eltartottNyilatkozatValtozasDatum = null;
            eltartottNyilatkozatNyilatkozatDatum = null;
            foreach (DataRow gyerekRow in gyerekData.Rows)
            {
                ELTARTOTT gyerek = new ELTARTOTT();
                gyerek.TAJ = Levag(gyerekRow["TAJ2"].ToString(), "TAJ", gyerek, true);
                // The name is split at the first space into at most two parts. "A B C" gives VNEV
                // "A" and KNEV "B C", a single word fills only VNEV, and an empty name leaves both
                // unset.
                string[] teljesNev = gyerekRow["NEV"].ToString().Split(new string[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (teljesNev.Count() > 0)
                    gyerek.VNEV = Levag(teljesNev[0], "VNEV", gyerek, true);
                if (teljesNev.Count() > 1)
                    gyerek.KNEV = Levag(teljesNev[1], "KNEV", gyerek, true);
                gyerek.ADOAZON = Levag(gyerekRow["ADOAZON"].ToString(), "ADOAZON", gyerek, true);
                gyerek.SZULHELY = Levag(gyerekRow["ESZULHELY"].ToString(), "SZULHELY", gyerek, true);
                gyerek.SZULIDO = KonvertalDatum(gyerekRow["SZULIDO"].ToString(), "Születési idő");
                gyerek.ACSNEV = Levag(gyerekRow["ACSNEV"].ToString(), "ACSNEV", gyerek, true);
                gyerek.AUTONEV1 = Levag(gyerekRow["AUTONEV1"].ToString(), "AUTONEV1", gyerek, true);
                gyerek.AUTONEV2 = Levag(gyerekRow["AUTONEV2"].ToString(), "AUTONEV2", gyerek, true);
                gyerek.IRSZAM = Levag(gyerekRow["EIRSZAM"].ToString(), "IRSZAM", gyerek, true);
                gyerek.HELYSEG = Levag(gyerekRow["EHELYSEG"].ToString(), "HELYSEG", gyerek, true);
                gyerek.KOZTER = Levag(gyerekRow["EKOZTER"].ToString(), "KOZTER", gyerek, true);
                gyerek.KOZTJEL = Levag(gyerekRow["EKOZTJELL"].ToString(), "KOZTJEL", gyerek, true);
                gyerek.HAZSZAM = Levag(gyerekRow["EHAZSZAM"].ToString(), "HAZSZAM", gyerek, true);
                gyerek.EPULET = Levag(gyerekRow["EEPULET"].ToString(), "EPULET", gyerek, true);
                gyerek.LEPCSO = Levag(gyerekRow["ELEPCSO"].ToString(), "LEPCSO", gyerek, true);
                gyerek.EMELET = Levag(gyerekRow["EEMELET"].ToString(), "EMELET", gyerek, true);
                gyerek.AJTO = Levag(gyerekRow["EAJTO"].ToString(), "AJTO", gyerek, true);
                gyerek.ELTKOD = Allando.EltartottTipus.Kedvezmenyezett1; // az EKARTYA-ban nincs tipus, a Tagalk KEDV55 mezője alapján lehetne, de onnan sem lehet üres, csak 1, 2 vagy 3 .  Lásd: Allando.EltartottTipus
                // Only JOGCIM30 "3" marks the child as adopted.
                gyerek.Orokbefogadott = gyerekRow["JOGCIM30"].ToString() == "3";
                gyerek.MODDATE = DateTime.Now;
                gyerek.MODNEV = Globalis.Felhasznalo.Nev;
                // KEDVTIPUS "2" or "3" sets Anyak4Kedvezmenybe; any other value clears it.
                gyerek.Anyak4Kedvezmenybe = gyerekRow["KEDVTIPUS"].ToString() == "2" || gyerekRow["KEDVTIPUS"].ToString() == "3";
                gyerek.JogosultsagJogcim = gyerekRow["ELTJOGC"].ToString();
                szemely.ELTARTOTT.Add(gyerek);
                Adatbazis.DB.SaveDB(true, true, false);

                // ELTKOD01 to ELTKOD12 are read by building each column name with two-digit
                // formatting, so index 0 holds month 1.
                string[] kodok = new string[12];
                for (int j = 0; j < 12; j++)
                    kodok[j] = gyerekRow["ELTKOD" + (j + 1).ToString("D2")].ToString();
                // The cache is filled after the save, under gyerek.ELTARTAZ. EltartotakAtveszt
                // looks the codes up by the same key, so only dependants that passed through this
                // method have entries.
                eltartottKodokCache.Add(gyerek.ELTARTAZ, kodok);

                // Each date is the result of Segedeszkoz.Kesobbi on the running value and this
                // row's date, with a missing value on either side replaced by DateTime.MinValue.
                eltartottNyilatkozatValtozasDatum = Segedeszkoz.Kesobbi(eltartottNyilatkozatValtozasDatum ?? DateTime.MinValue, KonvertalDatum(gyerekRow["GYERKVDAT"].ToString(), "eltartott változás dátuma") ?? DateTime.MinValue);
                eltartottNyilatkozatNyilatkozatDatum = Segedeszkoz.Kesobbi(eltartottNyilatkozatNyilatkozatDatum ?? DateTime.MinValue, KonvertalDatum(gyerekRow["GYERKNYD"].ToString(), "eltartott nyilatkozat dátuma") ?? DateTime.MinValue);
            }
        }

        #region Űrlap
        /// <summary>
        /// The dialog opens at the folder in the text box, and the text box changes only when the
        /// user confirms with OK.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Opens the folder in the shell only when it exists; a missing folder is ignored without a
        /// message.
        /// </summary>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(eleresiUtTextBox.Text))
                System.Diagnostics.Process.Start(eleresiUtTextBox.Text);
        }

        /// <summary>
        /// A megadott mappában és közvetlen almappáiban keresi a DOS-os cégeket (VALLAL.DBF), és a cégek listáját tölti.
        /// </summary>
        private void MegnyitButton_Click(object sender, EventArgs e)
        {
            // Both lists are cleared first, so a failed open leaves them empty.
            VallalatGridView.Rows.Clear();
            SzemelyGridView.Rows.Clear();
            if (!Directory.Exists(eleresiUtTextBox.Text))
            {
                MsgBox.Hiba("Nem létező mappa: " + eleresiUtTextBox.Text, "Hiba");
                return;
            }
            // The folder is remembered in the user settings only after it is known to exist.
            Properties.Settings.Default.UtolsoDOSAtvetelUtvonal = eleresiUtTextBox.Text;
            Properties.Settings.Default.Save();
            // The chosen folder and its immediate subfolders are searched; deeper folders are not.
            foreach (string mappa in new[] { eleresiUtTextBox.Text }.Concat(Directory.GetDirectories(eleresiUtTextBox.Text)))
            {
                // A folder counts as a company folder only if it holds VALLAL.DBF, matched
                // case-insensitively.
                if (!Directory.GetFiles(mappa).Any(f => Path.GetFileName(f).Equals("VALLAL.DBF", StringComparison.OrdinalIgnoreCase)))
                    continue;
                // Every vallal row of the folder becomes a grid row whose Tag is the folder path,
                // which VallalatGridView_SelectionChanged later uses as vallalatPath.
                foreach (DataRow v in Segedeszkoz.BeolvasDFBTable(mappa, "select VAZON,VNEV,ADOSZAM,IRSZAM,HELYSEG,UTCA FROM vallal").Rows)
                    VallalatGridView.Rows.AddTagged(mappa, v["VAZON"], v["VNEV"], v["ADOSZAM"], (v["IRSZAM"] + " " + v["HELYSEG"] + " " + v["UTCA"]).Trim());
            }
            if (VallalatGridView.Rows.Count == 0)
                MsgBox.Hiba("A mappában nincs DOS-os cég (VALLAL.DBF)!", "Hiba");
            // Called directly so the person list is filled for whatever row is current after
            // loading.
            VallalatGridView_SelectionChanged(sender, e);
        }

        /// <summary>
        /// A kiválasztott cég személyeit (jogviszonyonként egy sor) tölti a listába; a sor Tag-je SZEMSZAM+FOGJEL+BELEPES.
        /// </summary>
        private void VallalatGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Cleared first, so the list stays empty when no company row is current or the form is
            // being disposed.
            SzemelyGridView.Rows.Clear();
            if (Disposing || !(VallalatGridView.CurrentRow?.Tag is string mappa))
                return;
            // vallalatPath and regiVAzon are the shared state that every DBF read in the import
            // uses. Changing the selection redirects all later reads to the other folder.
            vallalatPath = mappa;
            regiVAzon = VallalatGridView.CurrentRow.Cells["VAZON"].Value?.ToString();
            // Each tagalk row becomes one grid row, checked by default and tagged with SZEMSZAM,
            // FOGJEL and BELEPES concatenated, the key that AtveszSzemelyek searches for. The
            // birth date is converted with a null field name, so unreadable dates show empty
            // without adding messages.
            foreach (DataRow r in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,FOGJEL,BELEPES,GROF,VEZNEV,UTONEV,TAJ,SZULIDO,IRSZAM,HELYSEG,UTCA FROM tagalk ORDER BY FOGJEL").Rows)
                SzemelyGridView.Rows.AddTagged(r["SZEMSZAM"].ToString() + r["FOGJEL"].ToString() + r["BELEPES"].ToString(), true,
                    (r["GROF"] + " " + r["VEZNEV"] + " " + r["UTONEV"]).Trim(), r["SZEMSZAM"].ToString().Left(10), r["FOGJEL"], r["TAJ"],
                    KonvertalDatum(r["SZULIDO"].ToString(), null)?.ToShortDateString(), (r["IRSZAM"] + " " + r["HELYSEG"] + " " + r["UTCA"]).Trim());
        }

        /// <summary>A korábbi átvételek kódszótárát (régi kód - új azonosító) törli, így a következő átvétel új törzsbejegyzéseket hoz létre.</summary>
        private void SzotarTorolButton_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MsgBox.Kerdes("Törli a korábbi átvételek kódszótárát?", "Kérdés") != MsgBoxDialogResult.Yes)
                return;
            // Every entry of every code type is removed. Afterwards AtveszKodtabla maps each code
            // again: the helpers that search by name reuse existing records, while
            // AtveszBiztositok creates a new Biztosito for each code.
            foreach (TorzsKodSzotar sz in Adatbazis.DB.DbForintBer.TorzsKodSzotar.ToList())
                Adatbazis.DB.DbForintBer.DeleteObject(sz);
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>Az átvétel hibalistája táblázatként (a címe a RiportCim).</summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            // Each grid row is projected to its name, tax id and message cells and handed to
            // Export2Excel, with RiportCim as the title.
            Export2ExcelClass.Export2Excel(HibaGridView.Rows.Cast<DataGridViewRow>().Select(r => new { Nev = r.Cells["NEV1"].Value, Adoazonosito = r.Cells["ADOAZON1"].Value, Uzenet = r.Cells["UZENET"].Value }).ToList(), RiportCim, true);
        }

        private void Hibauzenet(string uzenet)
        {
            // Messages raised outside the person loop, for example while company or code tables
            // are imported, carry whatever person name and tax id those fields last held.
            HibaGridView.Rows.Add(FeldolgozottSzemelyNev, FeldolgozottSzemelyAdoszam, uzenet);
        }
        #endregion

        #region Cég és törzsadatok
        /// <summary>
        /// Creates and saves the company record under the given id from the first row of the vallal
        /// table, so that table must have at least one row. CreateVALLAL receives placeholder
        /// values, which are overwritten by the converted fields below.
        /// </summary>
        private VALLAL AtveszVallalat(string vAzon)
        {
            DataRow v = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM vallal").Rows[0];
            VALLAL vallalat = VALLAL.CreateVALLAL(vAzon, v["VNEV"].ToString(), Allando.VallalkozasTipusa.Tarsas1, "", 0, false, "", "", "", 0);
            vallalat.VNEV = Levag(v["VNEV"].ToString(), "VNEV", vallalat);
            // An unknown VTIPUS becomes Tarsas1 with a message; an empty one becomes Tarsas1
            // without a message.
            vallalat.VTIPUS = KonvertalKod<Allando.VallalkozasTipusa>(v["VTIPUS"].ToString(), Allando.VallalkozasTipusa.Tarsas1, "Vállalkozás típusa");
            vallalat.ADOSZAM = Levag(v["ADOSZAM"].ToString(), "ADOSZAM", vallalat);
            vallalat.IRSZAM = Levag(v["IRSZAM"].ToString(), "IRSZAM", vallalat);
            vallalat.HELYSEG = Levag(v["HELYSEG"].ToString(), "HELYSEG", vallalat);
            vallalat.UTCA = Levag(v["UTCA"].ToString(), "UTCA", vallalat);
            vallalat.HAZSZAM = Levag(v["HAZSZAM"].ToString(), "HAZSZAM", vallalat);
            vallalat.TELEFON = Levag(v["TELEFON"].ToString(), "TELEFON", vallalat);
            vallalat.EMAIL = Levag(v["EMAIL"].ToString(), "EMAIL", vallalat);
            // NAPTARKUL has no source column and is set from the Altalanos1 constant, parsed as a
            // short.
            vallalat.NAPTARKUL = short.Parse(Allando.NaptarTipus.Altalanos1);
            vallalat.MODDATE = DateTime.Now;
            vallalat.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.DbForintBer.VALLAL.AddObject(vallalat);
            Adatbazis.DB.SaveDB(true, true, false);
            return vallalat;
        }

        /// <summary>
        /// Egy DOS-os kódtábla (KOD, NEV mezők) átvétele: a kódszótárban már szereplő régi kódot nem veszi át újra,
        /// a többihez a letrehoz által adott (azonos nevű meglévő vagy új) azonosítót jegyzi be.
        /// </summary>
        private void AtveszKodtabla(string tabla, Allando.TorzsTipus tipus, Func<string, int> letrehoz)
        {
            // Codes are processed in ascending KOD order, so any new ids that letrehoz creates are
            // assigned in that order.
            foreach (DataRow r in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select KOD,NEV FROM " + tabla + " ORDER BY KOD").Rows)
            {
                // KOD must be a number of at least 0. An empty code is skipped without a message,
                // and an invalid one with a message from KonvertalDecimal. A decimal code is
                // rounded, so "7.0" maps like "7".
                int? regi = KonvertalInt(r["KOD"].ToString(), tabla + " kód", 0);
                // A code that already has a mapping for this type is skipped, so repeating the
                // import does not create a second record for it.
                if (regi == null || UjKod(tipus, regi.ToString()) != null)
                    continue;
                // letrehoz returns the id to map to, whether new or reused; the mapping and any
                // new record are saved together right after.
                Adatbazis.DB.DbForintBer.TorzsKodSzotar.AddObject(new TorzsKodSzotar { RegiAzon = (int)regi, TorzsTipus = (int)tipus, UjAzon = letrehoz(r["NEV"].ToString().Trim()) });
                Adatbazis.DB.SaveDB(true, true, false);
            }
        }

        /// <summary>A régi (DOS-os) kódhoz a kódszótárban bejegyzett új azonosító, vagy null.</summary>
        private int? UjKod(Allando.TorzsTipus tipus, string regiKod)
        {
            // The code is first parsed as an invariant integer. If that fails, KonvertalInt is
            // tried, which accepts culture-formatted decimals and rounds them. A null or empty
            // code fails both without a message and gives null, as does a code with no mapping for
            // this type.
            if (!int.TryParse(regiKod?.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out int regi) && !int.TryParse(KonvertalInt(regiKod, "kód", 0)?.ToString(), out regi))
                return null;
            return Adatbazis.DB.DbForintBer.TorzsKodSzotar.FirstOrDefault(t => t.TorzsTipus == (int)tipus && t.RegiAzon == regi)?.UjAzon;
        }

        private void AtveszBiztositok()
        {
            // Unlike the other code tables, insurers are not looked up by name. Each unmapped code
            // creates a new Biztosito whose Azon is the current maximum plus one, or 1 when the
            // table is empty.
            AtveszKodtabla("biztosit", Allando.TorzsTipus.Biztosito, nev =>
            {
                // The maximum is read from the database on each call; AtveszKodtabla saves after
                // each code, before the next call computes it again.
                Biztosito b = new Biztosito { Azon = (Adatbazis.DB.DbForintBer.Biztosito.Select(x => (int?)x.Azon).Max() ?? 0) + 1, Nev = Levag(nev, "Nev", new Biztosito()) };
                Adatbazis.DB.DbForintBer.Biztosito.AddObject(b);
                return b.Azon;
            });
        }

        private void AtveszLevonas()
        {
            AtveszKodtabla("levonas", Allando.TorzsTipus.Levonas, nev =>
            {
                // An existing deduction is reused only when it has no VAzon and its name equals
                // the trimmed source name exactly. Otherwise a new one gets the maximum LEVAZON
                // plus one.
                Levonas l = Adatbazis.DB.DbForintBer.Levonas.FirstOrDefault(x => x.LEVNEV == nev && x.VAzon == null);
                if (l == null)
                    Adatbazis.DB.DbForintBer.Levonas.AddObject(l = new Levonas { LEVAZON = (Adatbazis.DB.DbForintBer.Levonas.Select(x => (int?)x.LEVAZON).Max() ?? 0) + 1, LEVNEV = Levag(nev, "LEVNEV", new Levonas()) });
                return l.LEVAZON;
            });
        }

        private void AtveszNemRendszeres()
        {
            AtveszKodtabla("nemrend", Allando.TorzsTipus.NemRendszeresJovedelem, nev =>
            {
                // Same reuse rule as for deductions: a NemRend with the same name and no VAzon, or
                // else a new one numbered as the maximum plus one.
                NemRend n = Adatbazis.DB.DbForintBer.NemRend.FirstOrDefault(x => x.NEMRNEV == nev && x.VAzon == null);
                if (n == null)
                    Adatbazis.DB.DbForintBer.NemRend.AddObject(n = new NemRend { NEMRAZ = (Adatbazis.DB.DbForintBer.NemRend.Select(x => (int?)x.NEMRAZ).Max() ?? 0) + 1, NEMRNEV = Levag(nev, "NEMRNEV", new NemRend()) });
                return n.NEMRAZ;
            });
        }

        /// <summary>
        /// Maps supplement codes to POTLEK records with no VAzon, reusing one with the same name or
        /// creating one numbered as the maximum plus one.
        /// </summary>
        private void AtveszBerpotlek()
        {
            // The DOS supplement table has no calculation mode: its rate (POTMERT of the employment) is a percentage of the base wage.
            AtveszKodtabla("potlek", Allando.TorzsTipus.Berpotlek, nev =>
            {
                // New supplements get SzamitasiMod Szazalek2; a reused one keeps its own mode.
                POTLEK p = Adatbazis.DB.DbForintBer.POTLEK.FirstOrDefault(x => x.POTNEV == nev && x.VAzon == null);
                if (p == null)
                    Adatbazis.DB.DbForintBer.POTLEK.AddObject(p = new POTLEK { POTAZON = (Adatbazis.DB.DbForintBer.POTLEK.Select(x => (int?)x.POTAZON).Max() ?? 0) + 1, POTNEV = Levag(nev, "POTNEV", new POTLEK()), SzamitasiMod = Allando.BerpotlekSzamitasModja.Szazalek2 });
                return p.POTAZON;
            });
        }

        /// <summary>
        /// Maps other-benefit codes to EGYEBJUT records with the same name and no VAzon, creating
        /// missing ones numbered as the maximum plus one.
        /// </summary>
        private void AtveszEgyebJuttatas()
        {
            AtveszKodtabla("egyebjut", Allando.TorzsTipus.EgyebJuttatas, nev =>
            {
                EGYEBJUT j = Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(x => x.EGYEBNEV == nev && x.VAzon == null);
                if (j == null)
                    Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(j = new EGYEBJUT { EGYEBAZ = (Adatbazis.DB.DbForintBer.EGYEBJUT.Select(x => (int?)x.EGYEBAZ).Max() ?? 0) + 1, EGYEBNEV = Levag(nev, "EGYEBNEV", new EGYEBJUT()) });
                return j.EGYEBAZ;
            });
        }

        private void AtveszTBEllatas()
        {
            AtveszKodtabla("ellatas", Allando.TorzsTipus.TBellatas, nev =>
            {
                // This lookup has no VAzon condition, so any TBELLATAS with the same name is
                // reused.
                TBELLATAS t = Adatbazis.DB.DbForintBer.TBELLATAS.FirstOrDefault(x => x.ELLNEV == nev);
                if (t == null)
                    Adatbazis.DB.DbForintBer.TBELLATAS.AddObject(t = new TBELLATAS { ELLAZON = (Adatbazis.DB.DbForintBer.TBELLATAS.Select(x => (int?)x.ELLAZON).Max() ?? 0) + 1, ELLNEV = Levag(nev, "ELLNEV", new TBELLATAS()) });
                return t.ELLAZON;
            });
        }

        /// <summary>
        /// Adds every ktghely row to the company as a KTGHELY with its trimmed KOD, saving once at
        /// the end. KonvertalKoltseghelyKod looks codes up in vallalat.KTGHELY, so this must run
        /// before any employment that uses cost centres is converted.
        /// </summary>
        private void AtveszKoltseghely(ref VALLAL vallalat)
        {
            foreach (DataRow r in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select KOD,NEV FROM ktghely ORDER BY KOD").Rows)
            {
                KTGHELY k = new KTGHELY { Kod = r["KOD"].ToString().Trim(), MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev };
                k.KTGNEV = Levag(r["NEV"].ToString(), "KTGNEV", k);
                vallalat.KTGHELY.Add(k);
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Adds every nemmagan row to the company as a NemMaganszemely carrying only its
        /// length-checked name, saving once at the end.
        /// </summary>
        private void AtveszNemMaganszemelyek(ref VALLAL vallalat)
        {
            foreach (DataRow r in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM nemmagan").Rows)
                vallalat.NemMaganszemely.Add(new NemMaganszemely { Nev = Levag(r["NEV"].ToString(), "Nev", new NemMaganszemely()) });
            Adatbazis.DB.SaveDB(true, true, false);
        }
        #endregion

        #region Jogviszony részei
        /// <summary>
        /// Reads the given columns of one employment from tagalk, identified by SZEMSZAM, FOGJEL
        /// and FOMENY, with single quotes doubled in each value. It returns the first matching row,
        /// or null when none matches, and the callers' loops then stop at once.
        /// </summary>
        private DataRow JogviszonySor(string oszlopok, string szemszam, string fogjel, string fomeny)
        {
            DataTable t = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select " + oszlopok + " FROM tagalk WHERE SZEMSZAM = '" + szemszam.Replace("'", "''")
                + "' AND FOGJEL = '" + fogjel.Replace("'", "''") + "' AND FOMENY = '" + fomeny.Replace("'", "''") + "'");
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        /// <summary>
        /// Converts the numbered deduction slots of one employment into JOGLEVON rows. The slots
        /// come from two column lists read in two queries: the first is numbered from 1 and the
        /// second from 13. Blank and zero codes are skipped, the transfer code switches the pay
        /// method instead, and unmapped codes are reported.
        /// </summary>
        private void AtveszJogviszonyLevonas(JOGVISZONY jogviszony, string szemszam, string fogjel, string fomeny, SZEMELY szemely)
        {
            // Sorrend grows only for deductions actually added and continues across both column
            // lists. If LEVKOD1 is "0" and LEVKOD2 and LEVKOD13 hold mapped codes, they get 1 and
            // 2.
            int sorrend = 0;
            foreach (string oszlopok in new[] { JogviszonyLevonasOszlopok1, JogviszonyLevonasOszlopok2 })
            {
                DataRow r = JogviszonySor(oszlopok, szemszam, fogjel, fomeny);
                // Each list is walked until the next LEVKOD column is missing, so the slot numbers
                // in a column list must be consecutive.
                for (int i = oszlopok == JogviszonyLevonasOszlopok1 ? 1 : 13; r != null && r.Table.Columns.Contains("LEVKOD" + i); i++)
                {
                    string kod = r["LEVKOD" + i].ToString().Trim();
                    if (kod == "" || kod == "0")
                        continue;
                    // Az átutalás levonáskódja nem levonás: a bér átutalással fizetendő a megadott számlára.
                    if (AtutalLevonasKodTextBox.Text.Trim() != "" && KonvertalInt(kod, "levonáskód", 0) == KonvertalInt(AtutalLevonasKodTextBox.Text, "levonáskód", 0))
                    {
                        // The comparison is numeric through KonvertalInt, so "07" in the row
                        // matches "7" in the text box, and an empty text box turns the check off.
                        // A bank account already on the person is kept; only an empty one is
                        // filled from the LEVBANK column of the same slot.
                        jogviszony.BERFIZMOD = Allando.BerfizetesModja.Atutalas2;
                        if (szemely.BANKSZ.NullOrEmpty())
                            szemely.BANKSZ = Levag(r["LEVBANK" + i].ToString(), "BANKSZ", szemely);
                        continue;
                    }
                    // Deduction codes must already have been mapped by AtveszLevonas.
                    int? levAzon = UjKod(Allando.TorzsTipus.Levonas, kod);
                    if (levAzon == null)
                    {
                        Hibauzenet("Ismeretlen levonáskód (" + kod + "), a levonás nem kerül átvételre.");
                        continue;
                    }
                    // The amount fields must be at least 0. An empty one gives null, and a
                    // negative or unreadable one gives null with a message.
                    JOGLEVON l = new JOGLEVON
                    {
                        LEVAZON = (int)levAzon,
                        LEVFT = KonvertalDecimal(r["LEVFT" + i].ToString(), "Levonás összege", 0),
                        LEVSZAZ = KonvertalDecimal(r["LEVSZAZ" + i].ToString(), "Levonás százaléka", 0),
                        LEVSZMIN = KonvertalDecimal(r["LEVSZMI" + i].ToString(), "Levonás minimuma", 0),
                        LEVMAX = KonvertalDecimal(r["LEVMAX" + i].ToString(), "Levonás maximuma", 0),
                        Sorrend = ++sorrend,
                        MODDATE = DateTime.Now,
                        MODNEV = Globalis.Felhasznalo.Nev,
                    };
                    // LEVNEV is taken from the LEVKEDV column of the slot.
                    l.LEVHAT = Levag(r["LEVHAT" + i].ToString(), "LEVHAT", l);
                    l.LEVNEV = Levag(r["LEVKEDV" + i].ToString(), "LEVNEV", l);
                    jogviszony.JOGLEVON.Add(l);
                }
            }
        }

        /// <summary>
        /// Converts the POTKOD slots of one employment into JOGPOTLEK rows with their POTMERT rate,
        /// walking slots until a column is missing. Blank or zero codes are skipped, and codes not
        /// mapped by AtveszBerpotlek are reported.
        /// </summary>
        private void AtveszJogviszonyBerpotlek(JOGVISZONY jogviszony, string szemszam, string fogjel, string fomeny)
        {
            DataRow r = JogviszonySor(JogviszonyBerpotlekOszlopok, szemszam, fogjel, fomeny);
            for (int i = 1; r != null && r.Table.Columns.Contains("POTKOD" + i); i++)
            {
                string kod = r["POTKOD" + i].ToString().Trim();
                if (kod == "" || kod == "0")
                    continue;
                int? potAzon = UjKod(Allando.TorzsTipus.Berpotlek, kod);
                if (potAzon == null)
                    Hibauzenet("Ismeretlen bérpótlékkód (" + kod + "), a bérpótlék nem kerül átvételre.");
                else
                    jogviszony.JOGPOTLEK.Add(new JOGPOTLEK { POTAZON = (int)potAzon, POTMERT = KonvertalDecimal(r["POTMERT" + i].ToString(), "Bérpótlék mértéke", 0), MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            }
        }

        /// <summary>
        /// Converts the KTGKOD slots of one employment into JOGEJUT rows with the KTGOSSZ amount
        /// and SZEPBANK account, using codes mapped by AtveszEgyebJuttatas. Blank or zero codes are
        /// skipped and unmapped ones are reported.
        /// </summary>
        private void AtveszJogviszonyEgyebJuttatas(JOGVISZONY jogviszony, string szemszam, string fogjel, string fomeny)
        {
            DataRow r = JogviszonySor(JogviszonyEgyebJuttatasOszlopok, szemszam, fogjel, fomeny);
            for (int i = 1; r != null && r.Table.Columns.Contains("KTGKOD" + i); i++)
            {
                string kod = r["KTGKOD" + i].ToString().Trim();
                if (kod == "" || kod == "0")
                    continue;
                int? egyebAzon = UjKod(Allando.TorzsTipus.EgyebJuttatas, kod);
                if (egyebAzon == null)
                {
                    Hibauzenet("Ismeretlen egyéb juttatás kód (" + kod + "), a juttatás nem kerül átvételre.");
                    continue;
                }
                // OsszegSzamitasiMod is set to "-" for each benefit imported here.
                JOGEJUT j = new JOGEJUT { EGYEBAZ = (int)egyebAzon, OsszegSzamitasiMod = "-", OSSZEG = KonvertalDecimal(r["KTGOSSZ" + i].ToString(), "Egyéb juttatás összege", 0), MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev };
                j.Bankszamlaszam = Levag(r["SZEPBANK" + i].ToString(), "Bankszamlaszam", j);
                jogviszony.JOGEJUT.Add(j);
            }
        }

        /// <summary>
        /// Converts the ELLKOD slots of one employment into JOGTBELL rows with their ELLATAS
        /// amount, using codes mapped by AtveszTBEllatas.
        /// </summary>
        private void AtveszJogviszonyTBEllatas(JOGVISZONY jogviszony, string szemszam, string fogjel, string fomeny, SZEMELY szemely)
        {
            DataRow r = JogviszonySor(JogviszonyTBEllatasOszlopok, szemszam, fogjel, fomeny);
            for (int i = 1; r != null && r.Table.Columns.Contains("ELLKOD" + i); i++)
            {
                string kod = r["ELLKOD" + i].ToString().Trim();
                if (kod == "" || kod == "0")
                    continue;
                int? ellAzon = UjKod(Allando.TorzsTipus.TBellatas, kod);
                if (ellAzon == null)
                {
                    Hibauzenet("Ismeretlen TB ellátás kód (" + kod + "), az ellátás nem kerül átvételre.");
                    continue;
                }
                // A non-empty ELLTAJ links the benefit to the person's dependant with the same
                // TAJ, so dependants must be imported first. When none matches, ELTARTAZ is left
                // null without a message.
                string taj = r["ELLTAJ" + i].ToString().Trim();
                jogviszony.JOGTBELL.Add(new JOGTBELL
                {
                    ELLAZON = (int)ellAzon,
                    ELLATAS = KonvertalDecimal(r["ELLATAS" + i].ToString(), "TB ellátás összege", 0),
                    ELTARTAZ = taj == "" ? null : szemely.ELTARTOTT.FirstOrDefault(el => el.TAJ == taj)?.ELTARTAZ,
                    MODDATE = DateTime.Now,
                    MODNEV = Globalis.Felhasznalo.Nev,
                });
            }
        }

        /// <summary>Az eltartottak havi kódjai (EKARTYA ELTKOD01-12) a jogviszonyhoz, és a nyilatkozat dátumai.</summary>
        private void EltartotakAtveszt(DataRow regiJogviszony, JOGVISZONY jogviszony, SZEMELY szemely)
        {
            // Only dependants with an entry in eltartottKodokCache, that is those read by
            // AtveszEltartottak, get monthly rows.
            foreach (ELTARTOTT eltartott in szemely.ELTARTOTT)
            {
                if (!eltartottKodokCache.TryGetValue(eltartott.ELTARTAZ, out string[] kodok))
                    continue;
                // Months are 1-based: a non-blank ELTKOD03 gives a JOGEltartott with Honap 3. An
                // unknown code becomes Kedvezmenyezett1 with a message.
                for (int ho = 1; ho <= 12; ho++)
                    if (kodok[ho - 1].Trim() != "")
                        jogviszony.JOGEltartott.Add(new JOGEltartott { ELTARTAZ = eltartott.ELTARTAZ, Honap = ho, Tipus = KonvertalKod<Allando.EltartottTipus>(kodok[ho - 1], Allando.EltartottTipus.Kedvezmenyezett1, "Eltartott típusa"), MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            }
            // Both dates are whatever the most recent AtveszEltartottak call left in these fields.
            jogviszony.EltartottKedvNyilatDatum = eltartottNyilatkozatNyilatkozatDatum;
            jogviszony.EltartottKedvNyilatBekovDatum = eltartottNyilatkozatValtozasDatum;
        }

        /// <summary>
        /// A távolléti díj, a táppénz és az álláskeresési járadék igazolásához szükséges előző évi adatok:
        /// havi járulékalapok (BERADAT) és távollétek (TAVOLLET). Csak számfejtési adatok átvételekor a már meglévő jogviszonyhoz.
        /// </summary>
        private void AtveszSzamfejtesiAdatok(DataRow regiSzemely, JOGVISZONY jogviszony, ref VALLAL vallalat)
        {
            // Without a given employment, used in payroll-only mode, one is searched among the
            // company's persons by tax id and entry date. When nothing matches, the method reports
            // this and stops.
            string szemszam = regiSzemely["SZEMSZAM"].ToString(), fogjel = regiSzemely["FOGJEL"].ToString();
            if (jogviszony == null)
            {
                string adoazon = szemszam.Left(10);
                DateTime? belepes = KonvertalDatum(regiSzemely["BELEPES"].ToString(), "Belépés");
                // The first employment of a person with that tax id whose BELEPES equals the row's
                // entry date is taken. An unreadable entry date gives null, which matches only
                // employments without BELEPES.
                jogviszony = vallalat.SZEMELY.Where(s => s.ADOAZON == adoazon).SelectMany(s => s.JOGVISZONY).FirstOrDefault(j => j.BELEPES == belepes);
                if (jogviszony == null)
                {
                    Hibauzenet("Nincs ilyen jogviszony az adatbázisban, a számfejtési adatok nem kerülnek átvételre.");
                    return;
                }
            }
            // Both tables below are filtered on SZEMSZAM and FOGJEL only.
            string feltetel = " WHERE SZEMSZAM = '" + szemszam.Replace("'", "''") + "' AND FOGJEL = '" + fogjel.Replace("'", "''") + "'";
            foreach (DataRow r in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select HO,JARALAP FROM beradat" + feltetel + " ORDER BY HO").Rows)
            {
                // HO must be at least 1: 0 gives null with a message, and values above 12 are
                // skipped without a message.
                int? ho = KonvertalInt(r["HO"].ToString(), "Hónap", 1);
                if (ho == null || ho > 12)
                    continue;
                // Any earlier value for the same month is removed first, so importing again
                // replaces the month rather than adding a second entry.
                foreach (EGBiztJarulekElozoEv regi in jogviszony.EGBiztJarulekElozoEv.Where(x => x.Ho == ho).ToList())
                    jogviszony.EGBiztJarulekElozoEv.Remove(regi);
                // An empty or invalid JARALAP is stored as 0.
                jogviszony.EGBiztJarulekElozoEv.Add(new EGBiztJarulekElozoEv { Ho = (int)ho, RendszeresJarulekAlap = KonvertalDecimal(r["JARALAP"].ToString(), "Járulékalap", 0) ?? 0 });
            }
            foreach (DataRow r in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select TAVKOD,TOL,IG,NAPOK FROM tavollet" + feltetel + " ORDER BY TOL").Rows)
            {
                int? kod = KonvertalInt(r["TAVKOD"].ToString(), "Távollét kódja", 0);
                DateTime? tol = KonvertalDatum(r["TOL"].ToString(), "Távollét kezdete"), ig = KonvertalDatum(r["IG"].ToString(), "Távollét vége");
                // An absence is kept only with a numeric code present in TAVOK and two readable
                // dates. NAPOK may be empty, which gives null days.
                if (kod == null || tol == null || ig == null || !Adatbazis.DB.DbForintBer.TAVOK.Any(t => t.TAVOKAZ == kod))
                {
                    Hibauzenet("Érvénytelen távollét (" + r["TAVKOD"] + "), nem kerül átvételre.");
                    continue;
                }
                // The same code goes into both TAVOKAZ and TavolletOKAzonosito.
                jogviszony.ElozoTavollet.Add(new ElozoTavollet { TAVOKAZ = (int)kod, TavolletOKAzonosito = (int)kod, DatumTol = (DateTime)tol, DatumIg = (DateTime)ig, Napok = KonvertalDecimal(r["NAPOK"].ToString(), "Távollét napjai", 0) });
            }
        }

        /// <summary>Az előző évben kivett szabadságnapok (SZABKIV) összege.</summary>
        private decimal OsszesKivettSzabadsag(JOGVISZONY jogviszony, string szemszam)
        {
            // Every szabkiv row of the SZEMSZAM is summed. Empty or invalid NAPOK count as 0, and
            // invalid ones also add a message.
            return Segedeszkoz.BeolvasDFBTable(vallalatPath, "select NAPOK FROM szabkiv WHERE SZEMSZAM = '" + szemszam.Replace("'", "''") + "'").Rows
                .Cast<DataRow>().Sum(r => KonvertalDecimal(r["NAPOK"].ToString(), "Kivett szabadság", 0) ?? 0);
        }

        /// <summary>Az éves alapszabadság a belépés napjától az előző év végéig eltelt időre arányosítva.</summary>
        private short? IdoaranyosSzabadsagIdeiglenes(short? alap, DateTime? belepes)
        {
            // The range is the year before Allando.EvElsoNapja: evEleje is one year earlier than
            // it, and evVege is the day before it.
            DateTime evEleje = Allando.EvElsoNapja.AddYears(-1), evVege = Allando.EvElsoNapja.AddDays(-1);
            // Without a base or an entry date, the base is returned unchanged, as it is for entry
            // on or before evEleje.
            if (alap == null || belepes == null || belepes <= evEleje)
                return alap;
            // Entry after evVege gives 0.
            if (belepes > evVege)
                return 0;
            // The base is scaled by the days from entry to evVege, both counted, over all days of
            // the range. A base of 20 with 92 such days in a 365-day range gives 20 * 92 / 365 =
            // 5.04, rounded to 5. Exact halves round away from zero.
            return (short)Math.Round((decimal)alap * ((evVege - belepes.Value).Days + 1) / ((evVege - evEleje).Days + 1), MidpointRounding.AwayFromZero);
        }
        #endregion

        #region Konverziók
        /// <summary>
        /// A szöveget a megadott entitás mezőjének adatbázisbeli hosszára vágja; ha vágni kellett és uzenet, hibaüzenetet ad.
        /// </summary>
        private string Levag(string ertek, string mezo, object entitas, bool uzenet = true)
        {
            // A null value counts as empty, and surrounding spaces are dropped before measuring.
            ertek = (ertek ?? "").Trim();
            // entitas is used only for its type name, which is why callers pass throwaway
            // instances such as new Biztosito(); mezo must be a column of that type.
            int hossz = Segedeszkoz.GetMaxLengthFromDBForintber(entitas.GetType().Name, mezo);
            if (ertek.Length <= hossz)
                return ertek;
            // With a column length of 30, a 35-character value is cut to its first 30 characters,
            // with a message only when uzenet is true.
            if (uzenet)
                Hibauzenet("A(z) " + mezo + " mező túl hosszú, " + hossz + " karakterre vágva: " + ertek);
            return ertek.Left(hossz);
        }

        /// <summary>A régi kód, ha a kódkészletben szerepel; különben az alapértelmezett (nem üres régi kódnál hibaüzenettel).</summary>
        private string KonvertalKod<T>(string regi, string alapertelmezett, string mezo) where T : ListBoxDataSourceSet, new()
        {
            // A code is valid when any item of a fresh T list has Azon equal to the trimmed value,
            // and then the trimmed value is returned: " 2 " becomes "2" if "2" is listed. An empty
            // value returns the default without a message. A null mezo suppresses the message for
            // invalid values, and the default may itself be null, as in
            // KonvertalEgyeniVallSZJAMod.
            regi = (regi ?? "").Trim();
            if (new T().ToList().Any(k => k.Azon == regi))
                return regi;
            if (regi != "" && mezo != null)
                Hibauzenet("Érvénytelen érték (" + mezo + ": " + regi + "), az alapértelmezett lett beállítva.");
            return alapertelmezett;
        }

        private DateTime? KonvertalDatum(string regi, string mezo)
        {
            // Empty input gives null without a message.
            regi = (regi ?? "").Trim();
            if (regi == "")
                return null;
            // The current culture is tried first, then the fixed yyyyMMdd and dotted
            // year-month-day forms with the invariant culture. Any time of day is dropped.
            if (DateTime.TryParse(regi, out DateTime d) || DateTime.TryParseExact(regi, new[] { "yyyyMMdd", "yyyy.MM.dd", "yyyy.MM.dd." }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.Date;
            // A null mezo suppresses the message; the person grid relies on this for display.
            if (mezo != null)
                Hibauzenet("Érvénytelen dátum (" + mezo + ": " + regi + "), nem kerül átvételre.");
            return null;
        }

        /// <summary>Év és hónap (ééééhh, éééé.hh) a hónap első napjaként.</summary>
        private DateTime? KonvertalRovidDatum(string regi, string mezo)
        {
            // Only digits are kept, so dotted and plain year-month forms both give six digits. The
            // first four are the year, and the last two must be 01 to 12. Anything else, including
            // eight-digit dates, goes to KonvertalDatum.
            string szamok = new string((regi ?? "").Where(char.IsDigit).ToArray());
            if (szamok.Length == 6 && int.TryParse(szamok.Substring(4), out int ho) && ho >= 1 && ho <= 12)
                return new DateTime(int.Parse(szamok.Substring(0, 4)), ho, 1);
            return KonvertalDatum(regi, mezo);
        }

        /// <summary>Szám a mezőből; üresen null, nem szám vagy also alatti érték esetén hibaüzenettel null.</summary>
        private decimal? KonvertalDecimal(string regi, string mezo, int also)
        {
            // Empty input gives null without a message; unlike KonvertalDatum, this method has no
            // way to suppress the message for invalid input.
            regi = (regi ?? "").Trim();
            if (regi == "")
                return null;
            // The current culture is tried before the invariant one. A value below also, such as
            // "-1" with also 0, is rejected with a message just like unreadable text.
            if ((decimal.TryParse(regi, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) || decimal.TryParse(regi, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) && d >= also)
                return d;
            Hibauzenet("Érvénytelen szám (" + mezo + ": " + regi + "), nem kerül átvételre.");
            return null;
        }

        private int? KonvertalInt(string regi, string mezo, int also)
        {
            decimal? d = KonvertalDecimal(regi, mezo, also);
            // Math.Round without a mode rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
            return d == null ? (int?)null : (int)Math.Round((decimal)d);
        }

        private short? KonvertalShort(string regi, string mezo, int also)
        {
            decimal? d = KonvertalDecimal(regi, mezo, also);
            // Same rounding as KonvertalInt, then narrowed to short.
            return d == null ? (short?)null : (short)Math.Round((decimal)d);
        }

        /// <summary>
        /// Foglalkoztatás jellege és módja a régi jelleg (FOGJEL), mennyiség (FOMENY: F/M/N vagy kód) és egyszerűsített foglalkoztatás (EGYSZFOGL) kódjából.
        /// </summary>
        private void KonvertalFoglalkoztatas(string fogjel, string fomeny, string egyszFogl, bool bedolgozo, bool kozcelu, ref string foglJelleg, ref string fogMod)
        {
            // The string arguments must not be null, since they are trimmed directly. A non-empty,
            // non-zero EGYSZFOGL wins over everything else: the character becomes simplified
            // employment and the mode comes from the code, with any code not listed giving
            // Alkalmi6.
            egyszFogl = egyszFogl.Trim();
            fomeny = fomeny.Trim().ToUpper();
            if (egyszFogl != "" && egyszFogl != "0")
            {
                foglJelleg = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
                fogMod = egyszFogl == Allando.EgyszFoglKodja.MezogazdIdeny3 ? Allando.FoglalkoztatasModja.MezogazdIdeny7
                    : egyszFogl == Allando.EgyszFoglKodja.TurisztIdeny5 ? Allando.FoglalkoztatasModja.TurisztIdeny8
                    : egyszFogl == Allando.EgyszFoglKodja.FilmipariStatiszta7 ? (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9 : Allando.FoglalkoztatasModja.Alkalmi6;
                return;
            }
            // Otherwise the bedolgozo flag wins over kozcelu. Only when both are false is FOGJEL
            // validated as a code, defaulting to Alkalmazott2.
            foglJelleg = bedolgozo ? Allando.FoglalkoztatasJellege.Bedolgozo7 : kozcelu ? (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                : KonvertalKod<Allando.FoglalkoztatasJellege>(fogjel, Allando.FoglalkoztatasJellege.Alkalmazott2, "Foglalkoztatás jellege");
            // FOMENY is upper-cased, so "f", "m" and "n" map like "F", "M" and "N". Any other
            // value is validated as a mode code, defaulting to FoFoglalkozas1.
            fogMod = fomeny == "F" ? Allando.FoglalkoztatasModja.FoFoglalkozas1 : fomeny == "M" ? Allando.FoglalkoztatasModja.MellekFoglalkozas2
                : fomeny == "N" ? (string)Allando.FoglalkoztatasModja.Nyugdijas3 : KonvertalKod<Allando.FoglalkoztatasModja>(fomeny, Allando.FoglalkoztatasModja.FoFoglalkozas1, "Foglalkoztatás módja");
        }

        private int? KonvertalKilepesOk(string regi)
        {
            // Empty input gives null. Otherwise the value is rounded to an integer and checked
            // against the KilepesOk set, falling back to Egyeb9. A non-numeric value already gets
            // a message in KonvertalInt, then falls back without a second one, because its null
            // result becomes an empty code.
            return regi.Trim() == "" ? (int?)null : int.Parse(KonvertalKod<Allando.KilepesOk>(KonvertalInt(regi, "Kilépés oka", 0)?.ToString(), Allando.KilepesOk.Egyeb9, "Kilépés oka"));
        }

        private int? KonvertalHuzamosTavollet(string regi)
        {
            // The code must be at least 1 and must exist in TAVOK; otherwise the result is null
            // with a message.
            int? kod = regi.Trim() == "" ? null : KonvertalInt(regi, "Huzamos távollét oka", 1);
            if (kod != null && !Adatbazis.DB.DbForintBer.TAVOK.Any(t => t.TAVOKAZ == kod))
            {
                Hibauzenet("Ismeretlen huzamos távollét ok (" + regi + "), nem kerül átvételre.");
                return null;
            }
            return kod;
        }

        /// <summary>A munkaidőkeret kezdete: hónap száma (az előző év hónapja helyett a számfejtési évé) vagy dátum.</summary>
        private DateTime? KonvertalKerteHoKezdet(string regi)
        {
            int ho;
            // A whole number from 1 to 12 is taken as a month and turned into a date by
            // HonapEleje; anything else is parsed as a full date.
            if (int.TryParse(regi.Trim(), out ho) && ho >= 1 && ho <= 12)
                return Segedeszkoz.HonapEleje(ho);
            return KonvertalDatum(regi, "Munkaidőkeret kezdete");
        }

        private int? KonvertalKoltseghelyKod(string regi, VALLAL vallalat)
        {
            // Codes are compared with the trimmed Kod stored by AtveszKoltseghely; an unknown code
            // gives null with a message.
            regi = regi.Trim();
            if (regi == "")
                return null;
            KTGHELY k = vallalat.KTGHELY.FirstOrDefault(x => x.Kod == regi);
            if (k == null)
                Hibauzenet("Ismeretlen költséghely (" + regi + "), nem kerül átvételre.");
            return k?.KTGHELYAZON;
        }

        /// <summary>
        /// These one-line converters each pair a code set with its default and field name for
        /// KonvertalKod.
        /// </summary>
        private string KonvertalBerezesiForma(string regi, JOGVISZONY jogviszony) => KonvertalKod<Allando.BerezesiForma>(regi, Allando.BerezesiForma.Ido1, "Bérezési forma");
        private string KonvertalKoltsegelszamolasiNyilatkozat(string regi) => KonvertalKod<Allando.KoltsegelszamoloasiNyilatkozat>(regi, Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0, "Költségelszámolási nyilatkozat");
        /// <summary>
        /// The default is null here, so an empty or unknown value leaves the field null.
        /// </summary>
        private string KonvertalEgyeniVallSZJAMod(string regi) => KonvertalKod<Allando.EgyeniSZJAFizetesModja>(regi, null, "Egyéni vállalkozó SZJA módja");
        private string KonvertalTavolletiDijSzamMod(string regi, JOGVISZONY jogviszony) => KonvertalKod<Allando.TavolletiDijSzamMod>(regi, Allando.TavolletiDijSzamMod.AModszerA, "Távolléti díj számítási módja");
        private string KonvertalCsaladiKedvErvMod(string regi) => KonvertalKod<Allando.CsaladiKedvErvenyesitesMod>(regi, Allando.CsaladiKedvErvenyesitesMod.Egyedul1, "Családi kedvezmény érvényesítése");
        private string KonvertalNyugKod08(string regi) => KonvertalKod<Allando.NyugdijKod08>(regi, Allando.NyugdijKod08.NemReszesul0, "Nyugdíjas kód");
        /// <summary>
        /// True only for "I" combined with Kozfoglalkoztatott4; the result is never null.
        /// </summary>
        private bool? KonvertalKozceluFogl(string regi, string foglJelleg) => regi.Trim() == "I" && foglJelleg == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;

        private string KonvertalSzakmunkJarulekFizetes(string regi, bool szakmunkasTanulo)
        {
            // For a non-apprentice the value is not checked, and the result is null.
            return szakmunkasTanulo ? KonvertalKod<Allando.SzakmunkasTanJarulekFiz>(regi, Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1, "Szakmunkástanuló járulékfizetése") : null;
        }

        private int? KonvertalOstermeloMEgemeltJarNegyedev(string regi, JOGVISZONY jogviszony)
        {
            // Empty input gives null. Values below 1 give null with a message, while values above
            // 4 give null without one, so "5" yields null without a message.
            int? negyedev = regi.Trim() == "" ? null : KonvertalInt(regi, "Őstermelő emelt járulék negyedéve", 1);
            return negyedev > 4 ? null : negyedev;
        }

        private string KonvertalJogCimAzonosito(string regi)
        {
            regi = regi.Trim();
            // Empty input gives null. A code listed in CSVReader.JOGCIM is returned trimmed, and
            // anything else is reported.
            if (regi == "" || Konstans.CSVReader.JOGCIM.Any(j => j.JOGCIMAZON == regi))
                return regi == "" ? null : regi;
            Hibauzenet("Ismeretlen jogcímkód (" + regi + "), nem kerül átvételre.");
            return null;
        }

        private string KonvertalAlkalmazasMinosege(string regi, string foglJelleg)
        {
            // The code is rounded to an integer before the lookup and returned in that form: "07"
            // comes back as "7" when 7 is listed in NYENYI.
            int? kod = regi.Trim() == "" ? null : KonvertalInt(regi, "Alkalmazás minősége", 0);
            if (kod == null || Konstans.CSVReader.NYENYI.Any(n => n.NYENYIAZ == kod))
                return kod?.ToString();
            Hibauzenet("Ismeretlen alkalmazás minősége kód (" + regi + "), nem kerül átvételre.");
            return null;
        }

        /// <summary>A közterület jellege a kódtábla szerinti alakban (kisbetűvel); ismeretlen jellegnél a régi szöveg.</summary>
        private string KonvertalUtca(string regi)
        {
            // Trailing dots are removed and the match ignores case. A match returns the table's
            // own spelling; otherwise the input comes back lower-cased, so an unlisted "Xyz."
            // gives "xyz".
            regi = (regi ?? "").Trim().TrimEnd('.');
            return Konstans.CSVReader.Kozterulet.FirstOrDefault(k => string.Equals(k.Nev, regi, StringComparison.CurrentCultureIgnoreCase))?.Nev ?? regi.ToLower();
        }

        private string KonvertalAllampolgarsag(string regi)
        {
            regi = (regi ?? "").Trim();
            if (regi == "")
                return "HUN";
            // The value matches on country id or ISO 3166 code after upper-casing, or on the
            // country name ignoring case. Unknown values fall back to "HUN" with a message.
            Konstans.Orszag o = Konstans.CSVReader.Orszag.FirstOrDefault(x => x.OrszagAzon == regi.ToUpper() || x.ISO3166 == regi.ToUpper() || string.Equals(x.AllamNev, regi, StringComparison.CurrentCultureIgnoreCase));
            if (o == null)
                Hibauzenet("Ismeretlen állampolgárság (" + regi + "), magyar lett beállítva.");
            return o?.OrszagAzon ?? "HUN";
        }

        private string KonvertalKulfoldiIlletoseg(string regi)
        {
            regi = (regi ?? "").Trim();
            // Unlike citizenship, an empty value stays null rather than becoming "HUN".
            return regi == "" ? null : KonvertalAllampolgarsag(regi);
        }

        /// <summary>
        /// Empty, negative or unreadable input gives 0, and the last two cases also add a message.
        /// </summary>
        private decimal KonvertalEKHOMaximum(string regi) => KonvertalDecimal(regi, "EKHO felső határa", 0) ?? 0;
        #endregion
    }
}
