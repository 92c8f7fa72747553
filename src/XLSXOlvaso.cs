using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml.Linq;

namespace Ber
{
    /// <summary>
    /// XLSX fájl olvasása OpenXml csomag nélkül, natív .NET felülettel.
    /// </summary>
    public class XLSXOlvaso
    {
        /// <summary>
        /// Outer list is rows in document order, inner list is cells of that row, each padded to
        /// MaxOszlop entries.
        /// </summary>
        private List<List<string>> _sheetData;
        private string _fileName;

        public int MaxOszlop { get; private set; }
        public int MaxSor { get; private set; }

        /// <summary>
        /// Excel dátum cellák legismertebb numFmtId értékei.
        /// </summary>
        private static readonly HashSet<int> BuiltInDateFormats = new HashSet<int>
        {
            14, 15, 16, 17, 22, // m/d/yyyy, d-mmm-yy, d-mmm, mmm-yy, m/d/yy h:mm
            45, 46, 47          // mm:ss, [h]:mm:ss, mmss.0
        };

        #region Statikus segédmetódusok
        /// <summary>
        /// Oszlop index számítása – "AA" -> 27 mentén
        /// </summary>
        private static int GetColumnIndex(string cellReference)
        {
            // A null or empty reference gives 0, which callers turn into column index -1 and skip.
            if (string.IsNullOrEmpty(cellReference)) return 0;
            int colNum = 0;
            string col = cellReference.ToUpper();
            for (int i = 0; i < col.Length; i++)
            {
                char c = col[i];
                // Stops at the first digit, so "AB12" reads only "AB".
                if (!char.IsLetter(c)) break;
                // Bijective base 26 with A=1: "A" gives 1, "Z" gives 26, "AA" gives 1*26+1 = 27,
                // "AB" gives 28.
                colNum = colNum * 26 + (c - 'A' + 1);
            }
            return colNum;
        }

        /// <summary>
        /// Konvertálás Excel sorozatdátumból "yyyy.MM.dd" stringgé
        /// </summary>
        private static string ExcelSerialToDateString(string rawValue, string format = "yyyy.MM.dd")
        {
            // Text that is not a number comes back unchanged, so a date-styled cell holding text
            // keeps its value.
            if (!double.TryParse(rawValue, NumberStyles.Any, CultureInfo.InvariantCulture, out double serial))
                return rawValue;
            // Counting from 1899-12-30 makes serial 1 fall on 1900-01-01 and serial 60 on
            // 1900-02-28, so serials from 61 upward match Excel's dates. The fractional part
            // becomes the time of day, and the date format drops it.
            DateTime baseDate = new DateTime(1899, 12, 30);
            DateTime dt = baseDate.AddDays(serial);
            return dt.ToString(format, CultureInfo.InvariantCulture);
        }
        #endregion

        private void LoadDateFormats(Package package)
        {
            // Starts from the built-in date IDs so workbooks without styles.xml still find dates
            // in the standard formats.
            _dateFmtIds = new HashSet<int>(BuiltInDateFormats);

            // Any error here is only logged. _dateFmtIds is already set, so the built-in IDs stay
            // in force.
            try
            {
                // styles.xml fájl beolvasása
                Uri stylesUri = new Uri("/xl/styles.xml", UriKind.Relative);
                PackagePart stylesPart = package.GetPart(stylesUri);

                XDocument stylesDoc = XDocument.Load(stylesPart.GetStream());
                XNamespace ns = stylesDoc.Root.Name.Namespace; // Általában "http://schemas.openxmlformats.org/spreadsheetml/2006/main"

                // 1. Egyedi numFmts definíciók ellenőrzése (pl. "yyyy-mm-dd hh:mm")
                XElement numFmts = stylesDoc.Descendants(ns + "numFmts").FirstOrDefault();
                if (numFmts != null)
                {
                    foreach (XElement numFmt in numFmts.Descendants(ns + "numFmt"))
                    {
                        string formatCode = (string)numFmt.Attribute("formatCode");
                        if (!string.IsNullOrEmpty(formatCode))
                        {
                            // Ha tartalmaz h (óra), m (hónap/perc), d (nap), y (év) vagy s (másodperc), akkor valószínűleg dátum
                            // Quoted text, escaped characters and bracketed colours or currencies ([Red], [$€-1]) are
                            // left out first; the elapsed-time brackets [h], [mm], [ss] stay.
                            formatCode = System.Text.RegularExpressions.Regex.Replace(formatCode, @"""[^""]*""|\\.|\[(?![hms]+\])[^\]]*\]", "");
                            if (formatCode.Contains('h') || formatCode.Contains('m') || formatCode.Contains('d') || formatCode.Contains('y') || formatCode.Contains('s'))
                            {
                                int id;
                                if (int.TryParse((string)numFmt.Attribute("numFmtId"), out id))
                                    _dateFmtIds.Add(id);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Figyelem: Ha a fájl sérült vagy nem található, akkor csak üres halmaz marad, vagy az alapértelmezett.
                Console.WriteLine("Figyelem: Hiba a styles.xml beolvasásakor/elemzésekor. " + ex.Message);
            }
        }

        private HashSet<int> _dateFmtIds;

        /// <summary>
        /// Az adott munkalap part URI-jának meghatározása a workbook.xml és a kapcsolati fájlok alapján.
        /// Mindig a relációra alapozza a keresést (nem builtin nevet ad vissza).
        /// </summary>
        private static Uri GetSheetPartUri(Package package, int sheetIndex = 1)
        {
            // 1) workbook.xml beolvasása
            Uri wbUri = new Uri("/xl/workbook.xml", UriKind.Relative);
            PackagePart wbPart = package.GetPart(wbUri);

            XDocument workbookDoc = XDocument.Load(wbPart.GetStream());
            XNamespace nsWb = workbookDoc.Root.Name.Namespace; // Általában "http://schemas.openxmlformats.org/spreadsheetml/2006/main"

            // 2) Keresi a megfelelő <sheet index=... attribútumot
            XElement sheet = workbookDoc.Descendants(nsWb + "sheet").ElementAtOrDefault(sheetIndex - 1);
            if (sheet == null)
                throw new ArgumentOutOfRangeException($"Nincs {sheetIndex}. sorszámú munkalap.");

            // 3) r:id attribútum – Relationship azonosító
            XNamespace nsR = "http://schemas.openxmlformats.org/officeDocument/2006/relationships"; // ns "r" namespace
            string rId = (string)sheet.Attribute(nsR + "id");
            if (string.IsNullOrEmpty(rId))
                throw new InvalidOperationException("A munkalap nem tartalmaz érvényes r:id attribútumot.");

            // 4) workbook.xml.rels beolvasása és keresés erre a rId-re
            Uri relUri = new Uri("/xl/_rels/workbook.xml.rels", UriKind.Relative);
            PackagePart relPart = package.GetPart(relUri);
            XDocument relsDoc = XDocument.Load(relPart.GetStream());
            XNamespace nsRels = relsDoc.Root.Name.Namespace; // Általában "http://schemas.openxmlformats.org/package/2006/relationships"

            XElement rel = relsDoc.Descendants(nsRels + "Relationship")
                .FirstOrDefault(r => (string)r.Attribute("Id") == rId);
            if (rel == null)
                throw new InvalidOperationException($"Nem található kapcsolat ({rId}) a munkalaphoz.");

            // Az URL-t megkapjuk – általában Type = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet"
            string target = (string)rel.Attribute("Target");
            // Relatív útvonal az xl mappától, vagy (más programok írásmódjával) abszolút útvonal
            return new Uri(target.StartsWith("/") ? target : "/xl/" + target, UriKind.Relative);
        }

        public bool OlvasXLSX(string fileNev, int sheetIndex = 1)
        {
            _fileName = fileNev;
            _sheetData = new List<List<string>>();
            MaxOszlop = 0;
            MaxSor = 0;
            // Clears the previous file's formats so a failed load does not reuse another
            // workbook's date IDs.
            _dateFmtIds = null; // Nullázás minden hívásnál

            try
            {
                using (Package package = Package.Open(fileNev, FileMode.Open, FileAccess.Read))
                {
                    LoadDateFormats(package);

                    // 1) sharedStrings.xml (nem kötelező, de gyakran szükséges)
                    Uri ssUri = new Uri("/xl/sharedStrings.xml", UriKind.Relative);
                    List<string> sharedStrings = new List<string>();
                    // sharedStrings.xml may be missing when the workbook has no shared strings.
                    // The list then stays empty, and an "s" cell would fail on indexing.
                    if (package.PartExists(ssUri))
                    {
                        PackagePart ssPart = package.GetPart(ssUri);

                        XDocument ssDoc = XDocument.Load(ssPart.GetStream());
                        XNamespace nsSmm = ssDoc.Root.Name.Namespace; // Általában "http://schemas.openxmlformats.org/spreadsheetml/2006/main"
                        sharedStrings = ssDoc.Descendants(nsSmm + "si")
                            .Select(si => string.Concat(si.Descendants(nsSmm + "t").Select(t => t.Value)))
                            .ToList();
                    }

                    // 2) A kért munkalap URI-ja (relationship-alapú keresés)
                    Uri sheetUri = GetSheetPartUri(package, sheetIndex);
                    PackagePart sheetPart = package.GetPart(sheetUri);

                    XDocument sheetDoc = XDocument.Load(sheetPart.GetStream());
                    XNamespace nsSmmSheet = sheetDoc.Root.Name.Namespace;

                    // 3) A legnagyobb oszlopindex meghatározása a cellahivatkozásokból
                    foreach (XElement row in sheetDoc.Descendants(nsSmmSheet + "c"))
                    {
                        string cellAddress = (string)row.Attribute("r");
                        if (cellAddress != null)
                        {
                            MaxOszlop = Math.Max(MaxOszlop, GetColumnIndex(cellAddress));
                        }
                    }

                    // A sheet with no cell references returns true with no rows, so CellaErtek
                    // will throw "no data loaded" afterwards.
                    if (MaxOszlop == 0) return true;

                    // styles.xml betöltése a dátumfelismeréshez
                   XDocument seged_styles = null;
                    // styles.xml is loaded a second time for the cellXfs lookup. If it is missing,
                    // no cell is treated as a date.
                    try
                    {
                        Uri stylesUri = new Uri("/xl/styles.xml", UriKind.Relative);
                        PackagePart stylesPart = package.GetPart(stylesUri);
                        seged_styles = XDocument.Load(stylesPart.GetStream());
                    }
                    catch { }

                    // 4) Az összes sor beolvasása – a fejléc kezelését az alkalmazásnak kell eldöntenie
                    foreach (XElement row in sheetDoc.Descendants(nsSmmSheet + "row"))
                    {
                        // Counts <row> elements, not the r row numbers. Skipped empty rows are not
                        // padded, so row k of the result can be a later sheet row.
                        MaxSor++;
                        // Minden sor cellái (üres stringekkel, ha nem találhatóak)
                        List<string> items = Enumerable.Repeat((string)null, MaxOszlop).Select(x => "").ToList();

                        foreach (XElement cell in row.Descendants(nsSmmSheet + "c"))
                        {
                            string cellRef = (string)cell.Attribute("r");
                            string type = (string)cell.Attribute("t");
                            string sIndex = (string)cell.Attribute("s");
                            XElement v = cell.Element(nsSmmSheet + "v");


                            // Column "A" becomes 0. Cells without an r attribute give -1 and are
                            // ignored.
                            int colIdx = GetColumnIndex(cellRef) - 1;
                            if (colIdx >= 0 && colIdx < MaxOszlop)
                            {
                                string rawVal = "";
                                if (v != null)
                                {
                                    string strVal = v.Value;

                                    // Értékkonverziómetódus (pl. shared strings vagy dátumok)
                                    if (type == "s")
                                    {
                                        // For shared-string cells, <v> holds a 0-based index into
                                        // sharedStrings.
                                        rawVal = sharedStrings[int.Parse(strVal)];
                                    }
                                    else
                                    {
                                        // Dátum felismerés
                                        if (_dateFmtIds != null && sIndex != null && seged_styles != null)
                                        {
                                            int styleId;
                                            if (int.TryParse(sIndex, out styleId))
                                            {
                                                // Keressük a cellXfs gyökérelemet
                                                XElement cellXfs = seged_styles.Descendants(seged_styles.Root.Name.Namespace + "cellXfs").FirstOrDefault();
                                                // Ezen belül a styleId-edik xf elem (emlékeztető: sIndex a cella 's' attribútuma)
                                                XElement xfElement = cellXfs?.Descendants(seged_styles.Root.Name.Namespace + "xf").ElementAtOrDefault(styleId);

                                                XAttribute numFmtIdAttr = xfElement?.Attribute("numFmtId");

                                                if (numFmtIdAttr != null)
                                                {
                                                    int numFmtId;
                                                    if (int.TryParse(numFmtIdAttr.Value, out numFmtId))
                                                    {
                                                        if (_dateFmtIds.Contains(numFmtId))
                                                        {
                                                            // Dátum észlelve!
                                                            // The built-in time formats (45-47) keep the time, the date-time format 22 both.
                                                            rawVal = ExcelSerialToDateString(strVal, numFmtId >= 45 && numFmtId <= 47 ? "HH:mm:ss" : numFmtId == 22 ? "yyyy.MM.dd HH:mm" : "yyyy.MM.dd");
                                                        }
                                                        else
                                                        {
                                                            rawVal = strVal;
                                                        }
                                                    }
                                                    else // Nemismert formátum >> eredeti érték
                                                        rawVal = strVal;
                                                }
                                                else // Nincs megadva számformátum >> eredeti érték
                                                    rawVal = strVal;

                                            }
                                            else // Invalid stílus index szöveg >> eredeti érték
                                                rawVal = strVal;
                                        }
                                        else // Nincsenek beállítva dátumformátumok >> eredeti érték
                                            rawVal = strVal;

                                    }

                                
                                }
                                else if (type == "inlineStr") // Inline string: the text is in <is><t> (rich text in <is><r><t>), with no <v>
                                    rawVal = string.Concat(cell.Descendants(nsSmmSheet + "t").Select(t => t.Value));
                                // Other cells without <v>, such as formulas with no cached value or
                                // styled blanks, are stored as "".
                                items[colIdx] = rawVal;
                            }

                        }

                        _sheetData.Add(items);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The inner exception is wrapped only by its message, so its type and stack trace
                // are lost.
                throw new Exception("Hiba az XLSX fájl beolvasása során: " + ex.Message);
            }
        }

        /// <summary>
        /// Egy adott cella értékének visszaadása.
        /// </summary>
        public string CellaErtek(int sor, int oszlop)
        {
            if (_sheetData == null || _sheetData.Count == 0)
                throw new Exception($"Hiba: Nincs adat betöltve. Próbáld meg hívni az OlvasXLSX(\"{_fileName}\") metódust.");

            // Callers use 1-based row and column numbers.
            int rowIdx = sor - 1;
            int colIdx = oszlop - 1;

            if (rowIdx < 0 || rowIdx >= MaxSor)
                throw new Exception($"Hiba: A kért {sor}. sor az adathatáron kívül van (1 és {MaxSor} között legyen).");
            if (colIdx < 0 || colIdx >= MaxOszlop)
                throw new Exception($"Hiba: A kért {oszlop}. oszlop az adathatáron kívül van (1 és {MaxOszlop} között legyen).");

            return _sheetData[rowIdx][colIdx];
        }
    }
}
