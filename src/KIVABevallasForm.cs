/*
 * Builds the KIVA return for the period picked in IdoszakListaControl and saves it as XML into the
 * import folder that anykControl reports. The constructor preselects a period from the current
 * month, then sets the NAV M2M flag, which M2MBeallit recomputes each time the period control is
 * validated. bevallButton_Click creates the return, shows its error and warning lists, writes the
 * file and points anykControl.FileNev at it. Letter keys pressed outside text boxes click buttons
 * of anykControl.
 */
using Ber.CustomControls;
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class KIVABevallasForm : OsForm
    {
        /// <summary>
        /// Subscribers are invoked by megseButton_Click just before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Path of the XML written by the latest bevallButton_Click; each run overwrites it.
        /// </summary>
        private string elmentettFile;

        /// <summary>
        /// A KIVA bevallás összeállításáért felelős űrlap inicializálása.
        /// </summary>
        public KIVABevallasForm()
        {
            InitializeComponent();
            // These assignments match the shortcuts printed on the buttons: Ctrl-Ent for
            // bevallButton and Esc for megseButton.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;
            TorlesGomb = anykControl.tallozButton;

            bevallButton.Enabled = true;

            IdoszakListaControl.AzonositoLatszik = false;
            IdoszakListaControl.ListaMegadas(new Allando.KIVABevallasIdoszak());
            // Months 1–4 select Negyedev_N1, 5–7 Negyedev_N2, 8–11 Negyedev_N3 and anything else
            // Negyedev_N4; for example, month 6 fails the first test and passes the second, giving
            // Negyedev_N2.
            if (Globalis.AktualisHonapInt <= 4)
                IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N1;
            else if (Globalis.AktualisHonapInt > 4 && Globalis.AktualisHonapInt <= 7)
                IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N2;
            else if (Globalis.AktualisHonapInt > 7 && Globalis.AktualisHonapInt <= 11)
                IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N3;
            else
                IdoszakListaControl.KivalasztottAzon = Allando.KIVABevallasIdoszak.Negyedev_N4;

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            // Must follow the preselection above, because the M2M flag depends on the chosen
            // period.
            M2MBeallit();
        }

        /// <summary>
        /// Program.foForm-hoz hozzáadott eseménykezelés meghívása.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing at all, and the form stays open.
            if (BezarEvent != null)
            {
                BezarEvent();
                Close();
            }
        }

        /// <summary>
        /// A bevallás kitöltésének eseménykezelése.
        /// </summary>
        private void bevallButton_Click(object sender, EventArgs e)
        {
            // The demo check runs before the progress bar is touched, so a refused run leaves the
            // main form unchanged.
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyAlap NyomtatvanyKIVA = new NyomtatvanyKIVA(IdoszakListaControl.KivalasztottAzon);

            Cursor = Cursors.WaitCursor;
            // Pumps pending messages so the wait cursor is drawn before the blocking Letrehoz
            // call.
            Application.DoEvents();
            NyomtatvanyKIVA.Letrehoz();
            Cursor = Cursors.Default;

            // The lists are shown before saving, and the file is written whatever they contain.
            anykControl.HibaLista(NyomtatvanyKIVA.HibaLista, NyomtatvanyKIVA.FigyelmeztetsLista, true);

            // The month in the name is the current month, not the selected period: with
            // AktualisHonapInt 3, "D2" gives "03", so the name reads <two chars of
            // szamfejtesiEv>KIVA_03_<formatted VAzon>_<cleaned VNEV>.xml.
            elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.Right(
                                                                                Globalis.szamfejtesiEv, 2) +
                                                                                "KIVA_" +
                                                                                Globalis.AktualisHonapInt.ToString("D2") +
                                                                                 "_" +
                                                                                 Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) +
                                                                                 "_" +
                                                                                Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) +
                                        ".xml";
            NyomtatvanyKIVA.LemezreMent(elmentettFile);
            anykControl.FileNev = elmentettFile;
            Program.foForm.progressBar.Visible = false;
        }

        /// <summary>
        /// Billentyűnyomás lekezelése az űrlapon.
        /// </summary>
        private void KIVABevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            // Letters typed into a text-like control must reach it, so shortcuts are skipped
            // there.
            if (EzTextBoxJellegu(ActiveControl)) return;

            // Marked handled up front; each matching branch returns with it set.
            e.Handled = true;

            // KeyCode ignores modifiers, so Shift+O or Ctrl+O also match here.
            if (e.KeyCode == Keys.O)
            {
                anykControl.ANYImportButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.M)
            {
                anykControl.ANYMegnyitButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.Z)
            {
                anykControl.tallozButton.PerformClick();
                return;
            }

            // No shortcut matched, so the key is released for other handlers.
            e.Handled = false;
        }

        private void IdoszakListaControl_Validated(object sender, EventArgs e)
        {
            M2MBeallit();
        }

        private void M2MBeallit()
        {
            // M2M sending is enabled for every period except Eves_E.
            if (IdoszakListaControl.KivalasztottAzon != Allando.KIVABevallasIdoszak.Eves_E)
                anykControl.NAVM2MBekuldesEngedelyez = true;
            else
                anykControl.NAVM2MBekuldesEngedelyez = false;
        }
    }
}
