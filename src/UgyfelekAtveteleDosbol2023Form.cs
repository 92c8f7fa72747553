/*
 * Imports a company's payroll data from a chosen folder into the application database inside a
 * single transaction. The import button validates the form and resolves the target company code,
 * taking the override box if filled and the stored source code otherwise. It rejects the run when
 * a company with that code already exists, or, in the partial mode, when it is missing. It then
 * calls the Atvesz steps in a fixed order (company record first, then the code tables, then
 * persons), saves and commits, or rolls back and resets the context on any exception. The key
 * handler maps letter shortcuts onto the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data.OleDb;
using Ionic.Zip;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Management;
using log4net;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2025Form : OsForm
    {
        private string vallalatPath;
        /// <summary>
        /// Company code of the source company; the import uses it as the target code whenever the
        /// override text box is empty.
        /// </summary>
        private string regiVAzon;
        private string FeldolgozottSzemelyNev;
        private string FeldolgozottSzemelyAdoszam;
        /// <summary>
        /// Set to true at the start of every import run, before any Atvesz step executes.
        /// </summary>
        private bool NemKellTavolletiAdatAtvetel;
        private DateTime? eltartottNyilatkozatValtozasDatum = null;
        private DateTime? eltartottNyilatkozatNyilatkozatDatum = null;
        /// <summary>
        /// Title for the printed import list; set in the constructor and replaced after the company
        /// step with the display code and name of the imported company.
        /// </summary>
        private string RiportCim;
        /// <summary>
        /// When true, only the company record is imported: the code-table steps and the person step
        /// are skipped, and an existing company with the target code blocks the run even in the
        /// partial mode.
        /// </summary>
        private bool CsakCegtorzsetAtvenni;

        //visszatöltéskor leszedjuk a végéről a számokat, így a jogviszonyban nem kell új mező
        #region Konstansok
        private const String AtveteliEvToldalek = "23";
        /// <summary>
        /// Code columns of the 24 deduction slots, one per slot, numbered the same way as the
        /// deduction column lists below.
        /// </summary>
        private const String JogviszonyLevonasKodok = "LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12,LEVKOD13,LEVKOD14,LEVKOD15,LEVKOD16,LEVKOD17,LEVKOD18,LEVKOD19,LEVKOD20,LEVKOD21,LEVKOD22,LEVKOD23,LEVKOD24";
        private const String JogviszonyBerpotlekKodok = "POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9";
        private const String JogviszonyEgyebJuttatasKodok = "KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9";
        private const String JogviszonyTBEllatasKodok = "ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6";
        private const String SzemelyOszlopok = "SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN," +
                        "EGTEKHO,ALLAMPOLG,ISKKSH,HATMSZER,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV,HAZASUNEV,HAZASAZON, "+
                        "VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO,EMAIL,TELEFON,KULFILL";
        /// <summary>
        /// Columns of the job-relationship record, given as one comma-separated string joined
        /// across lines; numbered groups such as GYERKAT01 to GYERKAT12, GYERKJV01 to GYERKJV12 and
        /// CSJKNEM01 to CSJKNEM12 run through twelve entries each.
        /// </summary>
        private const String JogviszonyOszlopok = "FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV," +
                        "MASHOL36,ONALLSZAZ,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV," +
                        "SZABGYER,SZABTAN,SZABEGY,NYENYALK,CSALGAZD,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,NEMEKHO,PFKEZD,VANEUHOZZ,JARFOGYAT," +
                        "FOGYATJK,FOGYATJV,VESZMKOR,KEDV55,MINJARAL,EKHOHAT,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,"+
                        "HETIMIDO,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG," +
                        "SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,KOZFOGLMK,FEOR9,MGSZC,EFGARBER,"+
                        "ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12,"+
                        "CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,"+
                        "ELSOHVNEV,ELSOHUNEV,ELSOHADOA,ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,GYERKJV10,GYERKJV11,GYERKJV12," +
                        "OSTMAGNEV,NOCSALK, "+
                        "NYUGSZOV,KIVAMINJAR,HIVSPORT,VEDETT,VEDETTD,VEDETTZ,GYEDSZCIG,GYEDSZCHO,OSTJNKOT,FEJLFOGL,NEGYGYK,NEGYGYV,OROKBEK,OROKBEV,NOMINTBAK,NOMINTBAV,NOMINTBOK," +
                        "FELIR,SZKMSZER,SZKMDUAL,SZKMKIEG,SZKMABER,CSALKNYIL,HUSZON5FT,HUSZON5,NEBIH,BENZIN,SZKMSZOC,APANAPMX,SZULOIMX,HARMINCK,HARMINCV,HARMINCFT,HARMINC,EGYELLMK,EGYELLMV,SZKMTIPUS";

        /// <summary>
        /// Deduction columns for slots 1 to 12, eleven columns per slot starting with that slot's
        /// LEVKOD column; slots 13 to 24 are in the next constant, so together they cover all 24
        /// codes in JogviszonyLevonasKodok.
        /// </summary>
        private const String JogviszonyLevonasOszlopok1 = "LEVKOD1,LEVFT1,LEVSZAZ1,LEVSZMI1,LEVMAX1,LEVBANK1,LEVKEDV1,LEVKCIM1,LEVKOZL1,LEVHAT1,LETILT1," +
                   "LEVKOD2,LEVFT2,LEVSZAZ2,LEVSZMI2,LEVMAX2,LEVBANK2,LEVKEDV2,LEVKCIM2,LEVKOZL2,LEVHAT2,LETILT2," +
                   "LEVKOD3,LEVFT3,LEVSZAZ3,LEVSZMI3,LEVMAX3,LEVBANK3,LEVKEDV3,LEVKCIM3,LEVKOZL3,LEVHAT3,LETILT3," +
                   "LEVKOD4,LEVFT4,LEVSZAZ4,LEVSZMI4,LEVMAX4,LEVBANK4,LEVKEDV4,LEVKCIM4,LEVKOZL4,LEVHAT4,LETILT4," +
                   "LEVKOD5,LEVFT5,LEVSZAZ5,LEVSZMI5,LEVMAX5,LEVBANK5,LEVKEDV5,LEVKCIM5,LEVKOZL5,LEVHAT5,LETILT5," +
                   "LEVKOD6,LEVFT6,LEVSZAZ6,LEVSZMI6,LEVMAX6,LEVBANK6,LEVKEDV6,LEVKCIM6,LEVKOZL6,LEVHAT6,LETILT6," +
                   "LEVKOD7,LEVFT7,LEVSZAZ7,LEVSZMI7,LEVMAX7,LEVBANK7,LEVKEDV7,LEVKCIM7,LEVKOZL7,LEVHAT7,LETILT7," +
                   "LEVKOD8,LEVFT8,LEVSZAZ8,LEVSZMI8,LEVMAX8,LEVBANK8,LEVKEDV8,LEVKCIM8,LEVKOZL8,LEVHAT8,LETILT8," +
                   "LEVKOD9,LEVFT9,LEVSZAZ9,LEVSZMI9,LEVMAX9,LEVBANK9,LEVKEDV9,LEVKCIM9,LEVKOZL9,LEVHAT9,LETILT9," +
                   "LEVKOD10,LEVFT10,LEVSZAZ10,LEVSZMI10,LEVMAX10,LEVBANK10,LEVKEDV10,LEVKCIM10,LEVKOZL10,LEVHAT10,LETILT10," +
                   "LEVKOD11,LEVFT11,LEVSZAZ11,LEVSZMI11,LEVMAX11,LEVBANK11,LEVKEDV11,LEVKCIM11,LEVKOZL11,LEVHAT11,LETILT11," +
                   "LEVKOD12,LEVFT12,LEVSZAZ12,LEVSZMI12,LEVMAX12,LEVBANK12,LEVKEDV12,LEVKCIM12,LEVKOZL12,LEVHAT12,LETILT12";
        private const String JogviszonyLevonasOszlopok2 = "LEVKOD13,LEVFT13,LEVSZAZ13,LEVSZMI13,LEVMAX13,LEVBANK13,LEVKEDV13,LEVKCIM13,LEVKOZL13,LEVHAT13,LETILT13," +
                    "LEVKOD14,LEVFT14,LEVSZAZ14,LEVSZMI14,LEVMAX14,LEVBANK14,LEVKEDV14,LEVKCIM14,LEVKOZL14,LEVHAT14,LETILT14," +
                    "LEVKOD15,LEVFT15,LEVSZAZ15,LEVSZMI15,LEVMAX15,LEVBANK15,LEVKEDV15,LEVKCIM15,LEVKOZL15,LEVHAT15,LETILT15," +
                    "LEVKOD16,LEVFT16,LEVSZAZ16,LEVSZMI16,LEVMAX16,LEVBANK16,LEVKEDV16,LEVKCIM16,LEVKOZL16,LEVHAT16,LETILT16," +
                    "LEVKOD17,LEVFT17,LEVSZAZ17,LEVSZMI17,LEVMAX17,LEVBANK17,LEVKEDV17,LEVKCIM17,LEVKOZL17,LEVHAT17,LETILT17," +
                    "LEVKOD18,LEVFT18,LEVSZAZ18,LEVSZMI18,LEVMAX18,LEVBANK18,LEVKEDV18,LEVKCIM18,LEVKOZL18,LEVHAT18,LETILT18," +
                    "LEVKOD19,LEVFT19,LEVSZAZ19,LEVSZMI19,LEVMAX19,LEVBANK19,LEVKEDV19,LEVKCIM19,LEVKOZL19,LEVHAT19,LETILT19," +
                    "LEVKOD20,LEVFT20,LEVSZAZ20,LEVSZMI20,LEVMAX20,LEVBANK20,LEVKEDV20,LEVKCIM20,LEVKOZL20,LEVHAT20,LETILT20," +
                    "LEVKOD21,LEVFT21,LEVSZAZ21,LEVSZMI21,LEVMAX21,LEVBANK21,LEVKEDV21,LEVKCIM21,LEVKOZL21,LEVHAT21,LETILT21," +
                    "LEVKOD22,LEVFT22,LEVSZAZ22,LEVSZMI22,LEVMAX22,LEVBANK22,LEVKEDV22,LEVKCIM22,LEVKOZL22,LEVHAT22,LETILT22," +
                    "LEVKOD23,LEVFT23,LEVSZAZ23,LEVSZMI23,LEVMAX23,LEVBANK23,LEVKEDV23,LEVKCIM23,LEVKOZL23,LEVHAT23,LETILT23," +
                    "LEVKOD24,LEVFT24,LEVSZAZ24,LEVSZMI24,LEVMAX24,LEVBANK24,LEVKEDV24,LEVKCIM24,LEVKOZL24,LEVHAT24,LETILT24";
        /// <summary>
        /// Code and value pairs for the nine slots of JogviszonyBerpotlekKodok, giving 18 names.
        /// </summary>
        private const String JogviszonyBerpotlekOszlopok = "POTKOD1,POTMERT1,POTKOD2,POTMERT2,POTKOD3,POTMERT3,POTKOD4,POTMERT4,POTKOD5,POTMERT5,POTKOD6,POTMERT6,POTKOD7,POTMERT7,POTKOD8,POTMERT8,POTKOD9,POTMERT9";
        /// <summary>
        /// Five columns per slot, starting with the KTGKOD column, for the nine slots of
        /// JogviszonyEgyebJuttatasKodok, 45 names in all.
        /// </summary>
        private const String JogviszonyEgyebJuttatasOszlopok = "KTGKOD1,KTGOSSZ1,KTGALAP1,KTGSZAZ1,SZEPBANK1,KTGKOD2,KTGOSSZ2,KTGALAP2,KTGSZAZ2,SZEPBANK2,KTGKOD3,KTGOSSZ3,KTGALAP3,KTGSZAZ3,SZEPBANK3,KTGKOD4,KTGOSSZ4,KTGALAP4,KTGSZAZ4,SZEPBANK4,KTGKOD5,KTGOSSZ5,KTGALAP5,KTGSZAZ5,SZEPBANK5,KTGKOD6,KTGOSSZ6,KTGALAP6,KTGSZAZ6,SZEPBANK6,KTGKOD7,KTGOSSZ7,KTGALAP7,KTGSZAZ7,SZEPBANK7,KTGKOD8,KTGOSSZ8,KTGALAP8,KTGSZAZ8,SZEPBANK8,KTGKOD9,KTGOSSZ9,KTGALAP9,KTGSZAZ9,SZEPBANK9";
        /// <summary>
        /// Four columns per slot, starting with the ELLKOD column, for the six slots of
        /// JogviszonyTBEllatasKodok, 24 names in all.
        /// </summary>
        private const String JogviszonyTBEllatasOszlopok = "ELLKOD1,ELLATAS1,ELLTAJ1,ELLIDO1,ELLKOD2,ELLATAS2,ELLTAJ2,ELLIDO2,ELLKOD3,ELLATAS3,ELLTAJ3,ELLIDO3,ELLKOD4,ELLATAS4,ELLTAJ4,ELLIDO4,ELLKOD5,ELLATAS5,ELLTAJ5,ELLIDO5,ELLKOD6,ELLATAS6,ELLTAJ6,ELLIDO6";

        /// <summary>
        /// String arrays keyed by an integer; cleared at the start of every import, so entries
        /// never carry over from an earlier run.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, String[]> eltartottKodokCache
            = new System.Collections.Generic.Dictionary<int, string[]>();
        private List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button nincsAtvetelButton;
        private System.Windows.Forms.Button atvetelButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label labelFH56;
        private GridViewControl VallalatGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIM;
        private GridViewControl SzemelyGridView;
        private System.Windows.Forms.Button MegnyitButton;
        private System.Windows.Forms.Label TesztUjVAzonLabel;
        private GridViewControl HibaGridView;
        private System.Windows.Forms.Button UtvonalMegnyitButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
        private System.Windows.Forms.Button ListaButton;
        private System.Windows.Forms.Button SzotarTorolButton;
        private System.Windows.Forms.CheckBox CsakSzamfejtAdatokChBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AtutalLevonasKodTextBox;
        private CalcBox TesztUjVAzonTextBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KELL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZNEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGJEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZULIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZCIM;

        private static readonly ILog log = LogHelper.GetLogger();
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by the cancel button just before the form closes, so a subscriber learns that the
        /// form was dismissed without an import.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public UgyfelekAtveteleDosbol2025Form()
        {
            InitializeComponent();

            // Hands keyboard handling to the base form and registers the cancel button as the Esc
            // button and the list button as the print button.
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            NyomtatGomb = ListaButton;
            // Hiding the checkbox keeps the user from toggling the partial mode on this form; the
            // import logic still reads its Checked value.
            CsakSzamfejtAdatokChBox.Visible = false;
            RiportCim = "Adatátvételi lista";
            // Restores the last used import folder from the settings; the fixed default is used
            // only when the setting is an empty string.
            if (Properties.Settings.Default.UtolsoDOSAtvetelUtvonal != "")
                eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoDOSAtvetelUtvonal;
            else
                eleresiUtTextBox.Text = "C:\\UJTB";

            // An empty override means the import targets regiVAzon.
            TesztUjVAzonTextBox.Text = "";
        }

        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            // Checked for null so closing works when nobody subscribed.
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        private void atvetelButton_Click(object sender, EventArgs e)
        {
            // Cleared before validation, so even a rejected attempt leaves an empty cache.
            eltartottKodokCache.Clear();

            // Validation runs on all child controls first so NincsHiba sees current error-provider
            // state; the first faulty control goes to HibasKontrolKezeles and nothing is imported.
            ValidateChildren();
            Control HibaControl;
            if (!NincsHiba(this, errorProviderAll, out HibaControl))
            {
                HibasKontrolKezeles(HibaControl);
                return;
            }

            // A non-empty override box wins over regiVAzon; either value is then converted into
            // the database form of a company code before any lookup.
            String celVAzon = TesztUjVAzonTextBox.Text == "" ? regiVAzon : TesztUjVAzonTextBox.Text;
            celVAzon = Segedeszkoz.VAzonAdatbazisFormara(celVAzon);

            // Reloads the company table so the existence check below sees rows written since the
            // context was loaded.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.VALLAL);

            VALLAL regiVallalat = Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == celVAzon);
            // A full import needs the code to be free, a partial import needs it to exist. With
            // CsakCegtorzsetAtvenni set an existing company always blocks, so the partial mode
            // combined with that flag stops at one of these two checks either way.
            if (regiVallalat != null && (!CsakSzamfejtAdatokChBox.Checked || CsakCegtorzsetAtvenni))
            {
                MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!",
                    "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return;
            }
            else if (CsakSzamfejtAdatokChBox.Checked && regiVallalat == null)
            {
                MsgBox.Show("Nem létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges csak a távolléti, táppénz és állásker. járadék igazoláshoz szükséges adatok átvétele!",
                    "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return;
            }

            // Every write of this run goes through one transaction at the configured isolation
            // level, committed only after SaveDB succeeds.
            using (System.Data.Common.DbTransaction dbTransaction = Adatbazis.DB.DbForintBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    NemKellTavolletiAdatAtvetel = true;
                    HibaGridView.Rows.Clear();
                    atvetelButton.Enabled = false;
                    SzemelyGridView.Visible = false;
                    HibaGridView.Visible = true;
                    ListaButton.Visible = true;
                    this.Cursor = Cursors.WaitCursor;
                    // Lets the window repaint the grid switch and wait cursor before the
                    // long-running import blocks the UI thread.
                    Application.DoEvents();

                    // In the partial mode the existing company is reused; the checks above
                    // guarantee it is non-null on that path.
                    VALLAL ujVallalat = regiVallalat;

                    // The company record is created first; the later steps, two of which take the
                    // company by ref, work against it.
                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        ujVallalat = AtveszVallalat(celVAzon);//vállalat

                        if (!CsakCegtorzsetAtvenni)
                        {
                            AtveszBiztositok();//biztosítottak
                            AtveszLevonas();//levonás
                            AtveszNemRendszeres();//nemRendszeres
                            AtveszBerpotlek();
                            AtveszEgyebJuttatas();
                            AtveszTBEllatas();
                            AtveszKoltseghely(ref ujVallalat);
                            AtveszNemMaganszemelyek(ref ujVallalat);
                        }
                    }

                    // Built after the company step, so the title shows the company actually
                    // imported or reused.
                    RiportCim = "Adatátvételi lista(" + Segedeszkoz.VAzonMegjelenitFormara(ujVallalat.VAzon) + "-" + ujVallalat.VNEV + ")";

                    // Persons with their entry and exit data come after the code tables and cost
                    // centres; the partial mode reaches this line without the earlier steps.
                    if (!CsakCegtorzsetAtvenni)
                        AtveszSzemelyek(ref ujVallalat);//személy, belépés, kilépés

                    // For payroll users the imported company is linked to the user record with the
                    // same name, unless already linked, so a repeated import adds no duplicate
                    // link; nothing is added when no such user exists.
                    if (Globalis.Felhasznalo.Berszamfejto())
                    {
                        //Berszámfejtőknek felvesszük a cégfeatures-be
                        Felhasznalo telepitoADBFelhasznalo = Adatbazis.DB.DbForintBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == Globalis.Felhasznalo.Nev);
                        if (telepitoADBFelhasznalo != null)
                        {
                            FelhasznaloCege felhasznaloCeg = telepitoADBFelhasznalo.FelhasznaloCege.FirstOrDefault(c => c.VAzon == ujVallalat.VAzon);
                            if (felhasznaloCeg == null)
                            {
                                felhasznaloCeg = new FelhasznaloCege();
                                felhasznaloCeg.VAzon = ujVallalat.VAzon;

                                telepitoADBFelhasznalo.FelhasznaloCege.Add(felhasznaloCeg);
                            }
                        }
                    }

                    // Saves pending changes before the commit; if saving throws, the catch block
                    // rolls the transaction back.
                    Adatbazis.DB.SaveDB(true, true, false);
                    dbTransaction.Commit();

                    MsgBox.Informacio("Az átvétel befejeződött!", "Információ");
                }
                catch (Exception e1)
                {
                    dbTransaction.Rollback();
                    // Resets the database context after the rollback, so the next action starts
                    // from a fresh context instead of the one used by the failed run.
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
                    // One specific OleDb error code gets a message asking the user to update and
                    // open the company in the source program first; every other exception shows
                    // its own message, and all of them are logged.
                    if (e1 is OleDbException && (e1 as OleDbException).ErrorCode == -2147217904)
                        MsgBox.Hiba("Hiba, az átvétel közben! Lehetséges, hogy nem az legfrissebb UJTB verziót használja vagy az aktuális cég még nincs frissítve! Indítsa el az UJTB-t és lépjen be a cégbe, majd próbálja újra az átvételt!", "Hiba!");
                    else
                        MsgBox.Show(String.Format("Hiba, az átvétel közben!({0})", e1.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    log.Error("Hiba, a DOS-ból átvétel közben!", e1);
                }
                finally
                {
                    // Runs on success and failure alike; the cursor and the main form's progress
                    // bar are restored, while the import button stays disabled.
                    this.Cursor = Cursors.Default;
                    Program.foForm.progressBar.Visible = false;
                }
            }
        }

        private void UgyfelekAtveteleDosbolForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys already handled by another handler are left alone.
            if (e.Handled)
                return;

            // Marked handled up front and cleared only in the final else, so just the mapped
            // shortcuts are consumed.
            e.Handled = true;

            // Ctrl+T and Ctrl+E work anywhere; the plain-letter shortcuts M, A and R are ignored
            // while a text-like control has focus, so typing those letters does not open, import
            // or press SzotarTorolButton.
            if (e.KeyCode == Keys.T && e.Control)
                tallozButton.PerformClick();
            else if (e.KeyCode == Keys.M && !EzTextBoxJellegu(this.ActiveControl))
                MegnyitButton.PerformClick();
            else if (e.KeyCode == Keys.A && !EzTextBoxJellegu(this.ActiveControl))
                atvetelButton.PerformClick();
            else if (e.KeyCode == Keys.E && e.Control)
                UtvonalMegnyitButton.PerformClick();
            else if (e.KeyCode == Keys.R && !EzTextBoxJellegu(this.ActiveControl))
                SzotarTorolButton.PerformClick();
            else
                e.Handled = false;
        }
    }
}
