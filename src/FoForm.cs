/*
 * Hosts the payroll program's main MDI window. At startup it scales the window for DPI, shows the
 * splash, repairs a failed database connection through the settings form, enforces login, warns
 * about automatic backups, and then opens the main menu with the client picker. Most Megjelenites
 * methods follow one pattern: EltuntetesAblakMenu hides whatever is shown, a new form is created,
 * its close event is wired back to FoMenuMegjelintese or CegesMenuMegjelenitese, and FormBeallitas
 * centres it and records it as the single active child. MenuKivalasztas maps the text of the
 * selected menu node to one of these methods. The move and resize handlers keep the window near
 * its load-time aspect ratio and scale the status strip to match. FormClosing refuses to exit
 * while a company or a function form is open; after confirmation it saves settings, stops the
 * background worker and stores the downloaded base rates.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using ClassExtensions;
using log4net;
using System.Reflection;
using log4net.Appender;
using log4net.Repository;
using log4net.Core;
using System.ComponentModel;
using Newtonsoft.Json;
using Ber.Konstans;
using System.ServiceModel;
using NAVM2MCmd;
using NAVM2MAdozo;
using System.Data;
using System.Net.Http;
using System.Windows.Forms.DataVisualization.Charting;
using Ionic.Zip;
using System.Data.Common;
using Ber.Properties;
using WCFServiceFS;
using static System.Linq.Queryable;

namespace Ber
{
    public partial class FoForm : Form
    {
        /// <summary>
        /// Logger keyed on the declaring type. The same instance records failed logins, memory
        /// readings, restarts, log-export errors and the final exit.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Menu form currently shown as an MDI child, or null. EltuntetesAblakMenu closes it and
        /// sets it to null. FoForm_FormClosing treats a null or hidden menu as proof that some
        /// function form is still on screen.
        /// </summary>
        public MenuForm menuForm;
        /// <summary>
        /// Chart window shown beside the company menu. It is created only in
        /// CegesMenuMegjelenitese, and it is closed and set to null by both EltuntetesAblakMenu and
        /// FoMenuMegjelintese.
        /// </summary>
        public GrafikonForm grafikonForm;
        /// <summary>
        /// Last client picker created. It is kept so UgyfelKivalasztFormMegjelenitese can skip
        /// building a second picker while this one is still visible.
        /// </summary>
        private UgyfelKivalasztForm ugyfelKivalasztForm;
        /// <summary>
        /// Assigned only in FoForm_Load and never replaced. EltuntetesAblakMenu only hides it, so
        /// the same instance is shown again by the client-picker path and read by
        /// WebHirekFormVisible.
        /// </summary>
        private WebHirekForm webHirekForm;
        public string UtolsoMenupontFomenu;
        /// <summary>
        /// Created in FoForm_Shown: early when the database connection failed, or later when update
        /// checks are enabled. The backgroundWorker event handlers forward to it, and
        /// FoForm_FormClosing copies its downloaded rates into the database.
        /// </summary>
        private Frissites frissites;

        /// <summary>
        /// When true, FoForm_FormClosing returns at once, skipping every check, prompt and cleanup
        /// step. FoForm_Shown resets it to false before the login step.
        /// </summary>
        public bool mindenkeppenBezar { get; set; }

        /// <summary>
        /// Status strip height and font size captured in FoForm_Load. They stay zero before that,
        /// which makes statusStripMeretezes return without scaling.
        /// </summary>
        private int statusbarEredetiMagassag;
        private float statusbarEredetiFontMeret;

        /// <summary>
        /// Client size captured in FoForm_Load before the DPI enlargement. FoForm_Resize uses it as
        /// the aspect-ratio reference, and statusStripMeretezes uses it as the baseline height for
        /// its scale factor.
        /// </summary>
        internal Size eredetiMeret { get; set; }
        /// <summary>
        /// A formra tervezéskor jellemző arányszám
        /// </summary>
        internal double foAblakEredetiArany { get; set; }
        /// <summary>
        /// A form aktuális mérete
        /// </summary>
        internal Size mostaniMeret { get; set; }
        /// <summary>
        /// Alapértelmezett DPI 96
        /// </summary>
        public const float dpiNomal = 96f;
        /// <summary>
        /// A megjelenítéshez 100°/o esetén
        /// </summary>
        public double dpiArany { get; private set; }

        /// <summary>
        /// Write-only shortcut to the status-bar message. The value goes through Program.foForm,
        /// and infoLabel_TextChanged then arranges for the text to be blanked five seconds later.
        /// </summary>
        public string InfoSav
        {
            set
            {
                Program.foForm.infoLabel.Text = value;
            }
        }
        /// <summary>
        /// True while the window sits in the screen-filling Normal state that FoForm_Resize builds
        /// in place of a real maximise. While it is set, Move and Resize stop recording the
        /// ordinary geometry.
        /// </summary>
        private bool MaximizaltKepernyo;
        /// <summary>
        /// Last size and position in the ordinary Normal state. They are restored when the
        /// screen-filling mode is left again.
        /// </summary>
        private Size NemMaximizaltUtolsoMeret;
        private Point NemMaximizaltPozicio;
        /// <summary>
        /// Window size when a user resize starts. FoForm_ResizeEnd compares widths against it to
        /// tell which edge was dragged.
        /// </summary>
        private Size AtmeretezesInduloMeret;

        /// <summary>
        /// The single function form currently shown through FormBeallitas or the client picker.
        /// EltuntetAblak and EltuntetesAblakMenu hide it and set it to null, so a new form never
        /// stacks on top of an old one.
        /// </summary>
        private OsForm aktualisForm;
        /// <summary>
        /// Timer created lazily by infoLabel_TextChanged. It fires 5000 ms after the last message
        /// change and clears the message.
        /// </summary>
        private System.Windows.Forms.Timer szovegTorlo;
        #region Form eseménykezelők

        /// <summary>
        /// Rebuilds the window caption and the company label from the current company row, month,
        /// lock state, demo flag, local-database flag, test mode and user name. It runs after
        /// company or month switches, menu rebuilds and the test-mode toggle. It queries VALLAL and
        /// Felhasznalo, so it needs an open database connection.
        /// </summary>
        public void CaptionEsStatuszSavFrissites()
        {
            // Null when no company is selected, for example right after FoMenuMegjelintese clears
            // the current company; that case builds the short caption and an empty company label.
            VALLAL vallal = Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == Globalis.AktualisVAzon);
            string demo = Globalis.Tulajdonos.Demo ? " DEMO verzió " : "";

            if (vallal == null)
            {
                this.Text = "Bérszámfejtés " + 
                    Globalis.szamfejtesiEv + 
                    demo;
                CegStatusLabel.Text = "";
            }
            else
            {
                // Lock test: a null LEZARTHO counts as 0, and the month is marked locked when
                // LEZARTHO is at least the current month. With LEZARTHO 3, months 1 to 3 show "->
                // Zárolt" and month 4 does not. The same test feeds the status label below.
                this.Text = "Bérszámfejtés " + 
                    Globalis.szamfejtesiEv + 
                    "     »     " + 
                    Segedeszkoz.VAzonMegjelenitFormara(vallal.VAzon) + "  " + 
                    vallal.VNEV +
                    "    | Aktuális hónap: " + Globalis.AktualisHonap + 
                    ((vallal.LEZARTHO ?? 0) >= Globalis.AktualisHonapInt ? " -> Zárolt" : "") + 
                    demo;
                // Company label in the status strip: month and lock marker first, then the
                // formatted company identifier and name. It is the short counterpart of the
                // caption.
                CegStatusLabel.Text = "Hónap: " + Globalis.AktualisHonap + 
                    ((vallal.LEZARTHO ?? 0) >= Globalis.AktualisHonapInt ? " -> Zárolt" : "") + 
                    "   |   " + 
                    Segedeszkoz.VAzonMegjelenitFormara(vallal.VAzon) + "  " + 
                    vallal.VNEV;
            }

            // This suffix is added only when the owner record is not a local database but this
            // installation is marked for local use.
            if (!Globalis.Tulajdonos.LokalisAdatbazis && Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                this.Text += " - Lokális adatbázis";
            }

            // Test mode can be toggled at run time with Ctrl+Alt+T in the menu tree, which calls
            // this method again so the suffix appears or disappears at once.
            if (Program.TestMod)
            {
                this.Text += " - TESZT MÓD";
            }

            // The user name is appended only when more than one user row exists and someone is
            // logged in, so single-user installations keep the plain caption.
            if (Adatbazis.DB.DbForintBer.Felhasznalo.Count() > 1 && Globalis.Felhasznalo != null)
            {
                this.Text += " - " + Globalis.Felhasznalo.Nev;
            }
        }

        public FoForm()
        {
            InitializeComponent();
            // Double buffering the frame reduces flicker when MDI children are swapped on its
            // background image.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Clears tooltips when the main window loses activation, so a tooltip from the active
        /// child or from ChooseBox does not stay floating over another window.
        /// </summary>
        private void FoForm_Deactivate(object sender, EventArgs e)
        {
            if (ActiveControl != null && ActiveControl is OsForm)
            {
                (ActiveControl as OsForm).toolTip.RemoveAll();
            }
            if (ChooseBox.toolTip != null)
            {
                ChooseBox.toolTip.RemoveAll();
            }
        }

        /// <summary>
        /// Runs before the window is first shown: records the baseline sizes, enlarges the window
        /// for DPI, shows the splash modally, fills the version label and applies a random theme.
        /// The baselines must be read before Size changes, because Resize and ResizeEnd compare
        /// against them.
        /// </summary>
        private void FoForm_Load(object sender, EventArgs e)
        {
            // Created here because EltuntetesAblakMenu and UgyfelKivalasztFormMegjelenitese both
            // use this form without a null check, and both run during FoForm_Shown.
            webHirekForm = new WebHirekForm();
            eredetiMeret = ClientSize;
            // The ratio uses the outer Size rather than ClientSize. FoForm_ResizeEnd snaps every
            // user resize back to this ratio.
            foAblakEredetiArany = (double)Size.Width / Size.Height;
            mostaniMeret = ClientSize;
            statusbarEredetiMagassag = statusStrip.Size.Height;
            statusbarEredetiFontMeret = statusStrip.Font.Size;
            NemMaximizaltUtolsoMeret = Size;
            NemMaximizaltPozicio = Location;

            using (Graphics g = this.CreateGraphics())
            {
                // At 96 DPI the ratio is 1 and the size stays as it is. At 144 DPI it is about
                // 0.667, and dividing by it enlarges the window by 1.5, for example from 1024 by
                // 728 to 1536 by 1092.
                dpiArany = dpiNomal / g.DpiX;
                if (dpiArany != 1 && dpiArany != 0)
                {
                   Size = new Size((int)(Size.Width / dpiArany), (int)(Size.Height / dpiArany));
                }
            }

            // The splash is modal, so the rest of the startup waits until it is closed.
            LogoForm logoForm = new LogoForm();
            logoForm.ShowDialog();

            if (Ber.Properties.Settings.Default.MaximizeStart == true)
            {
                WindowState = FormWindowState.Maximized;
            }
            // Test mode shows the build number next to the major and minor version. Otherwise the
            // label shows only major and minor, and the full file version moves to the tooltip.
            if (Program.TestMod)
            {
                versionStatusLabel.Text = "Verzió: " + 
                    Assembly.GetExecutingAssembly().GetName().Version.Major + " . " + 
                    Assembly.GetExecutingAssembly().GetName().Version.Minor + " . " + 
                    FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileBuildPart;
            }
            else
            {
                versionStatusLabel.Text = "Verzió: " + 
                    Assembly.GetExecutingAssembly().GetName().Version.Major + " . " + 
                    Assembly.GetExecutingAssembly().GetName().Version.Minor;

                versionStatusLabel.ToolTipText = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            }
            // The caption can be built only with an open connection. When the connection is
            // missing, FoForm_Shown refreshes the caption after the settings form has run.
            if (Adatbazis.DB.DbForintBer != null && Adatbazis.DB.DbForintBer.Connection.State == ConnectionState.Open)
            {
                CaptionEsStatuszSavFrissites();
            }

            if (Ber.Properties.Settings.Default.Theme == "Véletlenszerű")
            {
                // With the random theme setting, one of these five theme names is applied at each
                // start. Next(0, 5) returns 0 to 4, so every entry can be chosen.
                string[] temak = new string[] { "Zöld", "Notesz", "Kék", "Windows", "Fekete-Fehér" };
                Random r = new Random();
                BeallitasokForm.Temak(temak[r.Next(0, temak.Length)]);
            }

            Segedeszkoz.ANYKHelymeghatarozas();
            // First scaling pass, now that eredetiMeret, the strip baselines and dpiArany are all
            // set.
            statusStripMeretezes();

            if (Program.TestMod)
            {
                // This extra worker is created and started only in test mode.
                backgroundWorkerTeszt = new BackgroundWorker();
                backgroundWorkerTeszt.DoWork += new DoWorkEventHandler(backgroundWorkerTeszt_DoWork);
                if (Program.TestMod)
                {
                    backgroundWorkerTeszt.RunWorkerAsync();
                }
            }
        }
        private BackgroundWorker backgroundWorkerTeszt;

        /// <summary>
        /// Runs once the window is visible. It repairs a missing database connection through the
        /// settings form, enforces login, reports the automatic-backup state, and then opens either
        /// the change list or the main menu with the client picker.
        /// </summary>
        private void FoForm_Shown(object sender, EventArgs e)
        {
            Globalis.Felhasznalo = new FelhasznaloKezelo();

            // Connection failure path: the update check starts early, and all windows are hidden.
            // VarAmigKeszenlesz then blocks until the settings form is done, and the caption is
            // rebuilt with the new connection.
            if (Adatbazis.DB.DbForintBer == null || Adatbazis.DB.DbForintBer.Connection.State != ConnectionState.Open)
            {
                frissites = new Frissites();
                frissites.Indit();
                InfoSav = "Nem sikerült csatlakozni az adatbázishoz!";
                EltuntetesAblakMenu();
                BeallitasokForm beallitasok = new BeallitasokForm();
                FormBeallitas(beallitasok);
                beallitasok.VarAmigKeszenlesz();
                CaptionEsStatuszSavFrissites();
            }
            // Cleared before login so that a later close goes through every check in
            // FoForm_FormClosing.
            mindenkeppenBezar = false;
            // Login loop: each pass shows the login form, tries the credentials and logs a failed
            // attempt. It then asks whether to retry, and ends on success or when the second
            // custom button ("Kilép") is chosen.
            if (Globalis.Felhasznalo.KellBeleptetes())
            {
                BejelentkezesForm bejelentkezesForm = new BejelentkezesForm();
                bool sikeresBelepes = false;
                do
                {
                    bejelentkezesForm.ShowModal();
                    if (Globalis.Felhasznalo.Belepes(bejelentkezesForm.FelhasznaloNev, bejelentkezesForm.Jelszo))
                    {
                        sikeresBelepes = true;
                        break;
                    }
                    log.WarnFormat("Rossz belépési kísérlet {0}", bejelentkezesForm.FelhasznaloNev);
                }
                while (MsgBox.Show("Nem sikerült a belépés helytelen felhasználó név vagy jelszó miatt!", "Hiba!", MsgButtons.Custom2Buttons, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Újra", "Kilép", "") != MsgBoxDialogResult.CustomButton2);
                if (!sikeresBelepes)
                {
                    // Unsubscribing first keeps this exit from running the close prompts and
                    // cleanup in FoForm_FormClosing.
                    FormClosing -= FoForm_FormClosing;
                    Application.Exit(); //Close biztosan nem megy, nem is nyílt még meg teljesen a FoForm, pedig Close hívás után már nem nyílik meg többet
                    return;
                }
            }

            // Backup warnings are skipped when the stored machine name equals the "no automatic
            // backup" constant. Otherwise an error result, a version error, or a last run at least
            // seven days old each produce one message, in that order of precedence.
            string gepnev = KozosParameter.Lekerdez("AutoMentesPCNev", false);
            if (gepnev != BeallitasokForm.AUTOMENTES_NINCS)
            {
                string utolso_hiba = KozosParameter.Lekerdez("AutoMentesUtolsoMentes", false);
                DateTime? utolso_idopont = KozosParameter.LekerdezDatum("AutoMentesUtolsoMentes");
                if (utolso_hiba == BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_HIBA)
                {
                    MsgBox.Hiba(string.Format("Az utolsó automatikus mentés a {0} nevű gépen HIBÁVAL leállt, ellenőrizze a beállításokat!", gepnev),
                        "Hiba!");
                }
                else if (utolso_hiba == BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_DBVER)
                {
                    MsgBox.Hiba(string.Format("Az utolsó automatikus mentés a {0} nevű gépen HIBÁVAL leállt, mert az program verziója régi! Frissítse a bérprogramot a {0} nevű gépen!", gepnev),
                        "Hiba!");
                }
                else if (utolso_idopont.HasValue)
                {
                    // TimeSpan.Days counts whole days only. A gap of 6 days 23 hours gives 6 and
                    // no warning, while a gap of 7 days gives one.
                    if ((DateTime.Now - utolso_idopont.Value).Days >= 7) //Több mint egy hete nem volt figyelmeztetés
                    {
                        MsgBox.Hiba(string.Format("Az utolsó automatikus mentés régebbi mint egy hét, ellenőrizze a beállításokat a {0} nevű gépen!", gepnev),
                            "Hiba!");
                    }
                }
            }

            SpecialisUzenetek.CegfuggetlenUzenetek();
            // With ShowChanges set, the change list opens first. Its close event leads into
            // FoMenuEsUgyfelAblakMegjelenitese, so both paths end at the main menu with the client
            // picker.
            if (Ber.Properties.Settings.Default.ShowChanges)
            {
                ValtozasokMegjFormMegjelenitese();
            }
            else
            {
                FoMenuEsUgyfelAblakMegjelenitese("");

            }

            // frissites is already set here only if the connection-failure path above started an
            // update check; the null test keeps a second check from starting.
            if (Ber.Properties.Settings.Default.CheckUpdates && frissites == null)
            {
                frissites = new Frissites();
                frissites.Indit();
            }
            if (Settings.Default.TopMost)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Decides whether the application may exit. Some conditions let the close through at once
        /// and others cancel it. Only after the user confirms does it save settings, stop the
        /// background worker and store the downloaded base rates.
        /// </summary>
        private void FoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Either flag bypasses every check, so forced exits and exits after a fatal error are
            // never blocked or prompted.
            if (mindenkeppenBezar || Globalis.HibaMiattKozvetlenulKiLehetLepni)
            {
                return;
            }
            // A close requested during a child animation is cancelled silently, with no message.
            if (OsForm.AnimacioFolyamatban)
            {
                e.Cancel = true;
                return;
            }
            // A company still selected in the database layer blocks exit until the user leaves it.
            if (Adatbazis.DB.vallalat != null)
            {
                MsgBox.Show("Megnyitott vállalat esetén nem tud kilépni, zárja be előbb!",
                            "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                e.Cancel = true;
                return;
            }
            // When the menu is missing or hidden, another function form is on screen, so exit is
            // refused until that form returns to a menu.
            if (menuForm == null || !menuForm.Visible)
            {
                MsgBox.Show("Megnyitott funkció esetén nem tud kilépni, zárja be előbb!",
                            "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                e.Cancel = true;
                return;
            }
            // Local-use installations get a third choice that writes a quick backup before exit.
            // Only "Nem" cancels; after the backup choice the close continues even if the folder
            // dialog was cancelled.
            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                MsgBoxDialogResult ered = MsgBox.Show("Biztos ki szeretne lépni a programból?",
                    "Kilépés", MsgButtons.Custom3Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Igen", "Nem", "Gyorsmentéssel");

                if (ered == MsgBoxDialogResult.CustomButton2) //Nem
                {
                    e.Cancel = true;
                    return;
                }
                else if (ered == MsgBoxDialogResult.CustomButton3) //Gyorsmentéssel
                {
                    folderBrowserDialog.SelectedPath = Ber.Properties.Settings.Default.UtolsoMentesUtvonal;
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Remembering the folder before Settings.Default.Save below persists it,
                        // so it is offered first at the next exit.
                        Settings.Default.UtolsoMentesUtvonal = folderBrowserDialog.SelectedPath;
                        Mentes mentes = new Mentes(Settings.Default.UtolsoMentesUtvonal, null, true);
                        Cursor = Cursors.WaitCursor;
                        // A non-empty string from GyorsMentes is an error message and is shown;
                        // the close still proceeds afterwards.
                        String msg = mentes.GyorsMentes();
                        Cursor = Cursors.Default;
                        if (msg != "")
                        {
                            MsgBox.Show(msg, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                        }
                    }
                }
            }
            else
            {
                if (MsgBox.Show("Biztos ki szeretne lépni a programból?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Settings are saved only on a confirmed close; cancelled closes return before this
            // point.
            Settings.Default.Save();
            // The worker is asked to cancel. The UI thread then polls every 500 ms while pumping
            // messages, giving up after 30 seconds (about 60 polls) so the exit cannot wait
            // indefinitely.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                InfoSav = "Kérem várjon amíg leáll háttérben futó frissítés ellenőrzése folyamat.";
            }
            var timeout = new Stopwatch();
            timeout.Start();
            while (backgroundWorker.IsBusy && timeout.ElapsedMilliseconds < 30 * 1000)
            {
                Thread.Sleep(500); //időt ad az async rutinnak
                Application.DoEvents();
            }

            // Runs under Frissites.syncLock, so the update code cannot change Kamatok during the
            // copy. The local table is emptied and refilled with new IDs 1, 2, 3 and so on, in the
            // order of the downloaded list, and then saved once.
            lock (Frissites.syncLock)
            {
                if (frissites != null && frissites.Kamatok != null)
                {
                    foreach (JegybankiAlapKamat j in Adatbazis.DB.DbForintBer.JegybankiAlapKamat.ToList())
                    {
                        Adatbazis.DB.DbForintBer.DeleteObject(j);
                    }
                    int i = 0;
                    foreach (WCFServiceFS.JegybankiAlapkamat j in frissites.Kamatok)
                    {
                        JegybankiAlapKamat k = new JegybankiAlapKamat();
                        k.ID = ++i;
                        k.Kamat = j.Kamat;
                        k.Datumig = j.Datumig;
                        Adatbazis.DB.DbForintBer.JegybankiAlapKamat.AddObject(k);
                    }
                    Adatbazis.DB.SaveDB(true, false, false);
                }
            }

            log.Info("Kilépés");
        }

        /// <summary>
        /// Records the position only in the ordinary Normal state, so moves made while maximised or
        /// in screen-filling mode do not replace the position to restore.
        /// </summary>
        private void FoForm_Move(object sender, EventArgs e)
        {
            if (!MaximizaltKepernyo && WindowState == FormWindowState.Normal)
            {
                NemMaximizaltPozicio = Location;
            }
        }

        /// <summary>
        /// Turns a maximise into a toggle: the first maximise becomes a Normal-state window sized
        /// to the screen at the load-time aspect ratio, and the next maximise returns to the saved
        /// ordinary geometry. Outside those cases it records the ordinary geometry, and every pass
        /// rescales the status strip.
        /// </summary>
        private void FoForm_Resize(object sender, EventArgs e)
        {
            // Minimising changes nothing; returning here keeps the saved geometry and the strip
            // scale as they were.
            if (WindowState == FormWindowState.Minimized)
            {
                return;
            }

            //Ha maximalizálva van és módosult az oldalak aránya akkor az a fullscreen kapcsoláshoz szükséges                
            if (WindowState == FormWindowState.Maximized)
            {
                // The toggle fires only when the maximised client area's height-to-width ratio
                // differs from the load-time ratio by more than 0.01. For a 1008 by 690 baseline
                // that ratio is about 0.685, while a wide screen gives about 0.53.
                if (Math.Abs((double)ClientSize.Height / ClientSize.Width - (double)eredetiMeret.Height / eredetiMeret.Width) > 0.01)
                {
                    // Second maximise while in screen-filling mode: the saved geometry is
                    // restored. The flag is cleared last because setting WindowState raises Resize
                    // again, and while the flag is still true that nested call does not overwrite
                    // the saved size and position.
                    if (MaximizaltKepernyo)
                    {
                        WindowState = FormWindowState.Normal;
                        Size = NemMaximizaltUtolsoMeret;
                        Location = NemMaximizaltPozicio;
                        MaximizaltKepernyo = false;
                    }
                    else
                    {
                        // The flag is set before leaving Maximized for the same reason: the nested
                        // Resize must not record the screen-filling geometry as the ordinary one.
                        MaximizaltKepernyo = true;

                        WindowState = FormWindowState.Normal;
                        //Fullscreen módban 
                        double aspectratio = (double)Screen.FromControl(this).Bounds.Height * eredetiMeret.Width / eredetiMeret.Height;
                        // Fits the load-time ratio into the screen. On a 1920 by 1080 screen with
                        // a 1008 by 690 baseline, the width is 1080 × 1008 / 690 ≈ 1577; that
                        // fits, so the size becomes 1577 by 1080, centred with an X offset of 171.
                        // On a narrower screen the full width is used and the height is derived
                        // from it.
                        if (aspectratio <= Screen.FromControl(this).Bounds.Width)
                        {
                            Size = new Size((int)aspectratio, Screen.FromControl(this).Bounds.Height);
                        }
                        else
                        {
                            Size = new Size(Screen.FromControl(this).Bounds.Width, (int)((double)Screen.FromControl(this).Bounds.Width * eredetiMeret.Height / eredetiMeret.Width));
                        }
                        Location = new Point(Screen.FromControl(this).Bounds.X + (Screen.FromControl(this).Bounds.Width - this.Width) / 2,
                                             Screen.FromControl(this).Bounds.Y + (Screen.FromControl(this).Bounds.Height - this.Height) / 2);
                    }
                }
            }
            else if (!MaximizaltKepernyo)
            {
                // Ordinary Normal-state resize: it becomes the geometry that the next exit from
                // screen-filling mode restores.
                NemMaximizaltUtolsoMeret = Size;
                NemMaximizaltPozicio = Location;
            }

            mostaniMeret = ClientSize;
            // Each pass that is not minimised rescales the status strip to the new client height.
            statusStripMeretezes();
        }

        /// <summary>
        /// A formmérethez igazodó státuszstrip méretezés
        /// </summary>
        private void statusStripMeretezes()
        {
            // Returns while any baseline is still zero, which is the case before FoForm_Load, and
            // this also avoids dividing by zero.
            if (Program.foForm.eredetiMeret.Height == 0 || statusbarEredetiMagassag == 0 || dpiArany == 0 || statusbarEredetiFontMeret == 0)
            {
                return;
            }
            // Example: baseline height 690 and current height 1035 give 1.5, so a 22-pixel strip
            // becomes 33. A 9-point font becomes 13.5 at 96 DPI, while at 144 DPI dpiArany 0.667
            // cancels the growth: 9 × 0.667 × 1.5 ≈ 9.
            double oldalKuloba = (double)Program.foForm.mostaniMeret.Height / Program.foForm.eredetiMeret.Height;
            double mag = oldalKuloba * statusbarEredetiMagassag;
            statusStrip.Size = new Size(statusStrip.Size.Width, (int)mag);
            statusStrip.Font = new Font(statusStrip.Font.FontFamily, (float)(statusbarEredetiFontMeret * dpiArany * oldalKuloba), statusStrip.Font.Style);
        }

        /// <summary>
        /// Drawing stays suspended for the whole drag and resumes in FoForm_ResizeEnd.
        /// </summary>
        private void FoForm_ResizeBegin(object sender, EventArgs e)
        {
            AtmeretezesInduloMeret = Size;
            this.SuspendDrawing(true);
        }

        /// <summary>
        /// Drawing resumes, then the size snaps to the load-time ratio. An unchanged width means
        /// only a top or bottom edge moved, so the width is derived from the height; otherwise the
        /// height is derived from the width. With a ratio of 1024/728 ≈ 1.4066, a width of 1200
        /// gives a height of 853. Setting Size raises Resize, which rescales the status strip.
        /// </summary>
        private void FoForm_ResizeEnd(object sender, EventArgs e)
        {
            this.ResumeDrawing(true);
            //Elforduláshoz legközelebb álló forma arányt rakom a formra
            if (Size.Width == AtmeretezesInduloMeret.Width)
            {
                Size = new Size((int)(Size.Height * foAblakEredetiArany), Size.Height);
            }
            else
            {
                Size = new Size(Size.Width, (int)(Size.Width / foAblakEredetiArany));
            }
        }

        /// <summary>
        /// Every new message forces an immediate repaint and restarts the 5-second timer, so the
        /// message is blanked 5 seconds after the last change, not the first.
        /// </summary>
        private void infoLabel_TextChanged(object sender, EventArgs e)
        {
            statusStrip.Refresh();
            if (szovegTorlo == null)
            {
                szovegTorlo = new System.Windows.Forms.Timer();
                szovegTorlo.Interval = 5000;
                szovegTorlo.Tick += szovegTorlo_Tick;
            }
            if (szovegTorlo.Enabled)
            {
                szovegTorlo.Stop();
            }
            szovegTorlo.Start();
        }

        /// <summary>
        /// Blanking the text raises TextChanged, which restarts the timer. The Stop after the
        /// assignment cancels that restart, so the timer does not keep firing.
        /// </summary>
        void szovegTorlo_Tick(object sender, EventArgs e)
        {
            infoLabel.Text = "";
            szovegTorlo.Stop();
        }

        /// <summary>
        /// About box, opened by clicking the version label in the status strip; ShowDialog blocks
        /// until it is closed.
        /// </summary>
        private void NevjegyMegjelenitese(object sender, EventArgs e)
        {
            NevjegyForm nevjegyform = new NevjegyForm();
            nevjegyform.ShowDialog();
        }

        #endregion

        #region Eseménykezelők és átvezető rutinok

        //Form megjelenítése
        private void FormBeallitas(OsForm form)
        {
            // Centres the form in the frame's client area and makes it an MDI child before showing
            // it, so it opens inside the frame. Recording it in aktualisForm lets the next
            // EltuntetesAblakMenu call hide it.
            form.Location = new Point((ClientRectangle.Width - form.Width) / 2, (ClientRectangle.Height - form.Height) / 2);
            form.MdiParent = this;
            aktualisForm = form;
            aktualisForm.Show(false);
        }

        //Eltűnteti és törli a betöltött aktív formot
        private void EltuntetAblak()
        {
            // Hides only the active function form and leaves the menus in place. The client
            // picker's close event is wired here.
            if (aktualisForm != null)
            {
                aktualisForm.Eltuntet();
                aktualisForm = null;
            }
        }
        //Eltűnteti a betöltött aktív formot és a menüformot
        public void EltuntetesAblakMenu()
        {
            // Clears the frame before a new form is shown. The active form is hidden, the menu and
            // chart windows are hidden, closed and set to null, and the news window is only hidden
            // so it can be shown again.
            if (aktualisForm != null)
            {
                aktualisForm.Eltuntet();
                aktualisForm = null;
            }
            if (menuForm != null)
            {
                menuForm.Eltuntet();
                menuForm.Close();
                menuForm = null;
            }
            if (grafikonForm != null)
            {
                grafikonForm.Eltuntet();
                grafikonForm.Close();
                grafikonForm = null;
            }
            if (webHirekForm != null)
            {
                webHirekForm.Hide();
            }
        }

        //Blokkol minden parancsot a menüformon kívül.
        //Bezár minden nem menüform formot.
        public void FoMenuMegjelintese()
        {
            // Rebuilds the main menu from scratch. Every caller ends up with only the main menu on
            // screen and no company selected, which is why most firm-independent forms wire their
            // close event here.
            if (grafikonForm != null)
            {
                grafikonForm.Eltuntet();
                grafikonForm.Close();
                grafikonForm = null;
            }
            // This flag must be false whenever a menu is rebuilt, so FoForm_FormClosing runs its
            // normal checks again.
            Globalis.HibaMiattKozvetlenulKiLehetLepni = false;

            EltuntetesAblakMenu();
            // The current company is set to an empty identifier before the menu is built, so the
            // caption refresh below shows the no-company variant.
            Adatbazis.DB.AktualisVallalatBeallitasa("", false);
            menuForm = new MenuForm(MenuForm.MenuTipus.FoMenu);
            // The Enter key in the menu tree drives MenuKivalasztas; each new menu instance needs
            // this hook again.
            menuForm.menuTreeView.KeyDown += new KeyEventHandler(menuTreeView_KeyDown);
            menuForm.MdiParent = this;
            CaptionEsStatuszSavFrissites();
            menuForm.Show(false);
        }

        //Blokkol minden parancsot a menüformon kívül.
        //Bezár minden nem menüform formot.
        private void FoMenuEsUgyfelAblakMegjelenitese(string VAzon = "", bool cegbolVisszalepett = false)
        {
            try
            {
                // The finally block resumes drawing even if building the menu or the picker
                // throws.
                this.SuspendDrawing(false); // false - mertnem csak a multithread az egyetlen gond, hanem a grafikonok újrarajzolása miatt egy kattintgatási ciklus
                //Ezt beállítja a FoMenuMegjelintese - FALSE
                //Ezt a FoMenuMegjelintese-ben kell átírni
                Globalis.HibaMiattKozvetlenulKiLehetLepni = false;
                EltuntetesAblakMenu();
                if (menuForm != null)
                {
                    menuForm.Close();
                }
                // Main menu first, picker second: the picker is then the last child shown and
                // becomes aktualisForm.
                FoMenuMegjelintese();
                UgyfelKivalasztFormMegjelenitese(VAzon, cegbolVisszalepett);
            }
            finally
            {
                this.ResumeDrawing(false);
            }
        }

        //Blokkol minden menüformon kívüli parancsot.
        private void CegesMenuMegjeleniteseBelepes()
        {
            // Clears the remembered company-menu item on entry to a company. The reminders form
            // then opens first when the current month has reminders.
            menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
            // With reminders present, the company menu waits until the reminders form raises its
            // close event. Without reminders, the menu opens at once and the company messages
            // follow.
            if (Enumerable.Count<EMLEKEZ>(EmlekeztetokForm.AktualisHonapEmlekeztetok()) > 0)
            {
                EltuntetesAblakMenu();
                CaptionEsStatuszSavFrissites();
                EmlekeztetokForm emlekeztetokForm = new EmlekeztetokForm();
                emlekeztetokForm.BezarEvent += new EmlekeztetokForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(emlekeztetokForm);
            }
            else
            {
                CegesMenuMegjelenitese();
                SpecialisUzenetek.Uzenetek();
            }
        }

        /// <summary>
        /// Builds the company menu and, when allowed, the chart window. Most company-level forms
        /// wire their close event here, so this is the return point after every company function.
        /// </summary>
        private void CegesMenuMegjelenitese()
        {
            try
            {
                this.SuspendDrawing(false);
                EltuntetesAblakMenu();
                CaptionEsStatuszSavFrissites();
                menuForm = new MenuForm(MenuForm.MenuTipus.CegesMenu);
                menuForm.menuTreeView.KeyDown += new KeyEventHandler(menuTreeView_KeyDown);
                menuForm.MdiParent = this;
                menuForm.Show(false);

                // The chart window needs the chart setting, the higher licence level, and no
                // existing chart window.
                if (Ber.Properties.Settings.Default.LatszanakGrafikonok && grafikonForm == null && Globalis.Tulajdonos.MaxVerziosFunkciok)
                {
                    grafikonForm = new GrafikonForm();
                    grafikonForm.MdiParent = this;
                    grafikonForm.Show(false);
                    grafikonForm.Enabled = true;
                }

                // Keyboard focus goes to the menu, so the Enter-key hook works without a click.
                ActiveControl = menuForm;
                // Memory is checked each time the company menu is rebuilt, which is the usual
                // point between two functions.
                MemoriaEllenorzes();
            }
            finally
            {
                this.ResumeDrawing(false);
            }
        }

        private void UgyfelKivalasztFormMegjelenitese(string VAzon = "", bool cegbolVisszalepett = false)
        {
            // A visible picker is reused by doing nothing, so repeated requests do not stack
            // pickers.
            if (ugyfelKivalasztForm != null && ugyfelKivalasztForm.Visible)
            {
                return;
            }
            ugyfelKivalasztForm = new UgyfelKivalasztForm(VAzon, cegbolVisszalepett);
            // Picker events: its close hides only itself, entering a client opens the company
            // menu, and the client-list request replaces it with the client list form.
            ugyfelKivalasztForm.BezarasEvent += new UgyfelKivalasztForm.BezarasEventHandler(EltuntetAblak);
            ugyfelKivalasztForm.UgyfelbeBelepesEvent += new UgyfelKivalasztForm.UgyfelbeBelepesEventHandler(CegesMenuMegjeleniteseBelepes);
            ugyfelKivalasztForm.UgyfelListaMegjeleniteseEvent += new UgyfelKivalasztForm.UgyfelListaMegjeleniteseEventHandler(UgyfelListaMegjelenitese);

            ugyfelKivalasztForm.MdiParent = this;

            // The news window opens before the picker, so the picker ends up in front and gets
            // focus.
            if (webHirekForm.Megjelenjen)
            {
                webHirekForm.MdiParent = this;
                webHirekForm.Show(false);
            }

            ugyfelKivalasztForm.Show(false);
            // Recorded after showing, so EltuntetAblak and EltuntetesAblakMenu hide the picker
            // like any other active form.
            aktualisForm = ugyfelKivalasztForm;
            ugyfelKivalasztForm.Focus();
        }

        /// <summary>
        /// Reads the instance created in FoForm_Load; before Load has run, the field is still null.
        /// </summary>
        public bool WebHirekFormVisible 
        {
            get
            {
                return webHirekForm.Visible;
            }
        }

        /// <summary>
        /// Client list; its close event leads to the main menu plus the client picker, with VAzon
        /// passed on.
        /// </summary>
        private void UgyfelListaMegjelenitese(string VAzon = "")
        {
            EltuntetesAblakMenu();
            UgyfelListaForm ugyfelListaForm = new UgyfelListaForm(VAzon);
            ugyfelListaForm.BezarasEvent += new UgyfelListaForm.BezarasEventHandler(FoMenuEsUgyfelAblakMegjelenitese);
            FormBeallitas(ugyfelListaForm);
        }

        /// <summary>
        /// Person list at company level; its close event returns to the company menu.
        /// </summary>
        private void SzemelyekListaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzemelyekListaForm szemelyekListaForm = new SzemelyekListaForm();
            szemelyekListaForm.BezarasEvent += new SzemelyekListaForm.BezarasEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szemelyekListaForm);
        }

        /// <summary>
        /// The settings form has two exits: closing returns to the main menu, and applying hides
        /// everything and rebuilds the main menu so the changed settings show in a fresh menu.
        /// </summary>
        private void BeallitasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BeallitasokForm beallitasokForm = new BeallitasokForm();
            beallitasokForm.BezarEvent += new BeallitasokForm.BezarEventHandler(FoMenuMegjelintese);
            beallitasokForm.BeallitasokAlkalmazEvent += new BeallitasokForm.BeallitasokAlkalmazEventHandler(BeallitasokAlkalmazasaEvent);
            FormBeallitas(beallitasokForm);
        }

        private void BeallitasokAlkalmazasaEvent()
        {
            EltuntetesAblakMenu();
            FoMenuMegjelintese();
        }

        /// <summary>
        /// Data takeover forms are opened from the main menu and return to it on close.
        /// </summary>
        private void AtvetelElozoEvFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokAtveteleElozoEvForm adatokAtveteleElozoEvForm = new AdatokAtveteleElozoEvForm();
            adatokAtveteleElozoEvForm.BezarEvent += new AdatokAtveteleElozoEvForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(adatokAtveteleElozoEvForm);
        }

        private void Atvetel2025DOSbolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            UgyfelekAtveteleDosbol2025Form adatokAtveteleDOS = new UgyfelekAtveteleDosbol2025Form();
            adatokAtveteleDOS.BezarEvent += new UgyfelekAtveteleDosbol2025Form.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(adatokAtveteleDOS);
        }

        private void Atvetel2026DOSbolFormMegjelenitese()
        {
        }

        /// <summary>
        /// The CSV import returns to the company menu, unlike the other takeover forms.
        /// </summary>
        private void AtvetelCSVMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatImportCSVForm adatokAtveteleCSV = new AdatImportCSVForm();
            adatokAtveteleCSV.BezarEvent += new AdatImportCSVForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(adatokAtveteleCSV);
        }

        private void AtvetelElozo08bolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokAtveteleFilebolForm adatokAtveteleFilebolForm = new AdatokAtveteleFilebolForm("Ügyfelek törzsadatainak átvétele '08-as nyomtatványból", AdatokAtveteleFilebolForm.Tipus.NyomtatvanyElozo08);
            adatokAtveteleFilebolForm.BezarEvent += new AdatokAtveteleFilebolForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(adatokAtveteleFilebolForm);
        }

        /// <summary>
        /// The same archive form serves saving (true) and restoring (false); MenuKivalasztas blocks
        /// both in demo mode.
        /// </summary>
        private void AdatokArchivalasaFormMegjelenitese(bool Mentes)
        {
            EltuntetesAblakMenu();
            AdatokArchivalasaForm adatokArchivalasaForm = new AdatokArchivalasaForm(Mentes);
            adatokArchivalasaForm.BezarEvent += new AdatokArchivalasaForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(adatokArchivalasaForm);
        }

        /// <summary>
        /// This and the following lookup-table editors, up to BiztositokFormMegjelenitese, return
        /// to the main menu on close, except LevonasokFormMegjeleniteseCeges, which goes back to
        /// the company menu.
        /// </summary>
        private void BerpotlekokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BerpotlekokForm berpotlekokForm = new BerpotlekokForm(false);
            berpotlekokForm.BerPotlekokBezarEvent += new BerpotlekokForm.BerPotlekokBezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(berpotlekokForm);
        }

        private void NemRendszeresFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NemRendszeresForm nemRendszeresForm = new NemRendszeresForm(false);
            nemRendszeresForm.NemRendszeresBezarEvent += new NemRendszeresForm.NemRendszeresBezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(nemRendszeresForm);
        }

        private void EgyebJuttatasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyebJuttatasokForm egyebJuttatasokForm = new EgyebJuttatasokForm(false);
            egyebJuttatasokForm.EgyebJuttatasokBezarEvent += new EgyebJuttatasokForm.EgyebJuttatasokBezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(egyebJuttatasokForm);
        }

        /// <summary>
        /// Company-menu variant of the deduction editor: the second constructor argument is true,
        /// and it returns to the company menu. MenuKivalasztas reaches it through the menu text
        /// with a trailing space.
        /// </summary>
        private void LevonasokFormMegjeleniteseCeges()
        {
            EltuntetesAblakMenu();
            LevonasokForm levonasokForm = new LevonasokForm(false, true);
            levonasokForm.LevonasokBezarEvent += new LevonasokForm.LevonasokBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(levonasokForm);
        }

        private void LevonasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            LevonasokForm levonasokForm = new LevonasokForm(false, false);
            levonasokForm.LevonasokBezarEvent += new LevonasokForm.LevonasokBezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(levonasokForm);
        }

        private void TBellatasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TBellatasokForm tbellatasokForm = new TBellatasokForm(false);
            tbellatasokForm.TBellatasokBezarEvent += new TBellatasokForm.TBellatasokBezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tbellatasokForm);
        }

        private void EuroArfolyamFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            EUROArfolyamForm euroArfolyamForm = new EUROArfolyamForm();
            euroArfolyamForm.BezarEvent += new EUROArfolyamForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(euroArfolyamForm);
        }

        private void JegybakniAlapkamatFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            JegybankiAlapkamatForm jegybankiAlapkamatForm = new JegybankiAlapkamatForm();
            jegybankiAlapkamatForm.BezarEvent += new JegybankiAlapkamatForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(jegybankiAlapkamatForm);
        }

        private void BiztositokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BiztositokForm biztositokForm = new BiztositokForm(false);
            biztositokForm.BezarEvent += new BiztositokForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(biztositokForm);
        }

        /// <summary>
        /// From here on, company-level forms return to the company menu on close unless noted
        /// otherwise.
        /// </summary>
        private void KoltesghelyekFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            KoltseghelyekForm koltseghelyekForm = new KoltseghelyekForm();
            koltseghelyekForm.BezarEvent += new KoltseghelyekForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(koltseghelyekForm);
        }

        private void NaptarFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NaptarForm naptarForm = new NaptarForm();
            naptarForm.NaptarFormBezarEvent += new NaptarForm.NaptarFormBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(naptarForm);
        }

        private void NemMaganszemelyFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NemMaganszemelyekForm nemMaganszemelyekForm = new NemMaganszemelyekForm(false);
            nemMaganszemelyekForm.BezarEvent += new NemMaganszemelyekForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(nemMaganszemelyekForm);
        }

        private void CegesEmailBeallitasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            CegesEmailBeallitasokForm cegesEmailBeallitasokForm = new CegesEmailBeallitasokForm();
            cegesEmailBeallitasokForm.BezarEvent += new CegesEmailBeallitasokForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(cegesEmailBeallitasokForm);
        }

        /// <summary>
        /// Drawing is suspended around the swap to the payroll list. bereloleg selects the
        /// advance-payment list instead of the month-end list.
        /// </summary>
        private void SzamfejtettAlkalmazottakFormMegjelenitese(bool bereloleg)
        {
            this.SuspendDrawing(false);
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, bereloleg);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szamfejtettListaForm);
            this.ResumeDrawing(false);
        }

        /// <summary>
        /// tipus comes from the selected menu node's Tag through MenuKivalasztas and is cast to
        /// Szamfejtes.Tipus for the form.
        /// </summary>
        private void NyilvantartoLapFormMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            NyilvantartoLapForm nyilvantartoLapForm = new NyilvantartoLapForm((Szamfejtes.Tipus)tipus);
            nyilvantartoLapForm.BezarEvent += new NyilvantartoLapForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(nyilvantartoLapForm);
        }

        /// <summary>
        /// Both the menu Tag and the month-end and advance entries, which pass a fixed 1, arrive
        /// here; bereloleg selects the advance-payment register.
        /// </summary>
        private void SzamfejtesiJegyzekFormMegjelenitese(int tipus, bool bereloleg)
        {
            EltuntetesAblakMenu();
            SzamfejtesiJegyzekForm szamfejtesiJegyzekForm = new SzamfejtesiJegyzekForm((Szamfejtes.Tipus)tipus, bereloleg);
            szamfejtesiJegyzekForm.BezarEvent += new SzamfejtesiJegyzekForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szamfejtesiJegyzekForm);
        }

        private void CsoportosBeremelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            CsoportosBeremelesForm csoportosBeremelesForm = new CsoportosBeremelesForm();
            csoportosBeremelesForm.BezarEvent += new CsoportosBeremelesForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(csoportosBeremelesForm);
        }

        private void TavolletiAdatokFelvitelFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            ElozmenyAdatokFelvitelForm elozmenyAdatokFelvitelForm = new ElozmenyAdatokFelvitelForm();
            elozmenyAdatokFelvitelForm.BezarEvent += new ElozmenyAdatokFelvitelForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(elozmenyAdatokFelvitelForm);
        }

        private void HaviJarulekbevallesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            HaviJarulekbevallasForm haviJarulekbevallasForm = new HaviJarulekbevallasForm();
            haviJarulekbevallasForm.BezarEvent += new HaviJarulekbevallasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(haviJarulekbevallasForm);
        }

        private void T044DBevallasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            T44DBevallasForm t044DBevallasForm = new T44DBevallasForm();
            t044DBevallasForm.BezarEvent += new T44DBevallasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(t044DBevallasForm);
        }
        private void NAVM2MDokumentumStatuszFormmMegjelenitese()
        {
            EltuntetesAblakMenu();
            NAVM2MDokumentumStatuszForm nAVM2MDokumentumStatuszForm = new NAVM2MDokumentumStatuszForm();
            nAVM2MDokumentumStatuszForm.BezarEvent += new NAVM2MDokumentumStatuszForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(nAVM2MDokumentumStatuszForm);
        }
        private void NY01BevallasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NY01BevallasForm nY01BevallasForm = new NY01BevallasForm();
            nY01BevallasForm.BezarEvent += new NY01BevallasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(nY01BevallasForm);
        }

        private void TarifaAdatszolgaltatas()
        {
            EltuntetesAblakMenu();
            TarifaAdatszolgaltatasForm vanyBevallasForm = new TarifaAdatszolgaltatasForm();
            vanyBevallasForm.BezarEvent += new TarifaAdatszolgaltatasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(vanyBevallasForm);
        }

        private void TBKifHelyXMLFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TBKifhelyAdatlapForm tbKifhelyAdatlapForm = new TBKifhelyAdatlapForm();
            tbKifhelyAdatlapForm.BezarEvent += new TBKifhelyAdatlapForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(tbKifhelyAdatlapForm);
        }

        private void HonapLezarasaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            HonapLezarasaForm honapLezarasaForm = new HonapLezarasaForm();
            honapLezarasaForm.HonapLezarasaBezarEvent += new HonapLezarasaForm.HonapLezarasaBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(honapLezarasaForm);
        }
        private void OLMExportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            OLMExportForm oLMExportForm = new OLMExportForm();
            oLMExportForm.BezarEvent += new OLMExportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(oLMExportForm);
        }

        private void CegtorzsFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            CegTorzsForm cegTorzsForm = new CegTorzsForm(Globalis.AktualisVAzon);
            cegTorzsForm.BezarEvent += new CegTorzsForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(cegTorzsForm);
        }

        /// <summary>
        /// Same suspended-drawing swap as the employee payroll list, with a different
        /// Szamfejtes.Tipus and no advance-payment variant.
        /// </summary>
        private void SzamfejtettVallakozokMegjelenitese()
        {
            this.SuspendDrawing(false);
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Vallalkozo, false);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szamfejtettListaForm);
            this.ResumeDrawing(false);
        }

        private void SzamfejtettEgyebMegjelenitese()
        {
            this.SuspendDrawing(false);
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szamfejtettListaForm);
            this.ResumeDrawing(false);
        }

        private void SzamfejtettEgyszerusitettMegjelenitese()
        {
            this.SuspendDrawing(false);
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettListaForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyszerusitett, false);
            szamfejtettListaForm.SzamfejtettListaFormBezarEvent += new SzamfejtettListaForm.SzamfejtettListaFormBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szamfejtettListaForm);
            this.ResumeDrawing(false);
        }

        private void JaruleknyilvantartoLapMegjelenitese()
        {
            EltuntetesAblakMenu();
            JarulekelszamolasiNYilvantartoRiportForm jarulekelszamolasiNYilvantartoRiportForm = new JarulekelszamolasiNYilvantartoRiportForm();
            jarulekelszamolasiNYilvantartoRiportForm.BezarEvent += new JarulekelszamolasiNYilvantartoRiportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(jarulekelszamolasiNYilvantartoRiportForm);
        }

        private void EgyszerusitettJovedelemIgMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyszJovedelemIgForm egyszJovedelemIgForm = new EgyszJovedelemIgForm();
            egyszJovedelemIgForm.BezarEvent += new EgyszJovedelemIgForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(egyszJovedelemIgForm);
        }

        /// <summary>
        /// A single list form serves several menu entries; the KimutatasTipus passed in picks the
        /// list.
        /// </summary>
        private void KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus tipus)
        {
            EltuntetesAblakMenu();
            KimutatasForm kimutatasForm = new KimutatasForm(tipus);
            kimutatasForm.BezarEvent += new KimutatasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(kimutatasForm);
        }

        private void RehabHjRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            RehabHjRiportForm rehabHjRiportForm = new RehabHjRiportForm();
            rehabHjRiportForm.BezarEvent += new RehabHjRiportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(rehabHjRiportForm);
        }

        private void NemPenzbeliListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            // Report pattern: a frame carrying the title and a content object are combined into a
            // ReportForm, whose close returns to the company menu.
            RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Nem pénzbeli juttatások " + Globalis.szamfejtesiEv);
            NemPenzbeliJuttatasokRiport riportTartalom = new NemPenzbeliJuttatasokRiport();
            ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
            reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(reportForm);
        }

        private void SzochoOktKedvListaMegjelenitese()
        {
            // The month range is captured now, before the data entry form opens; the report
            // content reads the current month again when that form closes.
            int honapTol = Globalis.AktualisHonapInt;
            int honapIg = Globalis.AktualisHonapInt;

            EltuntetesAblakMenu();
            // The month's training data are entered first; the list shows them when the form closes.
            SzakOktSzochoKedvForm szakOktSzochoKedvForm = new SzakOktSzochoKedvForm();
            szakOktSzochoKedvForm.BezarEvent += () =>
            {
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Szakirányú oktatás, duális képzés szocho-kedvezménye", honapTol, honapIg);
                SzochoSzakOktKedvRiport riportTartalom = new SzochoSzakOktKedvRiport(Globalis.AktualisHonapInt);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            };
            FormBeallitas(szakOktSzochoKedvForm);
        }

        /// <summary>
        /// Parameter-dialog pattern: the parameter form is shown, VarAmigKeszenlesz blocks until it
        /// is finished, and only OK builds the report; any other result returns to the company
        /// menu.
        /// </summary>
        private void SzochoListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm parameterForm = new RiportParameterForm(false, true);
            FormBeallitas(parameterForm);
            parameterForm.VarAmigKeszenlesz();
            if (parameterForm.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("SZOCIÁLIS HOZZÁJÁRULÁSI ADÓ, SZAKKÉPZÉSI HOZZÁJÁRULÁS ÉS KEDVEZMÉNYEK",
                    parameterForm.HonapTol, parameterForm.HonapIg, (parameterForm.HonapTol == 1 && parameterForm.HonapIg == 12));
                SzochoAdoKedvRiport riportTartalom = new SzochoAdoKedvRiport(parameterForm.HonapTol, parameterForm.HonapIg);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            }
            else
            {
                CegesMenuMegjelenitese();
            }
        }

        /// <summary>
        /// Same parameter-dialog pattern as the social-tax list, with the small-business tax
        /// content.
        /// </summary>
        private void KIVAListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm parameterForm = new RiportParameterForm(false, true);
            FormBeallitas(parameterForm);
            parameterForm.VarAmigKeszenlesz();
            if (parameterForm.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("KISVÁLLALATI ADÓKEDVEZMÉNYEK",
                    parameterForm.HonapTol, parameterForm.HonapIg, (parameterForm.HonapTol == 1 && parameterForm.HonapIg == 12));
                KIVAKedvRiport riportTartalom = new KIVAKedvRiport(parameterForm.HonapTol, parameterForm.HonapIg);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            }
            else
            {
                CegesMenuMegjelenitese();
            }
        }

        private void KIVABevallas()
        {
            EltuntetesAblakMenu();
            KIVABevallasForm kivaBevallasForm = new KIVABevallasForm();
            kivaBevallasForm.BezarEvent += new KIVABevallasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(kivaBevallasForm);
        }

        private void JovIgazolasTappenzMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            TappenzIgazolasForm tappenzIgazolasForm = new TappenzIgazolasForm((Szamfejtes.Tipus)tipus);
            tappenzIgazolasForm.BezarEvent += new TappenzIgazolasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(tappenzIgazolasForm);
        }

        /// <summary>
        /// The wait cursor covers construction of the certificate form, which happens before the
        /// form is shown.
        /// </summary>
        private void IgazolasokRiportMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            Cursor = Cursors.WaitCursor;
            IgazolasokForm igazolasokForm = new IgazolasokForm((Szamfejtes.Tipus)tipus);
            igazolasokForm.BezarEvent += new IgazolasokForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(igazolasokForm);
            Cursor = Cursors.Default;
        }

        private void SzabadsagReszletezesRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzabadsagReszletezesForm szabadsagReszletezesForm = new SzabadsagReszletezesForm();
            szabadsagReszletezesForm.BezarEvent += new SzabadsagReszletezesForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szabadsagReszletezesForm);
        }

        private void GyermekPotszabadsagMegjelenitese()
        {
            EltuntetesAblakMenu();
            GyermekPotszabadsagForm gyermekPotszabadsagForm = new GyermekPotszabadsagForm();
            gyermekPotszabadsagForm.BezarEvent += new GyermekPotszabadsagForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(gyermekPotszabadsagForm);
        }

        private void JarulekIgazolasRiportMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            JarulekIgazolasForm jarulekIgazolasForm = new JarulekIgazolasForm((Szamfejtes.Tipus)tipus);
            jarulekIgazolasForm.BezarEvent += new JarulekIgazolasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(jarulekIgazolasForm);
        }

        /// <summary>
        /// MenuKivalasztas passes fixed absence identifiers and the monthly-breakdown flag here;
        /// the summary entry uses -1 without the breakdown.
        /// </summary>
        private void SzabadsagRiportMegjelenitese(int TavolletAzon, bool HaviBontas)
        {
            EltuntetesAblakMenu();
            SzabadsagForm szabadsagForm = new SzabadsagForm(TavolletAzon, HaviBontas);
            szabadsagForm.BezarEvent += new SzabadsagForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szabadsagForm);
        }

        private void TavolletHavibontasbanRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            TavolletHavibontasban tavolletHavibontasban = new TavolletHavibontasban();
            tavolletHavibontasban.BezarEvent += new TavolletHavibontasban.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(tavolletHavibontasban);
        }

        /// <summary>
        /// The first constructor argument differs from the social-tax list, and the cost-centre
        /// choice from the dialog is passed to the report content.
        /// </summary>
        private void KimutatasJarulekokSzemelyenkentRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm parameterForm = new RiportParameterForm(true, true);
            FormBeallitas(parameterForm);
            parameterForm.VarAmigKeszenlesz();
            if (parameterForm.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Járulékok személyenként",
                    parameterForm.HonapTol, parameterForm.HonapIg, (parameterForm.HonapTol == 1 && parameterForm.HonapIg == 12));
                KimutatasJarulekokSzemelyenkentRiport riportTartalom = new KimutatasJarulekokSzemelyenkentRiport(parameterForm.KellKoltseghely, parameterForm.HonapTol, parameterForm.HonapIg);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            }
            else
            {
                CegesMenuMegjelenitese();
            }
        }

        private void HozottKilepoAdatlapMegjelenitese()
        {
            EltuntetesAblakMenu();
            HozottKilepoAdatlapForm hozottKilepoAdatlapForm = new HozottKilepoAdatlapForm();
            hozottKilepoAdatlapForm.BezarEvent += new HozottKilepoAdatlapForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(hozottKilepoAdatlapForm);
        }

        private void OsszesitoKimutatasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            OsszesitoKimutatasForm osszesitoKimutatasForm = new OsszesitoKimutatasForm();
            osszesitoKimutatasForm.BezarEvent += new OsszesitoKimutatasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(osszesitoKimutatasForm);
        }

        private void BejelentesBiztoFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BejelentesBiztForm bejelentesBiztForm = new BejelentesBiztForm();
            bejelentesBiztForm.BezarEvent += new BejelentesBiztForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(bejelentesBiztForm);
        }

        private void BejelentesEgyszFoglFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BejelentesEgyszFoglForm bejelentesEgyszFoglForm = new BejelentesEgyszFoglForm();
            bejelentesEgyszFoglForm.BezarEvent += new BejelentesEgyszFoglForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(bejelentesEgyszFoglForm);
        }

        private void ReszletezettLevonasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            LevonasReszletezesRiportForm levonasReszletezesRiportForm = new LevonasReszletezesRiportForm();
            levonasReszletezesRiportForm.BezarEvent += new LevonasReszletezesRiportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(levonasReszletezesRiportForm);
        }

        private void NyilatkozatokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NyilatkozatokForm nyilatkozatokForm = new NyilatkozatokForm();
            nyilatkozatokForm.BezarEvent += new NyilatkozatokForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(nyilatkozatokForm);
        }

        private void EgyediRFTRiportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyediRTFRiportForm egyediTRFRiportForm = new EgyediRTFRiportForm();
            egyediTRFRiportForm.BezarEvent += new EgyediRTFRiportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(egyediTRFRiportForm);
        }

        /// <summary>
        /// The ledger export forms from here to the next section share one pattern, each with its
        /// own form type, and all return to the company menu.
        /// </summary>
        private void AtadasFokonyvbeFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeForm atadasFokonyvbeForm = new AtadasFokonyvbeForm();
            atadasFokonyvbeForm.BezarEvent += new AtadasFokonyvbeForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeForm);
        }

        private void AtadasFokonyvbeMinovelFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeMinovelForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeMinovelForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeMinovelForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeQualitySoftFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeQualitySoftForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeQualitySoftForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeQualitySoftForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeRevolutionFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeRevolutionForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeRevolutionForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeRevolutionForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeCombosoftFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeCombosoftForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeCombosoftForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeCombosoftForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeSAPFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeSAPForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeSAPForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeSAPForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }
        private void AtadasFokonyvbeVectoryFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeVectoryForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeVectoryForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeVectoryForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeTenSoftFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeTenSoftForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeTenSoftForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeTenSoftForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeFontisFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeFontisForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeFontisForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeFontisForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeNetAccountingFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeNetAccountingForm atadasFokonyvbeMinovelForm = new AtadasFokonyvbeNetAccountingForm();
            atadasFokonyvbeMinovelForm.BezarEvent += new AtadasFokonyvbeNetAccountingForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeMinovelForm);
        }

        private void AtadasFokonyvbeBMDFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeBMDForm atadasFokonyvbeBMDForm = new AtadasFokonyvbeBMDForm();
            atadasFokonyvbeBMDForm.BezarEvent += new AtadasFokonyvbeBMDForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeBMDForm);
        }

        private void AtadasFokonyvbeRLBFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeRLBForm atadasFokonyvbeRLBForm = new AtadasFokonyvbeRLBForm();
            atadasFokonyvbeRLBForm.BezarEvent += new AtadasFokonyvbeRLBForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeRLBForm);
        }
        
        private void AtadasFokonyvbeNovitaxFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeNovitaxForm atadasFokonyvbeNovitaxForm = new AtadasFokonyvbeNovitaxForm();
            atadasFokonyvbeNovitaxForm.BezarEvent += new AtadasFokonyvbeNovitaxForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeNovitaxForm);
        }

        private void AtadasFokonyvbeKulcsSoftFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeKulcsSoftForm atadasFokonyvbeKulcsSoftForm = new AtadasFokonyvbeKulcsSoftForm();
            atadasFokonyvbeKulcsSoftForm.BezarEvent += new AtadasFokonyvbeKulcsSoftForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeKulcsSoftForm);
        }

        private void AtadasFokonyvbeCRelaxFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeCRelaxForm atadasFokonyvbeCRelaxForm = new AtadasFokonyvbeCRelaxForm();
            atadasFokonyvbeCRelaxForm.BezarEvent += new AtadasFokonyvbeCRelaxForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbeCRelaxForm);
        }

        private void AtadasUnit4FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasUnti4Form atadasUnit4Form = new AtadasUnti4Form();
            atadasUnit4Form.BezarEvent += new AtadasUnti4Form.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasUnit4Form);
        }

        private void AtadasFokonyvbePRECIZFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbePRECIZForm atadasFokonyvbePRECIZForm = new AtadasFokonyvbePRECIZForm();
            atadasFokonyvbePRECIZForm.BezarEvent += new AtadasFokonyvbePRECIZForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atadasFokonyvbePRECIZForm);
        }

        /// <summary>
        /// Editing of computed data and copying from another company also return to the company
        /// menu.
        /// </summary>
        private void AdatokModositasaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokModositasaForm adatokModositasaForm = new AdatokModositasaForm();
            adatokModositasaForm.BezarEvent += new AdatokModositasaForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(adatokModositasaForm);
        }

        private void AdatokAtveteleCegtolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokAtveteleCegtolForm adatokAtveteleCegtolForm = new AdatokAtveteleCegtolForm();
            adatokAtveteleCegtolForm.BezarEvent += new AdatokAtveteleCegtolForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(adatokAtveteleCegtolForm);
        }

        /// <summary>
        /// Multi-company forms are opened from the main menu, so their close returns to it.
        /// </summary>
        private void TobbcegesOsszesitoFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesOsszesitoForm tobbcegesOsszesitoForm = new TobbcegesOsszesitoForm();
            tobbcegesOsszesitoForm.BezarEvent += new TobbcegesOsszesitoForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesOsszesitoForm);
        }
        private void TobbcegesSzamfejtettLetszamFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesSzamfejtettLetszamForm tobbcegesSzamfejtettLetszamForm = new TobbcegesSzamfejtettLetszamForm();
            tobbcegesSzamfejtettLetszamForm.BezarEvent += new TobbcegesSzamfejtettLetszamForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesSzamfejtettLetszamForm);
        }
        private void TobbcegesNemSzamfejtettJogviszonyokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesNemSzamfejtettJogviszonyokForm tobbcegesNemSzamfejtettJogviszonyokForm = new TobbcegesNemSzamfejtettJogviszonyokForm();
            tobbcegesNemSzamfejtettJogviszonyokForm.BezarEvent += new TobbcegesNemSzamfejtettJogviszonyokForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesNemSzamfejtettJogviszonyokForm);
        }
        private void TobbcegesCsaladiKedvEllFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesCsaladiKedvEllForm tobbcegesCsaladiKedvEllForm = new TobbcegesCsaladiKedvEllForm();
            tobbcegesCsaladiKedvEllForm.BezarEvent += new TobbcegesCsaladiKedvEllForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesCsaladiKedvEllForm);
        }
        private void TobbcegesSzemelyKeresesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesSzemelyKeresesForm tobbcegesSzemelyKeresesForm = new TobbcegesSzemelyKeresesForm();
            tobbcegesSzemelyKeresesForm.BezarEvent += new TobbcegesSzemelyKeresesForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesSzemelyKeresesForm);
        }
        private void TobbcegesEgyebKedvFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesEgyebKedvForm tobbcegesEgyebKedvForm = new TobbcegesEgyebKedvForm();
            tobbcegesEgyebKedvForm.BezarEvent += new TobbcegesEgyebKedvForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesEgyebKedvForm);
        }
        /// <summary>
        /// One form covers both return types; the NyomtatvanyTipus value selects which one.
        /// </summary>
        private void TobbcegesNyomtatvanyFormMegjelenitese08()
        {
            EltuntetesAblakMenu();
            TobbcegesNyomtatvanyForm tobbcegesNyomtatvanyForm = new TobbcegesNyomtatvanyForm(TobbcegesNyomtatvanyForm.NyomtatvanyTipus.ny08);
            tobbcegesNyomtatvanyForm.BezarEvent += new TobbcegesNyomtatvanyForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesNyomtatvanyForm);
        }
        private void TobbcegesNyomtatvanyFormMegjelenitese58()
        {
            EltuntetesAblakMenu();
            TobbcegesNyomtatvanyForm tobbcegesNyomtatvanyForm = new TobbcegesNyomtatvanyForm(TobbcegesNyomtatvanyForm.NyomtatvanyTipus.ny58);
            tobbcegesNyomtatvanyForm.BezarEvent += new TobbcegesNyomtatvanyForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(tobbcegesNyomtatvanyForm);
        }
        
        private void AtutalasiMegbizasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtutalasForm atutalasForm = new AtutalasForm();
            atutalasForm.BezarEvent += new AtutalasForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(atutalasForm);
        }

        private void BerstatisztikaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BerstatisztikaForm berstatForm = new BerstatisztikaForm();
            berstatForm.BezarEvent += new BerstatisztikaForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(berstatForm);
        }

        /// <summary>
        /// User management, registration and the change list close into
        /// FoMenuEsUgyfelAblakMegjelenitese, so the client picker comes back together with the main
        /// menu.
        /// </summary>
        private void FelhasznalokezelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            FelhasznalokezelesForm felhasznalokezelesForm = new FelhasznalokezelesForm();
            felhasznalokezelesForm.BezarEvent += new FelhasznalokezelesForm.BezarEventHandler(FoMenuEsUgyfelAblakMegjelenitese);
            FormBeallitas(felhasznalokezelesForm);
        }

        private void MegrendelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            MegrendelesForm megrendelesForm = new MegrendelesForm(true);
            megrendelesForm.BezarEvent += new MegrendelesForm.BezarEventHandler(FoMenuEsUgyfelAblakMegjelenitese);
            FormBeallitas(megrendelesForm);
        }

        private void ValtozasokMegjFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            ValtozasokForm valtozasokForm = new ValtozasokForm();
            valtozasokForm.BezarEvent += new ValtozasokForm.BezarEventHandler(FoMenuEsUgyfelAblakMegjelenitese);
            FormBeallitas(valtozasokForm);
        }

        /// <summary>
        /// Selects company "1000" and month 01 directly in the global state before opening the
        /// calendar, which then returns to the company menu like the company-level calendar.
        /// </summary>
        private void KozosNaptar()
        {
            EltuntetesAblakMenu();
            Adatbazis.DB.AktualisVallalatBeallitasa("1000", false);
            Globalis.AktualisHonap = "01";
            Globalis.AktualisHonapInt = 1;
            NaptarFormMegjelenitese();
        }
        #endregion

        #region Menü kijelölés

        /// <summary>
        /// Enter runs the selected node through MenuKivalasztas, with the node text as key, the Tag
        /// as code, and gray text meaning disabled. Ctrl+Alt+T toggles test mode, refreshes the
        /// caption, and rebuilds the main menu when it is shown with no company selected, so the
        /// menu reflects the new mode.
        /// </summary>
        private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MenuKivalasztas(menuForm.menuTreeView.SelectedNode.Text, ((int)menuForm.menuTreeView.SelectedNode.Tag), !menuForm.menuTreeView.SelectedNode.ForeColor.Equals(SystemColors.GrayText));
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.T)
            {
                Program.TestMod = !Program.TestMod;
                Program.foForm.CaptionEsStatuszSavFrissites();
                if (Globalis.AktualisVAzon.NullOrEmpty() == true && Program.foForm.menuForm != null && Program.foForm.menuForm.menuTipus == MenuForm.MenuTipus.FoMenu)
                {
                    Program.foForm.FoMenuMegjelintese();
                }
            }
        }

        /// <summary>
        /// Hours-bank report: the dialog is opened with a different flag pair, and only the
        /// cost-centre choice reaches the report; the title carries no month range.
        /// </summary>
        public void MunkaidokeretRiportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm parameterForm = new RiportParameterForm(true, false);
            FormBeallitas(parameterForm);
            parameterForm.VarAmigKeszenlesz();
            if (parameterForm.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Munkaidőkeret óráinak száma");
                MunkaidokeretRiport riportTartalom = new MunkaidokeretRiport(parameterForm.KellKoltseghely);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            }
            else
            {
                CegesMenuMegjelenitese();
            }
        }

        public void OraszamRiportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm parameterForm = new RiportParameterForm(false, true, 1);
            FormBeallitas(parameterForm);
            parameterForm.VarAmigKeszenlesz();
            if (parameterForm.DialogResult == DialogResult.OK)
            {
                string honap = "";
                // A month suffix is added unless the range runs from 1 to the current month; a
                // range of 3 to 5 gives " 03.-05. hó".
                if (parameterForm.HonapTol != 1 || parameterForm.HonapIg != Globalis.AktualisHonapInt)
                {
                    honap = " " + parameterForm.HonapTol.ToString("D2") + ".-" + parameterForm.HonapIg.ToString("D2") + ". hó";
                }
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Lista óraszámról" + honap);
                OraszamRiport riportTartalom = new OraszamRiport(parameterForm.HonapTol, parameterForm.HonapIg);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            }
            else
            {
                CegesMenuMegjelenitese();
            }
        }
        public void EgyebTetelesListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            TetelesAnalitikaRiportForm tetelesAnalitikaRiportForm = new TetelesAnalitikaRiportForm();
            tetelesAnalitikaRiportForm.BezarEvent += new TetelesAnalitikaRiportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(tetelesAnalitikaRiportForm);
        }

        public void EgyebJelenletListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Lista jelenlétről");
            JelenletJogcimesRiport riportTartalom = new JelenletJogcimesRiport();
            ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
            reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(reportForm);
        }

        public void EgyebOrakJOvedelmekListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            // Cost-centre picker pattern: on OK, the per-centre flag and the chosen centre feed
            // the report; otherwise the company menu returns.
            KoltseghelyKivalasztoForm kivalasztoForm = new KoltseghelyKivalasztoForm();
            FormBeallitas(kivalasztoForm);
            kivalasztoForm.VarAmigKeszenlesz();
            if (kivalasztoForm.DialogResult == DialogResult.OK)
            {
                RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("Lista órákról, jövedelmekről");
                OrakJovedelmekRiport riportTartalom = new OrakJovedelmekRiport(kivalasztoForm.Koltseghelyenkent, kivalasztoForm.Koltseghely);
                ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
                reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
                FormBeallitas(reportForm);
            }
            else
            {
                CegesMenuMegjelenitese();
            }
        }

        public void M2MJogviszonyokFormegjelenitese()
        {
            EltuntetesAblakMenu();
            M2MJogviszonyokForm m2MJogviszonyokForm = new M2MJogviszonyokForm();
            m2MJogviszonyokForm.BezarEvent += new M2MJogviszonyokForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(m2MJogviszonyokForm);
        }
        public void EgyszFoglJovedelmeListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyszFoglJovedelme egyszFoglJovedelmeListaForm = new EgyszFoglJovedelme();
            egyszFoglJovedelmeListaForm.BezarEvent += new EgyszFoglJovedelme.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(egyszFoglJovedelmeListaForm);
        }

        public void EgyszFoglNapjaiListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            // The title contains a line break, so it prints on two lines.
            RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati("EGYSZERŰSÍTETT FOGLALKOZTATÁS NAPJAI\r\n(HAVI BONTÁSBAN)");
            EgyszFoglNapokRiport riportTartalom = new EgyszFoglNapokRiport();
            ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
            reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(reportForm);
        }

        private void SZJAAdatSzListaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAAdatSzListaForm szJAAdatSzListaForm = new SZJAAdatSzListaForm();
            szJAAdatSzListaForm.SZJAAdatSzListaFormBezarEvent += new SZJAAdatSzListaForm.SZJAAdatSzListaFormBezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJAAdatSzListaForm);
        }

        private void SZJAM30FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAM30Form szJAM30Form = new SZJAM30Form();
            szJAM30Form.BezarEvent += new SZJAM30Form.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJAM30Form);
        }

        private void SZJAEKHOFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAEKHOForm szJAEKHOForm = new SZJAEKHOForm();
            szJAEKHOForm.BezarEvent += new SZJAEKHOForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJAEKHOForm);
        }

        private void SZJAK71FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAK71AdatszolgForm szJAK71Form = new SZJAK71AdatszolgForm();
            szJAK71Form.BezarEvent += new SZJAK71AdatszolgForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJAK71Form);
        }

        private void SZJAK91FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAK91AdatszolgForm szJAK91Form = new SZJAK91AdatszolgForm();
            szJAK91Form.BezarEvent += new SZJAK91AdatszolgForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJAK91Form);
        }

        private void SZJAN53FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAN53Form itfForm = new SZJAN53Form();
            itfForm.BezarEvent += new SZJAN53Form.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(itfForm);
        }

        private void SZJAKisereoNyilRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            // D4 pads the previous payroll year to four digits in the title.
            RiportKeretVallalati riportKeretVallalati = new RiportKeretVallalati(
                "KÍSÉRŐJEGYZÉK A RENDELKEZŐ NYILATKOZATOKHOZ " + Globalis.ElozoSzamfejtesiEvInt.ToString("D4") + ".");
            SZJAKiseroNyilatkozatRiport riportTartalom = new SZJAKiseroNyilatkozatRiport();
            ReportForm reportForm = new ReportForm(riportKeretVallalati, riportTartalom);
            reportForm.BezarEvent += new ReportForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(reportForm);
        }

        private void TablazatosRogzitesMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyszTablazatosRogzitesForm szJAE1Form = new EgyszTablazatosRogzitesForm();
            szJAE1Form.BezarEvent += new EgyszTablazatosRogzitesForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJAE1Form);
        }

        private void SZJABEVTERVKFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJABEVTERVKForm szJABEVTERVKForm = new SZJABEVTERVKForm();
            szJABEVTERVKForm.BezarEvent += new SZJABEVTERVKForm.BezarEventHandler(CegesMenuMegjelenitese);
            FormBeallitas(szJABEVTERVKForm);
        }
        /// <summary>
        /// Central dispatcher for menu selections. The exact node text selects the action, so
        /// renaming a menu node means changing its case label here. Disabled nodes and texts with
        /// no matching case do nothing. kod is passed only to the cases that need a payroll type.
        /// </summary>
        public void MenuKivalasztas(string menuSzoveg, int kod, bool enabled)
        {
            if (!enabled)
            {
                return;
            }

            switch(menuSzoveg)
            {
                //Adataink karbantartása menüpont
                case "Ügyfél, hónap kiválasztása":
                    UgyfelKivalasztFormMegjelenitese();
                    break;
                case "Ügyféltörzs":
                    UgyfelListaMegjelenitese();
                    break;
                case "Pótlék jogcímek":
                    BerpotlekokFormMegjelenitese();
                    break;
                case "Egyéb juttatások":
                    EgyebJuttatasokFormMegjelenitese();
                    break;
                case "Levonás jogcímek":
                    LevonasokFormMegjelenitese();
                    break;
                // The trailing space is deliberate: it separates the company-menu deduction entry
                // from the main-menu entry of the same visible name.
                case "Levonás jogcímek ":
                    LevonasokFormMegjeleniteseCeges();
                    break;
                case "TB ellátás jogcímek":
                    TBellatasokFormMegjelenitese();
                    break;
                case "Euró árfolyam":
                    EuroArfolyamFormMegjelenitese();
                    break;
                case "Jegybanki alapkamat":
                    JegybakniAlapkamatFormMegjelenitese();
                    break;
                case "Biztosítók adatai":
                    BiztositokFormMegjelenitese();
                    break;
                case "Nem magánszemélyek":
                    NemMaganszemelyFormMegjelenitese();
                    break;
                case "Email-küldés beállítások":
                    CegesEmailBeallitasokFormMegjelenitese();
                    break;
                case "Költséghelyek":
                    KoltesghelyekFormMegjelenitese();
                    break;
                case "Nem rendszeres jogcímek":
                    NemRendszeresFormMegjelenitese();
                    break;
                case "Átvétel az előző évi programból":
                    AtvetelElozoEvFormMegjelenitese();
                    break;
                case "Átvétel 2025-ös DOS-os programból":
                    Atvetel2025DOSbolFormMegjelenitese();
                    break;
                case "Átvétel 2026-os DOS-os programból":
                    Atvetel2026DOSbolFormMegjelenitese();
                    break;
                case "Átvétel '08-as nyomtatványból":
                    AtvetelElozo08bolFormMegjelenitese();
                    break;
                case "Napló fájlok mentése":
                    NaploFajlokMentese();
                    break;
                case "Átvétel csv állományból":
                    AtvetelCSVMegjelenitese();
                    break;
                case "Mentés készítése":
                    // Demo installations get neither backup nor restore; the menu item silently
                    // does nothing.
                    if (Globalis.Tulajdonos.Demo)
                    {
                        return;
                    }

                    AdatokArchivalasaFormMegjelenitese(true);
                    break;
                case "Mentés visszatöltése":
                    if (Globalis.Tulajdonos.Demo)
                    {
                        return;
                    }

                    AdatokArchivalasaFormMegjelenitese(false);
                    break;
                case "Beállítások":
                    BeallitasokFormMegjelenitese();
                    break;
                case "Felhasználókezelés":
                    FelhasznalokezelesFormMegjelenitese();
                    break;
                //END Adataink karbantartása menüpont
                //--Ügyfélválasztó form tartalmaz beállítások listát! --
                //Rendes év menüpont
                case "Változások megjelenítése":
                    ValtozasokMegjFormMegjelenitese();
                    break;
                case "Összesítő kimutatás nyomtatása":
                    TobbcegesOsszesitoFormMegjelenitese();
                    break;
                case "Járulékbevallás '08":
                    TobbcegesNyomtatvanyFormMegjelenitese08();
                    break;
                case "Járulékbevallás '58":
                    TobbcegesNyomtatvanyFormMegjelenitese58();
                    break;
                case "Számfejtett létszám":
                    TobbcegesSzamfejtettLetszamFormMegjelenitese();
                    break;
                case "Nem számfejtett jogviszonyok":
                    TobbcegesNemSzamfejtettJogviszonyokFormMegjelenitese();
                    break;
                case "Családi kedvezmény lista":
                    TobbcegesCsaladiKedvEllFormMegjelenitese();
                    break;
                case "Egyéb kedvezmények lista":
                    TobbcegesEgyebKedvFormMegjelenitese();
                    break;
                case "Személy keresése":
                    TobbcegesSzemelyKeresesFormMegjelenitese();
                    break;
                case "Közös naptár":
                    KozosNaptar();
                    break;
                case "Személytörzs":
                    SzemelyekListaFormMegjelenitese();
                    break;
                case "Cégadatok":
                    CegtorzsFormMegjelenitese();
                    break;
                case "Naptár":
                    NaptarFormMegjelenitese();
                    break;
                case "Új ügyfél/hónap választás":
                    // Leaving the company clears its remembered menu item; true tells the picker
                    // that the user came back from a company.
                    menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
                    FoMenuEsUgyfelAblakMegjelenitese("", true);
                    break;
                //hó végi - Számfejtés menüpont
                case "Hó végi számfejtés":
                    SzamfejtettAlkalmazottakFormMegjelenitese(false);
                    break;
                case "Hó végi számfejtési jegyzék":
                    SzamfejtesiJegyzekFormMegjelenitese(1, false);
                    break;
                case "Bérelőleg":
                    SzamfejtettAlkalmazottakFormMegjelenitese(true);
                    break;
                case "Bérelőleg számfejtési jegyzék":
                    SzamfejtesiJegyzekFormMegjelenitese(1, true);
                    break;
                case "Számfejtési jegyzék":
                    // The menu node's Tag supplies the payroll type for the generic register and
                    // ledger entries.
                    SzamfejtesiJegyzekFormMegjelenitese(kod, false);
                    break;
                case "Nyilvántartó lap":
                    NyilvantartoLapFormMegjelenitese(kod);
                    break;
                //hó végi - Igazolások menüpont
                case "Járulékigazolás":
                    JarulekIgazolasRiportMegjelenitese(kod);
                    break;
                case "Szabadság részletes":
                    SzabadsagReszletezesRiportMegjelenitese();
                    break;
                case "Gyermek utáni pótszabadság":
                    GyermekPotszabadsagMegjelenitese();
                    break;
                // Both texts open the same certificate form, with the type taken from the node's
                // Tag.
                case "Kilépők igazolásai":
                case "Igazolások nyomtatása":
                    IgazolasokRiportMegjelenitese(kod);
                    break;
                case "Jövedelemigazolás táppénzhez":
                    JovIgazolasTappenzMegjelenitese(kod);
                    break;
                //Automatizálás menüpont
                case "Előzmény adatok":
                    TavolletiAdatokFelvitelFormMegjelenitese();
                    break;
                case "Csoportos béremelés":
                    // Without the higher licence level, this entry does nothing.
                    if (Globalis.Tulajdonos.MaxVerziosFunkciok)
                    {
                        CsoportosBeremelesFormMegjelenitese();
                    }
                    break;
                //END hó végi - Automatizálás menüpont
                //Bevallások menüpont
                case "Havi járulékbevallás '08\\'58":
                    HaviJarulekbevallesFormMegjelenitese();
                    break;
                case "'01, NY bevallás":
                    NY01BevallasFormMegjelenitese();
                    break;
                case "Bejelentés iskolaszöv.":
                    T044DBevallasFormMegjelenitese();
                    break;
                case "NAV M2M nyomtatványok állapota":
                    NAVM2MDokumentumStatuszFormmMegjelenitese();
                    break;
                case "Biztosítási jogviszonyok lekérdezése":
                    M2MJogviszonyokFormegjelenitese();
                    break;
                case "TB kifizetőhelyi XML":
                    TBKifHelyXMLFormMegjelenitese();
                    break;
                //END Bevallások menüpont
                //Hóvégi egyéb menüpont
                case "Hónap lezárása":
                    HonapLezarasaFormMegjelenitese();
                    break;
                case "OLM dolgozói import készítése":
                    OLMExportFormMegjelenitese();
                    break;
                case "Vállalkozók jövedelem számfejtés":
                    SzamfejtettVallakozokMegjelenitese();
                    break;
                case "Egyéb jövedelem számfejtése":
                    SzamfejtettEgyebMegjelenitese();
                    break;
                case "Egysz. fogl. jövedelem számfejtés":
                    SzamfejtettEgyszerusitettMegjelenitese();
                    break;
                case "Táblázatos rögzítés":
                    TablazatosRogzitesMegjelenitese();
                    break;
                case "Jövedelemigazolás":
                    EgyszerusitettJovedelemIgMegjelenitese();
                    break;
                case "Lista a bérpótlékokról":
                    KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Berpotlek);
                    break;
                case "Lista nem rendszeres jövedelmekről":
                    KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.NemRendszJovedelem);
                    break;
                case "Lista nem pénzbeli juttatásokról":
                    NemPenzbeliListaMegjelenitese();
                    break;
                case "Lista az egyéb juttatásokról":
                    KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.EgyebJuttatas);
                    break;
                case "Lista a levonásokról":
                    KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Levonas);
                    break;
                case "Lista a részletezett levonásokról":
                    ReszletezettLevonasokFormMegjelenitese();
                    break;
                case "Lista a TB ellátásokról":
                    KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.TBEllatas);
                    break;
                case "Lista a betegszabadságokról":
                    KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Betegszabadsag);
                    break;
                case "Járuléknyilvántartó lap":
                    JaruleknyilvantartoLapMegjelenitese();
                    break;
                case "Rehabilitációs hozzájárulás":
                    RehabHjRiportMegjelenitese();
                    break;
                case "Lista szoc.ho.adóról és kedvezményről":
                    SzochoListaMegjelenitese();
                    break;
                case "Képzés szocho-kedvezménye":
                    SzochoOktKedvListaMegjelenitese();
                    break;
                case "Lista KIVA-kedvezményről":
                    KIVAListaMegjelenitese();
                    break;
                case "KIVA":
                    KIVABevallas();
                    break;
                case "Járulékok személyenként":
                    KimutatasJarulekokSzemelyenkentRiportMegjelenitese();
                    break;
                case "Szabadság összesítés":
                    // Fixed arguments select which absence the report covers and whether it is
                    // split by month.
                    SzabadsagRiportMegjelenitese(-1, false);
                    break;
                case "Szabadság havi bontásban":
                    SzabadsagRiportMegjelenitese(17, true);
                    break;
                case "Betegszabadság havi bontásban":
                    SzabadsagRiportMegjelenitese(16, true);
                    break;
                case "Távollétek havi bontásban":
                    TavolletHavibontasbanRiportMegjelenitese();
                    break;
                case "Hozott kilépő adatlap":
                    HozottKilepoAdatlapMegjelenitese();
                    break;
                case "Összesítő kimutatás":
                    OsszesitoKimutatasFormMegjelenitese();
                    break;
                case "Bejelentés a biztosítottakról":
                    BejelentesBiztoFormMegjelenitese();
                    break;
                case "Bejelentés egysz. foglalkozt.":
                    BejelentesEgyszFoglFormMegjelenitese();
                    break;
                case "Nyilatkozatok":
                    NyilatkozatokFormMegjelenitese();
                    break;
                case "Átadás a főkönyvbe":
                    AtadasFokonyvbeFormMegjelenitese();
                    break;
                case "Infotéka / Microcomp Luxor":
                    AtadasFokonyvbeMinovelFormMegjelenitese();
                    break;
                case "QualitySoft":
                    AtadasFokonyvbeQualitySoftFormMegjelenitese();
                    break;
                case "PRECÍZ - Clean-Soft":
                    AtadasFokonyvbePRECIZFormMegjelenitese();
                    break;
                case "BMD":
                    AtadasFokonyvbeBMDFormMegjelenitese();
                    break;
                case "UNIT4":
                    AtadasUnit4FormMegjelenitese();
                    break;
                case "Vectory":
                    AtadasFokonyvbeVectoryFormMegjelenitese();
                    break;
                case "Ten-Soft":
                    AtadasFokonyvbeTenSoftFormMegjelenitese();
                    break;
                case "Fontis":
                    AtadasFokonyvbeFontisFormMegjelenitese();
                    break;
                case "NetAccounting":
                    AtadasFokonyvbeNetAccountingFormMegjelenitese();
                    break;
                case "RLB":
                    AtadasFokonyvbeRLBFormMegjelenitese();
                    break;
                case "Novitax":
                    AtadasFokonyvbeNovitaxFormMegjelenitese();
                    break;
                case "Kulcs-Soft":
                    AtadasFokonyvbeKulcsSoftFormMegjelenitese();
                    break;
                case "C Relax":
                    AtadasFokonyvbeCRelaxFormMegjelenitese();
                    break;
                case "ComboSoft":
                    AtadasFokonyvbeCombosoftFormMegjelenitese();
                    break;
                case "rEvolution":
                    AtadasFokonyvbeRevolutionFormMegjelenitese();
                    break;
                case "SAP":
                    AtadasFokonyvbeSAPFormMegjelenitese();
                    break;

                case "Számított adatok módosítása":
                    AdatokModositasaFormMegjelenitese();
                    break;
                case "Adatok átvétele másik cégtől":
                    AdatokAtveteleCegtolFormMegjelenitese();
                    break;
                case "Átutalási megbízás":
                    AtutalasiMegbizasFormMegjelenitese();
                    break;
                case "Bérstatisztika":
                    BerstatisztikaFormMegjelenitese();
                    break;
                case "Egyedi listák":
                    EgyediRFTRiportFormMegjelenitese();
                    break;

                case "Regisztráció":
                    MegrendelesFormMegjelenitese();
                    break;

                case "Adatbevitel, módosítás":
                    SZJAAdatSzListaFormMegjelenitese();
                    break;

                case "M30 igazolás":
                    SZJAM30FormMegjelenitese();
                    break;

                case "EKHO-s igazolás":
                    SZJAEKHOFormMegjelenitese();
                    break;

                case "K71 nyomtatvány":
                    SZJAK71FormMegjelenitese();
                    break;

                case "K91 nyomtatvány":
                    SZJAK91FormMegjelenitese();
                    break;

                case "Kísérőjegyzék 1% nyilatkozat":
                    SZJAKisereoNyilRiportMegjelenitese();
                    break;

                case "SZJA-bevallás":
                    SZJAN53FormMegjelenitese();
                    break;

                case "BEVTERVK nyomtatvány":
                    SZJABEVTERVKFormMegjelenitese();
                    break;

                //END Hóvégi egyéb menüpont
                case "Kilépés":
                    // Goes through FoForm_FormClosing, so all the exit checks and prompts apply.
                    Close();
                    break;
                //Egyedi listák
                case "Tételes lista":
                    EgyebTetelesListaMegjelenitese();
                    break;
                case "Lista jelenlétről":
                    EgyebJelenletListaMegjelenitese();
                    break;
                case "Lista órákról, jövedelmekről":
                    EgyebOrakJOvedelmekListaMegjelenitese();
                    break;
                case "Lista az egysz. foglalkoztatás napjairól":
                    EgyszFoglNapjaiListaMegjelenitese();
                    break;
                case "Egysz. fogl. jövedelme":
                    EgyszFoglJovedelmeListaMegjelenitese();
                    break;
                //END Egyedi listák
                //Adataink karbantartása menüpont
                case "Cég törlés":
                    CegTorles();
                    break;
                case "DB eszközök":
                    this.NyomtatvanyDBForm();
                    break;
                //END Adataink karbantartása menüpont

                //Új menüelem, nem számozott!
                case "Összesítő def.":
                    OsszesitoEllenorzes();
                    break;
                case "Backup adatok":
                    BackupAdatokMegjelenitese();
                    break;
                case "Tarifa adatszolgáltatás":
                    TarifaAdatszolgaltatas();
                    break;
                case "Lista munkaidőkeretről":
                    // Another licence-gated entry; lower levels get no action.
                    if (Globalis.Tulajdonos.MaxVerziosFunkciok)
                    {
                        MunkaidokeretRiportFormMegjelenitese();
                    }
                    break;
                case "Lista óraszámról":
                    OraszamRiportFormMegjelenitese();
                    break;
                case "Adozó infó":
                    AdozoInfoTeszt();
                    break;
            }
        }

        #endregion

        #region Háttérben futó ellenőrzések

        /// <summary>
        /// The three worker events forward to the Frissites instance, so the worker must not run
        /// before frissites has been assigned.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            frissites.backgroundWorker_DoWork(sender, e);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            frissites.backgroundWorker_ProgressChanged(sender, e);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frissites.backgroundWorker_RunWorkerCompleted(sender, e);
        }

        #endregion

        #region Memória ellenörzés

        /// <summary>
        /// Reads the process's private memory in decimal megabytes: 950,000,000 bytes gives 950,
        /// which is at or over the 900 limit. At the limit it offers an immediate restart.
        /// </summary>
        private void MemoriaEllenorzes()
        {
            using (Process proc = Process.GetCurrentProcess())
            {
                long memory_usage = proc.PrivateMemorySize64 / 1000 / 1000;
                log.InfoFormat("CMEM {0}", memory_usage);
                if (memory_usage >= 900)
                {
                    if (MsgBox.Show("Adatok rendezése, memória felszabadítása miatt indítsa újra a programot!", "", MsgButtons.Custom2Buttons,
                        MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.ZoomIn, "Újraindítás most", "Újraindítás később", "") == MsgBoxDialogResult.CustomButton1)
                    {
                        log.Info("Újraindítás");
                        // The close handler is detached so the restart is not stopped by the exit
                        // checks. Environment.Exit then ends this process at once after
                        // Application.Restart has launched the new one.
                        FormClosing -= FoForm_FormClosing;
                        Application.Restart();
                        Environment.Exit(0);
                    }
                    else
                    {
                        log.Info("Az újraindítást a felhasználó megtagadta!");
                    }
                }
            }
        }
        #endregion
        #region Napló fájlok mentése

        /// <summary>
        /// Collects the log files into one zip in a folder the user picks. Any failure, including a
        /// first appender that is not a FileAppender (the cast then yields null and the path lookup
        /// throws), is logged and reported.
        /// </summary>
        private void NaploFajlokMentese()
        {
            try
            {
                folderBrowserDialog.Description = "Válassza ki a könyvtárat, ahová a napló fájlokat menteni szeretné!";
                folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                //Ha nem a standard könyvtárban vannak akkor lehet nem pont a folyamatban lévő kerülnek bele
                string[] fajlok = Directory.GetFiles(Path.GetDirectoryName((LogManager.GetRepository().GetAppenders()[0] as FileAppender).File), @"log.*", SearchOption.TopDirectoryOnly);
                // The archive name holds the owner's name and a yyyyMMdd_HHmmss timestamp, so
                // repeated exports do not overwrite each other.
                string szabadFajlNev = Path.Combine(folderBrowserDialog.SelectedPath, string.Format("Naplo fájlok_{0}_{1}.zip", Globalis.Tulajdonos.Nev, DateTime.Now.ToString("yyyyMMdd_HHmmss")));

                using (ZipFile zip = new ZipFile())
                {
                    // A negative threshold turns off parallel deflate in the zip library, so
                    // compression runs on this thread.
                    zip.ParallelDeflateThreshold = -1;
                    foreach (string fajlNev in fajlok)
                    {
                        // An empty directory path stores each file at the root of the archive.
                        zip.AddFile(fajlNev, "");
                    }
                    zip.Save(szabadFajlNev);
                }

                MsgBox.Informacio(string.Format("A napló fájlok mentése sikeresen megtörtént! {0}", szabadFajlNev), "Információ");
            }
            catch (Exception ex)
            {
                log.Error("Hiba a napló fájlok mentése során!", ex);
                MsgBox.Hiba("Hiba a napló fájlok mentése során!", "Hiba!");
            }
        }
        #endregion
        #region Modul funkciók

        /// <summary>
        /// Company deletion and the database tools open from the main menu and return to it.
        /// </summary>
        public void CegTorles()
        {
            EltuntetesAblakMenu();
            CegTorlesForm cegTorlesForm = new CegTorlesForm();
            cegTorlesForm.BezarEvent += new CegTorlesForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(cegTorlesForm);
        }

        public void NyomtatvanyDBForm()
        {
            EltuntetesAblakMenu();
            NyomtatvanyDBForm nyomtatvanyDBForm = new NyomtatvanyDBForm();
            nyomtatvanyDBForm.BezarEvent += new NyomtatvanyDBForm.BezarEventHandler(FoMenuMegjelintese);
            FormBeallitas(nyomtatvanyDBForm);
        }

        /// <summary>
        /// Two-way check between the CSV item list and the database table by Azonosito. If the CSV
        /// holds A and B and the table holds B and C, the message reports A missing from the
        /// database and C missing from the CSV.
        /// </summary>
        public void OsszesitoEllenorzes()
        {
            string szoveg = "";
            List<KonstansKontirElem> konstansKontirElems = CSVReader.KonstansKontirElem;
            foreach (KonstansKontirElem k in konstansKontirElems.OrderBy(c => c.Azonosito))
            {
                if (Adatbazis.DB.DbForintBer.KontirElem.FirstOrDefault(x => x.Azonosito == k.Azonosito) == null)
                {
                    szoveg += k.Azonosito + " hiányzik az adatbázisból\n";
                }
            }
            foreach (KontirElem k in Adatbazis.DB.DbForintBer.KontirElem.OrderBy(c => c.Azonosito))
            {
                if (konstansKontirElems.FirstOrDefault(x => x.Azonosito == k.Azonosito) == null)
                {
                    szoveg += k.Azonosito + " hiányzik a csv-ből\n";
                }
            }

            if (szoveg.NotNullOrEmpty())
            {
                MsgBox.Hiba(szoveg, "Hiba!");
            }
            else
            {
                MsgBox.Informacio("OK :)", "Információ");
            }

        }

        public void BackupAdatokMegjelenitese()
        {
            // A null parameter value is shown as a fixed "not found" text.
            MsgBox.Informacio(KozosParameter.Lekerdez("BCKDA", true) ?? "Nem található.", "Információ");
        }
        #endregion

        /// <summary>
        /// One-shot timer: the first tick stops it and clears the update status label, 60000 ms
        /// after it was started.
        /// </summary>
        private void frissitesStatuszTimer_Tick(object sender, EventArgs e)
        {
            frissitesStatuszTimer.Stop();
            frissitesLabel.Text = "";
        }

        /// <summary>
        /// Runs a test query for insured-employment data through the M2M client. Without a stored
        /// password it first asks for one; if the dialog ends with no password, it returns without
        /// querying.
        /// </summary>
        private void AdozoInfoTeszt()
        {
            // Jelszó nélkül előbb a jelszót kéri, ahogy a jogviszonyok lekérdezése; mégsére nem kérdez le.
            if (NAVM2MCredentials.FelhasznaloJelszo == null)
            {
                NAVM2MJelszoForm jelszoForm = new NAVM2MJelszoForm();
                // The password form appears as a popup from the bottom; VarAmigKeszenlesz blocks
                // until it is finished.
                OsForm.PopupFormBeallitas(jelszoForm, OsForm.MegjelenitesiMod.Lentrol, false);
                jelszoForm.VarAmigKeszenlesz();
                if (NAVM2MCredentials.FelhasznaloJelszo == null)
                    return;
            }
            NAVM2MAdozo.NAVM2MManagerAdozo f = new NAVM2MAdozo.NAVM2MManagerAdozo();
            List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai> l = new List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai>();
            NAVM2MCmd.NAVM2MStatusz status = f.GetBiztositottiJogviszonyFoglalkoztatoAdat(NAVM2MCredentials.FelhasznaloNev, NAVM2MCredentials.FelhasznaloJelszo,
                NAVM2MCredentials.AlairoKulcs, new DateTime(2000, 1, 1), new DateTime(2025, 11, 5), null, NAVM2MManagerAdozo.JogviszonyTipus.MIND, "10384345", ref l);
            // When the service reports the query as still running, the status is polled once a
            // second, with the page number and request id from the first answer, until it is no
            // longer in progress. DoEvents keeps the window responsive between polls.
            if (status.JogviszonyAdatokLekerdezesFolyamatban == true)
            {
                List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai> o = new List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai>();
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                while (f.GetBiztositottiJogviszonyFoglalkoztatoAdatStatusz(NAVM2MCredentials.FelhasznaloNev, NAVM2MCredentials.FelhasznaloJelszo,
                   NAVM2MCredentials.AlairoKulcs, status.pageNumber, status.requestId, ref o).JogviszonyAdatokLekerdezesFolyamatban == true);
            }
        }

        private void backgroundWorkerTeszt_DoWork(object sender, DoWorkEventArgs e)
        {
        }
    }
}
