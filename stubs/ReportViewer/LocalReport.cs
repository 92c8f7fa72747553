// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Microsoft ReportViewer). No .rdlc layout is read:
// the report is its parameters and the rows of each data source, rendered as plain tables ("PDF" through PDFsharp).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        private readonly List<ReportParameter> parameterek = new List<ReportParameter>();

        /// <summary>The report definition's name (shown as the title when DisplayName is empty).</summary>
        public string ReportPath { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// This is a plain list here, whereas in ReportViewer DataSources is a
        /// ReportDataSourceCollection.
        /// </summary>
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>
        /// Each parameter is stored, replacing one with the same name, and nothing checks it
        /// against a definition. The real LocalReport rejects a parameter that the report
        /// definition does not declare.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                parameterek.RemoveAll(r => r.Name == p.Name);
                parameterek.Add(p);
            }
        }

        /// <summary>
        /// Returns the stored ReportParameter objects themselves. The real GetParameters returns a
        /// ReportParameterInfoCollection built from the report definition's parameters.
        /// </summary>
        public IList<ReportParameter> GetParameters() => parameterek.AsReadOnly();

        public string Cim => string.IsNullOrEmpty(DisplayName) ? Path.GetFileNameWithoutExtension(ReportPath ?? "") : DisplayName;

        /// <summary>Column names and text cells of one data source's rows (public properties, or fields of a struct row).</summary>
        public static List<string[]> Tablazat(object value, out string[] oszlopok)
        {
            var sorok = new List<string[]>();
            oszlopok = new string[0];
            if (!(value is IEnumerable lista) || value is string) return sorok;
            MemberInfo[] tagok = null;
            foreach (var sor in lista)
            {
                if (sor == null) continue;
                if (tagok == null)
                {
                    var t = sor.GetType();
                    tagok = t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).Cast<MemberInfo>()
                        .Concat(t.GetFields(BindingFlags.Public | BindingFlags.Instance)).ToArray();
                    if (tagok.Length == 0 || t.IsPrimitive || t == typeof(decimal)) tagok = null;
                    oszlopok = tagok == null ? new[] { "Érték" } : tagok.Select(m => m.Name).ToArray();
                }
                sorok.Add(tagok == null ? new[] { Szoveg(sor) }
                    : tagok.Select(m => Szoveg(m is PropertyInfo p ? p.GetValue(sor, null) : ((FieldInfo)m).GetValue(sor))).ToArray());
            }
            return sorok;
        }

        private static string Szoveg(object o)
        {
            switch (o)
            {
                case null: return "";
                case decimal d: return d.ToString("#,0.##", System.Globalization.CultureInfo.GetCultureInfo("hu-HU"));
                case double d: return d.ToString("#,0.##", System.Globalization.CultureInfo.GetCultureInfo("hu-HU"));
                case DateTime d: return d.ToString("yyyy.MM.dd.");
                case bool b: return b ? "Igen" : "Nem";
                default: return o.ToString();
            }
        }

        /// <summary>Renders the report; "PDF" gives a PDF document of tables, any other format the text of the tables.</summary>
        public byte[] Render(string format)
        {
            // Any format other than PDF gives the tables as UTF-8 text here. The real LocalReport
            // renders formats such as Excel, Word or Image and throws for a format name it does
            // not know.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                return System.Text.Encoding.UTF8.GetBytes(Szovegkent());
            DejaVuBetuk.Beallit();
            using (var doc = new PdfDocument())
            {
                doc.Info.Title = Cim;
                // Mono's deflate writes a stream some readers reject: the document is left uncompressed.
                doc.Options.NoCompression = true;
                doc.Options.CompressContentStreams = false;
                new PdfTablaIro(doc).Ir(Cim, parameterek, DataSources);
                using (var ms = new MemoryStream())
                {
                    doc.Save(ms, false);
                    return ms.ToArray();
                }
            }
        }

        public string Szovegkent()
        {
            var sb = new System.Text.StringBuilder(Cim + Environment.NewLine);
            foreach (var p in parameterek) sb.AppendLine(p.Name + ": " + string.Join(", ", p.Values.Cast<string>()));
            foreach (var ds in DataSources)
            {
                var sorok = Tablazat(ds.Value, out var oszlopok);
                sb.AppendLine().AppendLine(ds.Name).AppendLine(string.Join("\t", oszlopok));
                foreach (var s in sorok) sb.AppendLine(string.Join("\t", s));
            }
            return sb.ToString();
        }

        private sealed class PdfTablaIro
        {
            private const double Margo = 30, Sormagassag = 11;
            private readonly PdfDocument doc;
            private XGraphics gfx;
            private PdfPage lap;
            private double y;
            private readonly XFont cimFont = new XFont(DejaVuBetuk.Csalad, 13, XFontStyleEx.Bold);
            private readonly XFont felirat = new XFont(DejaVuBetuk.Csalad, 8, XFontStyleEx.Bold);
            private readonly XFont betu = new XFont(DejaVuBetuk.Csalad, 7);

            public PdfTablaIro(PdfDocument doc) { this.doc = doc; }

            private void UjLap()
            {
                gfx?.Dispose();
                lap = doc.AddPage();
                lap.Size = PageSize.A4;
                lap.Orientation = PageOrientation.Landscape;
                gfx = XGraphics.FromPdfPage(lap);
                y = Margo;
            }

            private void Sor(string szoveg, XFont font, double x = Margo)
            {
                if (y + Sormagassag > lap.Height.Point - Margo) UjLap();
                gfx.DrawString(szoveg ?? "", font, XBrushes.Black, new XRect(x, y, lap.Width.Point - x - Margo, Sormagassag), XStringFormats.TopLeft);
                y += font.Size * 1.4;
            }

            public void Ir(string cim, IEnumerable<ReportParameter> parameterek, IEnumerable<ReportDataSource> forrasok)
            {
                UjLap();
                foreach (var c in (cim ?? "").Split('\n')) Sor(c.TrimEnd('\r'), cimFont);
                y += 4;
                foreach (var p in parameterek)
                    Sor(p.Name + ": " + string.Join(", ", p.Values.Cast<string>()), betu);
                foreach (var ds in forrasok)
                {
                    var sorok = Tablazat(ds.Value, out var oszlopok);
                    y += 8;
                    Sor(ds.Name + " (" + sorok.Count + " sor)", felirat);
                    if (oszlopok.Length == 0) continue;
                    double szelesseg = lap.Width.Point - 2 * Margo;
                    // Column widths follow the longest text of each column, shared out over the page width.
                    double[] hossz = oszlopok.Select((o, i) => (double)Math.Max(4, Math.Min(40, sorok.Select(s => (s[i] ?? "").Split('\n').Max(r => r.Length)).DefaultIfEmpty(0).Max()))
                        + Math.Min(12, o.Length) * 0.3).ToArray();
                    double arany = szelesseg / hossz.Sum();
                    double[] x = new double[oszlopok.Length];
                    for (int i = 1; i < x.Length; i++) x[i] = x[i - 1] + hossz[i - 1] * arany;
                    TablaSor(oszlopok, x, hossz, arany, felirat);
                    foreach (var s in sorok) TablaSor(s, x, hossz, arany, betu);
                }
                gfx.Dispose();
            }

            private void TablaSor(string[] cellak, double[] x, double[] hossz, double arany, XFont font)
            {
                int sorszam = cellak.Max(c => (c ?? "").Split('\n').Length);
                double magassag = sorszam * font.Size * 1.3 + 2;
                if (y + magassag > lap.Height.Point - Margo) UjLap();
                for (int i = 0; i < cellak.Length; i++)
                {
                    var sorai = (cellak[i] ?? "").Split('\n');
                    for (int k = 0; k < sorai.Length; k++)
                    {
                        string t = Levag(sorai[k].TrimEnd('\r'), font, hossz[i] * arany - 3);
                        gfx.DrawString(t, font, XBrushes.Black, new XRect(Margo + x[i] + 1, y + 1 + k * font.Size * 1.3, hossz[i] * arany - 2, font.Size * 1.3), XStringFormats.TopLeft);
                    }
                }
                y += magassag;
                gfx.DrawLine(XPens.LightGray, Margo, y, lap.Width.Point - Margo, y);
            }

            private string Levag(string t, XFont font, double max)
            {
                while (t.Length > 1 && gfx.MeasureString(t, font).Width > max) t = t.Substring(0, t.Length - 1);
                return t;
            }
        }
    }

    /// <summary>PDFsharp 6 finds no fonts by itself on Linux: this resolver serves DejaVu Sans from /usr/share/fonts.</summary>
    internal sealed class DejaVuBetuk : IFontResolver
    {
        public const string Csalad = "DejaVu Sans";
        private static readonly string[] Mappak = { "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/dejavu", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) };

        public static void Beallit()
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuBetuk();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string alap = familyName.IndexOf("Mono", StringComparison.OrdinalIgnoreCase) >= 0 || familyName.StartsWith("Courier", StringComparison.OrdinalIgnoreCase)
                ? "DejaVuSansMono" : "DejaVuSans";
            string stilus = bold && italic ? "-BoldOblique" : bold ? "-Bold" : italic ? "-Oblique" : "";
            return new FontResolverInfo(alap + stilus);
        }

        public byte[] GetFont(string faceName)
        {
            foreach (var m in Mappak)
            {
                string f = Path.Combine(m ?? "", faceName + ".ttf");
                if (File.Exists(f)) return File.ReadAllBytes(f);
            }
            return null;
        }
    }
}
