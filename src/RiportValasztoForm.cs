/*
 * Builds a shared frame for report windows: a bold title at the top, a button strip at the bottom,
 * and a fill area that subclasses supply through Tartalom. The Megjelenít button (also Ctrl+Enter)
 * runs the subclass's Megjelenit under an hourglass. Megjelenit can then show a keret/tartalom
 * report in a ReportForm through RiportMutat, or an RTF preview through RtfMutat, whose button
 * leads to NyomtatasBeallitasForm for PDF output. The Bezár button (also Esc) raises BezarEvent,
 * then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A riport- és igazolásnyomtató ablakok közös kerete: cím, gombsor (Megjelenít, Bezár) és a
    /// riport megjelenítése (ReportForm), illetve az RTF igazolás előnézete és PDF mentése.
    /// </summary>
    public abstract class RiportValasztoForm : OsForm
    {
        /// <summary>
        /// Within this class, only the Bezár button click raises this, just before Close.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        protected readonly Label cimLabel = new Label { Dock = DockStyle.Top, Height = 35, Font = new Font("Verdana", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        protected readonly Panel gombPanel = new Panel { Dock = DockStyle.Bottom, Size = new Size(1003, 40) };
        /// <summary>
        /// 810 + 180 leaves a 13-pixel margin in the 1003-wide panel, and the right anchor keeps
        /// the button at that margin when the form is resized.
        /// </summary>
        protected readonly Button megjelenitButton = new Button { Text = "Megjelenít (Ctrl-Ent)", Size = new Size(180, 27), Location = new Point(810, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        protected readonly Button bezarButton = new Button { Text = "Bezár (Esc)", Size = new Size(139, 27), Location = new Point(12, 6) };

        protected RiportValasztoForm(string cim)
        {
            // Mint a többi ablak (Designer): a 8×16-os betűhöz tervezett méret a tényleges betűhöz igazodik, így elfér a főablakban.
            SuspendLayout();
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1003, 663);
            // The window caption and the title label show the same text.
            Text = cimLabel.Text = cim;
            gombPanel.Controls.Add(megjelenitButton);
            gombPanel.Controls.Add(bezarButton);
            Controls.Add(gombPanel);
            Controls.Add(cimLabel);
            EscGomb = bezarButton;
            CtrlEnterGomb = megjelenitButton;
            BillentyukezelesOsFormon = true;
            megjelenitButton.Click += (s, e) => { using (new HourGlass()) Megjelenit(); };
            bezarButton.Click += (s, e) => { BezarEvent?.Invoke(); Close(); };
            ResumeLayout(false);
        }

        /// <summary>A kiválasztott riport elkészítése és megjelenítése.</summary>
        protected abstract void Megjelenit();

        /// <summary>A fő terület (rács, beállítások) a cím és a gombsor közé.</summary>
        protected void Tartalom(Control control)
        {
            // A fill-docked control takes the space that the docked controls behind it in z-order
            // leave free, so BringToFront makes it sit between the title and the button strip
            // rather than under them.
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
        }

        protected void RiportMutat(RiportAlap keret, RiportAlap tartalom)
        {
            Modalisan(new ReportForm(keret, tartalom).ShowDialog);
        }

        /// <summary>Az RTF igazolás előnézete; a PDF gomb a NyomtatasBeallitasForm szerint menti.</summary>
        protected void RtfMutat(RTFRiportAlap riport, string fileNev)
        {
            var viewer = new CustomControls.RTFViewer { Dock = DockStyle.Fill, ReadOnly = true, DokumentumNev = fileNev, Riport = riport };
            var pdfButton = new Button { Text = "Nyomtatás / PDF (Ctrl-Ent)", Dock = DockStyle.Bottom, Height = 30 };
            var elonezet = new Form { Text = fileNev, ClientSize = new Size(900, 640), StartPosition = FormStartPosition.CenterParent };
            // The viewer is added before the button, so the button takes its bottom strip first
            // and the viewer fills the rest.
            elonezet.Controls.Add(viewer);
            elonezet.Controls.Add(pdfButton);
            viewer.Betolt(true, true);
            // KeyPreview lets the form catch Ctrl+Enter and Esc even while the viewer has focus.
            elonezet.KeyPreview = true;
            elonezet.KeyDown += (s, e) => { if (e.KeyData == (Keys.Control | Keys.Enter)) pdfButton.PerformClick(); else if (e.KeyData == Keys.Escape) elonezet.Close(); };
            pdfButton.Click += (s, e) =>
            {
                var beallitas = new NyomtatasBeallitasForm(true, true, false) { FileNev = Segedeszkoz.CegDatumosString(fileNev) + ".pdf" };
                // Any result other than OK cancels without producing output.
                if (Modalisan(() => beallitas.ShowDialog(elonezet)) != DialogResult.OK) return;
                beallitas.RiportNyomtatasElkeszit(ref viewer, Segedeszkoz.CegDatumosString(fileNev), beallitas.Peldanyszam);
                beallitas.OsszefuzesElkeszit();
            };
            Modalisan(elonezet.ShowDialog);
        }
    }
}
