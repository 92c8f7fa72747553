using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// RTF riport megjelenítése RichTextBox-ban: a Riport sablonját kitölti és betölti; a szövegét
    /// PDF-be nyomtatja (PDFManager).
    /// </summary>
    public class RTFViewer : UserControl
    {
        /// <summary>
        /// WordWrap is off, so long lines scroll horizontally and keep the template's layout.
        /// </summary>
        private readonly RichTextBox richTextBox = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, WordWrap = false };

        public RTFViewer()
        {
            Controls.Add(richTextBox);
        }

        public string DokumentumNev { get; set; }
        public bool KulsoFiletHasznal { get; set; }
        /// <summary>
        /// Hidden keeps the designer from writing these runtime objects into the generated form
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RTFRiportAlap Riport { get; set; }
        public string RiportFileNev { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public JOGVISZONY jogviszony { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SZEMELY szemely { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SZAMFEJT szamfejt { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VALLAL vallalat { get; set; }

        public bool ReadOnly
        {
            get { return richTextBox.ReadOnly; }
            set { richTextBox.ReadOnly = value; }
        }

        public int ZoomPercent
        {
            // The cast truncates; for example, a factor of 1.255 reads back as 125.
            get { return (int)(richTextBox.ZoomFactor * 100); }
            // Maps percent to a factor; for example, 150 becomes 1.5f.
            set { richTextBox.ZoomFactor = value / 100f; }
        }

        /// <summary>
        /// This is plain text without RTF markup, which is the same text that Print sends to the
        /// PDF.
        /// </summary>
        public string Szoveg => richTextBox.Text;

        public void Clear()
        {
            richTextBox.Clear();
        }

        /// <summary>
        /// A Riport (vagy a RiportFileNev sablon) betöltése; letrehoz esetén előbb a Riport.Letrehoz
        /// számolja ki a mezőket. Előnézetnél a dokumentum elejére áll.
        /// </summary>
        public void Betolt(bool letrehoz, bool elonezet)
        {
            // With neither a Riport nor a file name, the box keeps whatever it showed before.
            if (Riport == null && RiportFileNev == null) return;
            if (Riport != null)
            {
                // Only fields the Riport does not already have are filled from the control, so
                // values set on the Riport itself win. This must run before Letrehoz so the
                // calculation sees all four objects.
                Riport.jogviszony = Riport.jogviszony ?? jogviszony;
                Riport.szemely = Riport.szemely ?? szemely;
                Riport.szamfejt = Riport.szamfejt ?? szamfejt;
                Riport.vallalat = Riport.vallalat ?? vallalat;
                // Letrehoz runs before the template is filled, so Kitolt works on freshly computed
                // fields.
                if (letrehoz) Riport.Letrehoz();
            }
            // The Riport's own file name takes precedence. The control's RiportFileNev is used
            // only when the Riport is absent or has no file name.
            string sablon = RTFRiportAlap.SablonBetolt(Riport?.RiportFileNev ?? RiportFileNev, KulsoFiletHasznal);
            // Without a Riport the template is shown as loaded, with nothing filled in.
            richTextBox.Rtf = Riport != null ? Riport.Kitolt(sablon) : sablon;
            // Moves the caret and scroll position to the start of the document.
            if (elonezet) richTextBox.Select(0, 0);
        }

        /// <summary>A dokumentum szövege PDF-ként peldany példányban: adatfolyamként, vagy fájlba mentve.</summary>
        public Stream Print(int peldany, NyomtatasBeallitasForm.KimenetTipus kimenet, string fileNev, bool streambe)
        {
            // Only the plain text reaches the PDF, so RTF formatting is not carried over.
            MemoryStream ms = PDFManager.SzovegbolPdf(richTextBox.Text, peldany, DokumentumNev);
            // In stream mode no file is written, and the stream is returned as PDFManager produced
            // it.
            if (streambe) return ms;
            // Falls back from fileNev to DokumentumNev, then to "dokumentum" when DokumentumNev is
            // null.
            string ut = NyomtatasBeallitasForm.TeljesUtvonal(string.IsNullOrEmpty(fileNev) ? DokumentumNev ?? "dokumentum" : fileNev);
            // ToArray copies the whole buffer whatever the current position is.
            File.WriteAllBytes(ut, ms.ToArray());
            // The saved file is opened only for printer output; other output types are just saved.
            if (kimenet == NyomtatasBeallitasForm.KimenetTipus.Nyomtato) NyomtatasBeallitasForm.Megnyit(ut);
            // Rewinds so a caller reading the returned stream starts at the first byte.
            ms.Position = 0;
            return ms;
        }
    }
}
