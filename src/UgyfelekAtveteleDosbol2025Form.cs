using Ber.Segedeszkozok;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2025Form : OsForm
    {
        /// <summary>
        /// Imports every legacy tagalk row ticked in the grid: it creates or checks the person,
        /// validates the new relationship against the company's existing ones, then imports payroll
        /// data. Rows are processed in FOGJEL order.
        /// </summary>
        private void AtveszSzemelyek(ref VALLAL vallalat)
        {
            #region Szemelyek
            DataTable tagalkDataTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKKSH,HATMSZER,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV,HAZASUNEV,HAZASAZON, VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO,EMAIL,TELEFON,KULFILL,FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,CSALGAZD,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,NEMEKHO,PFKEZD,JARFOGYAT,FOGYATJK,FOGYATJV,VESZMKOR,KEDV55,MINJARAL,EKHOHAT,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12,CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,ELSOHVNEV,ELSOHUNEV,ELSOHADOA,ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,GYERKJV10,GYERKJV11,GYERKJV12,OSTMAGNEV,NOCSALK, NYUGSZOV,VEDETT,VEDETTD,VEDETTZ,GYEDSZCIG,GYEDSZCHO,OSTJNKOT,FEJLFOGL,NEGYGYK,NEGYGYV,OROKBEK,OROKBEV,NOMINTBAK,NOMINTBAV,NOMINTBOK,FELIR,SZKMSZER,SZKMDUAL,SZKMKIEG,SZKMABER,CSALKNYIL,HUSZON5FT,HUSZON5,NEBIH,SZKMSZOC,APANAPMX,SZULOIMX,HARMINCK,HARMINCV,HARMINC,EGYELLMK,EGYELLMV,SZKMTIPUS,CSEDMELLK,CSEDMELLV,EKHOATV,HARGYK,HARGYV FROM tagalk ORDER BY FOGJEL");

            Program.foForm.progressBar.Maximum = tagalkDataTable.Rows.Count;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            foreach (DataRow regiSzemely in tagalkDataTable.Rows)
            {
                // The grid row tag is built from SZEMSZAM, FOGJEL and BELEPES, so one person with
                // several relationships appears as several grid rows.
                DataGridViewRow gridViewRow = SzemelyGridView.FindRowTag(regiSzemely["SZEMSZAM"].ToString() + regiSzemely["FOGJEL"].ToString() + regiSzemely["BELEPES"].ToString());
                if (gridViewRow != null)
                {
                    // Only rows the user ticked in the KELL column are imported; rows without a
                    // matching grid row, or left unticked, are skipped and do not advance the
                    // progress bar.
                    if ((bool)gridViewRow.Cells["KELL"].FormattedValue) //KELL == true
                    {
                        // Only the first 10 characters of SZEMSZAM count as the tax id. Legacy
                        // rows sharing those 10 characters are merged into one SZEMELY, and the
                        // later rows go through the comparison branch below.
                        string marMeglevoSzemelyAdoazonosito = regiSzemely["SZEMSZAM"].ToString().Left(10);
                        JOGVISZONY marMeglevoJogviszony = null;
                        bool jogviszonyOK = true;
                        FeldolgozottSzemelyNev = regiSzemely["GROF"]?.ToString() + " " + regiSzemely["VEZNEV"]?.ToString() + " " + regiSzemely["UTONEV"]?.ToString();
                        FeldolgozottSzemelyAdoszam = regiSzemely["SZEMSZAM"].ToString();
                        // When only payroll data is requested, no person or relationship is
                        // created or checked. marMeglevoJogviszony then stays null and
                        // jogviszonyOK stays true, so AtveszSzamfejtesiAdatok is called with a
                        // null relationship.
                        if (!CsakSzamfejtAdatokChBox.Checked)
                        {
                            SZEMELY sz = vallalat.SZEMELY.FirstOrDefault(s => s.ADOAZON == marMeglevoSzemelyAdoazonosito);
                            if (sz == null)
                            {
                                sz = AtveszSzemely(regiSzemely, null);
                                vallalat.SZEMELY.Add(sz);
                                // This must run after AtveszSzemely, because the EKARTYA lookup
                                // uses the TAJ just copied onto szemely.
                                AtveszEltartottak(ref sz);
                                AtveszVegzettsegek(ref sz, regiSzemely["SZEMSZAM"].ToString());
                                AtveszLakhatasiTamogatasAdatok(ref sz, regiSzemely["SZEMSZAM"].ToString());
                                // The new person and all its children are saved before the
                                // relationship is attached below.
                                Adatbazis.DB.SaveDB(true, true, false);
                            }
                            else
                            {
                                // The freshly built SZEMELY is used only for comparison and is
                                // then dropped. Its build still has a side effect: reminders from
                                // this row are added to the existing person through Emlekezteto.
                                // Keys and modification stamps are excluded from the comparison
                                // because they always differ. A non-empty result is the name of
                                // the first differing field.
                                string diffMezo = AtveszSzemely(regiSzemely, sz).Compare(sz, new List<string> { "ISKVEGZ", "SZEMELYAZ", "MODDATE", "MODNEV", "VAzon" }); //ElővigyázatosságbóL az Iskolai végzettséget nem bántom
                                if (diffMezo != "")
                                    Hibauzenet("A személynek több jogviszonya van különböző alapadatokkal kitöltve. Ellenőrizze a személy adatait! (az első különböző mező: " + diffMezo + ")");
                            }

                            marMeglevoJogviszony = AtveszJogviszony(regiSzemely, sz);
                            jogviszonyOK = true;
                            // Relationships whose exit date is on or before HonapVege(12) moved
                            // back one year are rejected. Open-ended ones (KILEPES null) pass this
                            // check.
                            if (marMeglevoJogviszony.KILEPES != null && marMeglevoJogviszony.KILEPES <= Segedeszkoz.HonapVege(12).AddYears(-1))
                            {
                                Hibauzenet("A kilépés dátuma a tavalyi számfejtési évre esik, a jogviszony nem kerül átvételre"); jogviszonyOK = false;
                            }
                            // Simplified employment needs an exit date. Without one the
                            // relationship is rejected.
                            if (marMeglevoJogviszony.KILEPES == null && marMeglevoJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                            {
                                Hibauzenet("Nincs kilépés dátum (egyszerűsített foglalkoztatás esetén kötelező),a jogviszony nem kerül átvételre."); jogviszonyOK = false;
                            }
                            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 || vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                            {
                                if (marMeglevoJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                {
                                    // This looks across every person in the company. Another
                                    // relationship of the same kind on the same person does not
                                    // block this one.
                                    if (vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Any(j => j.SZEMELYAZ != sz.SZEMELYAZ))
                                    {
                                        Hibauzenet("Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony,ezt a jogviszony nem lehet a személyhez rendelni!"); jogviszonyOK = false;
                                    }
                                }
                            }
                            // EGYEB relationships are exempt from the overlap check.
                            if (marMeglevoJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
                            {
                                foreach (JOGVISZONY jogviszonyDb in sz.JOGVISZONY)
                                {
                                    // The relationship skips itself by JOGAZON. Only relationships
                                    // with the same TipusJellegbol class are compared. They also
                                    // need the same FOGMOD, unless the class is
                                    // TipusJellegMindketto, where any mode counts.
                                    if (marMeglevoJogviszony == null || marMeglevoJogviszony.JOGAZON != jogviszonyDb.JOGAZON)
                                        if (Szamfejtes.TipusJellegbol(jogviszonyDb.FoglalkozasJellege) == Szamfejtes.TipusJellegbol(marMeglevoJogviszony.FoglalkozasJellege))
                                            if (jogviszonyDb.FOGMOD == marMeglevoJogviszony.FOGMOD || Szamfejtes.TipusJellegbol(marMeglevoJogviszony.FoglalkozasJellege) == Allando.TipusJellegMindketto)//Ha különböző a jogviszony módja, pl 03 07nél a 07 lehet átfedésben akár, és azonos a jogviszony modja akkor Ork-ben nem szabad egymással átfedésben lennie.
                                                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszonyDb.BELEPES, jogviszonyDb.KILEPES, marMeglevoJogviszony.BELEPES, marMeglevoJogviszony.KILEPES))
                                                {
                                                    // The loop keeps going after a hit, so several
                                                    // overlaps produce several messages for the same
                                                    // row.
                                                    Hibauzenet("Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük,ezt a jogviszonyt nem lehet a személyhez rendelni!"); jogviszonyOK = false;
                                                }
                                }
                            }
                            // A rejected relationship is never attached to the person, and its
                            // payroll data is not imported either.
                            if (jogviszonyOK)
                                sz.JOGVISZONY.Add(marMeglevoJogviszony);
                        }
                        if (jogviszonyOK)
                        {
                            AtveszSzamfejtesiAdatok(regiSzemely, marMeglevoJogviszony, ref vallalat);
                        }
                        // Saving after each row keeps earlier rows stored if a later row throws.
                        // DoEvents lets the progress bar repaint during the long loop.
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
        /// Builds a new SZEMELY from one legacy row. When marMeglevoSzemely is given, the result is
        /// for comparison only, but reminders are attached to marMeglevoSzemely instead.
        /// </summary>
        private SZEMELY AtveszSzemely(DataRow regiSzemely, SZEMELY marMeglevoSzemely)
        {
            SZEMELY szemely = new SZEMELY();
            szemely.VEZNEV = Levag(regiSzemely["VEZNEV"].ToString(), "VEZNEV", szemely, true);
            szemely.UTONEV = Levag(regiSzemely["UTONEV"].ToString(), "UTONEV", szemely, true);
            szemely.TITULUS = Levag(regiSzemely["GROF"].ToString(), "TITULUS", szemely, true);
            szemely.EVEZNEV = Levag(regiSzemely["EVEZNEV"].ToString(), "EVEZNEV", szemely, true);
            szemely.EUTONEV = Levag(regiSzemely["EUTONEV"].ToString(), "EUTONEV", szemely, true);
            szemely.ETITULUS = Levag(regiSzemely["EGROF"].ToString(), "ETITULUS", szemely, true);
            szemely.NEVVALTDATUM = null;

            szemely.ADOAZON = regiSzemely["SZEMSZAM"].ToString().Left(10);
            szemely.LVEZNEV = Levag(regiSzemely["LVEZNEV"].ToString(), "LVEZNEV", szemely, true);
            // An empty birth surname falls back to the current surname, and likewise for the given
            // name below.
            if (szemely.LVEZNEV.NullOrEmpty())
                szemely.LVEZNEV = szemely.VEZNEV;
            szemely.LUTONEV = Levag(regiSzemely["LUTONEV"].ToString(), "LUTONEV", szemely, true);
            if (szemely.LUTONEV.NullOrEmpty())
                szemely.LUTONEV = szemely.UTONEV;
            szemely.AVEZNEV = Levag(regiSzemely["AVEZNEV"].ToString(), "AVEZNEV", szemely, true);
            szemely.AUTONEV = Levag(regiSzemely["AUTONEV"].ToString(), "AUTONEV", szemely, true);
            szemely.SZULHELY = Levag(regiSzemely["SZULHELY"].ToString(), "SZULHELY", szemely, true);
            szemely.SZULIDO = KonvertalDatum(regiSzemely["SZULIDO"].ToString(), "Születési idő");
            // Only "1" maps to true; any other value, including empty, gives false.
            szemely.NEME = regiSzemely["NEME"].ToString() == "1";
            szemely.IRSZAM = Levag(regiSzemely["IRSZAM"].ToString(), "IRSZAM", szemely, true);
            szemely.HELYSEG = Levag(regiSzemely["HELYSEG"].ToString(), "HELYSEG", szemely, true);
            szemely.UTCA = Levag(regiSzemely["UTCA"].ToString(), "UTCA", szemely, false);
            szemely.KOZTNEV = Levag(regiSzemely["KOZTNEV"].ToString(), "KOZTNEV", szemely, true);
            szemely.KOZTER = KonvertalUtca(regiSzemely["KOZTER"].ToString());
            szemely.HAZSZAM = Levag(regiSzemely["HAZSZAM"].ToString(), "HAZSZAM", szemely, true);
            szemely.EPULET = Levag(regiSzemely["EPULET"].ToString(), "EPULET", szemely, true);
            szemely.LEPCSO = Levag(regiSzemely["LEPCSO"].ToString(), "LEPCSO", szemely, true);
            szemely.EMELET = Levag(regiSzemely["EMELET"].ToString(), "EMELET", szemely, true);
            szemely.AJTO = Levag(regiSzemely["AJTO"].ToString(), "AJTO", szemely, true);
            // Postal address fields are filled only when VANTARTH is "X"; otherwise they keep
            // their defaults.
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
            szemely.NYUGDKOD = KonvertalNyugKod08(regiSzemely["NYUGKOD13"].ToString());
            szemely.NyugdijasIdoszakKezdet = KonvertalDatum(regiSzemely["NYUGIDOK"].ToString(), "Nyugdíjas időszak kezdete");
            szemely.NyugdijasIdoszakVeg = KonvertalDatum(regiSzemely["NYUGIDOV"].ToString(), "Nyugdíjas időszak vége");
            szemely.NyugdijasIdoszakSzuneteltetes = regiSzemely["NYUGSZUN"].ToString() == "I";
            szemely.NyugdijasIdoszakSzunetKezdet = null;
            szemely.NyugdijasIdoszakSzunetVeg = null;
            szemely.ALLAMPOLG = KonvertalAllampolgarsag(regiSzemely["ALLAMPOLG"].ToString());
            szemely.KulfoldiIlletoseg = KonvertalKulfoldiIlletoseg(regiSzemely["KULFILL"].ToString());
            szemely.ISKVEGZ = regiSzemely["ISKKSH"].ToString();
            // An empty school level is stored as the NeLegyenKitoltve constant, not as an empty
            // string.
            if (szemely.ISKVEGZ.NullOrEmpty())
                szemely.ISKVEGZ = Allando.IskolaiVegzettseg.NeLegyenKitoltve;
            szemely.TELEFON = Levag(regiSzemely["TELEFON"].ToString(), "TELEFON", szemely, true);
            szemely.EMAIL = Levag(regiSzemely["EMAIL"].ToString(), "EMAIL", szemely, true);
            szemely.BANKSZ = Levag(regiSzemely["BANKSZ95"].ToString(), "BANKSZ", szemely, true);

            szemely.Diak = regiSzemely["EGYHALLG"].ToString() == "I" ? true : false;
            szemely.EKHOMaximum = KonvertalEKHOMaximum(regiSzemely["EKHOHAT"].ToString());
            szemely.EGTTagallambanBiztositott = regiSzemely["EGTEKHO"].ToString() == "I" ? true : false;
            szemely.HozottEKHO = null;
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;

            szemely.HazasTAdoazonosito = regiSzemely["HAZASAZON"].ToString().Left(10);
            szemely.HazasTVezeteknev = Levag(regiSzemely["HAZASVNEV"].ToString(), nameof(szemely.HazasTVezeteknev), szemely, true);
            szemely.HazasTUtonev = Levag(regiSzemely["HAZASUNEV"].ToString(), nameof(szemely.HazasTUtonev), szemely, true);
            // Any single non-empty spouse field marks the person as having a spouse.
            if (szemely.HazasTAdoazonosito.NotNullOrEmpty() || szemely.HazasTVezeteknev.NotNullOrEmpty() || szemely.HazasTUtonev.NotNullOrEmpty())
                szemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
            else
                szemely.HazasTTipus = Allando.HazastarsTipus.Nincs0;


            Emlekezteto(regiSzemely, marMeglevoSzemely, szemely, "EMLEKSZ", "EMLEKD");
            Emlekezteto(regiSzemely, marMeglevoSzemely, szemely, "EMLEKSZ2", "EMLEKD2");

            return szemely;
        }
        private void Emlekezteto(DataRow regiSzemely, SZEMELY marMeglevoSzemely, SZEMELY szemely, string emlekSZMezo, string emlekDMezo)
        {
            string emlekSZ = regiSzemely[emlekSZMezo].ToString();
            // Empty reminder text creates no EMLEKEZ record, even if a date is present.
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
        private void AtveszLakhatasiTamogatasAdatok(ref SZEMELY szemely, string szemszam)
        {
            try
            {
                // The whole LAKTAM table is read again for every imported person.
                DataTable LakhatasiTamogatasDataTable = Segedeszkoz.BeolvasDFBTable(vallalatPath, @"select * FROM LAKTAM");
                foreach (DataRow LakhatasiTamogatasRow in LakhatasiTamogatasDataTable.Rows)
                {
                    // Only the first 8 characters of IDOLGOZO and szemszam are compared, so
                    // different szemszam values sharing that prefix all match.
                    if (LakhatasiTamogatasRow["IDOLGOZO"].ToString().Left(8) == szemszam.Left(8))
                    {
                        LakhatasiTamIngatlan ingatlan = new LakhatasiTamIngatlan
                        {
                            Tipus = KonvertalLakahatasiTamTipus(LakhatasiTamogatasRow["TAMTIPUS"].ToString()),

                        };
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
                        ingatlan.IngatlanCim = ingatlanCim.kodol();
                        ingatlan.Megnevezes = Levag(LakhatasiTamogatasRow["BANEV"].ToString(), "BANEV", ingatlan, true);
                        ingatlan.Adoszam = Levag(LakhatasiTamogatasRow["BAADOSZAM"].ToString(), "BAADOSZAM", ingatlan, true);
                        ingatlan.Adoazonosito = Levag(LakhatasiTamogatasRow["BAADOAZON"].ToString(), "BAADOAZON", ingatlan, true);
                        CimProxy bankCim = new CimProxy
                        {
                            iranyitoszam = LakhatasiTamogatasRow["BAIRSZAM"].ToString().Left(4),
                            helyseg = Levag(LakhatasiTamogatasRow["BAHELYSEG"].ToString(), "HELYSEG", ingatlan, true)
                        };
                        // The bank street arrives as one legacy text field and is split into the
                        // proxy's street parts here.
                        Segedeszkoz.CimUtcaBontas(LakhatasiTamogatasRow["BAUTCA"].ToString(), bankCim);
                        ingatlan.Cim = bankCim.kodol();
                        ingatlan.SzerzodesSzam = Levag(LakhatasiTamogatasRow["BASZERZ"].ToString(), "BASZERZ", ingatlan, true);
                        ingatlan.MODDATE = DateTime.Now;
                        ingatlan.MODNEV = Globalis.Felhasznalo.Nev;
                        szemely.LakhatasiTamIngatlan.Add(ingatlan);
                        Adatbazis.DB.SaveDB(true, true, false);
                        // The warning is raised only for properties with a named bank, once per
                        // property.
                        if (ingatlan.Megnevezes.NotNullOrEmpty())
                            Hibauzenet("A lakhatási támogatás bankihitel adatainál ellenőrizze a bank címét! Az UJTB program más cím formátumot használ, a konverzió nem mindig lehetséges.");
                    }
                }
            }
            catch (OleDbException ex) //ha nem létezik a LAKTAM tábla akkor nem hiba.
            {
                if (ex.ErrorCode == -2147217865)
                    return;
                else
                    throw ex;
            }

        }

        /// <summary>
        /// "B" and "H" are the only recognised codes. Anything else, including empty, becomes
        /// rental fee with a warning.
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
        private void AtveszVegzettsegek(ref SZEMELY szemely, string szemszam) //A vegzett tábla alapján
        {
            // Doubling quotes keeps a quote in szemszam from ending the SQL literal.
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
        private void AtveszEltartottak(ref SZEMELY szemely)
        {
            DataTable gyerekData = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                    @"select * FROM EKARTYA WHERE TAJ = '" + szemely.TAJ?.Replace("'", "''") + "'");
            // Reset per person, so the dates reflect only this person's dependants and stay null
            // when there are none.
            eltartottNyilatkozatValtozasDatum = null;
            eltartottNyilatkozatNyilatkozatDatum = null;
            foreach (DataRow gyerekRow in gyerekData.Rows)
            {
                ELTARTOTT gyerek = new ELTARTOTT();
                gyerek.TAJ = Levag(gyerekRow["TAJ2"].ToString(), "TAJ", gyerek, true);
                // Splits at the first space only, so "Kiss Anna Mária" gives VNEV "Kiss" and KNEV
                // "Anna Mária". A one-word name leaves KNEV unset.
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
                gyerek.Orokbefogadott = gyerekRow["JOGCIM30"].ToString() == "3";
                gyerek.MODDATE = DateTime.Now;
                gyerek.MODNEV = Globalis.Felhasznalo.Nev;
                // KEDVTIPUS "2" or "3" sets the flag; every other value clears it.
                gyerek.Anyak4Kedvezmenybe = gyerekRow["KEDVTIPUS"].ToString() == "2" || gyerekRow["KEDVTIPUS"].ToString() == "3";
                gyerek.JogosultsagJogcim = gyerekRow["ELTJOGC"].ToString();
                szemely.ELTARTOTT.Add(gyerek);
                // Saving here assigns ELTARTAZ before it is used as the cache key below. A key
                // already in the cache makes Add throw.
                Adatbazis.DB.SaveDB(true, true, false);

                string[] kodok = new string[12];
                // Reads columns ELTKOD01 to ELTKOD12 into positions 0 to 11.
                for (int j = 0; j < 12; j++)
                    kodok[j] = gyerekRow["ELTKOD" + (j + 1).ToString("D2")].ToString();
                eltartottKodokCache.Add(gyerek.ELTARTAZ, kodok);

                // Missing dates count as DateTime.MinValue, so after at least one dependant the
                // value is no longer null even if every row's date was empty.
                eltartottNyilatkozatValtozasDatum = Segedeszkoz.Kesobbi(eltartottNyilatkozatValtozasDatum ?? DateTime.MinValue, KonvertalDatum(gyerekRow["GYERKVDAT"].ToString(), "eltartott változás dátuma") ?? DateTime.MinValue);
                eltartottNyilatkozatNyilatkozatDatum = Segedeszkoz.Kesobbi(eltartottNyilatkozatNyilatkozatDatum ?? DateTime.MinValue, KonvertalDatum(gyerekRow["GYERKNYD"].ToString(), "eltartott nyilatkozat dátuma") ?? DateTime.MinValue);
            }
        }
    }
}
