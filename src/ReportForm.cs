/*
 * Shows a report in a viewer and lets the user save it as PDF or print it. The constructor fills
 * the viewer's LocalReport through RiportNyomtatas.Feltolt from the frame report (keret) and the
 * optional content report (tartalom). The print handler first asks for settings in
 * NyomtatasBeallitasForm, then fills and renders a separate RiportNyomtatas from the same two
 * reports. The close button raises BezarEvent and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Riport megjelenítése (keret + tartalom, vagy egy önálló riport) és mentése PDF-be / nyomtatása.
    /// </summary>
    public partial class ReportForm : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only in bezarButton_Click, just before Close, so subscribers run while the form
        /// is still open.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private readonly RiportAlap keret;
        private readonly RiportAlap tartalom;

        public ReportForm(RiportAlap keret, RiportAlap tartalom)
        {
            InitializeComponent();
            EscGomb = bezarButton;
            CtrlEnterGomb = nyomtatasButton;
            BillentyukezelesOsFormon = true;
            this.keret = keret;
            this.tartalom = tartalom;
            // The HourGlass object is disposed when the block ends, also when Feltolt or
            // RefreshReport throws.
            using (new HourGlass())
            {
                RiportNyomtatas.Feltolt(reportViewer.LocalReport, keret, tartalom);
                reportViewer.RefreshReport();
            }
            // Egysoros cím: a kétsoros cím a címke magasságában levágva, ékezetek nélkül látszott.
            cimLabel.Text = reportViewer.LocalReport.DisplayName?.Replace("\r\n", " ");
        }

        private void nyomtatasButton_Click(object sender, EventArgs e)
        {
            // The default file name is the content's FileNev, else the frame's, else "riport",
            // plus ".pdf". With tartalom null and a frame FileNev of "Lista", it is "Lista.pdf".
            var beallitas = new NyomtatasBeallitasForm(true, true, false) { FileNev = (tartalom?.FileNev ?? keret.FileNev ?? "riport") + ".pdf" };
            Modalisan(beallitas.ShowDialog);
            // Any result other than OK leaves before anything is rendered or written.
            if (beallitas.DialogResult != DialogResult.OK) return;
            // Print runs with streambe false, so the PDF is written under the chosen name. The
            // using disposes the RiportNyomtatas afterwards, and its Dispose clears the data
            // sources.
            using (new HourGlass())
            using (var nyomtatas = new RiportNyomtatas(keret, tartalom, false))
                nyomtatas.Print(beallitas.Peldanyszam, beallitas.Kimenet, beallitas.FileNev, false);
            // Only PDF output gets a confirmation showing the full path. Printer output shows no
            // message here.
            if (beallitas.Kimenet == NyomtatasBeallitasForm.KimenetTipus.PDF)
                MsgBox.Informacio("A PDF elkészült: " + NyomtatasBeallitasForm.TeljesUtvonal(beallitas.FileNev), "Nyomtatás");
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
