/*
 * Builds a read-only grid window listing the current company's active reminders dated within the
 * current payroll month, ordered by date. It raises BezarEvent after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Az aktuális cég személyeinek az aktuális hónapra eső, aktív emlékeztetői. Cégbe lépéskor
    /// jelenik meg, ha van ilyen; bezárásakor nyílik a céges menü.
    /// </summary>
    public partial class EmlekeztetokForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public EmlekeztetokForm()
        {
            Text = "Emlékeztetők";
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            // Each reminder is projected to a name, a formatted date and its text. ToList is
            // needed because the grid binds to a list, not to a bare sequence.
            grid.DataSource = AktualisHonapEmlekeztetok()
                .Select(e => new { Név = e.SZEMELY.VEZNEV + " " + e.SZEMELY.UTONEV, Dátum = e.EMLEKD.toStringSpecHu(), Emlékeztető = e.EMLEKSZ }).ToList();
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return) Close(); };
            Controls.Add(grid);
        }

        public static IEnumerable<EMLEKEZ> AktualisHonapEmlekeztetok()
        {
            // The month window is half-open: for month 3 it runs from March 1 up to, but not
            // including, April 1, so reminders at any time on the last day are included.
            DateTime eleje = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1);
            DateTime vege = eleje.AddMonths(1);
            return Adatbazis.DB.DbForintBer.EMLEKEZ
                .Where(e => e.AKTIV == true && e.SZEMELY.VAzon == Globalis.AktualisVAzon && e.EMLEKD >= eleje && e.EMLEKD < vege)
                .OrderBy(e => e.EMLEKD).ToList();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Raised after base handling, so subscribers run once the form is already closed.
            BezarEvent?.Invoke();
        }
    }
}
