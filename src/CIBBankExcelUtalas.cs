/*
 * Writes the transfer items into an .xlsx workbook instead of the base class's delimited text. It
 * writes a header row, then one row per item, and saves under a file name built from the current
 * company and payroll date.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// CIB Bank forint átutalás Excel munkafüzetben. A bank táblázatának oszloprendje nem szerepel a
    /// programban: az oszlopok a TagoltUtalas mezői; a munkafüzet .xlsx (ClosedXML; .XLS-t nem ír).
    /// </summary>
    internal class CIBBankExcelUtalas : TagoltUtalas
    {
        public CIBBankExcelUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
        }

        /// <summary>
        /// Declared with new, so it hides the base Elkeszit: only a reference typed as this class
        /// reaches this version.
        /// </summary>
        public new string Elkeszit(string MentesiUtvonal)
        {
            // The header uses the same property names and order as the item rows, so both share
            // one anonymous type and line up column by column.
            List<object> sorok = new List<object> { new { F = "Forrásszámla", C = "Célszámla", K = "Kedvezményezett neve", O = "Összeg", D = "Dátum", M = "Közlemény" } };
            // Amounts are cast to int, so fractions are cut: 1234.99 becomes "1234". A missing
            // MegbizasKelte falls back to the current payroll date.
            sorok.AddRange(Atutalandok.Select(e => (object)new
            {
                F = Segedeszkoz.BankszamlaszamFormazas(e.FizetoSzamlaszamFormazott, false, false),
                C = e.KedvSzamlaszamFormazott,
                K = e.Kedvezmenyezett,
                O = ((int)e.Osszeg).ToString(),
                D = (e.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyy.MM.dd"),
                M = e.Kozlemeny
            }));
            string fileNev = Path.Combine(MentesiUtvonal, "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".xlsx");
            Directory.CreateDirectory(MentesiUtvonal);
            Export2ExcelClass.Export2Excel(sorok, false, fileNev);
            return fileNev;
        }
    }
}
