using System;
using System.Collections;
using System.IO;
using ClosedXML.Excel;

namespace Ber
{
    /// <summary>
    /// Sorok (bármilyen objektumok) kiírása .xlsx állományba: egy objektum egy sor, a tulajdonságai
    /// deklarációs sorrendben az oszlopok. fejlec esetén az első sor a tulajdonságok neve.
    /// </summary>
    public static class Export2ExcelClass
    {
        /// <summary>
        /// A munkafüzet az ideiglenes mappába kerül (fajlNev.xlsx), és a rendszer táblázatkezelőjében
        /// nyílik meg, onnan menthető; ha nincs ilyen program, az útvonalát írja ki.
        /// </summary>
        public static bool Export2Excel(IEnumerable sorok, string fajlNev, bool fejlec)
        {
            foreach (char c in Path.GetInvalidFileNameChars()) fajlNev = fajlNev.Replace(c, '_');
            string utvonal = Path.Combine(Path.GetTempPath(), fajlNev + ".xlsx");
            Export2Excel(sorok, fejlec, utvonal);
            NyomtatasBeallitasForm.Megnyit(utvonal);
            return true;
        }

        public static void Export2Excel(IEnumerable sorok, bool fejlec, string utvonal)
        {
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add("Munka1");
                int sor = 1;
                foreach (object elem in sorok)
                {
                    var tulajdonsagok = elem.GetType().GetProperties();
                    if (fejlec && sor == 1)
                    {
                        for (int i = 0; i < tulajdonsagok.Length; i++)
                            ws.Cell(sor, i + 1).Value = tulajdonsagok[i].Name;
                        sor++;
                    }
                    for (int i = 0; i < tulajdonsagok.Length; i++)
                        ws.Cell(sor, i + 1).Value = XLCellValue.FromObject(tulajdonsagok[i].GetValue(elem, null));
                    sor++;
                }
                ws.Columns().AdjustToContents();
                wb.SaveAs(utvonal);
            }
        }
    }
}
