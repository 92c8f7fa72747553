/*
 * Uses PDFsharp for three jobs: copying a PDF with an opening password, laying out plain text on
 * A4 pages in a monospaced font, and appending the pages of several PDFs into one file. Every
 * document it saves through PDFsharp has compression switched off by TomoritesNelkul. Text output
 * needs a font resolver, which SzovegbolPdf installs through BetukeszletBeallit. DejaVuBetuk maps
 * any requested family to a DejaVu face name and loads its .ttf file from disk, and the returned
 * streams start at position 0.
 */
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.IO;

namespace Ber
{
    /// <summary>
    /// PDF műveletek (PDFsharp): jelszavas védelem, szöveg PDF-be írása, PDF-ek összefűzése.
    /// </summary>
    public static class PDFManager
    {
        /// <summary>
        /// A PDF másolata jelszóval (megnyitási jelszó); üres jelszóval változatlan másolat.
        /// Az eredmény pozíciója 0.
        /// </summary>
        public static MemoryStream Titkosit(Stream pdf, string jelszo)
        {
            // The input is rewound, so it must be seekable; a partly read stream is still copied
            // from its start.
            pdf.Position = 0;
            var ms = new MemoryStream();
            // Without a password the bytes are copied as they are, without being parsed.
            if (string.IsNullOrEmpty(jelszo))
                pdf.CopyTo(ms);
            else
                using (PdfDocument doc = PdfReader.Open(pdf, PdfDocumentOpenMode.Modify))
                {
                    TomoritesNelkul(doc);
                    // The same password is set for user and owner, so anyone who can open the file
                    // also has owner rights.
                    doc.SecuritySettings.UserPassword = jelszo;
                    doc.SecuritySettings.OwnerPassword = jelszo;
                    // Passing false keeps the memory stream open so it can be returned.
                    doc.Save(ms, false);
                }
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Szöveg (pl. egy RTF riport szövege) A4-es PDF-be, fix szélességű betűvel, hogy a szóközökkel
        /// igazított oszlopok megmaradjanak; minden példány új oldalon kezdődik.
        /// </summary>
        public static MemoryStream SzovegbolPdf(string szoveg, int peldanyszam = 1, string cim = null)
        {
            BetukeszletBeallit();
            // CRLF is turned into LF first so lines do not keep a trailing carriage return; null
            // text becomes one empty line, so each copy still gets one page.
            var sorok = (szoveg ?? "").Replace("\r\n", "\n").Split('\n');
            // Starting at 60 avoids dividing by zero on empty text and keeps short texts at the
            // size 10 cap.
            int leghosszabb = 60;
            foreach (var s in sorok) leghosszabb = Math.Max(leghosszabb, s.Length);
            // The font size shrinks so the longest line fits in about 530 pt: 120 characters give
            // 530 / 72.24 ≈ 7.3, while 60 characters give 14.7, which is capped to 10.
            double meret = Math.Min(10, 530 / (leghosszabb * 0.602));
            var font = new XFont("DejaVu Sans Mono", meret);
            using (var doc = new PdfDocument())
            {
                if (cim != null) doc.Info.Title = cim;
                TomoritesNelkul(doc);
                // A count of zero or less still yields one copy.
                for (int p = 0; p < Math.Max(1, peldanyszam); p++)
                {
                    // These are reset for each copy, so every copy opens on a fresh page.
                    XGraphics gfx = null;
                    double y = 0;
                    PdfPage lap = null;
                    foreach (var sor in sorok)
                    {
                        // A new page starts before the first line and whenever the next line would
                        // cross the 40 pt bottom margin; at size 10 each line takes 12.5 pt, so 60
                        // lines fit on an A4 page.
                        if (gfx == null || y + meret * 1.25 > lap.Height.Point - 40)
                        {
                            // The previous page's graphics are released before drawing on the next
                            // page.
                            gfx?.Dispose();
                            lap = doc.AddPage();
                            lap.Size = PageSize.A4;
                            gfx = XGraphics.FromPdfPage(lap);
                            y = 40;
                        }
                        // Tabs become four spaces, and the box leaves 32 pt on each side, which
                        // matches the roughly 530 pt width used for sizing.
                        gfx.DrawString(sor.Replace("\t", "    "), font, XBrushes.Black, new XRect(32, y, lap.Width.Point - 64, meret * 1.25), XStringFormats.TopLeft);
                        y += meret * 1.25;
                    }
                    // Releases the graphics of this copy's last page before the next copy or the
                    // save.
                    gfx?.Dispose();
                }
                var ms = new MemoryStream();
                // The document is saved before it is disposed, and the stream stays open for the
                // caller.
                doc.Save(ms, false);
                ms.Position = 0;
                return ms;
            }
        }

        /// <summary>Több PDF egy dokumentumba, a megadott sorrendben.</summary>
        public static void Osszefuz(IEnumerable<Stream> pdfek, string fileNev)
        {
            using (var cel = new PdfDocument())
            {
                TomoritesNelkul(cel);
                foreach (var pdf in pdfek)
                {
                    // Each source is rewound and opened in Import mode, which PDFsharp needs for
                    // adding its pages to another document; the pages keep the order of pdfek.
                    pdf.Position = 0;
                    using (var forras = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
                        foreach (PdfPage lap in forras.Pages) cel.AddPage(lap);
                }
                cel.Save(fileNev);
            }
        }

        /// <summary>Mono alatt a tömörített adatfolyamot egyes olvasók hibásnak találják: tömörítés nélkül írjuk.</summary>
        private static void TomoritesNelkul(PdfDocument doc)
        {
            // Both options are set so that no stream is written compressed.
            doc.Options.NoCompression = true;
            doc.Options.CompressContentStreams = false;
        }

        /// <summary>PDFsharp 6 saját betűkeresés nélkül: DejaVu betűk a rendszer betűkönyvtárából.</summary>
        public static void BetukeszletBeallit()
        {
            // The resolver is process-wide; one set elsewhere is kept, and this one is not
            // installed over it.
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuBetuk();
        }

        private sealed class DejaVuBetuk : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                // Families containing Mono or starting with Courier get the monospaced face, and
                // any other family gets the proportional one; for example, Courier New in bold
                // gives DejaVuSansMono-Bold.
                string alap = familyName.IndexOf("Mono", StringComparison.OrdinalIgnoreCase) >= 0 || familyName.StartsWith("Courier", StringComparison.OrdinalIgnoreCase)
                    ? "DejaVuSansMono" : "DejaVuSans";
                return new FontResolverInfo(alap + (bold && italic ? "-BoldOblique" : bold ? "-Bold" : italic ? "-Oblique" : ""));
            }

            public byte[] GetFont(string faceName)
            {
                // Looks in the Linux DejaVu directory first, then in the system font folder, and
                // returns null when the file is in neither.
                foreach (var m in new[] { "/usr/share/fonts/truetype/dejavu", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) })
                {
                    string f = Path.Combine(m, faceName + ".ttf");
                    if (File.Exists(f)) return File.ReadAllBytes(f);
                }
                return null;
            }
        }
    }
}
