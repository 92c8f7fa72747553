/*
 * Builds the VHJOV form for one JOGLEVON record given to the constructor and saves it as XML into
 * anykControl's import folder. bevallButton_Click creates the form, shows its error and warning
 * lists, writes the file and hands its path to anykControl. Letter keys pressed outside text boxes
 * click anykControl's buttons, as in the KIVA form.
 */
using Ber.CustomControls;
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class VHJOVBevallasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The record the form is built for; set once in the constructor and passed to
        /// NyomtatvanyVHJOV on every run.
        /// </summary>
        JOGLEVON levonas;
        private string elmentettFile;

        /// <summary>
        /// A VHJOV nyomtatvány összeállításáért felelős űrlap inicializálása.
        /// </summary>
        public VHJOVBevallasForm(JOGLEVON Levonas)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;
            TorlesGomb = anykControl.tallozButton;

            levonas = Levonas;

            // InitializeComponent creates bevallButton disabled, so it is enabled here.
            bevallButton.Enabled = true;
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
        }

        /// <summary>
        /// Program.foForm-hoz hozzáadott eseménykezelés meghívása.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            // Close runs even when nobody subscribed, unlike the KIVA form.
            BezarEvent?.Invoke();
            Close();
        }

        /// <summary>
        /// A bevallás kitöltésének eseménykezelése.
        /// </summary>
        private void bevallButton_Click(object sender, EventArgs e)
        {
            if (Globalis.Tulajdonos.Demo)
            {
                MsgBox.Informacio("Demó verzióban bevallás készítése nem lehetséges!", "Információ");
                return;
            }

            NyomtatvanyAlap NyomtatvanyVHJOV = new NyomtatvanyVHJOV(levonas);

            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            NyomtatvanyVHJOV.Letrehoz();
            Cursor = Cursors.Default;

            anykControl.HibaLista(NyomtatvanyVHJOV.HibaLista, NyomtatvanyVHJOV.FigyelmeztetsLista, true);

            // CleanFileName covers the whole name except ".xml", which is appended afterwards. The
            // result is VHJOV_<current name>_<ADOAZON>_<LEVHAT>.xml, with LEVHAT converted to text
            // by string concatenation.
            elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.CleanFileName("VHJOV_" +
                                                      Segedeszkoz.TeljesNev(levonas.JOGVISZONY.SZEMELY,
                                                      Segedeszkoz.NevTipus.Mostani) +
                                                      "_" + levonas.JOGVISZONY.SZEMELY.ADOAZON + "_" + 
                                                      levonas.LEVHAT) +
                                                      ".xml" ;
            NyomtatvanyVHJOV.LemezreMent(elmentettFile);
            anykControl.FileNev = elmentettFile;
            // Focus moves back to bevallButton after the save.
            ActiveControl = bevallButton;
        }

        /// <summary>
        /// Billentyűnyomás lekezelése az űrlapon.
        /// </summary>
        private void VHJOVBevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            // Typing in a text-like control keeps its letters instead of triggering shortcuts.
            if (EzTextBoxJellegu(ActiveControl)) return;

            e.Handled = true;

            // Only KeyCode is compared, so modifier keys do not change which branch runs.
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

            // The key matched no shortcut, so other handlers still see it.
            e.Handled = false;
        }
    }
}
