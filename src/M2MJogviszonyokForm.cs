/*
 * Asks the NAV M2M service for the company's insured employment relationships in a date range and
 * shows them as a report or exports them to Excel. Both buttons lead to Letrehoz, which validates
 * the dates, makes sure a NAV password exists, calls AdatokLekerdez and then picks the output. If
 * NAV reports the query as still running, AdatokLekerdez polls its status every five seconds on
 * the UI thread and pumps messages so the Cancel button can set megszakit. While a query runs, the
 * buttons' enabled state and text show its state, and MegseButton_Click uses the OK button's state
 * to choose between cancelling and closing.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using NAVM2MAdozo;
using NAVM2MCmd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Ber
{
    public class M2MJogviszonyokForm : OsForm
    {
        /// <summary>
        /// BezarEvent is raised when Letrehoz finishes without an exception, and by Cancel when no
        /// query is running. This class does not subscribe to it.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Built once in the constructor and handed to the report as its file name.
        /// </summary>
        private string fileNev;
        /// <summary>
        /// Set by MegseButton_Click while polling runs, and read at the top of each polling round
        /// in AdatokLekerdez.
        /// </summary>
        private bool megszakit = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label egyebEGTLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox kezdetTextBox;
        private System.Windows.Forms.MaskedTextBox vegTextBox;
        private ListaUserControl TipusLista;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Label folyamatbanLabel;
        private Button ExcelExportButton;

        /// <summary>
        /// Sets up the keyboard shortcuts, loads the type list and presets the period fields before
        /// the user edits them.
        /// </summary>
        public M2MJogviszonyokForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EscGomb = MegseButton;

            AltalanosEventekBeallitasa(this);

            TipusLista.ListaMegadas(new Allando.M2MJogviszonyTipusLista());

            kezdetTextBox.Text = Segedeszkoz.HonapEleje(1).toStringSpecHu();
            vegTextBox.Text = Segedeszkoz.HonapVege(12).toStringSpecHu();

            // The same file name is used for every report made while this form is open.
            fileNev = Segedeszkoz.CegDatumosString("biztosítotti jogviszonyok");

            ActiveControl = kezdetTextBox;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Letrehoz(false);
        }

        private void ExcelExportButton_Click(object sender, EventArgs e)
        {
            Letrehoz(true);
        }

        /// <summary>
        /// The excel argument only chooses the output once the query has succeeded. Validation, the
        /// password prompt and the query are the same for both buttons.
        /// </summary>
        private void Letrehoz(bool excel)
        {
            // ValidateChildren runs the date Validating handlers. These fill errorProviderAll,
            // which NincsHiba then checks.
            ValidateChildren();

            Control error;
            if (!NincsHiba(this, errorProviderAll, out error))
            {
                HibasKontrolKezeles(error);
                return;
            }

            // Without the NAV password the password form is asked first; cancelling it skips the query.
            if (NAVM2MCredentials.FelhasznaloJelszo == null)
            {
                // The password form is expected to fill NAVM2MCredentials. The null check just
                // below decides whether the query goes ahead.
                NAVM2MJelszoForm jelszoForm = new NAVM2MJelszoForm();
                PopupFormBeallitas(jelszoForm, MegjelenitesiMod.Lentrol, false);
                jelszoForm.VarAmigKeszenlesz();
                if (NAVM2MCredentials.FelhasznaloJelszo == null)
                    return;
            }

            // Lets pending window messages run, so the form redraws after the popup closes and
            // before the blocking query starts.
            Application.DoEvents();
            List<BiztositottiJogviszonyFoglalkoztatoAdatai> adatok = null;

            try
            {
                NAVM2MStatusz eredmeny;
                using (new HourGlass())
                {
                    Application.DoEvents();
                    adatok = AdatokLekerdez(out eredmeny);

                }

                // The order of these checks matters. A cancelled poll returns a null status, so
                // null must be tested before result is read. Only a successful, non-empty result
                // reaches the report or the export.
                if (eredmeny == null)
                {
                    MsgBox.Informacio("A lekérdezés meg lett szakítva!", "Információ");
                }
                else if (!eredmeny.result)
                {
                    MsgBox.Hiba(eredmeny.errorMessage, "Hiba!");
                }
                else if (adatok == null || adatok.Count == 0)
                {
                    MsgBox.Informacio("A lekérdezés nem tartalmaz adatot!", "Információ");
                }
                else if (excel)
                {
                    ExcelLetrehoz(adatok);
                }
                else
                {
                    RiportLetrehoz(adatok);
                }

                // Raised for a cancel, a service error, an empty result and a finished output
                // alike. It is not raised when an exception is caught below.
                BezarEvent?.Invoke();
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba az adatok lekérdezés közben!", ex);
            }
        }

        /// <summary>
        /// Builds the report from the fetched list and adds heading parameters for company name,
        /// query time, formatted tax number and type.
        /// </summary>
        private void RiportLetrehoz(List<BiztositottiJogviszonyFoglalkoztatoAdatai> adatok)
        {
            M2MJogviszonyokRiport riport = new M2MJogviszonyokRiport(adatok)
            {
                FileNev = fileNev
            };

            riport.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("VNEV", DB.vallalat.VNEV));
            riport.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("LEKRDEZESIDOPONTJA", "Lekérdezés időpontja: " + DateTime.Now.ToString("yyyy.MM.dd HH:mm")));
            riport.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ADOSZAM", "Adószám: " + Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM)));
            // Uses the same Teljes2 test as the query in AdatokLekerdez, so the heading label
            // "MIND" or "NYITOTT" matches the relationship type that was requested.
            riport.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("TIPUS", TipusLista.KivalasztottAzon == (string)Allando.M2MJogviszonyTipusLista.Teljes2 ? "MIND" : "NYITOTT"));

            ReportForm rf = new ReportForm(riport, null);

            // This form is closed before the report popup is shown and waited on.
            Close();
            PopupFormBeallitas(rf, MegjelenitesiMod.Lentrol, false, true);
            rf.VarAmigKeszenlesz();
        }

        /// <summary>
        /// Flattens each relationship into one anonymous row and passes the whole list to
        /// Export2Excel under the name "Jogviszonyok".
        /// </summary>
        private void ExcelLetrehoz(List<BiztositottiJogviszonyFoglalkoztatoAdatai> adatok)
        {
            using (new HourGlass())
            {
                List<object> list = new List<object>();

                foreach (BiztositottiJogviszonyFoglalkoztatoAdatai item in adatok)
                {
                    // Only the latest filing by filing time feeds the filing columns. When an item
                    // has no filings, ber is null and those columns become empty or null.
                    Bejelentes ber = item.Bejelentes.OrderByDescending(b => b.BejelentesIdopontja).FirstOrDefault();

                    // The property names and order of this object define the exported row. For
                    // FEOR codes and weekly hours, the entry with the latest start date counts as
                    // current. For suspensions, an entry with no end date sorts first; among ended
                    // ones, the latest end wins. Identifier columns start with an apostrophe,
                    // which Excel treats as a text marker, so the identifiers are not read as
                    // numbers. TAJ_SZAM gets the apostrophe even when ber is null. Flag-type
                    // fields are turned into Igen/Nem text by KategoriaFeldolgoz.
                    var kitolt = new
                    {
                        BEJELENTES_IDOPONTJA =                 ber?.BejelentesIdopontja.Value.DateTime.ToString("yyyy.MM.dd HH:mm") ?? "",
                        BEJELENTES_JELLEGE =                   ber?.BejelentesJellege?? "",
                        ADATLAP_IKTATOSZAMA =                  ber != null ? "'" + ber.AdatlapIktatoszama : "",
                        MUNKAVALLALO_NEVE =                    item.MunkavallaloNeve,
                        MUNKAVALLALO_ADOAZONOSITOJA =          "'" + item.MunkavallaloAdoazonositoJele.AdoalanyAzonosito,
                        JOGVISZONY_KEZDET =                    item.JogviszonyAlapadatok?.JogviszonyKezdete == null ? "" : item.JogviszonyAlapadatok.JogviszonyKezdete.Value.DateTime.toStringSpecHu(),
                        JOGVISZONY_VEGE =                      item.JogviszonyAlapadatok?.JogviszonyVege == null ? "" : item.JogviszonyAlapadatok.JogviszonyVege.Value.DateTime.toStringSpecHu(),
                        JOGVISZONY_TIPUS =                     item.JogviszonyAlapadatok?.JogviszonyKodMegnevezes,
                        FEOR08_0KORU_UTOLSO_KOD =              item.Feor?.OrderByDescending(f => f.FeorErvenyessegKezdete).FirstOrDefault()?.FeorKod,      // Ez a jelenleg hatályos FEOR 08-as kód
                        FEOR08_0KORU_UTOLSO_MEGNEVEZES =       item.Feor?.OrderByDescending(f => f.FeorErvenyessegKezdete).FirstOrDefault()?.FeorMegnevezes,           // Ez a jelenleg hatályos FEOR 08-as  megnevezés
                        HATALYOSSAG_KEZDO_DATUMA =             item.Feor?.OrderByDescending(f => f.FeorErvenyessegKezdete).FirstOrDefault()?.FeorErvenyessegKezdete is null ? null : item.Feor?.OrderByDescending(f => f.FeorErvenyessegKezdete).FirstOrDefault()?.FeorErvenyessegKezdete.GetValueOrDefault().DateTime.toStringSpecHu(),                                            // Ez a jelenleg hatályos FEOR 08-as kód hatályba lépésének dátuma
                        HETI_MUNKAORAK_SZAMA =                 item.HetiOra?.OrderByDescending(h => h.HetiMunkaoraKezdete).FirstOrDefault()?.HetiMunkaora,      // Ez a jelenleg hatályos heti munkaórák száma
                        HETI_MUNKAORAK_DATUMA =                item.HetiOra?.OrderByDescending(h => h.HetiMunkaoraKezdete).FirstOrDefault()?.HetiMunkaoraKezdete is null ? null : item.HetiOra?.OrderByDescending(h => h.HetiMunkaoraKezdete).FirstOrDefault()?.HetiMunkaoraKezdete.GetValueOrDefault().DateTime.toStringSpecHu(), // Ez a jelenleg hatályos heti munkaórák kezdő dátuma
                        SZUNETELTETES_KEZDET =                 item.Szuneteltetes?.OrderByDescending(sz => sz.SzuneteltetesVege == null).ThenByDescending(sz => sz.SzuneteltetesVege).FirstOrDefault()?.SzuneteltetesKezdete is null ? null : item.Szuneteltetes?.OrderByDescending(sz => sz.SzuneteltetesVege == null).ThenByDescending(sz => sz.SzuneteltetesVege).FirstOrDefault()?.SzuneteltetesKezdete.GetValueOrDefault().DateTime.toStringSpecHu(),
                        SZUNETELTETES_VEGE =                   item.Szuneteltetes?.OrderByDescending(sz => sz.SzuneteltetesVege == null).ThenByDescending(sz => sz.SzuneteltetesVege).FirstOrDefault()?.SzuneteltetesVege is null ? null : item.Szuneteltetes?.OrderByDescending(sz => sz.SzuneteltetesVege == null).ThenByDescending(sz => sz.SzuneteltetesVege).FirstOrDefault()?.SzuneteltetesVege.GetValueOrDefault().DateTime.toStringSpecHu(),
                        TAJ_SZAM =                             "'" + ber?.TajSzam,
                        SZULETESI_NEV =                        ber?.SzuletesiNev,
                        ANYJA_NEVE =                           ber?.AnyjaNeve,
                        SZULETESI_ORSZAG =                     ber?.SzuletesiOrszagKodNev,
                        SZULETESI_DATUM_HELY =                 ber?.SzuletesiDatumHely,
                        ALLAMPOLGARSAG =                       ber?.AllampolgarsagKodNev,
                        CIM =                                  ber?.Cim,
                        ADATLAP_STATUSZ =                      ber?.AdatlapStatusz,
                        ADATLAP_TIPUSA =                       ber?.AdatlapTipusa,
                        POTLAP_SZAMA =                         ber?.PotlapSzama,
                        BEERKEZES_DATUMA =                     ber?.BeerkezesDatuma == null ? null : ber?.BeerkezesDatuma.GetValueOrDefault().DateTime.toStringSpecHu(),
                        TOBB_MUNKAVALLALO =                    ber?.TobbMunkavallalo,
                        KIZAROLAG_TOVABBI_FOGLALKOZTATO =      ber?.KizarolagTovabbiFoglalkoztato,
                        NAGYCSALADOSKEDVEZMENY =               ber?.NagycsaladosKedvezmeny,

                        KORABBI_BIZTOSITASI_JOGVISZONY_KEZDETE =ber?.KorabbiBiztositasiJogviszonyKezdete == null ? null : ber?.KorabbiBiztositasiJogviszonyKezdete.GetValueOrDefault().DateTime.toStringSpecHu(),
                        KORABBI_BIZTOSITASI_JOGVISZONY_VEGE =   ber?.KorabbiBiztositasiJogviszonyVege == null ? null : ber?.KorabbiBiztositasiJogviszonyVege.GetValueOrDefault().DateTime.toStringSpecHu(),
                        KORABBI_BIZTOSITASI_JOGVISZONY_KODNEV = ber?.KorabbiBiztositasiJogviszonyKodNev,                               // "Korábbi biztosítási jogviszony típusa" egy felsorolási tábla szöveges megnevezése
                        KORABBI_FEOR08_KODNEV =                 ber?.KorabbiFeor08KodNev,                                              // "Korábbi FEOR 08 kód" egy felsorolási tábla szöveges megnevezése
                        KORABBI_FEOR93_KODNEV =                 ber?.KorabbiFeor93KodNev,                                              // "Korábbi FEOR 93 kód" egy felsorolási tábla szöveges megnevezése
                        KORABBI_HETI_MUNKAORAK_SZAMA =          ber?.KorabbiHetiMunkaorakSzama,                                        // Korábbi jogviszonyban lévő heti munkaórák száma
                        KORABBI_SZUNETELES_KEZDETE =            ber?.KorabbiSzunetelesKezdete == null ? null : ber?.KorabbiSzunetelesKezdete.GetValueOrDefault().DateTime.toStringSpecHu(),               // Korábbi jogviszonyban a szünetelés kezdete
                        KORABBI_SZUNETELES_VEGE =               ber?.KorabbiSzunetelesVege == null ? null : ber?.KorabbiSzunetelesVege.GetValueOrDefault().DateTime.toStringSpecHu(),                  // Korábbi jogviszonyban a szünetelés vége
                        KORABBI_VALTOZAS_DATUM_HATALY =         ber?.KorabbiValtozasHatalyDatuma == null ? null : ber?.KorabbiValtozasHatalyDatuma.GetValueOrDefault().DateTime.toStringSpecHu(),


                        BEJELENTES_2007_ELOTTI =               KategoriaFeldolgoz(ber?.Bejelentes2007Elotti == null ? null : ber?.Bejelentes2007Elotti.ToString()),
                        ADOAZONOSITOKEPZES_KERESE =            KategoriaFeldolgoz(ber?.AdoazonositoKepzesKerese == null ? null : ber?.AdoazonositoKepzesKerese.ToString()),
                        ELOTARSASAGKENTADOSZAMOKEPZES =        KategoriaFeldolgoz(ber?.ElotarsasagkentAdoszammalRendelkezes == null ? null : ber?.ElotarsasagkentAdoszammalRendelkezes.ToString()),   // Előtársaságként adószámmal rendelkezünk.
                        ADOSZAMNELKULIELOTARSASAG =            KategoriaFeldolgoz(ber?.AdoszammalNemRendElotarsasagBejelentes == null ? null : ber?.AdoszammalNemRendElotarsasagBejelentes.ToString()),  // Előtársaságként adószámmal nem rendelkezünk
                        HATOSAGI =                             KategoriaFeldolgoz(ber?.HatosagiJelzesAlapjanJavitottNyomtatvany == null ? null : ber?.HatosagiJelzesAlapjanJavitottNyomtatvany.ToString()),
                        ADOSZAMATJELENTO =                     KategoriaFeldolgoz(ber?.IsmeteltBejelentesAdoszamMegszerzes == null ? null : ber?.IsmeteltBejelentesAdoszamMegszerzes.ToString()),
                        JOGUTODLASMIATT =                      KategoriaFeldolgoz(ber?.BejelentesJogutodlasMiatt == null ? null : ber?.BejelentesJogutodlasMiatt.ToString()),
                        JOGUTODLASNAPJA =                      ber?.JogutodlasNapja == null ? null : ber?.JogutodlasNapja.GetValueOrDefault().DateTime.toStringSpecHu(),
                        JOGELODMEGALAKULASNAPJA =              ber?.JogelodMegalakulasanakNapja == null ? null : ber?.JogelodMegalakulasanakNapja.GetValueOrDefault().DateTime.toStringSpecHu(),
                        JOGELODNEVE =                          ber?.JogelodNeve,
                        JOGELODADOSZAMA =                      ber?.JogelodAdoszama?.AdoalanyAzonosito,
                        JOGELODVISSZAMENOLEGES =               KategoriaFeldolgoz(ber?.JogelodnelVisszamenolegesKorrekcioLehet == null ? null : ber?.JogelodnelVisszamenolegesKorrekcioLehet.ToString()),
                        TOBBIFOGLALKOZTATO =                   ber?.TovabbiFoglalkoztato.LastOrDefault()?.MunkaltatoNeve
                    };

                    list.Add(kitolt);
                }

                // The third argument and the workbook handling belong to Export2ExcelClass. This
                // method only supplies the rows and the sheet name.
                Export2ExcelClass.Export2Excel(list, "Jogviszonyok", true);
            }
        }

        /// <summary>
        /// Turns a flag value's text into a Yes/No label. Null gives an empty string, and any text
        /// containing "NEM_" anywhere gives "Nem". For example, "NEM_X" gives "Nem", "IGEN" gives
        /// "Igen", and an empty string also gives "Igen".
        /// </summary>
        private string KategoriaFeldolgoz(string kategoria)
        {
            if (kategoria == null)
            {
                return "";
            }

            if (kategoria.IndexOf("NEM_") == -1)
            {
                return "Igen";
            }

            return "Nem";
        }

        /// <summary>
        /// A disabled OK button means a query is running, so the click only asks the polling loop
        /// to stop. Otherwise it asks the owner to close.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (!OKbutton.Enabled)
            {
                megszakit = true;
            }
            else
            {
                BezarEvent?.Invoke();
            }
        }

        /// <summary>
        /// Returns the fetched relationships and reports the service status through eredmeny, which
        /// is null when the user cancelled. The finally block puts the buttons and label back even
        /// if a service call throws.
        /// </summary>
        private List<BiztositottiJogviszonyFoglalkoztatoAdatai> AdatokLekerdez(out NAVM2MStatusz eredmeny)
        {
            List<BiztositottiJogviszonyFoglalkoztatoAdatai> adatok = new List<BiztositottiJogviszonyFoglalkoztatoAdatai>();

            // During the first request both buttons are disabled and Cancel is hidden, so a cancel
            // is only possible once polling has started.
            OKbutton.Enabled = false;
            MegseButton.Text = "Megszakít";
            MegseButton.Enabled = MegseButton.Visible = false;
            folyamatbanLabel.Visible = true;

            try
            {
                JOGVISZONY jv = Segedeszkoz.EgyeniCegFoJogviszony(DB.vallalat, 0, false);

                // For an individual company with a main relationship record, the tax ID of that
                // person is sent. Otherwise the company tax number goes through Left(8).
                string adoazon = jv != null ? jv.SZEMELY.ADOAZON.Trim() : DB.vallalat.ADOSZAM.Trim().Left(8);

                NAVM2MManagerAdozo m2m = new NAVM2MManagerAdozo();
    
                // The Teljes2 type maps to JogviszonyTipus 1 and every other choice maps to 0. The
                // dates are parsed from the masked text boxes, which the validation has already
                // checked.
                eredmeny = m2m.GetBiztositottiJogviszonyFoglalkoztatoAdat(NAVM2MCredentials.FelhasznaloNev, NAVM2MCredentials.FelhasznaloJelszo, NAVM2MCredentials.AlairoKulcs, Segedeszkoz.DatumStringbol(kezdetTextBox.Text), Segedeszkoz.DatumStringbol(vegTextBox.Text), null, TipusLista.KivalasztottAzon == (string)Allando.M2MJogviszonyTipusLista.Teljes2 ? (NAVM2MManagerAdozo.JogviszonyTipus)1 : (NAVM2MManagerAdozo.JogviszonyTipus)0, adoazon, ref adatok);

                // An in-progress flag means NAV accepted the query but has no data yet. The rows
                // then come from the status calls below.
                if (eredmeny.JogviszonyAdatokLekerdezesFolyamatban == true)
                {
                    MegseButton.Enabled = MegseButton.Visible = true;

                    // A fresh list is used, so nothing the first call wrote into adatok mixes with
                    // the polled results.
                    adatok = new List<BiztositottiJogviszonyFoglalkoztatoAdatai>();

                    // The requestId and pageNumber from the first answer are reused unchanged for
                    // every status call.
                    string requestId = eredmeny.requestId;
                    int pageNumber = eredmeny.pageNumber;
                    do
                    {
                        // The label switches between red and black each round as a sign of
                        // activity. DoEvents lets a Cancel click that was queued during the sleep
                        // run before the flag is checked.
                        folyamatbanLabel.ForeColor = Color.Red;
                        Application.DoEvents();
                        if (megszakit)
                        {
                            eredmeny = null;
                            break;
                        }

                        // This blocks the UI thread for five seconds. Clicks made during the wait
                        // are queued and handled by the next DoEvents.
                        Thread.Sleep(5000);
                        folyamatbanLabel.ForeColor = Color.Black;
                        Application.DoEvents();
                        Cursor.Current = Cursors.WaitCursor;

                        // Each status call replaces eredmeny. The loop ends when NAV no longer
                        // reports the query as running, or when the user cancels.
                        eredmeny = m2m.GetBiztositottiJogviszonyFoglalkoztatoAdatStatusz(NAVM2MCredentials.FelhasznaloNev, NAVM2MCredentials.FelhasznaloJelszo, NAVM2MCredentials.AlairoKulcs, pageNumber, requestId, ref adatok);
                    } while (eredmeny.JogviszonyAdatokLekerdezesFolyamatban == true);
                }
            }
            finally
            {
                // These lines restore the controls after a normal finish, a cancel and a failed
                // service call, so the open form can be used again.
                folyamatbanLabel.Visible = false;
                MegseButton.Text = "Mégse(Esc)";
                MegseButton.Enabled = MegseButton.Visible = true;
                OKbutton.Enabled = true;
            }

            return adatok;
        }

        /// <summary>
        /// Checks the start date's format and then its order against the end date, and puts any
        /// error into errorProviderAll for NincsHiba to read.
        /// </summary>
        private void kezdetTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(kezdetTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(kezdetTextBox, vegTextBox, true, errorProviderAll);
        }

        /// <summary>
        /// Same checks as the start field, with the flag passed to TolIgDatumEllenorzes switched to
        /// false.
        /// </summary>
        private void vegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumValidalas(vegTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(kezdetTextBox, vegTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// Ctrl+E starts the Excel export unless an earlier handler already took the key. Other
        /// keys go back unhandled so other handlers can see them.
        /// </summary>
        private void M2MJogviszonyokForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }

            e.Handled = true;
            if (e.KeyCode == Keys.E && e.Control)
            {
                ExcelExportButton.PerformClick();
            }
            else
            {
                e.Handled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The two date fields use the mask 0000\.00\.00, which takes four digits,
        /// two digits and two digits separated by dots. errorProviderAll is not declared in this
        /// class but is initialised inside this BeginInit/EndInit pair.
        /// </summary>
        private void InitializeComponent()
        {
            OKbutton = new Button();
            labelFH90 = new Label();
            label2 = new Label();
            egyebEGTLabel = new Label();
            label1 = new Label();
            kezdetTextBox = new MaskedTextBox();
            vegTextBox = new MaskedTextBox();
            TipusLista = new ListaUserControl();
            MegseButton = new Button();
            folyamatbanLabel = new Label();
            ExcelExportButton = new Button();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            // 
            // OKbutton
            // 
            OKbutton.BackColor = Color.Transparent;
            OKbutton.ForeColor = SystemColors.ControlText;
            OKbutton.Location = new Point(536, 152);
            OKbutton.Margin = new Padding(4);
            OKbutton.Name = "OKbutton";
            OKbutton.Size = new Size(114, 27);
            OKbutton.TabIndex = 50;
            OKbutton.Text = "Riport (Ent)";
            OKbutton.UseVisualStyleBackColor = false;
            OKbutton.Click += OKbutton_Click;
            // 
            // labelFH90
            // 
            labelFH90.BackColor = Color.Transparent;
            labelFH90.Dock = DockStyle.Top;
            labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            labelFH90.Location = new Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new Size(663, 35);
            labelFH90.TabIndex = 9;
            labelFH90.Text = "Biztosítási jogviszonyok lekérdezése";
            labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(209, 108);
            label2.Name = "label2";
            label2.Size = new Size(48, 16);
            label2.TabIndex = 19;
            label2.Text = "Típus:";
            // 
            // egyebEGTLabel
            // 
            egyebEGTLabel.AutoSize = true;
            egyebEGTLabel.BackColor = Color.Transparent;
            egyebEGTLabel.Location = new Point(137, 46);
            egyebEGTLabel.Name = "egyebEGTLabel";
            egyebEGTLabel.Size = new Size(120, 16);
            egyebEGTLabel.TabIndex = 83;
            egyebEGTLabel.Tag = "Jelleg=[Alkalmazott,Bedolgozo, Egyeb]";
            egyebEGTLabel.Text = "Időszak kezdete:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(157, 77);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 84;
            label1.Tag = "Jelleg=[Alkalmazott,Bedolgozo, Egyeb]";
            label1.Text = "Időszak vége:";
            // 
            // kezdetTextBox
            // 
            kezdetTextBox.BackColor = Properties.Settings.Default.KotelezoHatterSzin;
            kezdetTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            kezdetTextBox.Location = new Point(263, 43);
            kezdetTextBox.Mask = "0000\\.00\\.00";
            kezdetTextBox.Name = "kezdetTextBox";
            kezdetTextBox.Size = new Size(90, 23);
            kezdetTextBox.TabIndex = 1;
            kezdetTextBox.Validating += kezdetTextBox_Validating;
            // 
            // vegTextBox
            // 
            vegTextBox.BackColor = Properties.Settings.Default.KotelezoHatterSzin;
            vegTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            vegTextBox.Location = new Point(263, 74);
            vegTextBox.Mask = "0000\\.00\\.00";
            vegTextBox.Name = "vegTextBox";
            vegTextBox.Size = new Size(90, 23);
            vegTextBox.TabIndex = 5;
            vegTextBox.Validating += vegTextBox_Validating;
            // 
            // TipusLista
            // 
            TipusLista.AlapErtek = null;
            TipusLista.AutomatikusNyitasIrany = true;
            TipusLista.AzonositoLatszik = false;
            TipusLista.ElobbErtek = false;
            TipusLista.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            TipusLista.KivalasztottAzon = "";
            TipusLista.KivalasztottElem = "";
            TipusLista.LehetUres = false;
            TipusLista.Location = new Point(263, 104);
            TipusLista.Margin = new Padding(4);
            TipusLista.Name = "TipusLista";
            TipusLista.ReadOnly = false;
            TipusLista.Size = new Size(163, 25);
            TipusLista.SorokSzama = 4;
            TipusLista.TabIndex = 9;
            TipusLista.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
            // 
            // MegseButton
            // 
            MegseButton.BackColor = Color.Transparent;
            MegseButton.DialogResult = DialogResult.Cancel;
            MegseButton.Location = new Point(12, 152);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new Size(102, 27);
            MegseButton.TabIndex = 88;
            MegseButton.TabStop = false;
            MegseButton.Text = "Mégse (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += MegseButton_Click;
            // 
            // folyamatbanLabel
            // 
            folyamatbanLabel.AutoSize = true;
            folyamatbanLabel.BackColor = Color.Transparent;
            folyamatbanLabel.Location = new Point(226, 157);
            folyamatbanLabel.Name = "folyamatbanLabel";
            folyamatbanLabel.Size = new Size(103, 16);
            folyamatbanLabel.TabIndex = 89;
            folyamatbanLabel.Text = "folyamatban...";
            folyamatbanLabel.Visible = false;
            // 
            // ExcelExportButton
            // 
            ExcelExportButton.Location = new Point(373, 152);
            ExcelExportButton.Name = "ExcelExportButton";
            ExcelExportButton.Size = new Size(156, 27);
            ExcelExportButton.TabIndex = 48;
            ExcelExportButton.Text = "Excel export (Ctrl-E)";
            ExcelExportButton.UseVisualStyleBackColor = true;
            ExcelExportButton.Click += ExcelExportButton_Click;
            // 
            // M2MJogviszonyokForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderColor = Color.Black;
            BorderWidth = 4;
            ClientSize = new Size(663, 191);
            Controls.Add(ExcelExportButton);
            Controls.Add(folyamatbanLabel);
            Controls.Add(MegseButton);
            Controls.Add(TipusLista);
            Controls.Add(vegTextBox);
            Controls.Add(kezdetTextBox);
            Controls.Add(label1);
            Controls.Add(egyebEGTLabel);
            Controls.Add(label2);
            Controls.Add(labelFH90);
            Controls.Add(OKbutton);
            Margin = new Padding(4);
            Name = "M2MJogviszonyokForm";
            Text = "Szerkesztés";
            KeyDown += M2MJogviszonyokForm_KeyDown;
            ((ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
