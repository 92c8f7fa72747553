/*
 * Imports employees from a semicolon-separated UTF-8 CSV into the payroll data model. Megnyit
 * reads every row, maps header names to column indexes, and rejects the file if a header is
 * unknown or a mandatory column is missing. AdozoLista then builds a preview list, and Atvesz
 * imports the selected rows: for each one, AtveszSzemely finds or creates a SZEMELY and
 * AtveszJogviszony attaches a JOGVISZONY with its children, benefits and pay supplements. Every
 * value comes through the ErtekS, ErtekD, ErtekN and ErtekB readers and the K* validators, which
 * read the cell of the row held in Sor. Most data problems do not stop the import; they are
 * appended to hibaLista, tagged with the row index and the person being processed.
 */
using Ber.Konstans;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Ber.AdatImportCSV;

namespace Ber
{
    /// <summary>
    /// One instance serves one file, and its state is built up in a fixed order. The constructor
    /// only loads the rules, Megnyit fills Sorok and Oszlop, and only after Megnyit returns true
    /// can AdozoLista or Atvesz run. Every reader depends on Sor being set to a row first.
    /// </summary>
    internal class AdatImportCSV
    {
        private string FileNev;
        /// <summary>
        /// Rules from CSVReader.AdatImport, one per known column. Each rule supplies CSNev, a type
        /// descriptor in Ertekkeszlet, a Default text and the Kotelezo flag. The readers look rules
        /// up with First, so asking for a name that has no rule throws InvalidOperationException.
        /// </summary>
        private List<AdatImport> importSzabalyok;
        /// <summary>
        /// Maps a header text to its zero-based column index. A name that is absent here means the
        /// column is not in the file, and the readers then fall back to the rule's Default.
        /// </summary>
        private Dictionary<string, int> Oszlop;
        /// <summary>
        /// Every parsed row, header included. Index 0 is the header row and data rows start at
        /// index 1, which is why the loops begin at 1.
        /// </summary>
        List<Array> Sorok;
        private Array AktualisSor;
        /// <summary>
        /// Messages collected during processing. The field is public so the caller can show them
        /// after AdozoLista or Atvesz.
        /// </summary>
        public List<HibaLista> hibaLista = new List<HibaLista>();
        /// <summary>
        /// The name and tax id copied into each message. The Sor setter keeps them in step with the
        /// current row, and AtveszSzemely refines them for newly created people.
        /// </summary>
        private string FeldolgozottSzemelyNev = "";
        private string FeldolgozottSzemelyAdoszam = "";

        /// <summary>
        /// Header names that Megnyit accepts even though they have no import rule. A file
        /// containing these columns still opens, and no reader in this class asks for them.
        /// </summary>
        private List<string> marNemHasznaltOszlopok = new List<string>() {
            "30AlattiAnyaKedvezményMaxÖsszeg"
        };


        /// <summary>
        /// Only stores the path and the rule list. No file access happens until Megnyit is called.
        /// </summary>
        public AdatImportCSV(string fileNev) 
        {
            FileNev = fileNev;
            importSzabalyok = CSVReader.AdatImport;
        }

        /// <summary>
        /// Returns true only when Sorok and Oszlop are ready for the other methods. On any failure
        /// it shows an error box and returns false, so callers need no exception handling of their
        /// own.
        /// </summary>
        public bool Megnyit()
        {
            try
            {
                // Recreated on each call, so reopening the file does not keep indexes from an
                // earlier header.
                Oszlop = new Dictionary<string, int>();
                Sorok = CSVReader.OlvasCSVFile(FileNev, ';', null, System.Text.Encoding.UTF8);

                // The first row is read as the header. If no rows come back, Sorok[0] throws
                // ArgumentOutOfRangeException, and the catch below turns that into a false result.
                for (int i = 0; i < Sorok[0].Length; i++)
                {
                    string sor = Sorok[0].GetValue(i).ToString();
                    // A header must match a rule name or the tolerated list. For example, a header
                    // "Foo" in neither stops the check at that column with a message, and later
                    // columns are not examined.
                    if (!importSzabalyok.Any(e => e.CSNev == sor) && !marNemHasznaltOszlopok.Contains(sor))
                    {
                        MsgBox.Hiba($"Hibás oszlopnév: {sor}, az állomány nem dolgozható fel!", "Hiba!");
                        return false;
                    }
                    else
                    {
                        // Dictionary.Add throws on a repeated header name. The catch below reports
                        // it as a load error, so a file with duplicate columns is rejected.
                        Oszlop.Add(sor, i);
                    }
                }

                // Optional columns may be missing from the file. Only rules marked Kotelezo must
                // appear in the header, and the first one missing aborts with its name in the
                // message.
                var kotelezoElemek = importSzabalyok.Where(e => e.Kotelezo == true);
                foreach (var item in kotelezoElemek)
                {
                    if (!Oszlop.ContainsKey(item.CSNev))
                    {
                        MsgBox.Hiba($"Hiányzó kötelező oszlop: {item.CSNev}, az állomány nem dolgozható fel!", "Hiba!");
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception during reading or header mapping ends up here, including a
                // duplicate header or an unreadable file.
                MsgBox.Hiba($"Hiba a csv állomány betöltése közben!", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one preview entry for each data row, skipping the header, without writing
        /// anything to the database. The readers may still add messages to hibaLista here, for
        /// example on an invalid birth date. Atvesz clears those messages later.
        /// </summary>
        public List<Adozo> AdozoLista()
        {
            var lista = new List<Adozo>();
            for (int rowIdx = 1; rowIdx < Sorok.Count; rowIdx++)
            {
                // Assigning Sor, not AktualisSor, also refreshes the name and tax id that Uzenet
                // attaches to messages.
                Sor = Sorok[rowIdx];
                var szemely = new Adozo();
                szemely.Nev = $"{ErtekS("Vezetéknév")} {ErtekS("Utónév")}";
                szemely.Adozonosito = ErtekS("Adóazonosító");
                szemely.TAJ = ErtekS("TAJ");
                // The birth date goes through ErtekD, so a badly formatted value adds a message
                // and yields null before it is formatted.
                szemely.SzuletesiIdo = ErtekD("SzületésiIdő").toStringSpecHu();
                lista.Add(szemely);
            }
            return lista;
        }

        /// <summary>
        /// szemelyek holds the raw "Adóazonosító" values to import. The return value counts the
        /// rows for which AtveszJogviszony returned true, which includes rows that carry no
        /// employment data at all. The method also drives the main form's progress bar.
        /// </summary>
        public int Atvesz(List<string> szemelyek)
        {
            int atvett = 0;
            // Cleared so that the list afterwards holds only this run's messages, not those from
            // AdozoLista or an earlier Atvesz.
            hibaLista.Clear();

            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // A first pass over the data rows applies the same filter as the main loop, so Maximum
            // equals the number of Value++ steps. For example, with 10 data rows of which 3 are
            // selected, Maximum becomes 3. The lambda sets Sor as a side effect, because ErtekS
            // reads the current row.
            Program.foForm.progressBar.Maximum = Sorok.Skip(1).Count(s => { Sor = s; return szemelyek.Contains(ErtekS("Adóazonosító")); });

            for (int rowIdx = 1; rowIdx < Sorok.Count; rowIdx++)
            {
                Sor = Sorok[rowIdx];

                // The comparison uses the raw cell text. Validation of the id happens only later,
                // inside AtveszSzemely.
                if (szemelyek.Contains(ErtekS("Adóazonosító")))
                {
                    // The person is created or found before the employment is built, so a rejected
                    // employment still leaves the new person added to the company's SZEMELY
                    // collection.
                    var szemely = AtveszSzemely();
                    if (AtveszJogviszony(szemely)){
                        atvett++;
                    }
                    // The bar advances for every selected row, whether the employment was accepted
                    // or not, so it ends exactly at Maximum.
                    Program.foForm.progressBar.Value++;
                }

            }
            Program.foForm.progressBar.Visible = false;
            return atvett;
        }

        /// <summary>
        /// Builds one employment record from the current row and adds it to szemely. It returns
        /// false only when TobbJogviszonyOsszefuggesSzabalyok reports a conflict. Every other data
        /// problem is logged through Uzenet, a fallback value is used, and the method returns true.
        /// </summary>
        private bool AtveszJogviszony(SZEMELY szemely)
        {
            // A row with no entry date, no job type and no job mode gives only person data. No
            // employment is created, yet true is returned, so Atvesz counts the row as imported.
            if (ErtekD("Belépés") == null && ErtekS("FoglalkozásJellege").NullOrEmpty() && ErtekS("FoglalkozásMódja").NullOrEmpty())
            {
                return true;
            }


            var jogviszony = new JOGVISZONY();
            // Coded values pass through K* properties. These replace an unknown code with a fixed
            // default and log the bad value, so the employment is always built.
            jogviszony.FoglalkozasJellege = KFoglalkozasJellege;
            // The entry date is mandatory. An empty cell logs a message but leaves BELEPES null,
            // while an empty exit date is accepted silently.
            jogviszony.BELEPES = ErtekD("Belépés", false);
            jogviszony.KILEPES = ErtekD("Kilépés", true);
            jogviszony.FOGMOD = KFoglalkozasModja;

            // The consistency check against the person's other employments runs before anything is
            // attached. A non-empty return value is the rejection reason, and it is logged before
            // returning false.
            string uz = JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, jogviszony.FoglalkozasJellege, jogviszony.FOGMOD, jogviszony, szemely, jogviszony.BELEPES, jogviszony.KILEPES);
            if (uz != "")
            {
                Uzenet("A jogviszony nem vehető át a következő ok miatt:  " + uz);
                return false;
            }

            // Job type Kozfoglalkoztatott4 without an exit date is only warned about. Import
            // continues.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && jogviszony.KILEPES == null)
            {
                Uzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
            }

            jogviszony.KILEPOK = null;
            // The last working day is taken to be the exit date, so both stay null for an
            // open-ended employment.
            jogviszony.UTMUNKNAP = jogviszony.KILEPES;
            // KFEOR reads FoglalkozasJellege from the object passed in, so the job type has to be
            // set before this call.
            jogviszony.FEORSZAM = KFEOR(jogviszony);
            jogviszony.FEORREGI = KFEORRegi;
            jogviszony.MUNKAKOR = ErtekS("Munkakör", "JOGVISZONY", "MUNKAKOR");
            // When the job title column is empty, the title falls back to the FEOR catalogue name,
            // cut to 50 characters. If the FEOR code is empty or not in the catalogue, the
            // null-conditional leaves MUNKAKOR null.
            if (jogviszony.MUNKAKOR.NullOrEmpty())
            {
                jogviszony.MUNKAKOR = CSVReader.FEOR.FirstOrDefault(a => a.FEORSZAM==jogviszony.FEORSZAM)?.FEORNEV.Left(50);
            }
            jogviszony.MUNKATR = KMunkaTeljeResz;
            // An empty weekly hours column, with no rule default, gives 40.
            jogviszony.HETIMIDO = ErtekN("HetiMunkaidő") ?? 40;
            jogviszony.ELTERO = ErtekB("EltérőMunkarend");
            // The decimal-to-short cast drops the fraction, so 2.7 becomes 2. A value outside the
            // short range throws OverflowException, which is not caught in this method.
            jogviszony.KERETHO = (short)(ErtekN("MunkaidőkeretHó") ?? 0);
            jogviszony.MunkKeretKezdete = null;

            jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            jogviszony.NAPKEZD = "";
            jogviszony.NAPVEG = "";
            jogviszony.BeosztasNelkOrakKezelese = true;
            jogviszony.KIFNAP = "";

            // The cost centre is read only when the company's KELLKTG setting is not Nincs1.
            // Otherwise the column is ignored.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                jogviszony.KTGHELY = KKoltsegHely;
            }

            jogviszony.BERFORM = KBerezesiForma;
            jogviszony.HAVIBER = ErtekN("Havibér");
            jogviszony.ORABER = ErtekN("Órabér");
            // Both wages are kept apart. For example, HAVIBER 300000 with ORABER 2000 logs a
            // message and sets ORABER to 0, so the monthly wage wins.
            if (jogviszony.HAVIBER > 0 && jogviszony.ORABER > 0)
            {
                Uzenet("Nem lehet megadni a havibért és az órabért is ugyanazon jogviszonyban. A havibér lesz átvéve.");
                jogviszony.ORABER = 0;
            }
            // When both wage columns are empty, HAVIBER becomes 0 so that a wage field is always
            // filled. A null compared with > 0 is false, so one empty column never triggers the
            // check above.
            if (jogviszony.HAVIBER == null && jogviszony.ORABER == null)
            {
                jogviszony.HAVIBER = 0;
            }

            jogviszony.BERFIZMOD = KBerfizetesModja;
            jogviszony.HatarozottIdejuSzerzodes = KMunkaszerzodesTipusa;

            // KSpecialisEset returns only null or 2 through 10. Each accepted value sets exactly
            // one special-case flag below, and null sets none.
            int? specialisEset = KSpecialisEset;
            if (specialisEset == 2)
            {
                jogviszony.KULFDOLG = true;
                // For case 2 both dates are read with lehetUres false, so an empty start or end
                // cell logs a message.
                jogviszony.KULFDOLGTOL = ErtekD("SpeciálisEsetKezdete", false);
                jogviszony.KULFDOLGIG = ErtekD("SpeciálisEsetVége", false);
            }
            else if (specialisEset == 3)
            {
                jogviszony.ISKSZOVTAG = true;
            }
            else if (specialisEset == 4)
            {
                jogviszony.EGYHAZISZEM = true;
            }
            else if (specialisEset == 5)
            {
                jogviszony.OSZTONDIJAS = true;
            }
            else if (specialisEset == 6)
            {
                jogviszony.HallgatoiMunkaszerzodes = true;
            }
            else if (specialisEset == 7)
            {
                jogviszony.SzocSzovetkezetTagja = true;
                jogviszony.SzocSzovetkezetTagjaDatumtol = ErtekD("SpeciálisEsetKezdete", false);
            }
            else if (specialisEset == 8)
            {
                jogviszony.FejlesztoFoglalkoztatas = true;
            }
            else if (specialisEset == 9)
            {
                jogviszony.SzakkepzesiSzerzodes = true;
                jogviszony.SzakkepzesiSzerzodesMtSzerint = false;
                jogviszony.SzakkepzesiSzerzodesMtSzerintSzochomentes = false;
                jogviszony.SzakkepzesiSzerzodesMtSzerintBere = 0;
                jogviszony.SzakkepzesiSzerzodesNemDualis = false;
                // This value is reused when the base leave is computed further down, where a null
                // counts as false.
                jogviszony.SzakkepzesiSzerzodesTipus = ErtekB("SzakképzésiMunkaszerződésTípus");
            }
            else if (specialisEset == 10)
            {
                jogviszony.NyugdijasSzovetkezetTag = true;
            }

            // Carried-over and extra leave default to 0 when empty. The short casts drop any
            // fraction.
            jogviszony.SZABELEV = ErtekN("SzabadságElőzőÉvrőlHozott") ?? 0;
            jogviszony.SZABGYER = (short)(ErtekN("SzabadságGyermek") ?? 0);
            jogviszony.SZABEGY = (short)(ErtekN("SzabadságEgyéb") ?? 0);
            jogviszony.SzabadsagEgyebAranyositando = (short)(ErtekN("SzabadságEgyébArányosítandó") ?? 0);
            // The base leave depends on birth date, job type and the training-contract fields. It
            // must therefore come after the special-case block, which can set
            // SzakkepzesiSzerzodesTipus.
            jogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, jogviszony.FoglalkozasJellege, jogviszony.SzakkepzesiSzerzodesMtModosNelkul, jogviszony.SzakkepzesiSzerzodesTipus ?? false);
            // IALAPSZAB records whether any base leave was computed, true for any nonzero
            // ALAPSZAB.
            if (jogviszony.ALAPSZAB != 0) jogviszony.IALAPSZAB = true; else jogviszony.IALAPSZAB = false;
            jogviszony.SzabadsagApasagi = 0;
            jogviszony.SzabadsagSzuloi = 0;
            // The pro-rated leave uses every leave field set above together with the entry and
            // exit dates, so it has to be computed after all of them.
            jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            jogviszony.JOGCIMAZON = KJogcim;
            jogviszony.ALKMINAZON = KAlkMin;
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2;
            // This check runs after the SzakmunkasTanulo3 check. When both apply, code "46" leaves
            // SZAKMTEBE at ElsoFelevtol1.
            if (jogviszony.ALKMINAZON == "46")
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;

            DateTime? SzKezd = null;
            DateTime? SzVege = null;
            // KSzoszhoKedvemzny accepts only the listed codes and returns null for anything else.
            // The discount dates are read only when a type is present, so with no type they stay
            // null and no date messages appear.
            int? KedvezmenyTipus = KSzoszhoKedvemzny;
            if (KedvezmenyTipus.HasValue)
            {
                SzKezd = ErtekD("SzochoKedvezményKezdete");
                SzVege = ErtekD("SzochoKedvezményVége");
            }
            // Each handled code sets its flag and the dates it uses. Code 23 sets only the flag,
            // and codes 17, 24 and 25 use only the start date.
            switch (KedvezmenyTipus)
            {
                //---VKK
                case 17:
                    jogviszony.VedettKoruKedv = true;
                    jogviszony.VedettKoruKedvDatumtol = SzKezd;
                    break;
                case 20:
                    jogviszony.MunkaeroPiacraKedv = true;
                    jogviszony.MunkaeroPiacraKedvDatumtol = SzKezd;
                    jogviszony.MunkaeroPiacraKedvDatumig = SzVege;
                    break;
                //---Munkaerőpiacra visszatérő 3 vagy több gyermekes szülő (szoc.hjár.fiz.1.§/4b.pont)
                case 21:
                    jogviszony.MunkaeroPiacra3GyerKedv = true;
                    jogviszony.MunkaeroPiacra3GyerKedvDatumtol = SzKezd;
                    jogviszony.MunkaeroPiacra3GyerKedvDatumig = SzVege;
                    break;
                // Megváltozott munkaképészégű munkavállaló közterhek alóli mentesség (Szocho tv. 5.§13. pont)
                case 22:
                    jogviszony.MegvaltozottMunkakepesseg = true;
                    jogviszony.MegvaltozottMunkakepessegDatumtol = SzKezd;
                    jogviszony.MegvaltozottMunkakepessegDatumig = SzVege;
                    break;
                // Közcélú foglalkoztatás miatti kerdvezmény
                case 23:
                    jogviszony.KOZCELUFOGL = true;
                    break;
                // Kutatók utáni kedvezmény
                case 24:
                    jogviszony.KutatokUtaniKedv = true;
                    jogviszony.KutatokUtaniKedvDatumtol = SzKezd;
                    break;
                // Doktorjelölt utáni kedvezmény
                case 25:
                    jogviszony.DoktorjeloltUtaniKedv = true;
                    jogviszony.DoktorjeloltUtaniKedvDatumtol = SzKezd;
                    break;
            }

            jogviszony.MunkakepessegCsokkenesSzazalek = ErtekN("MunkaképességCsökkenés");
            jogviszony.MegvaltozottMunkakepessegTipus = KMegvaltozottMunkakepessegTipus;
            // The reduced work capacity dates are read, and required, only when the type is not
            // Nem0. An empty type column maps to Nem0 in KMegvaltozottMunkakepessegTipus.
            if (jogviszony.MegvaltozottMunkakepessegTipus != Allando.MegvaltozottMunkakepessegTipus.Nem0)
            {
                jogviszony.MegvaltozottMunkakepessegTipusDatumTol = ErtekD("MegváltozottMunkaképességKezdete", false);
                jogviszony.MegvaltozottMunkakepessegTipusDatumIg = ErtekD("MegváltozottMunkaképességVége", false);
            }

            jogviszony.CSEDMelletiMunkavegzesDatumTol = ErtekD("CSEDMellettiMunkavégzésKezdete");
            jogviszony.CSEDMelletiMunkavegzesDatumIg = ErtekD("CSEDMellettiMunkavégzésVége");
            // The flag follows the start date alone. A row with only an end date keeps the flag
            // false, while the end date is still stored. The same rule holds for the GYED, GYES
            // and ÖFD blocks below.
            jogviszony.CSEDMelletiMunkavegzes = jogviszony.CSEDMelletiMunkavegzesDatumTol != null;

            jogviszony.GYEDMelletiMunkavegzesDatumTol = ErtekD("GYEDMellettiMunkavégzésKezdete");
            jogviszony.GYEDMelletiMunkavegzesDatumIg = ErtekD("GYEDMellettiMunkavégzésVége");
            jogviszony.GYEDMelletiMunkavegzes = jogviszony.GYEDMelletiMunkavegzesDatumTol != null;

            jogviszony.GYESMelletiMunkavegzesDatumTol = ErtekD("GYESMellettiMunkavégzésKezdete");
            jogviszony.GYESMelletiMunkavegzesDatumIg = ErtekD("GYESMellettiMunkavégzésVége");
            jogviszony.GYESMelletiMunkavegzes= jogviszony.GYESMelletiMunkavegzesDatumTol != null;

            jogviszony.OrokdijMelletiMunkavegzesDatumTol = ErtekD("ÖFDMellettiMunkavégzésKezdete");
            jogviszony.OrokdijMelletiMunkavegzesDatumIg = ErtekD("ÖFDMellettiMunkavégzésVége");
            jogviszony.OrokdijMelletiMunkavegzes = jogviszony.OrokdijMelletiMunkavegzesDatumTol != null;

            // Reading with table and column names makes ErtekS cut the text to that database
            // column's maximum length.
            jogviszony.Torzsszam = ErtekS("Törzsszám", "JOGVISZONY", "Torzsszam");
            jogviszony.FELIRszam = ErtekS("FELIR", "JOGVISZONY", "FELIRszam");
            jogviszony.JarSzemelyiKedv = ErtekB("SzemélyiKedvezmény");
            // ErtekB can return true, false or null. The discount dates are read only for an
            // explicit true.
            if (jogviszony.JarSzemelyiKedv==true)
            {
                jogviszony.SzemelyiKedvKezdete = ErtekD("SzemélyiKedvezményKezdete");
                jogviszony.SzemelyiKedvVege = ErtekD("SzemélyiKedvezményVége");
            }

            jogviszony.HazasKedvKezdete = ErtekD("ElsőHázasKezdete");
            jogviszony.HazasKedvVege = ErtekD("ElsőHázasVége");
            // The married-couple discount counts as granted whenever its start date is filled. The
            // maximum amount is then set to a fixed constant rounded with Kerekit.
            jogviszony.JarHazasKedvezmeny = jogviszony.HazasKedvKezdete != null;
            if (jogviszony.JarHazasKedvezmeny == true)
            {
                jogviszony.HazasKedvMaxOsszeg = (16667.5M).Kerekit();
            }

            //---Többgyermekes anyák kedvezménye
            if (Oszlop.ContainsKey("TöbbGyermekesAnyaKedvezményTípus"))
            {
                // When the file has the single type column, an empty or invalid value leaves every
                // mother-discount field untouched. Only Harom3 and NegyvTobb4 read the switch
                // date.
                string tobb = KTobbGyermekesKEdvezmeny;
                if (tobb.NotNullOrEmpty())
                {
                    jogviszony.JarAnya4GyermekKedvezmeny = true;
                    if (tobb == Allando.AnyakGyermekKedvezmenyTipus.Ketto2)
                    {
                        jogviszony.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                    }
                    else if (tobb == Allando.AnyakGyermekKedvezmenyTipus.Harom3)
                    {
                        jogviszony.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                        jogviszony.AnyaGyermek34ValtasDatum = ErtekD("TöbbGyermekesAnyaKedvezményVáltás");
                    }
                    else if (tobb == Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4)
                    {
                        jogviszony.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
                        jogviszony.AnyaGyermek34ValtasDatum = ErtekD("TöbbGyermekesAnyaKedvezményVáltás");
                    }

                    jogviszony.Anya4GyermekKedvKezdete = ErtekD("TöbbGyermekesAnyaKedvezményKezdete");
                    jogviszony.Anya4GyermekKedvVege = ErtekD("TöbbGyermekesAnyaKedvezményVége");
                }
            }
            else
            {
                // Without the type column, the separate yes/no columns are tried in the order 2,
                // 3, then 4, and the first one that is true wins. For example, if both 2 and 3 are
                // "igen", the type becomes Ketto2 and the columns for 3 are never read.
                jogviszony.JarAnya4GyermekKedvezmeny = ErtekB("2gyermekesAnyaKedvezmény");
                if (jogviszony.JarAnya4GyermekKedvezmeny == true)
                {
                    jogviszony.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                    jogviszony.Anya4GyermekKedvKezdete = ErtekD("2gyermekesAnyaKedvezményKezdete");
                    jogviszony.Anya4GyermekKedvVege = ErtekD("2gyermekesAnyaKedvezményVége");
                }
                else
                {
                    jogviszony.JarAnya4GyermekKedvezmeny = ErtekB("3gyermekesAnyaKedvezmény");
                    if (jogviszony.JarAnya4GyermekKedvezmeny == true)
                    {
                        jogviszony.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                        jogviszony.Anya4GyermekKedvKezdete = ErtekD("3gyermekesAnyaKedvezményKezdete");
                        jogviszony.Anya4GyermekKedvVege = ErtekD("3gyermekesAnyaKedvezményVége");
                    }
                    else
                    {
                        jogviszony.JarAnya4GyermekKedvezmeny = ErtekB("4gyermekesAnyaKedvezmény");
                        if (jogviszony.JarAnya4GyermekKedvezmeny == true)
                        {
                            jogviszony.AnyaGyermekKedvTipus = Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
                            jogviszony.Anya4GyermekKedvKezdete = ErtekD("4gyermekesAnyaKedvezményKezdete");
                            jogviszony.Anya4GyermekKedvVege = ErtekD("4gyermekesAnyaKedvezményVége");
                            jogviszony.AnyaGyermek34ValtasDatum = ErtekD("4gyermekesAnyaKedvezményVáltás");
                        }
                    }
                }
            }

            // ErtekB returns null only when the column exists but both the cell and the rule
            // default are blank. An absent column gives true or false from the default. Only in
            // the null case is eligibility derived from the birth date.
            jogviszony.FiatalKedvezmenyEnged = ErtekB("25AlattiKedvezmény");
            if (jogviszony.FiatalKedvezmenyEnged == null)
            {
                // A person whose 25th birthday falls on or after Allando.EvElsoNapja gets true. A
                // missing birth date is replaced by Segedeszkoz.RegesregiMult before the
                // comparison.
                if ((szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25) >= Allando.EvElsoNapja)
                {
                    jogviszony.FiatalKedvezmenyEnged = true;
                }
                else
                {
                    jogviszony.FiatalKedvezmenyEnged = false;
                }
            }

            if (jogviszony.FiatalKedvezmenyEnged == true)
            {
                jogviszony.FiatalKedvezmenyKezdete = ErtekD("25AlattiKedvezményKezdete");
                jogviszony.FiatalKedvezmenyVege = ErtekD("25AlattiKedvezményVége");
                jogviszony.FiatalKedvezmenyMaxOsszeg = ErtekN("25AlattiKedvezményMaxÖsszeg");
                // The maximum is clamped to 715765 without a message. ErtekN has already applied
                // any range from the rule, so an out-of-range value may be reported there and
                // still be clamped here.
                if (jogviszony.FiatalKedvezmenyMaxOsszeg > 715765)
                {
                    jogviszony.FiatalKedvezmenyMaxOsszeg = 715765;
                }
            }

            jogviszony.Anya30KedvezmenyEnged = ErtekB("30AlattiAnyaKedvezmény");
            if (jogviszony.Anya30KedvezmenyEnged == true)
            {
                jogviszony.Anya30KedvezmenyKezdete = ErtekD("30AlattiAnyaKedvezményKezdete");
                jogviszony.Anya30KedvezmenyVege = ErtekD("30AlattiAnyaKedvezményVége");
            }

            // The cast drops any fraction. The dates are read only for a positive count, because a
            // null count compared with > 0 is false.
            jogviszony.Magzat1Szam = (int?)ErtekN("MagzatLétszám");
            if (jogviszony.Magzat1Szam > 0)
            {
                jogviszony.Magzat1Kezdet = ErtekD("MagzatKezdet", false);
                jogviszony.Magzat1Veg = ErtekD("MagzatVége");
            }
            // The following fields are fixed defaults for a new employment, not values from the
            // CSV.
            jogviszony.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            jogviszony.EVSZJAMOD = "";

            jogviszony.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            jogviszony.MASHOLASZ = "";
            jogviszony.MASHOLNEV = "";
            jogviszony.SzochoTvCsokkKedv = Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            jogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            jogviszony.EKHOsKozteherTeljesites = false;
            jogviszony.EKHOValasztasa = false;
            jogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            jogviszony.HozottEddigiEgyszFoglNapok = 0;
            jogviszony.MinimumJarulekAlapTagSzocho = "N";
            jogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = JarulekFizAlsoHatarNemAlkalmazottOk;

            // The date from which the contribution floor is not applied is set to the entry date,
            // and only when a valid reason code was given.
            if (jogviszony.JarulekFizAlsoHatarNemAlkalmazottOk.NotNullOrEmpty())
            {
                jogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumTol = jogviszony.BELEPES;

            }
            jogviszony.MEGJ = ErtekS("Megjegyzés", "JOGVISZONY", "MEGJ");

            jogviszony.UtalasKozlemeny = ErtekS("Közlemény", "JOGVISZONY", "UtalasKozlemeny");
            jogviszony.SzakOktStatusz = KSzakOktStatusz;
            jogviszony.SzakOktSzakmaKod = KSzakOktSzakmaKod;
            jogviszony.SzakOktSzakmaSzorzo = ErtekN("SzakirányúOktatásSzakmaszorzó");
            jogviszony.SzakOktEvfolyamiSzorzo = ErtekN("SzakirányúOktatásÉvfolyamiSzorzó");
            jogviszony.SzakOktKepzTerSulySzorzo = ErtekN("DuálisKépzésSúlyszorzó");
            // Filling any one of the five vocational training fields turns the training discount
            // on.
            if (jogviszony.SzakOktStatusz.NotNullOrEmpty() || jogviszony.SzakOktSzakmaKod.NotNullOrEmpty()  || jogviszony.SzakOktSzakmaSzorzo!=null || jogviszony.SzakOktEvfolyamiSzorzo!=null || jogviszony.SzakOktKepzTerSulySzorzo != null)
            {
                jogviszony.SzakOkSzochoKedv = true;
            }
            // Every entity created here is stamped with the current time and user.
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;

            // The employment is attached to the person here, and the children, benefits and
            // supplements below are added to it afterwards.
            szemely.JOGVISZONY.Add(jogviszony);
            jogviszony.JogviszonySorszama = jogviszony.kovetkezoSorszam;

            //---Gyerekek átvétele
            bool vanGyerek = false;
            // Up to four child column groups are read, with suffixes 1 to 4. vanGyerek becomes
            // true as soon as any group has a surname.
            for (int i = 1; i <= 4; i++)
            {
                GyermekekAtvesz(szemely, jogviszony, ref vanGyerek, i);
            }
            if (vanGyerek)
            {
                Uzenet("Ellenőrizze a családi kedvezmény beállításait(eltartottak, magzatok, megosztás)!");
                // When at least one child counts for the discount, the mode is Kozosen2 if the
                // person has a spouse tax id and Egyedul1 otherwise. For an existing person, that
                // spouse id comes from the stored record, not from the CSV.
                if (szemely.ELTARTOTT.Any(e => e.ELTKOD != Allando.EltartottTipus.NemSzamit0))
                {
                    if (szemely.HazasTAdoazonosito.NotNullOrEmpty())
                    {
                        jogviszony.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Kozosen2;
                    }
                    else
                    {
                        jogviszony.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Egyedul1;
                    }
                }
                else
                {
                    jogviszony.CsaladiKedvErvenyesitesModja = Allando.CsaladiKedvErvenyesitesMod.Semmi0;
                }
            }

            //---Egyéb juttatások átvétele
            bool vanEgyebJuttatas = false;
            // Up to three benefit slots, with suffixes 1 to 3, are read. Each valid code adds one
            // JOGEJUT row.
            for (int i = 1; i <= 3; i++)
            {
                EgyebJuttatasAtvesz(jogviszony, ref vanEgyebJuttatas, i);
            }
            if (vanEgyebJuttatas)
            {
                Uzenet("Ellenőrizze a jogviszony egyéb juttatásainak beállításait!");
            }

            //---Bérpótlékok átvétele
            bool vanBerpotlek = false;
            // The pay supplements follow the same pattern as the benefits, with three numbered
            // slots.
            for (int i = 1; i <= 3; i++)
            {
                BerpotlekAtvesz(jogviszony, ref vanBerpotlek, i);
            }
            if (vanBerpotlek)
            {
                Uzenet("Ellenőrizze a jogviszony bépótlékinak beállításait!");
            }

            

            return true;
        }

        /// <summary>
        /// sorszam selects the column suffix, so slot 2 reads "EgyébJuttatásKód2" and the matching
        /// amount and bank columns. An empty code is skipped silently, and an unknown code is
        /// logged and skipped. Only a slot that is actually added sets the ref flag to true.
        /// </summary>
        private void EgyebJuttatasAtvesz(JOGVISZONY jogviszony, ref bool vanEgyebJuttatas, int sorszam)
        {
            var EgyebJut = ErtekS("EgyébJuttatásKód" + sorszam.ToString());
            if (EgyebJut.NullOrEmpty())
            {
                return;
            }

            int egyebAz = Segedeszkoz.toInt(EgyebJut);

            // A benefit definition matches when it is company-specific for the current company or
            // shared, which means VAzon is null.
            EGYEBJUT egyjut = Adatbazis.DB.DbForintBer.EGYEBJUT.Where(e => e.VAzon == null || e.VAzon == Adatbazis.DB.vallalat.VAzon)
                                                    .Where(e => e.EGYEBAZ == egyebAz).FirstOrDefault();
            // A converted code of 0 is rejected as well, even if a definition with EGYEBAZ 0
            // exists.
            if (egyjut == null || egyebAz == 0)
            {
                Uzenet($"Hivatkozás nem létező egyéb juttatás kódra! {EgyebJut}");
                return;
            }
            vanEgyebJuttatas = true;

            JOGEJUT ejut = new JOGEJUT();
            ejut.EGYEBAZ = egyjut.EGYEBAZ;
            ejut.OSSZEG = ErtekN("EgyébJuttatásÖsszeg" + sorszam.ToString());
            // An invalid bank account is logged and stored as an empty string, and the benefit is
            // still added.
            ejut.Bankszamlaszam = KBankszamlaszam("EgyébJuttatásBank" + sorszam.ToString());
            ejut.OsszegSzamitasiMod = "-";
            ejut.MODDATE = DateTime.Now;
            ejut.MODNEV = Globalis.Felhasznalo.Nev;
            jogviszony.JOGEJUT.Add(ejut);

        }

        /// <summary>
        /// Works like EgyebJuttatasAtvesz, but for the "PótlékKód" columns. The lookup matches
        /// POTLEK entries for the current company or shared ones, and a converted code of 0 or an
        /// unknown code is logged and skipped.
        /// </summary>
        private void BerpotlekAtvesz(JOGVISZONY jogviszony, ref bool vanBerpotlek, int sorszam)
        {
            var Berpotlek = ErtekS("PótlékKód" + sorszam.ToString());
            if (Berpotlek.NullOrEmpty())
            {
                return;
            }

            int potlekAz = Segedeszkoz.toInt(Berpotlek);

            POTLEK pot = Adatbazis.DB.DbForintBer.POTLEK.Where(e => e.VAzon == null || e.VAzon == Adatbazis.DB.vallalat.VAzon)
                                                    .Where(e => e.POTAZON == potlekAz).FirstOrDefault();
            if (pot == null || potlekAz == 0)
            {
                Uzenet($"Hivatkozás nem létező bérpótlék kódra! {Berpotlek}");
                return;
            }
            vanBerpotlek = true;

            JOGPOTLEK potJ = new JOGPOTLEK();
            potJ.POTAZON = pot.POTAZON;
            potJ.POTMERT = ErtekN("PótlékMérték" + sorszam.ToString());
            potJ.MODDATE = DateTime.Now;
            potJ.MODNEV = Globalis.Felhasznalo.Nev;
            jogviszony.JOGPOTLEK.Add(potJ);

        }

        /// <summary>
        /// A child group is taken only when its surname column is filled. Otherwise the rest of
        /// that group's columns are ignored, even if they hold data. Each child gets an ELTARTOTT
        /// record and twelve monthly rows in each of the two per-employment tables.
        /// </summary>
        private void GyermekekAtvesz(SZEMELY szemely, JOGVISZONY jogviszony, ref bool vanGyermek, int sorszam)
        {
            var vezeteknev = ErtekS("GyermekVezetéknév" + sorszam.ToString(),"ELTARTOTT", "VNEV");
            if (vezeteknev.NullOrEmpty())
            {
                return;
            }
            vanGyermek = true;

            // The child's tax id may be empty. TAJ, tax id and dependent code are validated, and
            // invalid values are logged and blanked, or set to NemSzamit0 for the code.
            ELTARTOTT gyermek = new ELTARTOTT()
            {
                VNEV = vezeteknev,
                KNEV = ErtekS("GyermekUtónév" + sorszam.ToString(), "ELTARTOTT", "KNEV"),
                ADOAZON = KAdoazonosito("GyermekAdóazonosító" + sorszam.ToString(),true),
                SZULIDO = ErtekD("GyermekSzületésiIdő" + sorszam.ToString(), true),
                SZULHELY = ErtekS("GyermekSzületésiHely" + sorszam.ToString(), "ELTARTOTT", "SZULHELY"),
                TAJ = KTaj("GyermekTAJ" + sorszam.ToString()),
                ACSNEV = ErtekS("GyermekAnyjaVezetékneve" + sorszam.ToString(), "ELTARTOTT", "ACSNEV"),
                AUTONEV1 = ErtekS("GyermekAnyjaUtóneve" + sorszam.ToString(), "ELTARTOTT", "AUTONEV1"),
                FogyatekkalElo = ErtekB("GyermekFogyatékkalÉlő" + sorszam.ToString()),
                Orokbefogadott = ErtekB("GyermekÖrökbefogadott" + sorszam.ToString()),
                ELTKOD = KGyermekEltkod("GyermekEltartottKód" + sorszam.ToString()),
                Anyak4Kedvezmenybe = true,
                JogosultsagJogcim = Allando.EltartottJogJogcim.GyermekUtanA,
                KOZTJEL = "utca",
                MODDATE = DateTime.Now,
                MODNEV = Globalis.Felhasznalo.Nev
            };

            if (gyermek.SZULIDO == null)
            {
                // With no birth date in the CSV, the date is taken from the tax id when
                // AdoAzonositoEllenorzes accepts it and returns a date through the ref parameter.
                // An empty or invalid id leaves SZULIDO null.
                DateTime szuletesiDatum = new DateTime();
                if (Segedeszkoz.AdoAzonositoEllenorzes(gyermek.ADOAZON, ref szuletesiDatum))
                {
                    gyermek.SZULIDO = szuletesiDatum;
                }
            }

            szemely.ELTARTOTT.Add(gyermek);

            //------JOGEltartott tábla feltöltése
            for (int honap = 1; honap <= 12; honap++)
            {
                // One row per month, 1 to 12, each carrying the child's dependent code, so the
                // child is set up for the whole year.
                JOGEltartott jogEltartott = new JOGEltartott();
                jogEltartott.Honap = (short)honap;
                jogEltartott.ELTARTOTT = gyermek;
                jogviszony.JOGEltartott.Add(jogEltartott);
                jogEltartott.Tipus = gyermek.ELTKOD;
                jogEltartott.MODDATE = DateTime.Now;
                jogEltartott.MODNEV = Globalis.Felhasznalo.Nev;
            }

            //------JOGEltartottKedvezmeny tábla feltöltése
            for (int honap = 1; honap <= 12; honap++)
            {
                // Also one row per month. The discount from contributions is on only when the
                // child's code is not NemSzamit0, and sharing is set to Nincs1.
                JOGEltartottKedvezmeny jogEltartottKedvezmeny = new JOGEltartottKedvezmeny();
                jogEltartottKedvezmeny.Honap = (short)honap;
                jogviszony.JOGEltartottKedvezmeny.Add(jogEltartottKedvezmeny);
                jogEltartottKedvezmeny.CsaladiKedvJarulekokbol = gyermek.ELTKOD != Allando.EltartottTipus.NemSzamit0;
                jogEltartottKedvezmeny.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                jogEltartottKedvezmeny.MODDATE = DateTime.Now;
                jogEltartottKedvezmeny.MODNEV = Globalis.Felhasznalo.Nev;
            }
        }

        /// <summary>
        /// Setting a row also recomputes the name and tax id used in messages. AktualisSor has to
        /// be assigned first, because ErtekS reads through this getter.
        /// </summary>
        private Array Sor 
        { 
            get { return AktualisSor; } 
            set 
            { 
                AktualisSor = value; 
                FeldolgozottSzemelyNev = $"{ErtekS("Vezetéknév")} {ErtekS("Utónév")}";
                FeldolgozottSzemelyAdoszam = ErtekS("Adóazonosító");
            } 
        }

        /// <summary>
        /// Returns the current row's cell for a column whose rule type starts with "string" or
        /// "CHECK:", and any other type throws. A missing column, a row shorter than the header or
        /// an empty cell all give the rule's Default. When a table and column are given, the result
        /// is cut to that database column's length. For example, a 60-character name with a
        /// 40-character limit keeps the first 40 characters.
        /// </summary>
        private string ErtekS(string CSVNev, string tablaNev = null, string oszlopNev = null)
        {
            // IndexOf(...) != 0 is a prefix test, so "string:x" passes while "xstring" does not.
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("string") != 0 &&
                importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("CHECK:") != 0)
            {
                throw new Exception();
            }
            string eredmeny = "";
            // A row with fewer cells than the header is treated like an absent column rather than
            // causing an index error.
            if (!Oszlop.ContainsKey(CSVNev) || Oszlop[CSVNev] >= Sor.Length)
            {
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
            }
            else
            {
                eredmeny = Sor.GetValue(Oszlop[CSVNev]).ToString();
            }
            if (eredmeny.NullOrEmpty())
            {
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
            }

            if (tablaNev != null && oszlopNev != null)
            {
                var hossz = Segedeszkoz.GetMaxLengthFromDBForintber(tablaNev, oszlopNev);
                if (eredmeny.Length > hossz)
                {
                    eredmeny = eredmeny.Left(hossz);
                }
            }

            return eredmeny;
        }

        /// <summary>
        /// Parses a date cell and returns null when it is empty or cannot be read. A parse failure
        /// is logged and never thrown. lehetUres false adds a message for an empty value.
        /// </summary>
        private DateTime? ErtekD(string CSVNev, bool lehetUres = true)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("date") != 0)
            {
                throw new Exception();
            }
            DateTime? eredmeny = null;

            // The "EVELEJE" default applies only when the column is missing from the file. A
            // present but empty cell still gives null.
            if (!Oszlop.ContainsKey(CSVNev) && importSzabalyok.First(i => i.CSNev == CSVNev).Default == "EVELEJE")
            {
                eredmeny = Segedeszkoz.HonapEleje(1, null);
            }
            string d = "";
            try
            {
                if (!Oszlop.ContainsKey(CSVNev))
                {
                    // An absent column is reported only when no EVELEJE default supplied a date.
                    if (lehetUres == false && eredmeny == null)
                    {
                        Uzenet($"A mező kötelező és nem lehet üres, mezőnév: {CSVNev}");
                    }
                }
                else
                {
                    d = Sor.GetValue(Oszlop[CSVNev]).ToString();
                    if (d.NullOrEmpty())
                    {
                        if (lehetUres == false)
                        {
                            Uzenet($"A mező nem lehet üres, mezőnév: {CSVNev}");
                        }
                    }
                    else
                    {
                        // A trailing dot is dropped, so "2024.03.15." is parsed as "2024.03.15".
                        if (d.Right(1) == ".")
                        {
                            d = d.Left(d.Length - 1);
                        }
                        // Long values are read by position, with characters 0 to 3 as the year, 5
                        // and 6 as the month and the last two as the day, so any separator works.
                        // For example, "2024-03-15" gives the year 2024, month 3 and day 15.
                        if (d.Length > 9)
                        {
                            eredmeny = new DateTime(int.Parse(d.Left(4)), int.Parse(d.Substring(5, 2)), int.Parse(d.Right(2)));
                        }
                        else
                        {
                            // A short value is read as yy?MM?dd. Years above the payroll year's last
                            // two digits plus three go to the 1900s. For example, in 2024
                            // "85.03.02" becomes 1985 and "27.03.02" becomes 2027.
                            int ev = 2000;
                            if (int.Parse(d.Left(2)) > Globalis.SzamfejtesiEvInt % 100 + 3)
                            {
                                ev = 1900;
                            }
                            eredmeny = new DateTime(int.Parse(d.Left(2)) + ev, int.Parse(d.Substring(3, 2)), int.Parse(d.Right(2)));
                        }


                    }
                }
            }
            catch
            {
                // Any failure while parsing, such as a non-digit or a month 13, lands here. It is
                // logged with the raw text, and the method returns null.
                Uzenet($"Hibás dátum formátum {d}, mezőnév: {CSVNev}");
            }

            return eredmeny;
        }

        
        /// <summary>
        /// Reads a numeric cell whose rule type starts with "numeric". Empty cells fall back to
        /// Default. A rule written as "numeric:min,max" adds a range check that only logs, so the
        /// out-of-range value is still returned. For example, with "numeric:0,100" a cell "120"
        /// logs a message and returns 120.
        /// </summary>
        protected decimal? ErtekN(string CSVNev)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("numeric") != 0)
            {
                throw new Exception();
            }
            decimal? eredmeny = null;

            if (!Oszlop.ContainsKey(CSVNev) || Oszlop[CSVNev] >= Sor.Length)
            {
                // For an absent column or a short row, the default text is converted directly, and
                // a blank default gives null.
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default.toDecimalNull();
            }
            else
            {
                string d = Sor.GetValue(Oszlop[CSVNev]).ToString();

                if (d.NullOrEmpty())
                {
                    d = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
                }
                // When both the cell and the default are blank, null is returned before the range
                // check, so an empty optional number never fails the range check.
                if (d.NullOrEmpty())
                {
                    return null;
                }

                if (d.tryToDecimal())
                {
                    eredmeny = d.toDecimal();
                }
                else
                {
                    // An unparsable value is logged and the result stays null. Null then fails
                    // both range comparisons, so it is not reported a second time.
                    Uzenet($"Hibás szám formátum ({d}), mezőnév: {CSVNev}");
                }
            }
            var minMax = importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet;
            if (minMax.Length > "numeric".Length)
            {
                minMax = minMax.Replace("numeric:", "");
                // Any text after "numeric" must split into exactly two comma-separated bounds, or
                // the method throws. The bounds are parsed with decimal.Parse using the current
                // culture.
                var mm = minMax.Split(new char[] { ',' });
                if (mm.Length != 2)
                {
                    throw new Exception();
                }
                decimal min = decimal.Parse(mm[0]);
                decimal max = decimal.Parse(mm[1]);
                if (eredmeny < min || eredmeny > max)
                {
                    
                    Uzenet($"Hibás érték ({eredmeny}), mezőnév: {CSVNev}, min:{min}, max:{max}");
                }
            }

            return eredmeny;
        }

        /// <summary>
        /// Reads a yes/no cell whose rule type starts with "bool". After trimming and lowercasing,
        /// "true", "igen", "1" and "x" mean true, while "false", "nem" and "0" mean false. An
        /// absent column gives true only for a "true" default and false otherwise, never null. A
        /// blank cell with a blank default gives null, and any other text logs a message and gives
        /// null.
        /// </summary>
        protected bool? ErtekB(string CSVNev)
        {
            if (importSzabalyok.First(i => i.CSNev == CSVNev).Ertekkeszlet.IndexOf("bool") != 0)
            {
                throw new Exception();
            }
            bool? eredmeny = null;

            if (!Oszlop.ContainsKey(CSVNev) || Oszlop[CSVNev] >= Sor.Length)
            {
                eredmeny = importSzabalyok.First(i => i.CSNev == CSVNev).Default == "true" ? true : false;
            }
            else
            {
                string booltmpnev = Sor.GetValue(Oszlop[CSVNev]).ToString().Trim().ToLower();
                if (booltmpnev.NullOrEmpty())
                {
                    booltmpnev = importSzabalyok.First(i => i.CSNev == CSVNev).Default;
                }

                if (booltmpnev == "true" || booltmpnev == "igen" || booltmpnev == "1" || booltmpnev == "x")
                {
                    eredmeny = true;
                }
                else if (booltmpnev == "false" || booltmpnev == "nem" || booltmpnev == "0")
                {
                    eredmeny = false;
                }
                else if (booltmpnev.NotNullOrEmpty())
                {
                    Uzenet($"Hibás mező formátum ({booltmpnev}), mezőnév: {CSVNev}");
                }

            }
            return eredmeny;
        }

        /// <summary>
        /// Chooses the message for a rejected value. An empty value is reported as a missing
        /// mandatory field, and anything else as a wrong value together with the text.
        /// </summary>
        private void HibasErtek(string eredmeny, string CSVNev)
        {
            if (eredmeny.NullOrEmpty())
            {
                Uzenet($"A mező nem lehet üres, mezőnév: {CSVNev}");
                return;
            }
            Uzenet($"Hibás érték ({eredmeny}), mezőnév: {CSVNev}");
        }

        /// <summary>
        /// Sorszam is the current row's position in Sorok, found by reference, so the header is 0
        /// and the first data row is 1. Name and tax id come from whatever row was set last.
        /// </summary>
        protected void Uzenet(string uzenet)
        {
            var a = new HibaLista();
            a.Sorszam = Sorok.IndexOf(Sor).ToString();
            a.Nev = FeldolgozottSzemelyNev;
            a.Adoazon = FeldolgozottSzemelyAdoszam;
            a.Uzenet = uzenet;
            hibaLista.Add(a);
        }

        /// <summary>
        /// One message line, holding row index, name, tax id and text, all as strings.
        /// </summary>
        public struct HibaLista
        {
            public string Sorszam { get; set; }
            public string Nev { get; set; }
            public string Adoazon { get; set; }
            public string Uzenet { get; set; }
        }
        /// <summary>
        /// One preview line from AdozoLista. The birth date is already formatted as text.
        /// </summary>
        public struct Adozo
        {
            public string Nev;
            public string Adozonosito;
            public string TAJ;
            public string SzuletesiIdo;
        }

        /// <summary>
        /// An empty title is accepted. A non-empty one must match an Azon in Allando.Titulus, or it
        /// is logged and cleared.
        /// </summary>
        private string KTitulus
        {
            get
            {
                string tn = "Titulus";
                string eredmeny = ErtekS(tn);
                if (eredmeny.NotNullOrEmpty() && new Allando.Titulus().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// Spaces are removed before validation, so "123 456 789" is checked as "123456789". An
        /// empty value is accepted, and an invalid one is logged and returned as an empty string.
        /// </summary>
        private string KTaj(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev).Replace(" ", "");
            if (eredmeny.NotNullOrEmpty() && Segedeszkoz.TajSzamEllenorzes(eredmeny, true) == false)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "";
            }
            return eredmeny;
        }

        /// <summary>
        /// With lehetUres true an empty id returns an empty string without a message. With
        /// lehetUres false an empty id goes through validation, and when that rejects it,
        /// HibasErtek logs it as a missing mandatory field. Rejected ids come back as an empty
        /// string.
        /// </summary>
        private string KAdoazonosito(string CSVNev, bool lehetUres)
        {
            string eredmeny = ErtekS(CSVNev);
            if (lehetUres && eredmeny.NullOrEmpty())
            {
                return "";
            }
            DateTime szuletesiDatum = new DateTime();
            if (!Segedeszkoz.AdoAzonositoEllenorzes(eredmeny, ref szuletesiDatum))
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "";
            }
            return eredmeny;
        }

        /// <summary>
        /// Matches "nő" to false and "férfi" to true, ignoring case and surrounding spaces. Any
        /// other value, including an empty one, is logged and gives null.
        /// </summary>
        private bool? KNem
        {
            get
            {
                string tn = "Nem";
                string eredmeny = ErtekS(tn).Trim();
                if (eredmeny.ToLower() == "nő")
                {
                    return false;
                }
                else if (eredmeny.ToLower() == "férfi")
                {
                    return true;
                }
                else
                {
                    HibasErtek(eredmeny, tn);
                    return null;
                }
            }
        }
        /// <summary>
        /// Any name not found in CSVReader.Kozterulet, including an empty one unless the list
        /// contains it, is logged and replaced with "utca".
        /// </summary>
        private string KKozteruletJellege(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev);
            if (CSVReader.Kozterulet.FirstOrDefault(a => a.Nev == eredmeny) == null)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "utca";
            }
            return eredmeny;
        }

        /// <summary>
        /// Hyphens are removed before validation, so a grouped account number is checked as one
        /// digit string. An empty value is accepted, and an invalid one is logged and becomes an
        /// empty string.
        /// </summary>
        private string KBankszamlaszam(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev).Replace("-", "");
            if (eredmeny.NotNullOrEmpty() && Segedeszkoz.BankszamlaEllenorzes(eredmeny,true, false) == false)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "";
            }
            return eredmeny;
        }

        /// <summary>
        /// An empty code silently becomes NemReszesul0. An unknown code is logged first and then
        /// gets the same value.
        /// </summary>
        private string K08NuugdijasKod
        {
            get
            {
                string tn = "Nyugdíjaskód";
                string eredmeny = ErtekS(tn);
                if (eredmeny.NotNullOrEmpty() && new Allando.NyugdijKod08().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.NyugdijKod08.NemReszesul0;
                }
                if (eredmeny == "")
                {
                    return Allando.NyugdijKod08.NemReszesul0;
                }
                return eredmeny;
            }
        }        
        /// <summary>
        /// Both calls in this class pass lehetUres true. There, an empty value is returned as it
        /// is, and a non-empty code missing from CSVReader.Orszag is logged and replaced with
        /// "348".
        /// </summary>
        private string KOrszag(string CSVNev, bool lehetUres = false)
        {
            string eredmeny = ErtekS(CSVNev);
            if (lehetUres == eredmeny.NullOrEmpty())
            {
                return eredmeny;
            }
            if (CSVReader.Orszag.FirstOrDefault(a => a.OrszagAzon == eredmeny) == null)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = "348";
            }
            return eredmeny;
        }

        /// <summary>
        /// An empty value silently becomes NeLegyenKitoltve. An unknown code is logged first and
        /// then gets the same value.
        /// </summary>
        private string KIskolaiVegzettseg
        {
            get
            {
                string tn = "IskolaiVégzettség";
                string eredmeny = ErtekS(tn);
                if (eredmeny.NotNullOrEmpty() && new Allando.IskolaiVegzettseg().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.IskolaiVegzettseg.NeLegyenKitoltve;
                }
                if (eredmeny == "")
                {
                    return Allando.IskolaiVegzettseg.NeLegyenKitoltve;
                }
                return eredmeny;
            }
        }
        /// <summary>
        /// Only "0", "1" and "2" are accepted. Anything else, including an empty cell, is logged
        /// and treated as Nincs0, which also skips the spouse columns in AtveszSzemely.
        /// </summary>
        private string KHazasTTipus
        {
            get
            {
                string tn = "HázastársTípus";
                string eredmeny = ErtekS(tn).Trim();
                if (eredmeny == "0")
                {
                    return Allando.HazastarsTipus.Nincs0;
                }
                else if (eredmeny == "1")
                {
                    return Allando.HazastarsTipus.Hazastars1;

                }
                else if (eredmeny == "2")
                {
                    return Allando.HazastarsTipus.Elettars2;
                }
                else
                {
                    HibasErtek(eredmeny, tn);
                    return Allando.HazastarsTipus.Nincs0;
                }
            }
        }
        /// <summary>
        /// The tax id is mandatory here. If a person with that ADOAZON already exists in the
        /// company, that record is returned as it is, and none of the CSV personal columns are
        /// applied. A new person is filled from the row and added to the company's SZEMELY
        /// collection, and saving is left to the caller.
        /// </summary>
        private SZEMELY AtveszSzemely()
        {
            string adozonosito = KAdoazonosito("Adóazonosító",false);
            SZEMELY sz = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(a => a.ADOAZON == adozonosito);
            if (sz != null)
            {
                return sz;
            }

            sz = new SZEMELY();
            sz.VEZNEV = ErtekS("Vezetéknév", "SZEMELY", "VEZNEV");
            sz.UTONEV = ErtekS("Utónév", "SZEMELY", "UTONEV");
            sz.TITULUS = KTitulus;
            // From here on, messages for this row show the full name built by TeljesNev instead of
            // the raw surname and given name.
            FeldolgozottSzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani);
            sz.ADOAZON = adozonosito;
            FeldolgozottSzemelyAdoszam = sz.ADOAZON;
            sz.TAJ = KTaj("TAJ");
            sz.LVEZNEV = ErtekS("SzületésiVezetéknév", "SZEMELY", "LVEZNEV");
            sz.LUTONEV = ErtekS("SzületésiUtónév", "SZEMELY", "LUTONEV");
            sz.NEVVALTDATUM = null;
            sz.AVEZNEV = ErtekS("AnyjaVezetéknév", "SZEMELY", "AVEZNEV");
            sz.AUTONEV = ErtekS("AnyjaUtónév", "SZEMELY", "AUTONEV");
            sz.SZULHELY = ErtekS("SzületésiHely", "SZEMELY", "SZULHELY");
            sz.SZULIDO = ErtekD("SzületésiIdő", true);
            sz.NEME = KNem;
            sz.IRSZAM = ErtekS("Irányítószám", "SZEMELY", "IRSZAM");
            sz.HELYSEG = ErtekS("Település", "SZEMELY", "HELYSEG");
            sz.KOZTNEV = ErtekS("KözterületNeve", "SZEMELY", "KOZTNEV");
            sz.KOZTER = KKozteruletJellege("KözterületJellege");
            sz.HAZSZAM = ErtekS("Házszám", "SZEMELY", "HAZSZAM");
            sz.EPULET = ErtekS("Épület", "SZEMELY", "EPULET");
            sz.LEPCSO = ErtekS("Lépcsőház", "SZEMELY", "LEPCSO");
            sz.EMELET = ErtekS("Emelet", "SZEMELY", "EMELET");
            sz.AJTO = ErtekS("Ajtó", "SZEMELY", "AJTO");
            sz.LIRSZAM = ErtekS("LevelezésiIrányítószám", "SZEMELY", "LIRSZAM");
            // The mailing address counts as present when the mailing postcode is filled. Only then
            // are the other mailing fields read and validated.
            sz.LEVVAN = sz.LIRSZAM.NotNullOrEmpty();
            if (sz.LEVVAN == true)
            {
                sz.LHELYSEG = ErtekS("LevelezésiTelepülés", "SZEMELY", "LHELYSEG");
                sz.LKOZTNEV = ErtekS("LevelezésiKözterületNeve", "SZEMELY", "LKOZTNEV");
                sz.LKOZTER = KKozteruletJellege("LevelezésiKözterületJellege");
                sz.LHAZSZAM = ErtekS("LevelezésiHázszám", "SZEMELY", "LHAZSZAM");
                sz.LEPULET = ErtekS("LevelezésiÉpület", "SZEMELY", "LEPULET");
                sz.LLEPCSO = ErtekS("LevelezésiLépcsőház", "SZEMELY", "LLEPCSO");
                sz.LEMELET = ErtekS("LevelezésiEmelet", "SZEMELY", "LEMELET");
                sz.LAJTO = ErtekS("LevelezésiAjtó", "SZEMELY", "LAJTO");
            }

            sz.TELEFON = ErtekS("Telefon", "SZEMELY", "TELEFON");
            sz.EMAIL = ErtekS("Email", "SZEMELY", "EMAIL");
            sz.SzamlavezetoBankNeve = ErtekS("BankNeve", "SZEMELY", "SzamlavezetoBankNeve");
            sz.BANKSZ = KBankszamlaszam("Bankszámla");
            sz.DiakIgazolvanySzama = ErtekS("Diákigazolvány", "SZEMELY", "DiakIgazolvanySzama");
            sz.Diak = sz.DiakIgazolvanySzama.NotNullOrEmpty();
            sz.OMAzonosito = ErtekS("OMazonosító", "SZEMELY", "OMAzonosito");
            sz.ISKVEGZ = KIskolaiVegzettseg;
            sz.NYUGTSZ = "";
            sz.NYUGDKOD = K08NuugdijasKod;
            sz.NyugdijasIdoszakKezdet = null;
            sz.NyugdijasIdoszakVeg = null;
            sz.NyugdijasIdoszakSzuneteltetes = null;
            sz.NyugdijasIdoszakSzunetKezdet = null;
            sz.NyugdijasIdoszakSzunetVeg = null;
            sz.ALLAMPOLG = KOrszag("Állampolgárság", true);
            sz.KulfoldiIlletoseg = KOrszag("KülföldiIlletőségOrszágkód", true);
            // New people get a fixed EKHO maximum and no carried-over EKHO amount.
            sz.EKHOMaximum = 60000000;
            sz.HozottEKHO = null;
            sz.HazasTTipus = KHazasTTipus;
            // The spouse name and tax id are read only when the spouse type is not Nincs0. The tax
            // id may be empty.
            if (sz.HazasTTipus != Allando.HazastarsTipus.Nincs0)
            {
                sz.HazasTVezeteknev = ErtekS("HázastársVezetéknév", "SZEMELY", "HazasTVezeteknev");
                sz.HazasTUtonev = ErtekS("HázastársUtónév", "SZEMELY", "HazasTUtonev");
                sz.HazasTAdoazonosito = KAdoazonosito("HázastársAdóazonosító", true);
            }

            sz.MODDATE = DateTime.Now;
            sz.MODNEV = Globalis.Felhasznalo.Nev;

            Adatbazis.DB.vallalat.SZEMELY.Add(sz);
            
            return sz;
        }


        /// <summary>
        /// A value not found in the job type list is logged and replaced with Alkalmazott2. An
        /// empty cell counts as not found unless the list has an empty code.
        /// </summary>
        private string KFoglalkozasJellege
        {
            get
            {
                string tn = "FoglalkozásJellege";
                string eredmeny = ErtekS(tn);
                
                if (new Allando.FoglalkoztatasJellege().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.FoglalkoztatasJellege.Alkalmazott2;
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// Unknown or empty values are logged and replaced with FoFoglalkozas1.
        /// </summary>
        private string KFoglalkozasModja
        {
            get
            {
                string tn = "FoglalkozásMódja";
                string eredmeny = ErtekS(tn);

                if (new Allando.FoglalkoztatasModja().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.FoglalkoztatasModja.FoFoglalkozas1;
                }

                return eredmeny;
            }
        }

        /// <summary>
        /// An empty FEOR08 code is allowed without a message unless the job type is Alkalmazott2.
        /// For Alkalmazott2, an empty or unknown code is logged and an empty string is returned.
        /// </summary>
        private string KFEOR(JOGVISZONY j)
        {
            string tn = "FEOR08";
            string eredmeny = ErtekS(tn);

            if (eredmeny.NullOrEmpty() && j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                return "";
            }
            else if (CSVReader.FEOR.FirstOrDefault(a => a.FEORSZAM == eredmeny) == null)
            {
                HibasErtek(eredmeny, tn);
                eredmeny = "";
            }

            return eredmeny;
        }

        /// <summary>
        /// The FEOR93 code is optional. A non-empty code missing from CSVReader.FEOR93 is logged
        /// and cleared.
        /// </summary>
        private string KFEORRegi
        {
            get
            {
                string tn = "FEOR93";
                string eredmeny = ErtekS(tn);

                if (eredmeny.NotNullOrEmpty() && CSVReader.FEOR93.FirstOrDefault(a => a.FEORSZAM == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }
        /// <summary>
        /// An empty cell silently means TeljesT. Any value other than TeljesT or ReszR is logged
        /// and also becomes TeljesT.
        /// </summary>
        private string KMunkaTeljeResz
        {
            get
            {
                string tn = "TeljesRész";
                string eredmeny = ErtekS(tn).Trim();
                
                if (eredmeny.NullOrEmpty())
                {
                    return Allando.MunkaidoTipus.TeljesT;
                }
                if (eredmeny != Allando.MunkaidoTipus.TeljesT && eredmeny != Allando.MunkaidoTipus.ReszR)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.MunkaidoTipus.TeljesT;
                }
                return eredmeny;
            }
        }
        /// <summary>
        /// The reason is optional. Only the GYEDGYES1, Hallgato2 and Egyeb3 codes are kept, and
        /// anything else is logged and cleared.
        /// </summary>
        private string JarulekFizAlsoHatarNemAlkalmazottOk
        {
            get
            {
                string tn = "JárulékFizAlsóHatárNemAlkalmazottOka";
                string eredmeny = ErtekS(tn).Trim();

                if (eredmeny.NullOrEmpty())
                {
                    return "";
                }
                if (eredmeny != Allando.JarulekFizAlsoHatarNemAlkOk.GYEDGYES1 && eredmeny != Allando.JarulekFizAlsoHatarNemAlkOk.Hallgato2 && eredmeny != Allando.JarulekFizAlsoHatarNemAlkOk.Egyeb3)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// Looks up the cost centre by its Kod among the company's cost centres and returns that
        /// centre's KTGHELYAZON. An empty cell gives null silently, and an unknown code is logged
        /// and also gives null.
        /// </summary>
        private int? KKoltsegHely
        {
            get
            {
                string tn = "KöltséghelyKód";
                string ertek = ErtekS(tn);
                if (ertek.NullOrEmpty())
                {
                    return null;
                }

                var ktghely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k=>k.Kod==ertek);
                if (ktghely == null)
                {
                    HibasErtek(ertek, tn);
                    return null;
                }
                return ktghely.KTGHELYAZON;
            }
        }

        /// <summary>
        /// Unknown or empty values are logged and replaced with Ido1.
        /// </summary>
        private string KBerezesiForma
        {
            get
            {
                string tn = "BérezésiForma";
                string eredmeny = ErtekS(tn);

                if (new Allando.BerezesiForma().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.BerezesiForma.Ido1;
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// Unknown or empty values are logged and replaced with Keszpenz1.
        /// </summary>
        private string KBerfizetesModja
        {
            get
            {
                string tn = "BérfizetésMódja";
                string eredmeny = ErtekS(tn);

                if (new Allando.BerfizetesModja().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.BerfizetesModja.Keszpenz1;
                }
                return eredmeny;
            }
        }
        /// <summary>
        /// Only whole numbers from 2 to 10 are accepted. For example, "1", "11" or "x" is logged
        /// and gives null, which AtveszJogviszony treats as no special case.
        /// </summary>
        private int? KSpecialisEset
        {
            get
            {
                string tn = "SpeciálisEset";
                string eredmeny = ErtekS(tn);
                if (eredmeny.NullOrEmpty())
                {
                    return null;
                }
                if (!int.TryParse(eredmeny, out int i) || (i < 2 || i > 10))
                {
                    HibasErtek(eredmeny, tn);
                    return null;
                }
                return i;
            }
        }

        /// <summary>
        /// The code is optional. A non-empty value missing from CSVReader.JOGCIM is logged and
        /// cleared.
        /// </summary>
        private string KJogcim
        {
            get
            {
                string tn = "JogcímT1041";
                string eredmeny = ErtekS(tn);

                if (eredmeny.NullOrEmpty())
                {
                    return "";
                }
                if (CSVReader.JOGCIM.FirstOrDefault(a => a.JOGCIMAZON == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }
                return eredmeny;
            }

        }

        /// <summary>
        /// Catalogue ids are compared as text, so a cell such as "046" does not match an id of 46.
        /// An empty cell is logged unless some id has an empty text form, and any rejected value
        /// becomes an empty string.
        /// </summary>
        private string KAlkMin
        {
            get
            {
                string tn = "AlkalmazásMinőségeKód";
                string eredmeny = ErtekS(tn);

                if (CSVReader.NYENYI.FirstOrDefault(a => a.NYENYIAZ.ToString() == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }

                return eredmeny;
            }
        }

        /// <summary>
        /// Gives true only for Hatarozott2. An empty cell and Hatarozattlan1 give false silently,
        /// and any other value is logged and gives false.
        /// </summary>
        private bool KMunkaszerzodesTipusa
        {
            get
            {
                string tn = "MunkaszerződésTípusa";
                string eredmeny = ErtekS(tn).Trim();

                if (eredmeny.NullOrEmpty())
                {
                    return false;
                }
                if (eredmeny == Allando.MunkaszerzodesTipusa.Hatarozattlan1)
                {
                    return false;
                }
                else if (eredmeny == Allando.MunkaszerzodesTipusa.Hatarozott2)
                {
                    return true;
                }
                HibasErtek(eredmeny, tn);
                return false;
            }
        }

        /// <summary>
        /// Only codes 10, 17 and 20 to 25 are accepted. Any other number or any non-number is
        /// logged and gives null, which skips the discount dates and flags in AtveszJogviszony.
        /// </summary>
        private int? KSzoszhoKedvemzny
        {
            get
            {
                string tn = "SzochoKedvezményTípus";
                string eredmeny = ErtekS(tn);

                if (eredmeny.NullOrEmpty())
                {
                    return null;
                }
                if (int.TryParse(eredmeny, out int i))
                {
                    switch (i)
                    {
                        case 10:
                        case 17:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                            break;
                        default:
                            HibasErtek(eredmeny, tn);
                            return null;
                    }
                }
                else
                {
                    HibasErtek(eredmeny, tn);
                    return null;
                }
                return i;
            }
        }

        /// <summary>
        /// An empty cell silently means Nem0. An unknown code is logged and also becomes Nem0.
        /// </summary>
        private string KMegvaltozottMunkakepessegTipus
        {
            get
            {
                string tn = "MegváltozottMunkaképességKód";
                string eredmeny = ErtekS(tn);

                if (eredmeny.NullOrEmpty())
                {
                    return Allando.MegvaltozottMunkakepessegTipus.Nem0;
                }
                if (new Allando.MegvaltozottMunkakepessegTipus().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = Allando.MegvaltozottMunkakepessegTipus.Nem0;
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// Unknown or empty codes are logged and become NemSzamit0. That value keeps the child out
        /// of the contribution-based discount in the monthly rows.
        /// </summary>
        private string KGyermekEltkod(string CSVNev)
        {
            string eredmeny = ErtekS(CSVNev);

            if (new Allando.EltartottTipus().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
            {
                HibasErtek(eredmeny, CSVNev);
                eredmeny = Allando.EltartottTipus.NemSzamit0;
            }

            return eredmeny;
        }

        /// <summary>
        /// An empty value is allowed without a message. Anything other than Ketto2, Harom3 or
        /// NegyvTobb4 is logged and cleared.
        /// </summary>
        private string KTobbGyermekesKEdvezmeny
        {
            get
            {
                string tn = "TöbbGyermekesAnyaKedvezményTípus";
                string eredmeny = ErtekS(tn);

                if (eredmeny != "" && eredmeny!= Allando.AnyakGyermekKedvezmenyTipus.Ketto2
                    && eredmeny != Allando.AnyakGyermekKedvezmenyTipus.Harom3
                    && eredmeny != Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4
                    )
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// The status is optional. A non-empty value missing from Allando.SzakOktatasiStatusz is
        /// logged and cleared.
        /// </summary>
        public string KSzakOktStatusz
        {
            get
            {
                string tn = "SzakirányúOktatásStátusz";
                string eredmeny = ErtekS(tn);

                if (eredmeny.NotNullOrEmpty() && new Allando.SzakOktatasiStatusz().ToList().FirstOrDefault(a => a.Azon == eredmeny) == null)
                {
                    HibasErtek(eredmeny, tn);
                    eredmeny = "";
                }
                return eredmeny;
            }

        }

        /// <summary>
        /// Spaces are ignored on both sides of the comparison, and the catalogue's own spelling of
        /// Kod is returned. For example, an input "AB 12" matching a catalogue entry "A B12", since
        /// both become "AB12", returns "A B12". An unknown code is logged and cleared.
        /// </summary>
        public string KSzakOktSzakmaKod
        {
            get
            {
                string tn = "SzakirányúOktatásSzakmakód";
                string eredmeny = ErtekS(tn).Replace(" ", ""); ;
                if (eredmeny.NotNullOrEmpty())
                {
                    var szok = CSVReader.SzakOktatasiSzakmaKod.FirstOrDefault(a => a.Kod.Replace(" ","") == eredmeny);
                    if (szok == null)
                    {
                        HibasErtek(eredmeny, tn);
                        eredmeny="";
                    }
                    else
                    {
                        eredmeny = szok.Kod;
                    }
                }
                return eredmeny;
            }
        }
    }
}
