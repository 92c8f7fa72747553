/*
 * Extension methods used across the program. The numeric overloads all lead into the decimal
 * toStringHu, which formats with a fixed Hungarian NumberFormatInfo. The date, rounding and string
 * helpers are small null-tolerant wrappers, and several of them forward to Ber.Segedeszkoz. The
 * grid helpers drive DataGridView validation and cell styling, and CopyDifferentType copies
 * matching properties between unrelated types by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ClassExtensions
{
    /// <summary>
    /// Kiterjesztő metódusok: magyar szám- és dátumformázás, kerekítés, szövegkezelés, táblázatok.
    /// </summary>
    public static class MyExtensions
    {
        /// <summary>
        /// This format does not depend on the machine's culture: comma as the decimal separator, a
        /// space between groups of three digits, and a hyphen as the minus sign.
        /// </summary>
        private static readonly NumberFormatInfo hu = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = " ", NumberGroupSizes = new[] { 3 }, NegativeSign = "-" };

        #region Számformázás
        /// <summary>
        /// Magyar számforma (szóköz ezres tagolás, tizedesvessző). hossz: balról szóközzel kitöltött szélesség,
        /// tizedes: a tizedesjegyek száma (-1: amennyi kell), ezres: ezres tagolással.
        /// </summary>
        public static string toStringHu(this decimal ertek, int hossz = 0, int tizedes = -1, bool ezres = true)
        {
            string s;
            // A negative tizedes means as many decimals as needed. Otherwise the standard N format
            // (grouped) or F format (ungrouped) gives exactly tizedes decimals, so 1234.5m with
            // tizedes 2 becomes '1 234,50' or '1234,50'.
            if (tizedes < 0)
            {
                // This allows up to eight decimals and drops trailing zeros: 1234567.5m gives '1
                // 234 567,5', and 1234.000m gives '1 234'.
                s = ertek.ToString((ezres ? "#,0" : "0") + ".########", hu);
            }
            else
                s = ertek.ToString((ezres ? "N" : "F") + tizedes, hu);
            // Padding only widens: a result longer than hossz is returned whole and never cut.
            return s.PadLeft(hossz);
        }
        /// <summary>
        /// A null value gives hossz spaces, so fixed-width columns stay aligned.
        /// </summary>
        public static string toStringHu(this decimal? ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ertek == null ? "".PadLeft(hossz) : ertek.Value.toStringHu(hossz, tizedes, ezres);
        public static string toStringHu(this decimal ertek, bool ezres) => ertek.toStringHu(0, -1, ezres);
        public static string toStringHu(this decimal? ertek, bool ezres) => ertek.toStringHu(0, -1, ezres);
        public static string toStringHu(this int ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal)ertek).toStringHu(hossz, tizedes, ezres);
        public static string toStringHu(this int? ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal?)ertek).toStringHu(hossz, tizedes, ezres);
        public static string toStringHu(this short ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal)ertek).toStringHu(hossz, tizedes, ezres);
        public static string toStringHu(this short? ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal?)ertek).toStringHu(hossz, tizedes, ezres);
        public static string toStringHu(this long ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal)ertek).toStringHu(hossz, tizedes, ezres);
        /// <summary>
        /// The cast to decimal throws OverflowException for NaN, for infinity and for values beyond
        /// decimal's range.
        /// </summary>
        public static string toStringHu(this double ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal)ertek).toStringHu(hossz, tizedes, ezres);
        public static string toStringHu(this double? ertek, int hossz = 0, int tizedes = -1, bool ezres = true) => ((decimal?)ertek).toStringHu(hossz, tizedes, ezres);

        /// <summary>Egész összeg ezres tagolással.</summary>
        public static string toStringOsszeg(this decimal ertek) => ertek.toStringHu(0, 0);
        /// <summary>
        /// Whole amounts are printed with tizedes 0 and with grouping, so 1234567 prints as '1 234
        /// 567'.
        /// </summary>
        public static string toStringOsszeg(this decimal? ertek) => ertek.toStringHu(0, 0);
        public static string toStringOsszeg(this int ertek) => ertek.toStringHu(0, 0);
        public static string toStringOsszeg(this int? ertek) => ertek.toStringHu(0, 0);

        /// <summary>Összeg, nulla vagy hiányzó érték esetén üres szöveg.</summary>
        public static string toStringOsszegUres(this decimal? ertek, int tizedes = 0, bool ezres = true) => ertek == null || ertek == 0 ? "" : ertek.toStringHu(0, tizedes, ezres);
        /// <summary>
        /// The Ures family prints null and zero alike as an empty string, so a 0 in a report cell
        /// shows as blank; other values are formatted with tizedes decimals.
        /// </summary>
        public static string toStringOsszegUres(this decimal ertek, int tizedes = 0, bool ezres = true) => ((decimal?)ertek).toStringOsszegUres(tizedes, ezres);
        public static string toStringOsszegUres(this int? ertek, int tizedes = 0, bool ezres = true) => ((decimal?)ertek).toStringOsszegUres(tizedes, ezres);
        public static string toStringOsszegUres(this int ertek, int tizedes = 0, bool ezres = true) => ((decimal?)ertek).toStringOsszegUres(tizedes, ezres);
        #endregion

        #region Dátumformázás
        /// <summary>Dátum "ÉÉÉÉ.HH.NN" alakban (pontVegen: záró ponttal); hiányzó dátumra üres.</summary>
        public static string toStringSpecHu(this DateTime datum, bool pontVegen = false) => datum.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture) + (pontVegen ? "." : "");
        /// <summary>
        /// The non-null overload formats with the invariant culture, so the dots in yyyy.MM.dd are
        /// literal whatever the system culture is; a null date gives an empty string.
        /// </summary>
        public static string toStringSpecHu(this DateTime? datum, bool pontVegen = false) => datum == null ? "" : datum.Value.toStringSpecHu(pontVegen);

        public static DateTime Kesobbi(this DateTime a, DateTime b) => a > b ? a : b;
        public static DateTime Korabbi(this DateTime a, DateTime b) => a < b ? a : b;

        /// <summary>A dátum a [tol, ig] zárt időszakba esik.</summary>
        public static bool In(this DateTime datum, DateTime tol, DateTime ig) => datum >= tol && datum <= ig;
        /// <summary>
        /// A null date is never inside a period, and the bounds themselves count as inside.
        /// </summary>
        public static bool In(this DateTime? datum, DateTime tol, DateTime ig) => datum != null && datum.Value.In(tol, ig);
        #endregion

        #region Kerekítés
        /// <summary>Egész forintra kerekítés (a fél felfelé).</summary>
        public static decimal Kerekit(this decimal ertek) => Math.Round(ertek, 0, MidpointRounding.AwayFromZero);
        /// <summary>
        /// Rounding is half away from zero, so 2.5 becomes 3 and -2.5 becomes -3, unlike the
        /// default banker's rounding of Math.Round. A null counts as 0 here, whereas KerekitNull
        /// keeps it null.
        /// </summary>
        public static decimal Kerekit(this decimal? ertek) => (ertek ?? 0).Kerekit();
        public static decimal? KerekitNull(this decimal? ertek) => ertek == null ? (decimal?)null : ertek.Value.Kerekit();
        /// <summary>
        /// Negative values are clamped to zero; in the nullable overload a null passes through
        /// unchanged.
        /// </summary>
        public static decimal HaNegativLegyenNulla(this decimal ertek) => ertek < 0 ? 0 : ertek;
        public static decimal? HaNegativLegyenNulla(this decimal? ertek) => ertek == null ? (decimal?)null : ertek.Value.HaNegativLegyenNulla();
        #endregion

        #region Szövegek
        public static bool NullOrEmpty(this string s) => string.IsNullOrEmpty(s);
        public static bool NotNullOrEmpty(this string s) => !string.IsNullOrEmpty(s);
        /// <summary>
        /// Left and Right both return an empty string for a null text or a non-positive length, and
        /// return the whole text when it is not longer than hossz.
        /// </summary>
        public static string Left(this string s, int hossz) => s == null ? "" : hossz <= 0 ? "" : s.Length <= hossz ? s : s.Substring(0, hossz);
        public static string Right(this string s, int hossz) => s == null ? "" : hossz <= 0 ? "" : s.Length <= hossz ? s : s.Substring(s.Length - hossz);
        /// <summary>Pontosan hossz karakter: levágva vagy jobbról szóközzel kitöltve.</summary>
        public static string FixHossz(this string s, int hossz) => (s ?? "").Left(hossz).PadRight(hossz);
        /// <summary>Legfeljebb hossz karakter.</summary>
        public static string Levag(this string s, int hossz) => (s ?? "").Left(hossz);
        /// <summary>A szöveg végi sortörések nélkül.</summary>
        public static string RemoveEndingNewLine(this string s) => (s ?? "").TrimEnd('\r', '\n');
        /// <summary>
        /// Path.GetDirectoryName returns null for a root path, and that null becomes an empty
        /// string here, as does an empty or null input.
        /// </summary>
        public static string GetDirectoryNameEx(this string utvonal) => string.IsNullOrEmpty(utvonal) ? "" : Path.GetDirectoryName(utvonal) ?? "";

        /// <summary>
        /// These string helpers only forward to Ber.Segedeszkoz, where their rules are kept.
        /// </summary>
        public static bool JoEmailFormatum(this string s) => Ber.Segedeszkoz.JoEmailFormatum(s);
        public static string AdoszamFormazasa(this string s) => Ber.Segedeszkoz.AdoszamFormazasa(s);
        public static bool DatumEllenorzes(this string s, bool uresLehet) => Ber.Segedeszkoz.DatumEllenorzes(s, uresLehet);
        public static string BankszamlaszamFormazas(this string s, bool kulfoldi) => Ber.Segedeszkoz.BankszamlaszamFormazas(s, false, kulfoldi);
        public static bool BankszamlaEllenorzes(this string s, bool formazottLehet, bool kulfoldi) => Ber.Segedeszkoz.BankszamlaEllenorzes(s, formazottLehet, kulfoldi);
        public static decimal toDecimal(this string s) => Ber.Segedeszkoz.toDecimal(s);
        public static decimal? toDecimalNull(this string s) => Ber.Segedeszkoz.toDecimalNull(s);
        public static int toInt(this string s) => Ber.Segedeszkoz.toInt(s);
        public static int? toIntNull(this string s) => Ber.Segedeszkoz.toIntNull(s);
        public static bool tryToDecimal(this string s) => Ber.Segedeszkoz.tryToDecimal(s);
        public static bool tryToDecimal(this string s, out decimal ertek) => Ber.Segedeszkoz.tryToDecimal(s, out ertek);
        #endregion

        #region Táblázatok, vezérlők
        /// <summary>Új sor a megadott cellaértékekkel, a sor Tag-jében a tag objektummal; a sor indexét adja.</summary>
        public static int AddTagged(this DataGridViewRowCollection sorok, object tag, params object[] ertekek)
        {
            // Adding an object array creates one cell per value in column order and returns the
            // new row's index, which is then used to set the Tag.
            int i = sorok.Add(ertekek);
            sorok[i].Tag = tag;
            return i;
        }

        /// <summary>
        /// object.Equals handles null tags and compares value-type tags by value; the first
        /// matching row wins, and null is returned if none matches.
        /// </summary>
        public static DataGridViewRow FindRowTag(this DataGridView grid, object tag) => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Tag, tag));

        /// <summary>Lefuttatja a sor minden látható cellájára a cellaellenőrzést (CellValidating, CellValidated).</summary>
        public static void ValidateRowAllCells(this DataGridView grid, int sorIndex)
        {
            // Indexes outside the grid and the grid's new-row placeholder are skipped.
            if (sorIndex < 0 || sorIndex >= grid.Rows.Count || grid.Rows[sorIndex].IsNewRow) return;
            // The protected On... methods are found by reflection so that the grid's own
            // CellValidating and CellValidated handlers fire as if the user had left each cell. If
            // a lookup fails, the ?.Invoke below skips that step.
            MethodInfo validating = typeof(DataGridView).GetMethod("OnCellValidating", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(DataGridViewCellValidatingEventArgs) }, null);
            MethodInfo validated = typeof(DataGridView).GetMethod("OnCellValidated", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(DataGridViewCellEventArgs) }, null);
            foreach (DataGridViewCell cell in grid.Rows[sorIndex].Cells)
            {
                if (!cell.Visible) continue;
                // This event-args constructor is not public, so Activator is used with NonPublic
                // binding; the handlers validate the cell's current formatted value.
                var args = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { cell.ColumnIndex, sorIndex, cell.FormattedValue }, null);
                validating?.Invoke(grid, new object[] { args });
                // CellValidated runs only for cells whose CellValidating handler did not set
                // Cancel.
                if (!args.Cancel) validated?.Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, sorIndex) });
            }
        }

        public static void ValidateAllCell(this DataGridView grid)
        {
            // Rows are validated one by one in index order, and ValidateRowAllCells skips the new
            // row.
            for (int i = 0; i < grid.Rows.Count; i++) grid.ValidateRowAllCells(i);
        }

        /// <summary>A sorban és celláiban nincs hibaszöveg.</summary>
        public static bool NincsSorHiba(this DataGridView grid, int sorIndex)
        {
            // An index outside the grid counts as error-free.
            if (sorIndex < 0 || sorIndex >= grid.Rows.Count) return true;
            DataGridViewRow sor = grid.Rows[sorIndex];
            // Only the row's own ErrorText and each cell's ErrorText are checked.
            return string.IsNullOrEmpty(sor.ErrorText) && sor.Cells.Cast<DataGridViewCell>().All(c => string.IsNullOrEmpty(c.ErrorText));
        }

        /// <summary>Nem szerkeszthető, szürke ("vak") cella; false visszaállítja.</summary>
        public static void VakMezo(this DataGridViewCell cell, bool vak)
        {
            cell.ReadOnly = vak;
            // Color.Empty clears the cell-level colours, so the column or grid style applies
            // again.
            cell.Style.BackColor = vak ? SystemColors.ControlLight : Color.Empty;
            cell.Style.SelectionBackColor = vak ? SystemColors.ControlDark : Color.Empty;
        }

        /// <summary>A vezérlő újrarajzolásának felfüggesztése (elrendezés felfüggesztése), gyerekekkel együtt, ha gyerekekIs.</summary>
        public static void SuspendDrawing(this Control c, bool gyerekekIs)
        {
            // Only layout is suspended, and with gyerekekIs only the direct children, not deeper
            // descendants.
            c.SuspendLayout();
            if (gyerekekIs) foreach (Control g in c.Controls) g.SuspendLayout();
        }

        public static void ResumeDrawing(this Control c, bool gyerekekIs)
        {
            // Layout resumes in reverse order, the children before the parent, and then Refresh
            // repaints once. Each Suspend call needs a matching Resume with the same gyerekekIs.
            if (gyerekekIs) foreach (Control g in c.Controls) g.ResumeLayout();
            c.ResumeLayout();
            c.Refresh();
        }

        /// <summary>
        /// Freez and Melt act on the control alone, without its children.
        /// </summary>
        public static void Freez(this Control c) => c.SuspendDrawing(false);
        public static void Melt(this Control c) => c.ResumeDrawing(false);
        #endregion

        #region Objektumok
        /// <summary>
        /// Az azonos nevű, írható és típusában megfelelő egyszerű tulajdonságok átmásolása egy másik típusú
        /// objektumból (pl. előző évi entitásból az aktuálisba); kulcs- és navigációs tulajdonságokat nem másol.
        /// </summary>
        public static void CopyDifferentType(this object cel, object forras)
        {
            // If either object is null, the call does nothing.
            if (cel == null || forras == null) return;
            foreach (PropertyInfo fp in forras.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo cp = cel.GetType().GetProperty(fp.Name, BindingFlags.Public | BindingFlags.Instance);
                // A source property is copied only if the target has a writable, non-indexer
                // property of the same name and the source property is readable.
                if (cp == null || !cp.CanWrite || !fp.CanRead || cp.GetIndexParameters().Length > 0 || fp.GetIndexParameters().Length > 0) continue;
                // Entity Framework key and state, related entities and relationship ends are left
                // alone, so the target keeps its own identity and relations.
                if (fp.Name == "EntityKey" || fp.Name == "EntityState" || typeof(EntityObject).IsAssignableFrom(fp.PropertyType)
                    || typeof(RelatedEnd).IsAssignableFrom(fp.PropertyType)) continue;
                // The type must be assignable: int into int? or a derived type into a base type is
                // copied, but int? into int or int into long is skipped.
                if (!cp.PropertyType.IsAssignableFrom(fp.PropertyType)) continue;
                cp.SetValue(cel, fp.GetValue(forras, null), null);
            }
        }
        #endregion
    }
}
