/*
 * A Windows Forms window that prints or e-mails income certificates for the simplified-employment
 * records of people picked in a grid. The print and e-mail handlers both collect records through
 * NyomtatandoJogviszonyok. For each record they build an RTF report whose table and summary fields
 * come from JovedelemTablazatEloallit, which calls SorHozzaad for each payroll row. They then load
 * that report into the single shared RTFViewer before outputting it, so the viewer is cleared and
 * refilled once per record. Selecting the certificate tab previews the current person's
 * certificate. Three settings steer the output: the combined (I/N) box, the current-month-only box
 * and the copy count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Ber.CustomControls;
using static Ber.Allando;
using ClassExtensions;
using static Ber.Segedeszkoz;

namespace Ber
{
    public class EgyszJovedelemIgForm : OsForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelFH90;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private Button NyomtatasButton;
        private Button megseButton;
        private Label label3_;
        private NumericUpDown PeldanyUpDown;
        private ChooseBox OsszevontanChBox;
        private TabControl tabControl;
        private TabPage beallitasokTabPage;
        private GroupBoxControl groupBox;
        private TabPage IgazolasTabPage;
        Ber.CustomControls.RTFViewer RTFViewer;
        private Label label1;
        private Button EMailButton;
        private SzemelyGrid GridView;
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click just before the form closes, so subscribers are told about
        /// the close.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        private Label HaviLabel;
        private ChooseBox HaviChBox;

        public EgyszJovedelemIgForm()
        {
            InitializeComponent();
            // The base form's key handling then maps Esc to megseButton and Ctrl+Enter to
            // NyomtatasButton.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = NyomtatasButton;
            FoTabControl = tabControl;

            // E-mail sending is available only when the owner has the MaxVerziosFunkciok flag.
            if (Globalis.Tulajdonos.MaxVerziosFunkciok) EMailButton.Enabled = true;
            else EMailButton.Enabled = false;
            // The type is set and two columns are hidden before GridBetoltese loads the rows.
            // Kivalasztas turns on row selection, overriding the false set in InitializeComponent.
            GridView.Tipus = Szamfejtes.Tipus.Egyszerusitett;
            GridView.Columns["SZULIDO"].Visible = false;
            GridView.Columns["JOGVISZONY"].Visible = false;
            GridView.Kivalasztas = true;
            GridView.GridBetoltese(false);

            ActiveControl = GridView;
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            // The print-settings dialog gets a default PDF file name built from the company/date
            // string.
            NyomtatasBeallitasForm NyomtatasBeallitasForm = new NyomtatasBeallitasForm(false, true, false) { FileNev =  Segedeszkoz.CegDatumosString("jovedelem_igazolasok") + ".pdf" };

            // This form stays disabled while the settings popup is open, because VarAmigKeszenlesz
            // blocks until the popup finishes. Focus is then returned here.
            Enabled = false;
            PopupFormBeallitas(NyomtatasBeallitasForm, MegjelenitesiMod.Lentrol, false);
            NyomtatasBeallitasForm.VarAmigKeszenlesz();
            Enabled = true;
            Focus();

            if (NyomtatasBeallitasForm.DialogResult == DialogResult.Cancel) return;

            Cursor = Cursors.WaitCursor;
            // Switching tabs also fires tabControl_SelectedIndexChanged, which loads a preview of
            // the current person. The loop below then overwrites the viewer for each record.
            // DoEvents lets the tab repaint before the long loop.
            tabControl.SelectedTab = IgazolasTabPage;
            Application.DoEvents();

            int peldany = 0;
            string lastAdoAzon = "";

            // In combined mode this list holds one entry per selected person who has a simplified
            // employment; other persons are left out.
            List<JOGVISZONY> jogvizsyonok = NyomtatandoJogviszonyok();

            foreach ( JOGVISZONY jogviszony in jogvizsyonok)
            {
                // The counter restarts for each new tax ID and numbers repeats of the same one.
                // For example, one person with two records gets names ending in the tax ID and
                // then in the tax ID plus "_1". This works because NyomtatandoJogviszonyok adds
                // all records of a person together, so equal tax IDs are consecutive.
                if (jogviszony.SZEMELY.ADOAZON != lastAdoAzon) { peldany = 0; lastAdoAzon = jogviszony.SZEMELY.ADOAZON; }
                else peldany++;

                RTFViewer.Clear();

                RTFRiportEgyszeru riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", jogviszony.JOGAZON );

                JovedelemTablazatEloallit(jogviszony, OsszevontanChBox.Text == "I", HaviChBox.IGEN, ref riport);

                RTFViewer.Riport = riport;
                RTFViewer.Betolt(true, false);

                string nyomtatandoFileNev = "efo_jovedelemigazolas";

                // The file name is the formatted company tax ID, the payroll year, a fixed base,
                // the person's current name, the tax ID and an optional copy suffix.
                if (jogviszony != null)
                    nyomtatandoFileNev = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Globalis.szamfejtesiEv + "_" + nyomtatandoFileNev + "_" +
                        Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_"  + jogviszony.SZEMELY.ADOAZON + (peldany == 0 ? "" : "_" + peldany.ToString());

                // Each report is added to the print job with the copy count from PeldanyUpDown,
                // which allows 1 to 5 and defaults to 2.
                NyomtatasBeallitasForm.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatandoFileNev, (short)PeldanyUpDown.Value);

            }

            // Called once, after every record has been passed to RiportNyomtatasElkeszit.
            NyomtatasBeallitasForm.OsszefuzesElkeszit();
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Returns the simplified-employment records of the selected or active persons, ordered by
        /// surname and then first name. In combined mode only each person's first such record is
        /// taken; otherwise all of them are. People with no such record add nothing, and an empty
        /// selection yields an empty list.
        /// </summary>
        private List<JOGVISZONY> NyomtatandoJogviszonyok()
        {
              List<JOGVISZONY> JogviszonyObjektumok = new List<JOGVISZONY>();
            foreach(SZEMELY sze in GridView.KivalsztottVagyAktivSzemelyObjektumok() .OrderBy(sze => sze.VEZNEV) .ThenBy(sze => sze.UTONEV) )
            {
                if ( OsszevontanChBox.Text == "I")
                {
                    JOGVISZONY found = sze.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);

                    if (found != null) JogviszonyObjektumok.Add(found);
                }
                else
                {
                    IEnumerable<JOGVISZONY> foundObjs = sze.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    foreach (JOGVISZONY found in foundObjs) JogviszonyObjektumok.Add(found);
                }
            }
            return JogviszonyObjektumok;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
           // Only the first simplified record of the current person is previewed. If there is
           // none, the viewer keeps whatever it showed before.
           if (tabControl.SelectedTab == IgazolasTabPage)
            {
                if (GridView.AktualisSzemelyObjektum() != null)
                {
                    JOGVISZONY aktualisJogviszony = GridView.AktualisSzemelyObjektum().JOGVISZONY.FirstOrDefault(f => f.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    if (aktualisJogviszony != null)
                    {
                        RTFRiportEgyszeru riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", aktualisJogviszony.JOGAZON);

                        JovedelemTablazatEloallit(aktualisJogviszony, OsszevontanChBox.Text == "I", HaviChBox.IGEN, ref riport);

                        RTFViewer.Riport = riport;
                        RTFViewer.Betolt(true, true);
                    }
                }
            }
            else ActiveControl = GridView;

        }

        /// <summary>
        /// Fills the template fields JOVEDELMEK_TABLAZAT (header plus one line per payroll row) and
        /// JOVEDELMEK_OSSZESITO (totals or a legend). When the record is null it returns before
        /// setting either field.
        /// </summary>
        private void JovedelemTablazatEloallit(JOGVISZONY jogviszony, bool Osszevontan, bool Havi, ref RTFRiportEgyszeru riport)
        {
            string JovedelmekTablazat = "";
            string JovedelemOsszegzo = "";
            JovedelmekTablazat += "     Időszak        Foglalkoztatás      Típusa                   Jövedelem       Szocho\n";
            JovedelmekTablazat += " -tól        -ig         napjai   \n";
            JovedelmekTablazat += "─────────────────────────────────────────────────────────────────────────────────────────────\n";

            if (jogviszony == null) return;

            // The person's payroll data is refreshed before the SZAMFEJT rows are read, so the
            // sums use current values.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(jogviszony.SZEMELY);

            if (Osszevontan)
            {
                decimal OsszLedNapok = 0, OsszOsszBer = 0, OsszKozteh = 0, Osszg87Lednap = 0, Osszg87Jov = 0, Osszg87Kozt = 0;
                // Combined mode walks all of the person's simplified records in order of entry
                // date, not only the one passed in. When Havi is set, only rows whose IDOSZAK
                // equals the current month count.
                foreach (JOGVISZONY jov in jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).OrderBy(j => j.BELEPES))
                {
                    foreach (SZAMFEJT szamfejt in jov.SZAMFEJT.Where(s => s.AKTUALIS))
                    {
                        if (!Havi || szamfejt.IDOSZAK == Globalis.AktualisHonapInt)
                        {
                            // Worked days use the manual count when it is set and the computed
                            // count otherwise. Income is the sum of the three wage parts, matching
                            // SorHozzaad, so the totals agree with the lines. Example: a G row of
                            // 10 days and 100000 plus a non-G row of 5 days and 50000 give totals
                            // of 15 days and 150000, and 87% totals of 10 days and 100000.
                            OsszLedNapok += (szamfejt.KeziLedolgozottNapokSzama == null ? szamfejt.LedolgozottNapokSzama : (decimal)szamfejt.KeziLedolgozottNapokSzama);
                            OsszOsszBer += szamfejt.OsszesBer + szamfejt.NemRendszeresJovedelemDija + szamfejt.EgyebJuttatasokDijaAdoAlap;
                            OsszKozteh += szamfejt.EgyszerusitettKozteher;
                            if (szamfejt.EgyszKotelezoenFizBer == KotelezoenFizetendoBer.GarantalberminimumG)
                            {
                                Osszg87Lednap += (szamfejt.KeziLedolgozottNapokSzama == null ? szamfejt.LedolgozottNapokSzama : (decimal)szamfejt.KeziLedolgozottNapokSzama);
                                Osszg87Jov += szamfejt.OsszesBer + szamfejt.NemRendszeresJovedelemDija + szamfejt.EgyebJuttatasokDijaAdoAlap;
                                Osszg87Kozt += szamfejt.EgyszerusitettKozteher;
                            }
                            SorHozzaad(szamfejt, ref JovedelmekTablazat);
                        }
                    }
                }
                // The trailing newline is dropped so the table ends right before the summary's
                // separator line.
                JovedelmekTablazat = JovedelmekTablazat.RemoveEndingNewLine();

                JovedelemOsszegzo += "─────────────────────────────────────────────────────────────────────────────────────────────\n";

                JovedelemOsszegzo += "Összesen               ";
                // The widths 5 and 7 plus fixed padding line the totals up under the header
                // columns.
                JovedelemOsszegzo += OsszLedNapok.toStringHu(5, 0, false) + "                                        ";
                JovedelemOsszegzo += OsszOsszBer.toStringHu(7, 0, true) + "    ";
                JovedelemOsszegzo += OsszKozteh.toStringHu(7, 0, true) + "\n";

                JovedelemOsszegzo += "* - ebből olyan időszak, melyre legalább a garantált bér 87%-a jár:\n";
                JovedelemOsszegzo += "                       ";
                JovedelemOsszegzo += Osszg87Lednap.toStringHu(5, 0, false) + "                                        ";
                JovedelemOsszegzo += Osszg87Jov.toStringHu(7, 0, true) + "    ";
                JovedelemOsszegzo += Osszg87Kozt.toStringHu(7, 0, true) + "\n";

            }
            else
            {
                // Separate mode uses only the first current payroll row of this record. If there
                // is none, the table holds just the header. The summary carries only the asterisk
                // legend, with no totals.
                SZAMFEJT SZamfejt = jogviszony.SZAMFEJT.FirstOrDefault(s => s.AKTUALIS);
                if (SZamfejt != null) SorHozzaad(SZamfejt, ref JovedelmekTablazat);
                JovedelemOsszegzo += "* olyan időszak, melyre legalább a garantált bér 87%-a jár\n";
            }

            riport.MezoHozzaad("JOVEDELMEK_TABLAZAT", JovedelmekTablazat);
            riport.MezoHozzaad("JOVEDELMEK_OSSZESITO", JovedelemOsszegzo);
        }

        /// <summary>
        /// Appends one fixed-width line: start and end dates, days (width 5), and the employment
        /// type padded and cut to 32 characters. These are followed by an asterisk for
        /// guaranteed-minimum rows, then income and levy (width 7).
        /// </summary>
        private void SorHozzaad(SZAMFEJT sz, ref string tablazat)
        {
            tablazat += sz.SzamfejtesKezdet.toStringSpecHu(false) + ". ";
            tablazat += sz.SzamfejtesVeg.toStringSpecHu(false) + ".";
            tablazat += (sz.KeziLedolgozottNapokSzama == null ? sz.LedolgozottNapokSzama : (decimal)sz.KeziLedolgozottNapokSzama).toStringHu(5, 0, false) + "       ";
            tablazat += (new FoglalkoztatasModja().KeresSzoveg(sz.FOGMOD) + "                                ").Left( 32);
            tablazat += sz.EgyszKotelezoenFizBer == KotelezoenFizetendoBer.GarantalberminimumG ? "*" : " ";
            tablazat += (sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap).toStringHu(7, 0, true) + "    ";
            tablazat += sz.EgyszerusitettKozteher.toStringHu(7, 0, true) + "\n";
        }

        private void EgyszJovedelemIgForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            // Keys typed into a text-like control are left to that control, so Ctrl+L is not taken
            // from it.
            if (EzTextBoxJellegu(ActiveControl)) return;

            if (e.KeyCode == Keys.L && e.Control)
            {
                e.Handled = true;
                // Going through PerformClick keeps the button's Enabled setting in force, because
                // a disabled button does not click.
                EMailButton.PerformClick();
            }
        }

        private void EMailButton_Click(object sender, EventArgs e)
        {
            // Uses the same record set as printing. Each certificate is rendered to a PDF through
            // the shared viewer and paired with its record for the e-mail form.
            List<JOGVISZONY> jogviszonyok = NyomtatandoJogviszonyok();

            tabControl.SelectedTab = IgazolasTabPage;
            Application.DoEvents();

            List<EgyszJovIgEmailForm.SzemelyNyomtatando> szemalyNyomtatandok = new List<EgyszJovIgEmailForm.SzemelyNyomtatando>();
            using (new HourGlass())
            {
                foreach (JOGVISZONY jogviszony in jogviszonyok)
                {
                    RTFViewer.Clear();

                    RTFRiportEgyszeru riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", jogviszony.JOGAZON);

                    JovedelemTablazatEloallit(jogviszony, OsszevontanChBox.Text == "I", HaviChBox.IGEN, ref riport);

                    RTFViewer.Riport = riport;
                    RTFViewer.Betolt(true, false);
                    szemalyNyomtatandok.Add(new EgyszJovIgEmailForm.SzemelyNyomtatando(jogviszony, RTFViewer.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true)));
                }
            }
            EgyszJovIgEmailForm EmailForm = new EgyszJovIgEmailForm(szemalyNyomtatandok);
            Enabled = false;
            PopupFormBeallitas(EmailForm, MegjelenitesiMod.Lentrol, false);
            EmailForm.VarAmigKeszenlesz();
            Enabled = true;
            // The list is cleared only after the e-mail form has finished.
            szemalyNyomtatandok.Clear();

            ActiveControl = EMailButton;
        }

        private void OsszevontanChBox_Validating(object sender, CancelEventArgs e)
        {
            // The month-only option is shown only in combined mode, because the Havi flag is read
            // only in the combined branch of JovedelemTablazatEloallit.
            if (OsszevontanChBox.IGEN)
            {
                 HaviChBox.Enabled = HaviLabel.Visible = HaviChBox.Visible = true;
            }
            else
            {
                HaviChBox.Enabled = HaviLabel.Visible = HaviChBox.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Combined defaults to I, month-only to N, and the copy count to 2 within
        /// the range 1 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            labelFH90 = new Label();
            OsszevontanChBox = new ChooseBox();
            PeldanyUpDown = new NumericUpDown();
            label3_ = new Label();
            NyomtatasButton = new Button();
            megseButton = new Button();
            tabControl = new TabControl();
            beallitasokTabPage = new TabPage();
            HaviLabel = new Label();
            HaviChBox = new ChooseBox();
            label1 = new Label();
            groupBox = new GroupBoxControl();
            GridView = new Ber.CustomControls.SzemelyGrid(components);
            IgazolasTabPage = new TabPage();
            RTFViewer = new Ber.CustomControls.RTFViewer();
            EMailButton = new Button();
            ((ISupportInitialize)errorProviderAll).BeginInit();
            ((ISupportInitialize)PeldanyUpDown).BeginInit();
            tabControl.SuspendLayout();
            beallitasokTabPage.SuspendLayout();
            groupBox.SuspendLayout();
            ((ISupportInitialize)GridView).BeginInit();
            IgazolasTabPage.SuspendLayout();
            SuspendLayout();
            // labelFH90
            labelFH90.BackColor = Color.Transparent;
            labelFH90.Dock = DockStyle.Top;
            labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelFH90.Location = new Point(0, 0);
            labelFH90.Name = "labelFH90";
            labelFH90.Size = new Size(1003, 35);
            labelFH90.TabIndex = 0;
            labelFH90.Text = "Jövedelem igazolás nyomtatása";
            labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // OsszevontanChBox
            OsszevontanChBox.BackColor = Color.FromArgb(255, 192, 128);
            OsszevontanChBox.Erteke = ChooseBox.Ertekek.IN;
            OsszevontanChBox.Location = new Point(172, 522);
            OsszevontanChBox.MaxLength = 1;
            OsszevontanChBox.Name = "OsszevontanChBox";
            OsszevontanChBox.Size = new Size(19, 23);
            OsszevontanChBox.TabIndex = 1;
            OsszevontanChBox.Text = "I";
            OsszevontanChBox.TextAlign = HorizontalAlignment.Center;
            OsszevontanChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            OsszevontanChBox.ToolTipString = "I - Igen (kijelölt jogviszonyok egy igazolásra összevontan)\r\nN - Nem (kijelölt jogviszonyokról szóló igazolások külön-külön lapra)";
            OsszevontanChBox.Validating += new CancelEventHandler(OsszevontanChBox_Validating);
            // PeldanyUpDown
            PeldanyUpDown.Location = new Point(469, 523);
            PeldanyUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            PeldanyUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            PeldanyUpDown.Name = "PeldanyUpDown";
            PeldanyUpDown.Size = new Size(44, 23);
            PeldanyUpDown.TabIndex = 3;
            PeldanyUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // label3_
            label3_.AutoSize = true;
            label3_.Location = new Point(10, 525);
            label3_.Name = "label3_";
            label3_.Size = new Size(155, 16);
            label3_.TabIndex = 8;
            label3_.Text = "Igazolás összevontan:";
            // NyomtatasButton
            NyomtatasButton.BackColor = Color.Transparent;
            NyomtatasButton.Location = new Point(827, 626);
            NyomtatasButton.Name = "NyomtatasButton";
            NyomtatasButton.Size = new Size(162, 27);
            NyomtatasButton.TabIndex = 2;
            NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            NyomtatasButton.UseVisualStyleBackColor = false;
            NyomtatasButton.Click += new EventHandler(NyomtatasButton_Click);
            // megseButton
            megseButton.BackColor = Color.Transparent;
            megseButton.Location = new Point(12, 626);
            megseButton.Name = "megseButton";
            megseButton.Size = new Size(139, 27);
            megseButton.TabIndex = 4;
            megseButton.Text = "Bezár (Esc)";
            megseButton.UseVisualStyleBackColor = false;
            megseButton.Click += new EventHandler(megseButton_Click);
            // tabControl
            tabControl.Controls.Add(beallitasokTabPage);
            tabControl.Controls.Add(IgazolasTabPage);
            tabControl.Location = new Point(1, 39);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(1002, 580);
            tabControl.TabIndex = 1;
            tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
            // beallitasokTabPage
            beallitasokTabPage.Controls.Add(HaviLabel);
            beallitasokTabPage.Controls.Add(HaviChBox);
            beallitasokTabPage.Controls.Add(label1);
            beallitasokTabPage.Controls.Add(PeldanyUpDown);
            beallitasokTabPage.Controls.Add(groupBox);
            beallitasokTabPage.Controls.Add(label3_);
            beallitasokTabPage.Controls.Add(OsszevontanChBox);
            beallitasokTabPage.Location = new Point(4, 25);
            beallitasokTabPage.Name = "beallitasokTabPage";
            beallitasokTabPage.Padding = new Padding(3);
            beallitasokTabPage.Size = new Size(994, 551);
            beallitasokTabPage.TabIndex = 0;
            beallitasokTabPage.Text = "Beállítások";
            beallitasokTabPage.UseVisualStyleBackColor = true;
            // HaviLabel
            HaviLabel.AutoSize = true;
            HaviLabel.Location = new Point(208, 526);
            HaviLabel.Name = "HaviLabel";
            HaviLabel.Size = new Size(100, 16);
            HaviLabel.TabIndex = 11;
            HaviLabel.Text = "Csak tárgyhó:";
            // HaviChBox
            HaviChBox.BackColor = Color.FromArgb(234, 255, 205);
            HaviChBox.Erteke = ChooseBox.Ertekek.IN;
            HaviChBox.Location = new Point(314, 523);
            HaviChBox.MaxLength = 1;
            HaviChBox.Name = "HaviChBox";
            HaviChBox.Size = new Size(19, 23);
            HaviChBox.TabIndex = 2;
            HaviChBox.Text = "N";
            HaviChBox.TextAlign = HorizontalAlignment.Center;
            HaviChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Fent;
            HaviChBox.ToolTipString = "I - Igen (havi)\r\nN - Nem (éves)";
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(368, 526);
            label1.Name = "label1";
            label1.Size = new Size(94, 16);
            label1.TabIndex = 9;
            label1.Text = "Pédányszám:";
            // groupBox
            groupBox.BorderColor = Color.Gray;
            groupBox.Controls.Add(GridView);
            groupBox.GradientEndColor = Color.White;
            groupBox.GradientStartColor = Color.Gray;
            groupBox.HeaderBoxFill = false;
            groupBox.HeaderColor = Color.Black;
            groupBox.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            groupBox.HeaderMargin = new Size(0, 0);
            groupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            groupBox.HeaderText = "Válassza ki a személyeket";
            groupBox.Image = null;
            groupBox.ImageLocation = new Point(4, 4);
            groupBox.IsInfoBox = false;
            groupBox.Location = new Point(6, 3);
            groupBox.MinimumSize = new Size(197, 2);
            groupBox.ModernStyle = true;
            groupBox.Name = "groupBox";
            groupBox.Size = new Size(982, 507);
            groupBox.TabIndex = 0;
            // GridView
            GridView.AtugorjaNemolvashatoCellakat = false;
            GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            GridView.CheckBoxbolKiugrik = true;
            GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridView.ComboBoxLenyilik = false;
            GridView.CsakSzamTipusuMezok = false;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = SystemColors.ControlLight;
            gridCellStyle.SelectionForeColor = SystemColors.ControlText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            GridView.DefaultCellStyle = gridCellStyle;
            GridView.DuplaKattGomb = null;
            GridView.DynamicBackGround = true;
            GridView.errorProvider = null;
            GridView.KeresesEngedelyezett = true;
            GridView.Kivalasztas = false;
            GridView.Location = new Point(4, 19);
            GridView.Name = "GridView";
            GridView.NemKellCombotNyitniLegkozelebb = false;
            GridView.Size = new Size(974, 485);
            GridView.TabIndex = 1;
            GridView.Tipus = null;
            GridView.UresCellabolEnterreKovetkezoCella = false;
            // IgazolasTabPage
            IgazolasTabPage.Controls.Add(RTFViewer);
            IgazolasTabPage.Location = new Point(4, 25);
            IgazolasTabPage.Name = "IgazolasTabPage";
            IgazolasTabPage.Padding = new Padding(3);
            IgazolasTabPage.Size = new Size(994, 551);
            IgazolasTabPage.TabIndex = 4;
            IgazolasTabPage.Text = "Igazolás";
            IgazolasTabPage.UseVisualStyleBackColor = true;
            // RTFViewer
            RTFViewer.BackColor = Color.White;
            RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            RTFViewer.Font = new Font("Verdana", 9.75F);
            RTFViewer.jogviszony = null;
            RTFViewer.KulsoFiletHasznal = false;
            RTFViewer.Location = new Point(-2, 0);
            RTFViewer.Margin = new Padding(4);
            RTFViewer.Name = "RTFViewer";
            RTFViewer.ReadOnly = true;
            RTFViewer.Riport = null;
            RTFViewer.RiportFileNev = null;
            RTFViewer.Size = new Size(996, 547);
            RTFViewer.szamfejt = null;
            RTFViewer.szemely = null;
            RTFViewer.TabIndex = 0;
            RTFViewer.vallalat = null;
            RTFViewer.ZoomPercent = 100;
            // EMailButton
            EMailButton.BackColor = Color.Transparent;
            EMailButton.Location = new Point(644, 626);
            EMailButton.Name = "EMailButton";
            EMailButton.Size = new Size(162, 27);
            EMailButton.TabIndex = 3;
            EMailButton.Text = "E-mail küldés (Ctrl-L)";
            EMailButton.UseVisualStyleBackColor = false;
            EMailButton.Click += new EventHandler(EMailButton_Click);
            // EgyszJovedelemIgForm
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1003, 663);
            Controls.Add(EMailButton);
            Controls.Add(megseButton);
            Controls.Add(NyomtatasButton);
            Controls.Add(labelFH90);
            Controls.Add(tabControl);
            Megjelenites = MegjelenitesiMod.Jobbrol;
            Name = "EgyszJovedelemIgForm";
            Text = "EgyszJovedelemIgForm";
            KeyDown += new KeyEventHandler(EgyszJovedelemIgForm_KeyDown);
            ((ISupportInitialize)errorProviderAll).EndInit();
            ((ISupportInitialize)PeldanyUpDown).EndInit();
            tabControl.ResumeLayout(false);
            beallitasokTabPage.ResumeLayout(false);
            beallitasokTabPage.PerformLayout();
            groupBox.ResumeLayout(false);
            ((ISupportInitialize)GridView).EndInit();
            IgazolasTabPage.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
