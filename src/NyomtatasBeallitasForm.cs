/*
 * Output settings dialog for reports, which either prints or saves PDF files. The caller shows the
 * dialog, then calls RiportNyomtatasElkeszit once per document, and finally calls
 * OsszefuzesElkeszit to write the files and then open them or list them. The dokumentumok list
 * holds the collected streams between those calls. The static PdfMappa folder is shared by all
 * instances and by TeljesUtvonal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Nyomtatási beállítások: kimenet (nyomtató vagy PDF fájl), a PDF mappa, és hogy a több
    /// dokumentum egy fájlba fűzve készüljön-e. A RiportNyomtatasElkeszit gyűjti a dokumentumokat,
    /// az OsszefuzesElkeszit fejezi be a kimenetet.
    /// </summary>
    public partial class NyomtatasBeallitasForm : OsForm
    {
        public enum KimenetTipus { Nyomtato, PDF }

        /// <summary>A PDF fájlok mappája (a program futása alatt megmarad).</summary>
        public static string PdfMappa = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>
        /// Pairs each file name with its stream. RiportNyomtatasElkeszit adds to the list and
        /// OsszefuzesElkeszit empties it.
        /// </summary>
        private readonly List<KeyValuePair<string, Stream>> dokumentumok = new List<KeyValuePair<string, Stream>>();

        /// <summary>
        /// Used as the output name only when the documents are merged into a single file.
        /// </summary>
        public string FileNev { get; set; } = "riport.pdf";
        public KimenetTipus Kimenet => nyomtatoRadioButton.Checked ? KimenetTipus.Nyomtato : KimenetTipus.PDF;
        /// <summary>
        /// The designer limits the control to the range 1 to 9, so the cast to short keeps the
        /// value.
        /// </summary>
        public short Peldanyszam => (short)peldanyUpDown.Value;

        public NyomtatasBeallitasForm(bool nyomtato, bool pdf, bool osszefuzes)
        {
            InitializeComponent();
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            BillentyukezelesOsFormon = true;
            nyomtatoRadioButton.Enabled = nyomtato;
            // PDF is enabled when it is allowed or when the printer is not allowed, so at least
            // one choice is always enabled; for example, nyomtato=false and pdf=false still
            // enables PDF.
            pdfRadioButton.Enabled = pdf || !nyomtato;
            pdfRadioButton.Checked = pdfRadioButton.Enabled;
            // PDF is preselected whenever it is enabled; the printer is checked only when PDF is
            // disabled, as with nyomtato=true and pdf=false.
            nyomtatoRadioButton.Checked = !pdfRadioButton.Checked;
            osszefuzChBox.Checked = osszefuzes;
            mappaTextBox.Text = PdfMappa;
        }

        public static string TeljesUtvonal(string fileNev)
        {
            // Adds the extension before cleaning the name, so "jan/ber" becomes "jan_ber.pdf";
            // creating the folder does nothing if it already exists.
            if (!fileNev.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)) fileNev += ".pdf";
            foreach (char c in Path.GetInvalidFileNameChars()) fileNev = fileNev.Replace(c, '_');
            Directory.CreateDirectory(PdfMappa);
            return Path.Combine(PdfMappa, fileNev);
        }

        /// <summary>A kész PDF megnyitása a rendszer nézőjében, ahonnan nyomtatható.</summary>
        public static void Megnyit(string fileNev)
        {
            // UseShellExecute opens the file with its associated program; if that fails, the path
            // is shown in a message instead of the exception being passed on.
            try { Process.Start(new ProcessStartInfo(fileNev) { UseShellExecute = true }); }
            catch (Exception ex) { MsgBox.Informacio("A dokumentum elkészült: " + fileNev + "\n(" + ex.Message + ")", "Nyomtatás"); }
        }

        /// <summary>Az RTF nézőben levő dokumentum peldany példányban a kimenethez.</summary>
        public void RiportNyomtatasElkeszit(ref CustomControls.RTFViewer viewer, string fileNev, short peldany)
        {
            // Kimenet is read at the time of this call, so the output choice must be settled
            // before any document is collected.
            dokumentumok.Add(new KeyValuePair<string, Stream>(fileNev, viewer.Print(peldany, Kimenet, fileNev, true)));
        }

        /// <summary>Az összegyűjtött dokumentumok mentése: egy fájlba fűzve (FileNev) vagy külön fájlokba.</summary>
        public void OsszefuzesElkeszit()
        {
            var fajlok = new List<string>();
            // Printer output is always merged into one file, even when the checkbox is off; with
            // no collected documents nothing is written.
            if (osszefuzChBox.Checked || Kimenet == KimenetTipus.Nyomtato)
            {
                if (dokumentumok.Count > 0)
                {
                    fajlok.Add(TeljesUtvonal(FileNev));
                    PDFManager.Osszefuz(dokumentumok.ConvertAll(d => d.Value), fajlok[0]);
                }
            }
            else
                foreach (var d in dokumentumok)
                {
                    fajlok.Add(TeljesUtvonal(d.Key));
                    // Each stream is taken as a MemoryStream and its whole contents are written to
                    // a file named after its own key.
                    File.WriteAllBytes(fajlok[fajlok.Count - 1], ((MemoryStream)d.Value).ToArray());
                }
            // Clearing the list lets the same dialog collect a new batch of documents.
            dokumentumok.Clear();
            if (Kimenet == KimenetTipus.Nyomtato) fajlok.ForEach(Megnyit);
            else if (fajlok.Count > 0) MsgBox.Informacio(fajlok.Count + " dokumentum elkészült:\n" + string.Join("\n", fajlok), "Nyomtatás");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The trimmed folder goes into the static field, so later TeljesUtvonal calls and
            // later dialogs use it; Cancel leaves the folder unchanged.
            PdfMappa = mappaTextBox.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
