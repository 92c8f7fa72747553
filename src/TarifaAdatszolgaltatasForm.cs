/*
 * Collects two answers from lists, builds the KSH 1405 data file through NyomtatvanyTarifaAdat and
 * writes it into a chosen folder. The folder lives in eleresiUtTextBox, filled from the saved
 * setting at startup or by tallozButton_Click. bevallButton_Click writes the setting back only
 * after a successful save, so the next session opens at the last working folder.
 */
using System;
using System.Windows.Forms;
using Ber.Properties;

namespace Ber
{
    public partial class TarifaAdatszolgaltatasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A KSH adatszolgáltatás 1405/8073 űrlap inicializálása.
        /// </summary>
        public TarifaAdatszolgaltatasForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;
            CtrlTorlesGomb = tallozButton;

            KollektivLista.ListaMegadas(new Allando.TarifaKollektiv());
            Eleri50FoLista.ListaMegadas(new Allando.TarifaEleri50Fo());

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            // An empty setting leaves the text box as the designer created it.
            if (Settings.Default.UtolsoTarifaAdatUtvonal != "")
            {
                eleresiUtTextBox.Text = Settings.Default.UtolsoTarifaAdatUtvonal;
            }
        }

        /// <summary>
        /// Program.foForm-hoz hozzáadott eseménykezelés meghívása.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
                Close();
            }
        }

        /// <summary>
        /// A bevallás létrehozásának eseménykezelése.
        /// </summary>
        private void bevallButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // CleanFileName's result has "_" replaced by "-": a cleaned name "Abc_Def" yields
                // adat_1405_<two chars of szamfejtesiEv>_Abc-Def.xml. With an empty folder text,
                // Path.Combine returns only the file name, which is a relative path.
                string eleresiUt = System.IO.Path.Combine(eleresiUtTextBox.Text,
                                    "adat_1405_" +
                                    Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "_" +
                                    Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV).Replace("_", "-") +
                                    ".xml" );

                NyomtatvanyTarifaAdat NyomtatvanyBetegszabadsag = new NyomtatvanyTarifaAdat();
                string hibanemtilto;
                // A false result stops before any file is written; hibanemtilto carries a
                // non-blocking message from the same call.
                if (!NyomtatvanyBetegszabadsag.Letrehoz(
                    KollektivLista.KivalasztottAzon,
                    Eleri50FoLista.KivalasztottAzon,
                    Allando.TarifaNyomtatanyTipus.NTobbmint4Fos1405_1,
                    out hibanemtilto))
                {
                    MsgBox.Informacio("Az állomány nem készült el: van olyan dolgozó, akinek nincs októberi számfejtése!", "Információ");
                    return;
                }
                // An empty return is treated as success; any other value skips both the message
                // and the setting update.
                if (NyomtatvanyBetegszabadsag.LemezreMent(eleresiUt) == "")
                {
                    // When hibanemtilto is not empty, it replaces the success text.
                    MsgBox.Informacio(!string.IsNullOrEmpty(hibanemtilto) ? hibanemtilto : "Az állomány létrehozása sikeresen megtörtént!" , "Információ");

                    Settings.Default.UtolsoTarifaAdatUtvonal = eleresiUtTextBox.Text;
                    Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a dokumentum generálása közben!", ex);
            }
            finally
            {
                // Runs after the early return and after exceptions as well, so the cursor is
                // always restored.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Az adatszolgáltatás elmentési útvonalának kiválasztása.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the current text; Cancel leaves the path unchanged.
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;

            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
