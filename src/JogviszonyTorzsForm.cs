/*
 * Edits one employment record (JOGVISZONY) of a person in a tabbed dialog. The constructor fills
 * the lookup lists and gives every grid the shared errorProviderAll. Load fills the fields through
 * AdatokBetoltese and closes the form if that fails. OK follows a fixed order: it ends grid edits,
 * validates grid rows and fields, applies the date and overlap rules of
 * TobbJogviszonyOsszefuggesSzabalyok, and saves through AdatokMentese only when no error remains.
 * Cancel drops the pending additions of the record and its rows and reloads their modified values.
 * Validating handlers on the employment type, the mode and the benefit boxes show, hide and clear
 * the fields that depend on them.
 */
using ClassExtensions;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ber.Konstans;
using Ber.CustomControls;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        private bool ElozoMunkakorMentett;
        private bool ElozoBerMentett;
        private bool ElozoMunkaIdoMentett;

        private JOGVISZONY utolsoEgyszerusitettJogviszony = null;

        /// <summary>
        /// The record being edited. The constructor stores it as the caller passed it, and
        /// UjJogviszony records whether that value was null. AdatokMentese writes every field back
        /// into whatever object this holds when OK is pressed.
        /// </summary>
        JOGVISZONY jogviszony;
        /// <summary>
        /// The person who owns the record. TobbJogviszonyOsszefuggesSzabalyok compares the record
        /// against this person's other records.
        /// </summary>
        SZEMELY szemely;
        /// <summary>
        /// The company read from Adatbazis.DB when the form is built. Its VAzon limits the cost
        /// centre list and the cost centre lookup on save to this company's entries.
        /// </summary>
        VALLAL vallalt = Adatbazis.DB.vallalat;

        /// <summary>
        /// The last employment type and mode seen by their Validating handlers. They start empty,
        /// so the first validation that finds any non-empty selection counts as a change and runs
        /// the default and visibility logic.
        /// </summary>
        private string ElozoFoglJelleg = "";
        private string ElozoFoglMod = "";
        private string elzozoeltMunkrnTextBox = "";

        /// <summary>
        /// True when the constructor received no record. It sets the first focused control in Load
        /// and is passed negated as the meglevo argument of the overlap check.
        /// </summary>
        private bool UjJogviszony { get; set; }

        /// <summary>
        /// Raised from OnFormClosed with no arguments, so listeners are told on every close: OK,
        /// Cancel, or a close called from code.
        /// </summary>
        public event JogviszonyTorzsBezarEventHandler JogviszonyTorzsBezarEvent;

        #region Levonasok
        private int LevUtolsoAktivSorIndex = 0;
        LevonasokForm levonasokForm = null;

        uint LevAktualisSor;

        JogviszonyTorzsLevonForm levonasEgyeb = null;
        #endregion
        #region TB ellátások
        int TBEllUtolsoAktivSorIndex = 0;
        TBellatasokForm tBellatasokForm = null;
        #endregion
        #region Egyéb juttatások
        int EgyebJutUtolsoAktivSorIndex = 0;
        EgyebJuttatasokForm egyebJuttatasokForm = null;
        #endregion
        #region Bérpótlékok
        BerpotlekokForm berpotlekokForm = null;
        int PotlekAktivSorIndex = 0;
        #endregion

        #region Vezérlők
        private System.ComponentModel.IContainer components;
        private ListaUserControl foglModListaControl;
        private ListaUserControl foglJellListaControl;
        private Label label2;
        private Label FoglalkoztatasModjaLabel;
        private Label labelFH90;
        private Button ElozoButton;
        private Button KovetkezoButton;
        private Button MegseButton;
        private Label nevLabel;
        private Button OKButton;
        private TabControl DummyTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox DummyTextBox;
        private TabControl tabControl;
        private TabPage munkaKorTabPage;
        private ChooseBox eltMunkrnTextBox;
        private CalcBox eltKeretTextBox;
        private CalcBox kifNapTextBox;
        private CalcBox oraBerTextBox;
        private CalcBox hetiMunkaidoTextBox;
        private CalcBox haviberTextBox;
        private TextBox munkaKorTextBox;
        private ListaUserControl kltsHelyListaControl;
        private Label KoltseghelyLabel;
        private MaskedTextBox belepDatumTextBox;
        private Label eltKeretLabel;
        private Label eltMunkrnTextBoxLabel;
        private Label label5;
        private Label label16;
        private ListaUserControl berFormListaControl;
        private Label label13;
        private MaskedTextBox mIdoVegTextBox;
        private Label szamlaszamLabel;
        private MaskedTextBox mIdoKezdTextBox;
        private ListaUserControl berfizListaControl;
        private Label label10;
        private Label label8;
        private Label label64;
        private Label hetiMunkaidoLabel;
        private ListaUserControl munkaidoListaControl;
        private Label label4;
        private Label oraBerLabel;
        private Label label48;
        private ListaUserControl kilepOkListaControl;
        private MaskedTextBox utolsoMnapTextBox;
        private MaskedTextBox kilepDatumTextBox;
        private Label haviberLabel;
        private Label UtolsoMunkanapLabel;
        private Label label6;
        private Label KilepesOkaLabel;
        private TabPage vallJarTabPage;
        private ChooseBox fogyatKedvTextBox;
        private ChooseBox masholTagTextBox;
        private ChooseBox mas36TextBox;
        private TextBox masikVallNevTextBox;
        private Label fogyKedvKezdLabel;
        private Label fogyatKedvLabel;
        private Label fogyKedvVegLabel;
        private MaskedTextBox fogyKedvVegTextBox;
        private MaskedTextBox fogyKedvKezdTextBox;
        private ListaUserControl szakmTanJarFizModListaControl;
        private Label label157;
        private Label label43;
        private Label mas36Label;
        private ListaUserControl egyeniSZJAListaControl;
        private Label masikVallAdoLabel;
        private Label masikVallNevLabel;
        private Label egyeniSZJALabel;
        private MaskedTextBox masikVallAdoTextBox;
        private Label label18;
        private Label label17;
        private TabPage feladasTabPage;
        private ListaUserControl regiFEORListaControl;
        private ListaUserControl fEORListaControl;
        private Label label132;
        private ListaUserControl jogcimListaControl;
        private MaskedTextBox jogcDatumTextBox;
        private Label jogcDatumLabel;
        private ListaUserControl nyenyiListaControl;
        private Label label40;
        private Label label38;
        private Label label11;
        private Label regiFEORLabel;
        private ListaUserControl kltsElszNyilatUserControl;
        private TabPage szabadsagPage;
        private CalcBox szabElozoTextBox;
        private ChooseBox szabAlapaSzerkTextBox;
        private CalcBox szabIdoAranyBox;
        private CalcBox szabEgyebTextBox;
        private CalcBox szabTanTextBox;
        private CalcBox szabGyerTextBox;
        private CalcBox szabAlapTextBox;
        private CalcBox tavdijEgyOraTextBox;
        private Label label37;
        private Label label90;
        private Label label36;
        private Label label35;
        private Label label33;
        private Label label32;
        private Label label89;
        private GroupBoxControl TavolletiDijKeziGroupBox;
        private Label label81;
        private Label label80;
        private CalcBox tavdijEgyNapTextBox;
        private Label label31;
        private TabPage potlekokPage;
        private GroupBoxControl EgyebJutGroupBox;
        private Button EgyJutTorlesButton;
        public GridViewControl EgyebJutDataGridView;
        private GroupBoxControl BerpotlekGroupBox;
        private Button BerpotlekTorlesButton;
        public GridViewControl BerpotlekDataGridView;
        private TabPage levonasokPage;
        private GroupBoxControl LevonasGroupBox;
        private Button LevonasEgyebButton;
        private Button LevonasTorlesButton;
        private GroupBoxControl TBEllatasGroupBox;
        private Button TBEllatasTorlesButton;
        public GridViewControl TBEllatasDataGridView;
        private TabPage elozmenyekTabPage;
        private GroupBoxControl ElozoMunkIdoGroupBox;
        private Button ElozoMunkIdoTorlesButton;
        private GridViewControl ElozoMunkIdoDataGridView;
        private GroupBoxControl ElozoMunkKorGroupBox;
        private Button ElozoMunkKorTorlesButton;
        private GridViewControl ElozoMunkKorDataGridView;
        private GroupBoxControl ElozoHaviBerGroupBox;
        private Button ElozoHaviBerTorlesButton;
        private GridViewControl ElozoHaviBerDataGridView;
        private MaskedTextBox MunkKeretKezdetTextBox;
        private Label MunkKeretKezdetLabel;
        private TabPage specialisPage;
        private ChooseBox egyebOsztDijTextBox;
        private ChooseBox egyebKulfTextBox;
        private ChooseBox egyebIskSzovTextBox;
        private ChooseBox egyebEgyhaziSzemlTextBox;
        private MaskedTextBox egyebKulfIgTextBox;
        private MaskedTextBox egyebKulfTolTextBox;
        private Label egyebKulfigLabel;
        private Label egyebKulfTolLabel;
        private Label egyebIskSzovLabel;
        private Label egyebOsztDijLabel;
        private Label egyebKulfLabel;
        private Label egyebEgyhaziSzemlLabel;
        private Button LeButton;
        private Button FelButton;
        private Button munkakorPageNextButton;
        private Button jarulekPageNextButton;
        private Button feladasPageNextButton;
        private Button sepcialisPageNextButton;
        private Button szabadsagPageNextButton;
        private Button potPageNextButton;
        private Button TBPageNextButton;
        private TabForwardTextBox tabForwardTextBox2;
        private TabForwardTextBox tabForwardTextBox3;
        private TabForwardTextBox tabForwardTextBox8;
        private TabForwardTextBox tabForwardTextBox9;
        private TabForwardTextBox tabForwardTextBox10;
        private TabForwardTextBox tabForwardTextBox13;
        private TabForwardTextBox tabForwardTextBox19;
        private ListaUserControl minJarAlapTextBoxListaUserControl;
        private ListaUserControl tavDijVaneListaUserControl;
        private TextBox ostermMegjTextBox;
        private Label label83;
        private TabForwardTextBox tabForwardTextBox12;
        private ChooseBox magJarAlapTextBox;
        private ChooseBox elozo8millTextBox;
        private CalcBox ostermHavJarAlapTextBox;
        private Label label54;
        private Label label51;
        private Label ostermHavJarAlapLabel;
        private MaskedTextBox ostermAdoTextBox;
        private Label NEBIHTevekenysegAzonLabel;
        private MaskedTextBox ostermCsalGazdSzamTextBox;
        private Label ostermCsalGazdSzamTextBoxLabel;
        private MaskedTextBox NEBIHTevekenysegAzonTextBox;
        private Label ostermAdoTextBoxLabel;
        private Label SzocHoKedvLabel;
        public GridViewControl LevGridView;
        private CalcBox MunkakepessegCsokkenesCalcBox;
        private Label label12;
        private CalcBox nemEKHOSzerintAdozoCalcBox;
        private Label nemEKHOSzerintAdozoLabel;
        private ChooseBox EKHOValasztasaChBox;
        private Label label3;
        private TabForwardTextBox tabForwardTextBox14;
        private ListaUserControl szakmTanKepzesiIdoListaControl;
        private Label szakmTanKepzesiIdoLabel;
        private TabForwardTextBox tabForwardTextBox20;
        private ChooseBox masikTagallBiztChooseBox;
        private Label masikTagallBiztLabel;
        private GroupBoxControl TavolletBox;
        private Label InformacioLabel;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBoxspecElvalaszt;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel szochoKIVAKEdvezmenyekLayoutPanel;
        private TabForwardTextBox tabForwardTextBoxSpecial;
        private Button levPageNextButton;
        private Button jutPageNextButton;
        private DataGridViewTextBoxColumn PKOD;
        private DataGridViewComboBoxColumn PNEV;
        private DataGridViewTextBoxColumn MERTEK;
        private DataGridViewTextBoxColumn HETIMIDO;
        private DataGridViewComboBoxColumn MUNKATR;
        private DataGridViewTextBoxColumn IDOMEDDIG;
        private Label label9;
        private ChooseBox hallgatoiMunkTextBox;
        private DataGridViewTextBoxColumn ELLAZON;
        private DataGridViewComboBoxColumn ELLNEV;
        private DataGridViewComboBoxColumn ELTARTOTTNEV;
        private DataGridViewTextBoxColumn ELLATAS;
        private Label szocSzovTolLabel;
        private MaskedTextBox szocSzovTolTextBox;
        private ChooseBox szocSzovTextBox;
        private Label label22;
        private ChooseBox BeosztasNelkOrakKezeleseChBox;
        private Label BeosztasNelkOrakKezeleseLabel;
        private ChooseBox EKHOsKozteherTeljTextBox;
        private Label EKHOsKozteherTeljTextBoxLabel;
        private ChooseBox GYEDMelletiMunkavegzesTextBox;
        private Label label20;
        private TabForwardTextBox tabForwardTextBox15;
        private Label GYESMelletiMunkavegzesDatumIgLabel;
        private MaskedTextBox GYESMelletiMunkavegzesDatumIgTextBox;
        private MaskedTextBox GYESMelletiMunkavegzesDatumTolTextBox;
        private Label GYESMelletiMunkavegzesDatumTolLabel;
        private ChooseBox GYESMelletiMunkavegzesTextBox;
        private Label label34;
        private TabForwardTextBox tabForwardTextBox11;
        private Label GYEDMelletiMunkavegzesDatumIgLabel;
        private MaskedTextBox GYEDMelletiMunkavegzesDatumIgTextBox;
        private MaskedTextBox GYEDMelletiMunkavegzesDatumTolTextBox;
        private Label GYEDMelletiMunkavegzesDatumTolLabel;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewComboBoxColumn NEV;
        private DataGridViewTextBoxColumn LEVFT;
        private DataGridViewTextBoxColumn LEVSZAZ;
        private DataGridViewTextBoxColumn LEVSZMIN;
        private DataGridViewTextBoxColumn SZAZMAX;
        private DataGridViewTextBoxColumn LEVMAX;
        private DataGridViewTextBoxColumn LEVTILTMER;
        private ChooseBox TartosMegbizasiJogviszonyChBox;
        private Label label26;
        private CalcBox hazasOsszegKedvTextBox;
        private ChooseBox hazasKedvTextBox;
        private Label hazasKedvKezdLabel;
        private Label hazasKedvLabel;
        private Label hazasKedvVegLabel;
        private MaskedTextBox hazasKedvVegTextBox;
        private MaskedTextBox hazasKedvKezdTextBox;
        private TableLayoutPanel tableLayoutPanel5;
        private Label FEOREletkortiltasLabel;
        private ChooseBox FEOREletkortiltasChBox;
        private ListaUserControl KotelezoenFizBerLista;
        private Label label1;
        private GridViewControl HTavolGridView;
        private Button hTavolletTorlesButton;
        private Label label7;
        private DataGridViewTextBoxColumn HTAVOLLETTOL;
        private DataGridViewTextBoxColumn HTAVOLLETIG;
        private DataGridViewComboBoxColumn TAVOLLETOKA;
        private ChooseBox NincsSzochoJarulekChBox;
        private Label label28;
        private Label label29;
        private ListaUserControl minJarAlapTagSzochoLista;
        private TextBox KozlemenyTextBox;
        private Label KozlemenyLabel;
        private TabPage eltartottTabPage;
        private Button eltartottPageNextButton;
        private EltarottPanel eltarottPanel;
        private DataGridViewTextBoxColumn EBER;
        private DataGridViewTextBoxColumn DATUM;
        private Label OstermMagasabbLabel;
        private ListaUserControl OstermMagasabbLista;
        private DataGridViewTextBoxColumn MUNKAKOR;
        private DataGridViewTextBoxColumn FEORSZAM;
        private DataGridViewComboBoxColumn FEORNEV;
        private DataGridViewTextBoxColumn MEDDIG;
        private ChooseBox FejlesztoFoglChBox;
        private Label FejlesztoFoglLabel;
        private Label NyugdijasSzovLabel;
        private ChooseBox NyugdijasSzovChBox;
        private ChooseBox AdoLevonChBox;
        private ChooseBox EKHO36OrasChBox;
        private Label EKHO36OrasLabel;
        private Label MegvaltozottMunkakepessegLabel;
        private Label MegvaltozottMunkakepessegIGLabel;
        private Label MegvaltozottMunkakepessegTOLLabel;
        private MaskedTextBox MegvaltozottMunkakepessegIGTextBox;
        private ChooseBox MegvaltozottMunkakepessegChBox;
        private MaskedTextBox MegvaltozottMunkakepessegTolTextBox;
        private Label egyebKozcFoglLabel;
        private ChooseBox egyebKozcFoglTextBox;
        private Label MunkaeroPiacraIgLabel;
        private Label label23;
        private ChooseBox MunkaeroPiacraChBox;
        private MaskedTextBox MunkaeroPiacraTolTextBox;
        private Label MunkaeroPiacraTolLabel;
        private MaskedTextBox MunkaeroPiacraIgTextBox;
        private Label MunkaeroPiacra3GyerIgLabel;
        private MaskedTextBox MunkaeroPiacra3GyerIgTextBox;
        private Label MunkaeroPiacra3GyerTolLabel;
        private MaskedTextBox MunkaeroPiacra3GyerTolTextBox;
        private ChooseBox MunkaeroPiacra3GyerChBox;
        private Label label39;
        private Label VedettKoruLabel;
        private Label doktorjeloltekUtaniKedvMDateLabel;
        private MaskedTextBox VedettKoruMTextBox;
        private MaskedTextBox doktorjeloltekUtaniKedvMDateTextBox;
        private ChooseBox VedettKoruChBox;
        private ChooseBox doktorjeloltekUtaniKedvTextBox;
        private Label VedettKoruSzovegLabel;
        private Label doktorjeloltekUtaniKedvLabel;
        private Label KutatoKedvSzovegLabel;
        private ChooseBox KutatoKedvChBox;
        private MaskedTextBox KutatoKedvMTextBox;
        private Label KutatoKedvLabel;
        private CalcBox maxTuloraCalcBox;
        private Label label14;
        private ChooseBox MgostNemJarulekkotChBox;
        private Label label19;
        private ChooseBox AdokedvKerelemChBox;
        private Label AdokedvKerelemLabel;
        private ChooseBox TbjSzerintNemBiztositottChBox;
        private TabForwardTextBox tabForwardTextBox1;
        private ListaUserControl munkaszerzodesTipusaLista;
        private Label label24;
        private ChooseBox AnyaGyermekChBox;
        private Label AnyaGyermekKezdLabel;
        private Label AnyaGyermekLabel;
        private MaskedTextBox AnyaGyermekVegTextBox;
        private MaskedTextBox AnyaGyermekKezdTextBox;
        private TextBox TorzsSzamTextBox;
        private Label label25;
        private TabForwardTextBox tabForwardTextBox6;
        private Label OrokdijMelletiMunkavegzesDatumIgLabel;
        private MaskedTextBox OrokdijMelletiMunkavegzesDatumIgTextBox;
        private MaskedTextBox OrokdijMelletiMunkavegzesDatumTolTextBox;
        private Label OrokdijMelletiMunkavegzesDatumTolLabel;
        private ChooseBox OrokdijMelletiMunkavegzesTextBox;
        private Label label45;
        private ChooseBox SzakkepzesiSzerzChBox;
        private Label SzakkepzesiSzerzLabel;
        private TabForwardTextBox tabForwardTextBox16;
        private Label JarFizAlsoHatarNemDatumIgLabel;
        private MaskedTextBox JarFizAlsoHatarNemDatumIgTextBox;
        private MaskedTextBox JarFizAlsoHatarNemDatumTolTextBox;
        private Label JarFizAlsoHatarNemDatumTolLabel;
        private Label label46;
        private ListaUserControl JarFizAlsoHatarNemAlkOkLista;
        private MaskedTextBox AdokedvKerelemDatumTextBox;
        private MaskedTextBox ostermFELIRTextBox;
        private Label ostermFELIRLabel;
        private Label label44;
        private ListaUserControl MegvaltozottMunkakepessegTipusLista;
        private Label MegvaltozottMunkakepessegTipusDatumIgLabel;
        private MaskedTextBox MegvaltozottMunkakepessegTipusDatumIgTextBox;
        private MaskedTextBox MegvaltozottMunkakepessegTipusDatumTolTextBox;
        private Label MegvaltozottMunkakepessegTipusDatumTolLabel;
        private TabForwardTextBox tabForwardTextBox4;
        private ChooseBox FiatalKedvezmenyChBox;
        private Label FiatalKedvezmenyKezdLabel;
        private Label FiatalKedvezmenyLabel;
        private MaskedTextBox FiatalKedvezmenyVegTextBox;
        private MaskedTextBox FiatalKedvezmenyKezdTextBox;
        private CalcBox FiatalKedvezmenyOsszegTextBox;
        private Label FiatalKedvezmenyVegOsszegLabel;
        private ListaUserControl SzochoCsokkentettLista;
        private Label label42;
        private Label Art1Label;
        private ChooseBox Art1ChBox;
        private ChooseBox SzakkepzesiSzerzNemDualChBox;
        private Label SzakkepzesiSzerzNemDualLabel;
        private Label SzakkepzesiSzerzMtBereLabel;
        private ChooseBox SzakkepzesiSzerzMtChBox;
        private CalcBox SzakkepzesiSzerzMtBereCalcBox;
        private Label SzakkepzesiSzerzMtLabel;
        private CalcBox onTevKltsgTextBox;
        private Label label49;
        private CalcBox szabSzuloiiTextBox;
        private Label label52;
        private CalcBox szabApasagiTextBox;
        private Label label50;
        private TableLayoutPanel adokLayoutPanel;
        private Panel panel23;
        private Panel panel20;
        private Panel panel19;
        private Panel panel18;
        private Panel panel17;
        private Panel panel16;
        private Panel panel15;
        private Panel panel14;
        private Panel panel13;
        private Panel panel12;
        private Panel panel11;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private Panel panel3;
        private Panel panel2;
        private ChooseBox Anya30KedvChBox;
        private Label Anya30KedvLabel;
        private MaskedTextBox Anya30KedvKezdTextBox;
        private Label Anya30KedvKezdLabel;
        private MaskedTextBox Anya30KedvVegTextBox;
        private Label Anya30KedvVegLabel;
        private Label SzakkepzesiSzerzMtSzochoMentesLabel;
        private ChooseBox SzakkepzesiSzerzMtSzochoMentesChBox;
        private ChooseBox SzakkepzesiSzerzTipuslChBox;
        private Label SzakkepzesiSzerzTipuslLabel;
        private Label SzamlaszamSzamLabel;
        private Label label21;
        private ChooseBox pedagogusTextBox;
        private DataGridViewTextBoxColumn EKOD;
        private DataGridViewComboBoxColumn ENEV;
        private DataGridViewTextBoxColumn OSSZEG;
        private DataGridViewComboBoxColumn MOD;
        private DataGridViewTextBoxColumn JUTBANKSZ;
        private ChooseBox EKHOAtvallalasChBox;
        private Label EKHOAtvalallasLabel;
        private TabForwardTextBox tabForwardTextBox5;
        private Label CSEDMelletiMunkavegzesDatumIgLabel;
        private MaskedTextBox CSEDMelletiMunkavegzesDatumIgTextBox;
        private MaskedTextBox CSEDMelletiMunkavegzesDatumTolTextBox;
        private Label CSEDMelletiMunkavegzesDatumTolLabel;
        private ChooseBox CSEDMelletiMunkavegzesTextBox;
        private Label label30;
        private ChooseBox egyszNapiBerChBox;
        private ListaUserControl AnyakGyemKedvTipusListaControl;
        private MaskedTextBox AnyaGyermekValtasTextBox;
        private Label AnyaGyermekTipusLabel;
        private Label AnyaGyermekVegLabel;
        private TabForwardTextBox tabForwardTextBox7;
        private TabForwardTextBox tabForwardTextBox18;
        private MaskedTextBox jogvSorszamTextBox;
        private Label jogvSorszamLabel;
        private TabForwardTextBox tabForwardTextBox17;
        private ChooseBox SzakOktChBox;
        private Label label15;
        private ListaUserControl SzakOktSzakmaKodLista;
        private Label SzakOktSzakmaKodLabel;
        private TabForwardTextBox tabForwardTextBox21;
        private ListaUserControl SzakOktStatuszLista;
        private Label SzakOktStatuszLabel;
        private CalcBox SzakOktSzakmaSzorzoCalcBox;
        private Label SzakOktSzakmaSzorzoLabel;
        private CalcBox SzakOktEvfolyamSzorzoCalcBox;
        private Label SzakOktEvfolyamSzorzoLabel;
        private CalcBox SzakOktKepzTerSzorzoCalcBox;
        private Label SzakOktKepzTerSzorzoLabel;
        private ErrorProvider errorProviderCsillag;
        #endregion

        /// <summary>
        /// Jogviszony may be null for a new record, but Szemely must then be given, because the
        /// fallback below reads Jogviszony.SZEMELY and both being null throws a
        /// NullReferenceException.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY Jogviszony, SZEMELY Szemely)
        {
            // Must run before anything else here, because every statement below uses controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Hands the OK and Cancel buttons and the main tab control to the keyboard-handling
            // properties of the OsForm base form.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
            FoTabControl = tabControl;

            szemely = Szemely ?? Jogviszony.SZEMELY;
            jogviszony = Jogviszony;
            UjJogviszony = Jogviszony == null;

            // Gives every lookup list its entries, so that selected keys can be matched to a
            // listed item when the record's values are loaded.
            ListakBeallitasa();
            AltalanosEventekBeallitasa(this);

            // ErrorProvider
            LevGridView.errorProvider = errorProviderAll;
            // Every grid and the dependants panel share errorProviderAll, the same provider that
            // OKButton_Click passes to NincsHiba. A row error on any tab therefore blocks saving
            // just like a field error.
            TBEllatasDataGridView.errorProvider = errorProviderAll;
            EgyebJutDataGridView.errorProvider = errorProviderAll;
            BerpotlekDataGridView.errorProvider = errorProviderAll;
            ElozoHaviBerDataGridView.errorProvider = errorProviderAll;
            ElozoMunkKorDataGridView.errorProvider = errorProviderAll;
            ElozoMunkIdoDataGridView.errorProvider = errorProviderAll;
            HTavolGridView.errorProvider = errorProviderAll;

            HTavolGridComboBetoltese();

            eltarottPanel.errorProvider = errorProviderAll;
        }

        #region Betöltés, mentés, bezárás
        private void JogviszonyTorzsForm_Load(object sender, EventArgs e)
        {
            // AdatokBetoltese fills the fields from the record. When it returns false, the form
            // closes at once and the rest of Load does not run.
            if (!AdatokBetoltese())
            {
                Close();
                return;
            }
            // Runs after loading because it passes the loaded record together with the employment
            // type, the mode and the cooperative-member flag as the fields now show them.
            eltarottPanel.Frissit(jogviszony, foglJellListaControl.KivalasztottAzon, foglModListaControl.KivalasztottAzon, szocSzovTextBox.Text == "I");
            // A new record starts on the employment type list, and an existing one on the entry
            // date. The cast gives both branches of the conditional one type.
            ActiveControl = UjJogviszony ? (Control)foglJellListaControl : belepDatumTextBox;
            // A Mono táblázata a RowValidated eseményt nem váltja ki, a CellValidated eseményt pedig
            // a szerkesztett érték tárolása előtt: ott a cella ellenőrzése a tárolás után
            // (CellEndEdit) fut újra, a sor ellenőrzése és átvétele pedig a sor elhagyásakor, ahogy
            // Windows alatt.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Each element of SorosRacsok is deconstructed into the grid, its cell check and
                // its row check, which are wired here in place of the events that Mono does not
                // raise in the right order.
                foreach (var (racs, cellaEllenorzes, sorEllenorzes) in SorosRacsok)
                {
                    racs.CellEndEdit += cellaEllenorzes;
                    // The lambda captures the loop variables, which are fresh on every foreach
                    // iteration, so each grid calls its own row check. A row index that is no
                    // longer inside the grid is not checked.
                    racs.RowLeave += (s, ev) => { if (ev.RowIndex < racs.Rows.Count) sorEllenorzes(s, ev); };
                }
            }
        }

        /// <summary>A soronként mentett táblázatok a cella- és a sorellenőrzésükkel.</summary>
        private (GridViewControl, DataGridViewCellEventHandler, DataGridViewCellEventHandler)[] SorosRacsok => new (GridViewControl, DataGridViewCellEventHandler, DataGridViewCellEventHandler)[]
        {
            (LevGridView, LevGridView_CellValidated, LevGridView_RowValidated),
            (TBEllatasDataGridView, TBEllatasDataGridView_CellValidated, TBEllatasDataGridView_RowValidated),
            (HTavolGridView, HTavolGridView_CellValidated, HTavolGridView_RowValidated),
            (BerpotlekDataGridView, BerpotlekDataGridView_CellValidated, BerpotlekDataGridView_RowValidated),
            (EgyebJutDataGridView, EgyebJutDataGridView_CellValidated, EgyebJutDataGridView_RowValidated),
            (ElozoHaviBerDataGridView, ElozoHaviBerDataGridView_CellValidated, ElozoHaviBerDataGridView_RowValidated),
            (ElozoMunkKorDataGridView, ElozoMunkKorDataGridView_CellValidated, ElozoMunkKorDataGridView_RowValidated),
            (ElozoMunkIdoDataGridView, ElozoMunkIdoDataGridView_CellValidated, ElozoMunkIdoDataGridView_RowValidated),
        };

        /// <summary>
        /// A lapok billentyűkezelői (Ctrl+T, Ctrl+A, F1, F2) az aktív lap szerint kapják a
        /// billentyűt; a kezelő igazzal jelzi, hogy a billentyűt feldolgozta.
        /// </summary>
        private void JogviszonyTorzsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only four pages have key handlers. On every other page the keys reach no page
            // handler from here.
            TabPage lap = tabControl.SelectedTab;
            if (lap == munkaKorTabPage) Munkakor_KeyDown(sender, e);
            else if (lap == levonasokPage) LevonasTBEllatas_KeyDown(sender, e);
            else if (lap == elozmenyekTabPage) MunkakoriElozmenyek_KeyDown(sender, e);
            else if (lap == potlekokPage) PotlekJuttat_KeyDown(sender, e);
        }

        private void ElozoButton_Click(object sender, EventArgs e)
        {
            // The index is kept at zero or above, so on the first page this button does nothing.
            if (tabControl.SelectedIndex > 0) tabControl.SelectedIndex--;
        }

        private void KovetkezoButton_Click(object sender, EventArgs e)
        {
            // The index is kept below TabCount, so on the last page this button does nothing.
            if (tabControl.SelectedIndex < tabControl.TabCount - 1) tabControl.SelectedIndex++;
        }

        /// <summary>
        /// The order matters. Pending grid edits are committed and validated first, then the fields
        /// are validated, then the cross-record rule runs, and only when errorProviderAll holds no
        /// message is anything written to the record and saved.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // A szerkesztés alatti cella tárolása, majd minden táblázatsor ellenőrzése és átvétele
            // (az utoljára szerkesztett sort Mono alatt semmi más nem veszi át).
            foreach (var (racs, _, _) in SorosRacsok)
            {
                // EndEdit stores the value still being edited, so ValidateAllRows checks the value
                // that was typed rather than the one stored before the edit.
                racs.EndEdit();
                racs.ValidateAllRows();
            }
            // Validates the fields on the tab pages and then the whole form, so field messages are
            // on errorProviderAll before NincsHiba reads them.
            ValidateChildren(tabControl);
            ValidateChildren(this);
            // The new-record flag is passed negated as meglevo. For a new record only the
            // reference to the same object, never the key, excludes it from the comparison with
            // the person's other records.
            string uzenet = TobbJogviszonyOsszefuggesSzabalyok(!UjJogviszony, foglJellListaControl.KivalasztottAzon, foglModListaControl.KivalasztottAzon,
                jogviszony, szemely, DatumDBFormara(belepDatumTextBox.Text), DatumDBFormara(kilepDatumTextBox.Text));
            if (uzenet != "")
            {
                // A date or overlap message is attached to the entry date field, so NincsHiba
                // reports that field as the faulty control.
                errorProviderAll.SetError(belepDatumTextBox, uzenet);
            }
            // NincsHiba reports the first faulty control through hibasControl. HibasKontrolKezeles
            // then handles that control, and the method returns without saving.
            if (!NincsHiba(this, errorProviderAll, out Control hibasControl))
            {
                HibasKontrolKezeles(hibasControl);
                return;
            }
            // AdatokMentese shows its own error message. When it fails, the form stays open with
            // its DialogResult unchanged, so the user can correct the data and try again.
            if (!AdatokMentese())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Button2, the No answer, is the default. Answering No returns before anything is
            // discarded, and the form stays open.
            if (MsgBox.Kerdes("Kilép mentés nélkül?", "Kilépés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
            // Az új jogviszony és a rácsokban felvett, még nem mentett sorok eldobása, a jogviszony
            // és a sorai többi módosításának felülírása a tárolt értékekkel (a hívó számfejtés
            // függő változásai maradnak).
            var ctx = Adatbazis.DB.DbForintBer;
            // ToList takes a snapshot of the entries first, because Detach and Refresh change the
            // state manager while the loop runs. An entry is selected when it is the record
            // itself, or when its entity is not a SZAMFEJT and its JOGVISZONY property, read by
            // reflection, points to the record. Entities without that property get null through
            // the ?. operators.
            foreach (var bejegyzes in ctx.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added | System.Data.EntityState.Modified)
                .Where(b => b.Entity == jogviszony || (!(b.Entity is SZAMFEJT) && b.Entity?.GetType().GetProperty("JOGVISZONY")?.GetValue(b.Entity) == jogviszony)).ToList())
            {
                // Detaching an added entity means a later save will not insert it. A modified
                // entity is reloaded with StoreWins, so its database values overwrite the edits.
                // For example, a newly typed deduction row disappears, and a changed monthly wage
                // returns to its stored amount.
                if (bejegyzes.State == System.Data.EntityState.Added) ctx.Detach(bejegyzes.Entity);
                else ctx.Refresh(System.Data.Objects.RefreshMode.StoreWins, bejegyzes.Entity);
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base handler runs first, and then any listener is notified. A null-conditional
            // call skips the notification when nobody subscribed.
            base.OnFormClosed(e);
            JogviszonyTorzsBezarEvent?.Invoke();
        }

        /// <summary>
        /// A képernyő minden mezőjét visszaírja a jogviszonyba, és ment. A rácsok sorait a
        /// sorellenőrzések már beírták; az eltartottak a panel mentésével kerülnek be.
        /// </summary>
        private bool AdatokMentese()
        {
            try
            {
                // Each assignment reads one control. A checkbox-like ChooseBox is compared with
                // its own marker, "I" or "X" depending on the box, so a box compared with the
                // wrong marker would always store false.
                JOGVISZONY j = jogviszony;
                j.FoglalkozasJellege = foglJellListaControl.KivalasztottAzon;
                j.FOGMOD = foglModListaControl.KivalasztottAzon;
                // When the converted entry date is null, BELEPES keeps its current value. The
                // other dates below are set to null in that case, which clears them.
                j.BELEPES = DatumDBFormara(belepDatumTextBox.Text) ?? j.BELEPES;
                j.KILEPES = DatumDBFormara(kilepDatumTextBox.Text);
                // Szam turns empty or non-numeric text into null, so an exit reason left empty
                // stores null rather than zero.
                j.KILEPOK = Szam(kilepOkListaControl.KivalasztottAzon);
                j.UTMUNKNAP = DatumDBFormara(utolsoMnapTextBox.Text);
                j.JogviszonySorszama = Szam(jogvSorszamTextBox.Text);
                j.MUNKAKOR = munkaKorTextBox.Text;
                j.MUNKATR = munkaidoListaControl.KivalasztottAzon;
                j.HETIMIDO = hetiMunkaidoTextBox.ValueDecimal;
                // OraPerc stores an empty string for a time field that holds only the mask's
                // separator, and the full masked text otherwise.
                j.NAPKEZD = OraPerc(mIdoKezdTextBox);
                j.NAPVEG = OraPerc(mIdoVegTextBox);
                j.MaximalisEvesTulorakSzama = Tizedes(maxTuloraCalcBox.Value);
                j.ELTERO = eltMunkrnTextBox.Text == "X";
                j.KERETHO = (short?)Szam(eltKeretTextBox.Value);
                // Loads the cost centres into memory and takes the first one with this company's
                // VAzon and the selected code. No match gives null.
                KTGHELY ktg = Adatbazis.DB.DbForintBer.KTGHELY.ToList().FirstOrDefault(k => k.VAzon == vallalt.VAzon && k.Kod == kltsHelyListaControl.KivalasztottAzon);
                // An empty selection always stores null, even if a cost centre with an empty code
                // exists.
                j.KTGHELY1 = kltsHelyListaControl.KivalasztottAzon == "" ? null : ktg;
                j.KIFNAP = kifNapTextBox.Value;
                j.BERFORM = berFormListaControl.KivalasztottAzon;
                // HatarozottIdejuSzerzodes is true only for the Hatarozott2 key. Any other
                // selection, including none, stores false.
                j.HatarozottIdejuSzerzodes = munkaszerzodesTipusaLista.KivalasztottAzon == Allando.MunkaszerzodesTipusa.Hatarozott2;
                j.HAVIBER = Tizedes(haviberTextBox.Value);
                j.ORABER = Tizedes(oraBerTextBox.Value);
                j.SzochoTvCsokkKedv = SzochoCsokkentettLista.KivalasztottAzon;
                j.BERFIZMOD = berfizListaControl.KivalasztottAzon;
                j.UtalasKozlemeny = KozlemenyTextBox.Text;
                // The field holds only a year and month, so ".01" is appended and the stored value
                // is the first day of that month.
                j.MunkKeretKezdete = DatumDBFormara(MunkKeretKezdetTextBox.Text + ".01");
                j.BeosztasNelkOrakKezelese = BeosztasNelkOrakKezeleseChBox.Text == "I";
                j.EgyszKotelezoenFizBer = KotelezoenFizBerLista.KivalasztottAzon;
                j.NEBIHTevekenysegAzon = NEBIHTevekenysegAzonTextBox.Text;
                j.FELIRszam = ostermFELIRTextBox.Text;
                j.CSALGAZD = ostermCsalGazdSzamTextBox.Text;
                j.MGADOSZ = ostermAdoTextBox.Text;
                j.MEGJ = ostermMegjTextBox.Text;
                j.OSTNEMH = elozo8millTextBox.Text == "I";
                j.OSTMAGAS = magJarAlapTextBox.Text == "I";
                j.MgOstJarulekfizNemKotelezett = MgostNemJarulekkotChBox.Text == "I";
                j.OSTHAVI = Tizedes(ostermHavJarAlapTextBox.Value);
                j.OstermeloMagasJarNegyedev = Szam(OstermMagasabbLista.KivalasztottAzon);
                j.NincsSzochoEsEgyeniJarulek = NincsSzochoJarulekChBox.Text == "X";
                j.TbjszerintNemBiztositott = TbjSzerintNemBiztositottChBox.Text == "X";
                j.MinimumJarulekAlap = minJarAlapTextBoxListaUserControl.KivalasztottAzon;
                j.MinimumJarulekAlapTagSzocho = minJarAlapTagSzochoLista.KivalasztottAzon;
                // Stores the box text itself rather than a flag, unlike the ChooseBoxes around it.
                j.ELLEVONMOD = AdoLevonChBox.Text;
                j.MASHOLTAG = masholTagTextBox.Text == "I";
                j.MASHOLASZ = masikVallAdoTextBox.Text;
                j.MASHOLNEV = masikVallNevTextBox.Text;
                j.MASHOL36 = mas36TextBox.Text == "I";
                j.EVSZJAMOD = egyeniSZJAListaControl.KivalasztottAzon;
                j.SZAKMTEBE = szakmTanJarFizModListaControl.KivalasztottAzon;
                j.SzakmunkasTanuloKepzseiIdeje = szakmTanKepzesiIdoListaControl.KivalasztottAzon;
                j.JarSzemelyiKedv = fogyatKedvTextBox.Text == "I";
                j.SzemelyiKedvKezdete = DatumDBFormara(fogyKedvKezdTextBox.Text);
                j.SzemelyiKedvVege = DatumDBFormara(fogyKedvVegTextBox.Text);
                j.JarHazasKedvezmeny = hazasKedvTextBox.Text == "I";
                j.HazasKedvKezdete = DatumDBFormara(hazasKedvKezdTextBox.Text);
                j.HazasKedvVege = DatumDBFormara(hazasKedvVegTextBox.Text);
                j.HazasKedvMaxOsszeg = hazasOsszegKedvTextBox.ValueDecimal;
                j.JarAnya4GyermekKedvezmeny = AnyaGyermekChBox.Text == "I";
                j.Anya4GyermekKedvKezdete = DatumDBFormara(AnyaGyermekKezdTextBox.Text);
                j.Anya4GyermekKedvVege = DatumDBFormara(AnyaGyermekVegTextBox.Text);
                j.AnyaGyermekKedvTipus = AnyakGyemKedvTipusListaControl.KivalasztottAzon;
                j.AnyaGyermek34ValtasDatum = DatumDBFormara(AnyaGyermekValtasTextBox.Text);
                j.FiatalKedvezmenyEnged = FiatalKedvezmenyChBox.Text == "I";
                j.FiatalKedvezmenyKezdete = DatumDBFormara(FiatalKedvezmenyKezdTextBox.Text);
                j.FiatalKedvezmenyVege = DatumDBFormara(FiatalKedvezmenyVegTextBox.Text);
                j.FiatalKedvezmenyMaxOsszeg = FiatalKedvezmenyOsszegTextBox.ValueDecimal;
                j.Anya30KedvezmenyEnged = Anya30KedvChBox.Text == "I";
                j.Anya30KedvezmenyKezdete = DatumDBFormara(Anya30KedvKezdTextBox.Text);
                j.Anya30KedvezmenyVege = DatumDBFormara(Anya30KedvVegTextBox.Text);
                j.NemEKHOSzerintAdozoOsszeg = nemEKHOSzerintAdozoCalcBox.ValueDecimal;
                j.EKHOsKozteherTeljesites = EKHOsKozteherTeljTextBox.Text == "X";
                j.EKHO36Oras = EKHO36OrasChBox.Text == "X";
                j.EKHOMaganszemlyAtvallalas = EKHOAtvallalasChBox.Text == "I";
                j.KTGELSZ = kltsElszNyilatUserControl.KivalasztottAzon;
                j.ONALLSZAZ = Tizedes(onTevKltsgTextBox.Value);
                j.FEORSZAM = fEORListaControl.KivalasztottAzon;
                j.FEORREGI = regiFEORListaControl.KivalasztottAzon;
                j.JOGCIMAZON = jogcimListaControl.KivalasztottAzon;
                j.JOGCIMDAT = DatumDBFormara(jogcDatumTextBox.Text);
                j.ALKMINAZON = nyenyiListaControl.KivalasztottAzon;
                j.MunkakepessegCsokkenesSzazalek = MunkakepessegCsokkenesCalcBox.ValueDecimal;
                j.CSEDMelletiMunkavegzes = CSEDMelletiMunkavegzesTextBox.Text == "X";
                j.CSEDMelletiMunkavegzesDatumTol = DatumDBFormara(CSEDMelletiMunkavegzesDatumTolTextBox.Text);
                j.CSEDMelletiMunkavegzesDatumIg = DatumDBFormara(CSEDMelletiMunkavegzesDatumIgTextBox.Text);
                j.GYEDMelletiMunkavegzes = GYEDMelletiMunkavegzesTextBox.Text == "X";
                j.GYEDMelletiMunkavegzesDatumTol = DatumDBFormara(GYEDMelletiMunkavegzesDatumTolTextBox.Text);
                j.GYEDMelletiMunkavegzesDatumIg = DatumDBFormara(GYEDMelletiMunkavegzesDatumIgTextBox.Text);
                j.GYESMelletiMunkavegzes = GYESMelletiMunkavegzesTextBox.Text == "X";
                j.GYESMelletiMunkavegzesDatumTol = DatumDBFormara(GYESMelletiMunkavegzesDatumTolTextBox.Text);
                j.GYESMelletiMunkavegzesDatumIg = DatumDBFormara(GYESMelletiMunkavegzesDatumIgTextBox.Text);
                j.OrokdijMelletiMunkavegzes = OrokdijMelletiMunkavegzesTextBox.Text == "X";
                j.OrokdijMelletiMunkavegzesDatumTol = DatumDBFormara(OrokdijMelletiMunkavegzesDatumTolTextBox.Text);
                j.OrokdijMelletiMunkavegzesDatumIg = DatumDBFormara(OrokdijMelletiMunkavegzesDatumIgTextBox.Text);
                j.JarulekFizAlsoHatarNemAlkalmazottOk = JarFizAlsoHatarNemAlkOkLista.KivalasztottAzon;
                j.JarulekFizAlsoHatarNemAlkalmazottDatumTol = DatumDBFormara(JarFizAlsoHatarNemDatumTolTextBox.Text);
                j.JarulekFizAlsoHatarNemAlkalmazottDatumIg = DatumDBFormara(JarFizAlsoHatarNemDatumIgTextBox.Text);
                j.MegvaltozottMunkakepessegTipus = MegvaltozottMunkakepessegTipusLista.KivalasztottAzon;
                j.MegvaltozottMunkakepessegTipusDatumTol = DatumDBFormara(MegvaltozottMunkakepessegTipusDatumTolTextBox.Text);
                j.MegvaltozottMunkakepessegTipusDatumIg = DatumDBFormara(MegvaltozottMunkakepessegTipusDatumIgTextBox.Text);
                j.EgyebTartosMegbizasiJogviszony = TartosMegbizasiJogviszonyChBox.Text == "I";
                j.RendszeresJovedelemArt1 = Art1ChBox.Text == "X";
                j.Torzsszam = TorzsSzamTextBox.Text;
                j.IALAPSZAB = szabAlapaSzerkTextBox.Text == "I";
                j.ALAPSZAB = (short?)Szam(szabAlapTextBox.Value);
                j.SZABELEV = szabElozoTextBox.ValueDecimal;
                j.SZABGYER = (short?)Szam(szabGyerTextBox.Value);
                j.SzabadsagEgyebAranyositando = (short?)Szam(szabTanTextBox.Value);
                j.SZABEGY = (short?)Szam(szabEgyebTextBox.Value);
                j.SzabadsagApasagi = szabApasagiTextBox.ValueDecimal;
                j.SzabadsagSzuloi = szabSzuloiiTextBox.ValueDecimal;
                j.TavolletiDijSzamitasiMod = tavDijVaneListaUserControl.KivalasztottAzon;
                j.TAVDIJNAP = Tizedes(tavdijEgyNapTextBox.Value);
                j.TAVDIJORA = Tizedes(tavdijEgyOraTextBox.Value);
                j.EKHOValasztasa = EKHOValasztasaChBox.Text == "I";
                j.KULFDOLG = egyebKulfTextBox.Text == "I";
                j.KULFDOLGTOL = DatumDBFormara(egyebKulfTolTextBox.Text);
                j.KULFDOLGIG = DatumDBFormara(egyebKulfIgTextBox.Text);
                j.ISKSZOVTAG = egyebIskSzovTextBox.Text == "I";
                j.OSZTONDIJAS = egyebOsztDijTextBox.Text == "I";
                j.EGYHAZISZEM = egyebEgyhaziSzemlTextBox.Text == "I";
                j.FejlesztoFoglalkoztatas = FejlesztoFoglChBox.Text == "I";
                j.NyugdijasSzovetkezetTag = NyugdijasSzovChBox.Text == "I";
                j.HallgatoiMunkaszerzodes = hallgatoiMunkTextBox.Text == "I";
                j.SzakkepzesiSzerzodes = SzakkepzesiSzerzChBox.Text == "I";
                j.SzakkepzesiSzerzodesTipus = SzakkepzesiSzerzTipuslChBox.Text == "X";
                j.SzakkepzesiSzerzodesMtSzerint = SzakkepzesiSzerzMtChBox.Text == "I";
                j.SzakkepzesiSzerzodesNemDualis = SzakkepzesiSzerzNemDualChBox.Text == "X";
                j.SzakkepzesiSzerzodesMtSzerintBere = SzakkepzesiSzerzMtBereCalcBox.ValueDecimal;
                j.SzakkepzesiSzerzodesMtSzerintSzochomentes = SzakkepzesiSzerzMtSzochoMentesChBox.Text == "X";
                j.Pedagogus = pedagogusTextBox.Text == "I";
                j.KOZCELUFOGL = egyebKozcFoglTextBox.Text == "I";
                j.FEOR9VEletkoerAlapjanTiltas = FEOREletkortiltasChBox.Text == "X";
                j.KutatokUtaniKedv = KutatoKedvChBox.Text == "I";
                j.KutatokUtaniKedvDatumtol = DatumDBFormara(KutatoKedvMTextBox.Text);
                j.DoktorjeloltUtaniKedv = doktorjeloltekUtaniKedvTextBox.Text == "I";
                j.DoktorjeloltUtaniKedvDatumtol = DatumDBFormara(doktorjeloltekUtaniKedvMDateTextBox.Text);
                j.MegvaltozottMunkakepesseg = MegvaltozottMunkakepessegChBox.Text == "I";
                j.MegvaltozottMunkakepessegDatumtol = DatumDBFormara(MegvaltozottMunkakepessegTolTextBox.Text);
                j.MegvaltozottMunkakepessegDatumig = DatumDBFormara(MegvaltozottMunkakepessegIGTextBox.Text);
                j.SzocSzovetkezetTagja = szocSzovTextBox.Text == "I";
                j.SzocSzovetkezetTagjaDatumtol = DatumDBFormara(szocSzovTolTextBox.Text);
                j.VedettKoruKedv = VedettKoruChBox.Text == "I";
                j.VedettKoruKedvDatumtol = DatumDBFormara(VedettKoruMTextBox.Text);
                j.MunkaeroPiacraKedv = MunkaeroPiacraChBox.Text == "I";
                j.MunkaeroPiacraKedvDatumtol = DatumDBFormara(MunkaeroPiacraTolTextBox.Text);
                j.MunkaeroPiacraKedvDatumig = DatumDBFormara(MunkaeroPiacraIgTextBox.Text);
                j.MunkaeroPiacra3GyerKedv = MunkaeroPiacra3GyerChBox.Text == "I";
                j.MunkaeroPiacra3GyerKedvDatumtol = DatumDBFormara(MunkaeroPiacra3GyerTolTextBox.Text);
                j.MunkaeroPiacra3GyerKedvDatumig = DatumDBFormara(MunkaeroPiacra3GyerIgTextBox.Text);
                j.MunkaeroPiacraAdokedvKerelem = AdokedvKerelemChBox.Text == "X";
                j.MunkaeroPiacraGyerKedvKerelemDatum = DatumDBFormara(AdokedvKerelemDatumTextBox.Text);
                j.SzakOkSzochoKedv = SzakOktChBox.Text == "I";
                j.SzakOktStatusz = SzakOktStatuszLista.KivalasztottAzon;
                j.SzakOktSzakmaKod = SzakOktSzakmaKodLista.KivalasztottAzon;
                // The three multipliers are parsed straight from the box text with
                // CalcBox.Ertelmez, the same parser that Tizedes wraps.
                j.SzakOktSzakmaSzorzo = CalcBox.Ertelmez(SzakOktSzakmaSzorzoCalcBox.Text);
                j.SzakOktEvfolyamiSzorzo = CalcBox.Ertelmez(SzakOktEvfolyamSzorzoCalcBox.Text);
                j.SzakOktKepzTerSulySzorzo = CalcBox.Ertelmez(SzakOktKepzTerSzorzoCalcBox.Text);
                j.MasikTagallambanBiztositott = masikTagallBiztChooseBox.Text == "I";
                j.EgyszFoglBerNapi = egyszNapiBerChBox.Text == "X";
                // Records the local time and the logged-in user's name as the last modification on
                // every successful pass through this method.
                j.MODDATE = DateTime.Now;
                j.MODNEV = Globalis.Felhasznalo.Nev;

                // The dependants panel writes its data into the same context first, so the single
                // SaveDB call below stores the record and the dependants together.
                eltarottPanel.AdatokMentese();
                Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception ex)
            {
                // Any exception, from the panel or from the save, is shown to the user and
                // reported as false. The values already copied into the record stay in it.
                MsgBox.Hiba("Hiba a mentés közben!", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A jogviszony dátumainak és a személy többi jogviszonyával való összefüggéseinek
        /// szabályai; üres szöveg, ha rendben van, különben a hiba leírása. A vizsgált jogviszony
        /// (akár már a személyhez csatolt, akár még nem) önmagával nem ütközik. Egyszerűsített
        /// foglalkoztatásnál a foglalkoztatás módjától függetlenül sem lehet átfedés, egyébként
        /// azonos jellegű és módú jogviszonyok nem fedhetik át egymást.
        /// </summary>
        public static string TobbJogviszonyOsszefuggesSzabalyok(bool meglevo, string foglJelleg, string foglMod, JOGVISZONY jogviszony, SZEMELY szemely, DateTime? belepes, DateTime? kilepes)
        {
            // The checks run in this order, so a missing entry date is reported even if the exit
            // date is also wrong.
            if (belepes == null)
                return "A belépés dátumát meg kell adni!";
            // An exit on the same day as the entry is allowed, because only an earlier exit fails.
            if (kilepes != null && kilepes < belepes)
                return "A kilépés dátuma nem lehet korábbi a belépés dátumánál!";
            // Without a person there is nothing to compare against, so the dates alone decide the
            // result.
            if (szemely == null)
                return "";
            // The record itself is skipped by reference. For an existing record, any other object
            // with the same JOGAZON is skipped too, such as a separately loaded copy of the same
            // row.
            foreach (JOGVISZONY masik in szemely.JOGVISZONY.Where(j => !ReferenceEquals(j, jogviszony) && (!meglevo || jogviszony == null || j.JOGAZON != jogviszony.JOGAZON)))
            {
                // For the simplified employment type, any mode counts as the same. For every other
                // type, both the type and the mode must match before an overlap is checked.
                bool azonos = masik.FoglalkozasJellege == foglJelleg &&
                    (foglJelleg == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 || masik.FOGMOD == foglMod);
                // Both periods count as closed intervals, and a missing exit date counts as
                // DateTime.MaxValue, meaning open-ended. For example, another record running from
                // day 1 to day 10 conflicts with one entering on day 10, because both ends are
                // inclusive.
                if (azonos && masik.BELEPES <= (kilepes ?? DateTime.MaxValue) && belepes <= (masik.KILEPES ?? DateTime.MaxValue))
                {
                    // Only the first conflicting record is reported. Its entry date is formatted
                    // with toStringSpecHu.
                    return "A személynek ebben az időszakban már van azonos jellegű jogviszonya (belépés: " + masik.BELEPES.toStringSpecHu() + ")!";
                }
            }
            return "";
        }

        /// <summary>
        /// The text is trimmed and parsed. " 12 " gives 12, while null, empty, non-numeric text or
        /// a value outside the int range gives null, because TryParse fails.
        /// </summary>
        private static int? Szam(string szoveg) => int.TryParse(szoveg?.Trim(), out int ertek) ? ertek : (int?)null;
        /// <summary>
        /// Lets decimal fields be written with the same parser that the CalcBox controls use.
        /// </summary>
        private static decimal? Tizedes(string szoveg) => CalcBox.Ertelmez(szoveg);
        /// <summary>Óra:perc mező szövege; üresen (csak a maszk írásjele) üres.</summary>
        private static string OraPerc(MaskedTextBox mezo) => mezo.Text.Trim(' ', ':') == "" ? "" : mezo.Text;
        #endregion

        #region Listák, vezérlők beállítása
        private void ListakBeallitasa()
        {
            // Most lists take their entries from Allando constant classes. The quarter list is a
            // fixed 1 to 4. The code tables come from CSVReader data, with the key column and the
            // name column given by name.
            foglJellListaControl.ListaMegadas(new Allando.FoglalkoztatasJellege());
            foglModListaControl.ListaMegadas(new Allando.FoglalkoztatasModja());
            kilepOkListaControl.ListaMegadas(new Allando.KilepesOk());
            munkaidoListaControl.ListaMegadas(new Allando.MunkaidoTipus());
            berFormListaControl.ListaMegadas(new Allando.BerezesiForma());
            berfizListaControl.ListaMegadas(new Allando.BerfizetesModja());
            munkaszerzodesTipusaLista.ListaMegadas(new Allando.MunkaszerzodesTipusa());
            KotelezoenFizBerLista.ListaMegadas(new Allando.KotelezoenFizetendoBer());
            SzochoCsokkentettLista.ListaMegadas(new Allando.SzochoTvCsokkentettOsszeguKedvezmeny());
            minJarAlapTextBoxListaUserControl.ListaMegadas(new Allando.MinJarulekAlap());
            minJarAlapTagSzochoLista.ListaMegadas(new Allando.MinJarulekAlapTagSzocho());
            egyeniSZJAListaControl.ListaMegadas(new Allando.EgyeniSZJAFizetesModja());
            szakmTanJarFizModListaControl.ListaMegadas(new Allando.SzakmunkasTanJarulekFiz());
            szakmTanKepzesiIdoListaControl.ListaMegadas(new Allando.SzakmunkasTanKikepIdeje());
            kltsElszNyilatUserControl.ListaMegadas(new Allando.KoltsegelszamoloasiNyilatkozat());
            tavDijVaneListaUserControl.ListaMegadas(new Allando.TavolletiDijSzamMod());
            JarFizAlsoHatarNemAlkOkLista.ListaMegadas(new Allando.JarulekFizAlsoHatarNemAlkOk());
            MegvaltozottMunkakepessegTipusLista.ListaMegadas(new Allando.MegvaltozottMunkakepessegTipus());
            AnyakGyemKedvTipusListaControl.ListaMegadas(new Allando.AnyakGyermekKedvezmenyTipus());
            SzakOktStatuszLista.ListaMegadas(new Allando.SzakOktatasiStatusz());
            OstermMagasabbLista.ListaMegadas(new System.Collections.Generic.List<string> { "1", "2", "3", "4" });
            fEORListaControl.ListaMegadas(CSVReader.FEOR, "FEORSZAM", "FEORNEV");
            regiFEORListaControl.ListaMegadas(CSVReader.FEOR93, "FEORSZAM", "FEORNEV");
            jogcimListaControl.ListaMegadas(CSVReader.JOGCIM, "JOGCIMAZON", "JOGCIMNEV");
            nyenyiListaControl.ListaMegadas(CSVReader.NYENYI, "NYENYIAZ", "NYENYINEV");
            SzakOktSzakmaKodLista.ListaMegadas(CSVReader.SzakOktatasiSzakmaKod, "Kod", "SzakmaNev");
            // ToList runs the company filter in the database and then builds the ListBoxDataSource
            // items in memory. LINQ to Entities cannot translate a constructor call that takes
            // arguments.
            kltsHelyListaControl.ListaMegadas(Adatbazis.DB.DbForintBer.KTGHELY.Where(k => k.VAzon == vallalt.VAzon).ToList()
                .Select(k => new ListBoxDataSource(k.Kod, k.KTGNEV)).ToList());
        }

        /// <summary>
        /// A foglalkoztatás jellegéhez és módjához tartozó mezők mutatása; a változás után a
        /// függő mezők ellenőrzése újrafut, hogy elrejtsék és kiürítsék a már nem érvényes adatokat.
        /// </summary>
        private void KontrollKonfiguracioBeallitasa(bool jellegValtozott, bool modValtozott)
        {
            // Called from both Validating handlers. It always refreshes which controls are shown,
            // but it runs the default and revalidation step only when the type or the mode
            // actually changed.
            string jelleg = foglJellListaControl.KivalasztottAzon;
            // A jelleg és a mód csak addig módosítható, amíg a jogviszonynak nincs számfejtése.
            foglJellListaControl.Enabled = foglModListaControl.Enabled = jogviszony == null || !jogviszony.SZAMFEJT.Any();
            // Each Lathato call shows and enables its controls only for the one employment type
            // that uses them, and hides and disables them for every other type.
            Lathato(jelleg == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, KotelezoenFizBerLista, label1, egyszNapiBerChBox);
            Lathato(jelleg == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3, szakmTanJarFizModListaControl, label157, szakmTanKepzesiIdoListaControl, szakmTanKepzesiIdoLabel);
            Lathato(jelleg == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, ostermAdoTextBox, ostermAdoTextBoxLabel, ostermFELIRTextBox, ostermFELIRLabel,
                ostermCsalGazdSzamTextBox, ostermCsalGazdSzamTextBoxLabel, NEBIHTevekenysegAzonTextBox, NEBIHTevekenysegAzonLabel, elozo8millTextBox, label51,
                magJarAlapTextBox, label54, ostermHavJarAlapTextBox, ostermHavJarAlapLabel, OstermMagasabbLista, OstermMagasabbLabel, MgostNemJarulekkotChBox, label19,
                ostermMegjTextBox, label83);
            if (jellegValtozott || modValtozott)
            {
                // Applied only after a change, so simply revisiting the lists does not refill
                // codes the user has emptied.
                AlapertAlkMinKodokBeallitasa();
                // Revalidates the tab pages only for an existing record whose type and mode can
                // still be edited. A record that already has payroll runs, or a new record, is not
                // revalidated here.
                if (jogviszony != null && foglJellListaControl.Enabled)
                {
                    ValidateChildren(tabControl);
                }
            }
        }

        /// <summary>
        /// Visible and Enabled always get the same value, so a hidden control is also disabled and
        /// cannot take focus while hidden.
        /// </summary>
        private static void Lathato(bool lathato, params Control[] vezerlok)
        {
            foreach (Control c in vezerlok)
            {
                c.Visible = c.Enabled = lathato;
            }
        }

        private void foglJellListaControl_Validating(object sender, CancelEventArgs e)
        {
            // The change is measured against the previous value before that value is overwritten.
            // The first call after loading counts as a change whenever any type is selected,
            // because ElozoFoglJelleg starts empty.
            bool valtozott = ElozoFoglJelleg != foglJellListaControl.KivalasztottAzon;
            ElozoFoglJelleg = foglJellListaControl.KivalasztottAzon;
            // An empty selection puts a message on the list, which blocks OK. A non-empty one
            // clears the message.
            errorProviderAll.SetError(foglJellListaControl, ElozoFoglJelleg == "" ? "A foglalkoztatás jellegét meg kell adni!" : "");
            KontrollKonfiguracioBeallitasa(valtozott, false);
        }

        private void foglModListaControl_Validating(object sender, CancelEventArgs e)
        {
            // Works like the type handler, but reports a change of mode, which also triggers the
            // defaults and the revalidation.
            bool valtozott = ElozoFoglMod != foglModListaControl.KivalasztottAzon;
            ElozoFoglMod = foglModListaControl.KivalasztottAzon;
            errorProviderAll.SetError(foglModListaControl, ElozoFoglMod == "" ? "A foglalkoztatás módját meg kell adni!" : "");
            KontrollKonfiguracioBeallitasa(false, valtozott);
        }

        /// <summary>
        /// Üres jogcím és alkalmazás minősége helyett a foglalkoztatás jellegéhez illő alapérték
        /// (szociális szövetkezeti tagnál a szocSzovTextBox_Validating állítja).
        /// </summary>
        private void AlapertAlkMinKodokBeallitasa()
        {
            // If either code is already set, nothing changes, so a code the user chose is never
            // overwritten.
            if (nyenyiListaControl.KivalasztottAzon != "" || jogcimListaControl.KivalasztottAzon != "")
                return;
            string jelleg = foglJellListaControl.KivalasztottAzon;
            // Only these two employment types get default codes. For every other type, both codes
            // stay empty.
            if (jelleg == Allando.FoglalkoztatasJellege.Alkalmazott2 || jelleg == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                jogcimListaControl.KivalasztottAzon = "1101";
                // The code for the quality of employment depends on whether the vocational
                // training contract box shows "I".
                nyenyiListaControl.KivalasztottAzon = SzakkepzesiSzerzChBox.Text == "I" ? "46" : "1";
            }
        }

        private void AnyaGyermekChBox_Validating(object sender, CancelEventArgs e)
        {
            // When KellEMutatni returns false for this box, the handler leaves everything
            // unchanged.
            if (!KellEMutatni(AnyaGyermekChBox, false)) return;
            bool jar = AnyaGyermekChBox.Text == "I";
            // The two dates and the type list follow the box: they are shown and enabled only when
            // it is "I".
            Lathato(jar, AnyaGyermekKezdTextBox, AnyaGyermekKezdLabel, AnyaGyermekVegTextBox, AnyaGyermekVegLabel, AnyakGyemKedvTipusListaControl, AnyaGyermekTipusLabel);
            if (!jar)
            {
                // Clears the dates and their messages, so hidden fields cannot block OK or be
                // saved. The change date is in this list, and it is hidden separately below
                // because the Lathato call above does not include it.
                foreach (Control c in new Control[] { AnyaGyermekKezdTextBox, AnyaGyermekVegTextBox, AnyaGyermekValtasTextBox })
                {
                    c.Text = "";
                    errorProviderAll.SetError(c, "");
                }
                AnyaGyermekValtasTextBox.Visible = AnyaGyermekValtasTextBox.Enabled = false;
            }
            else
            {
                // When the benefit applies, the type list is validated again so that its rules run
                // against the current state.
                ValidateControl(AnyakGyemKedvTipusListaControl);
            }
        }

        private void fogyatKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Returns without changes when KellEMutatni returns false for this box, just like the
            // mothers' benefit handler.
            if (!KellEMutatni(fogyatKedvTextBox, false)) return;
            bool jar = fogyatKedvTextBox.Text == "I";
            Lathato(jar, fogyKedvKezdTextBox, fogyKedvKezdLabel, fogyKedvVegTextBox, fogyKedvVegLabel);
            if (!jar)
            {
                // With no entitlement, both dates are emptied and their messages removed, so
                // AdatokMentese stores null for both and they cannot block OK.
                fogyKedvKezdTextBox.Text = fogyKedvVegTextBox.Text = "";
                errorProviderAll.SetError(fogyKedvKezdTextBox, "");
                errorProviderAll.SetError(fogyKedvVegTextBox, "");
            }
        }
        #endregion
    }
}
