/*
 * Lets the user choose a company and a month, or add a new company. The grid lists companies from
 * Vallalatok, limited to the logged-in user's Cegei when that list exists, and preselects the
 * identifier it was given. Entering sets the current company and month in Globalis, closes the
 * form and raises UgyfelbeBelepesEvent. The other buttons hand the work to subscribers through
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Ügyfél (cég) és hónap választása, új cég felvétele. Az élő cégek (Vallalatok) közül a belépett
    /// felhasználó a sajátjait látja. Enterre vagy a Belépés gombra a kiválasztott céggel és hónappal
    /// a céges menü nyílik.
    /// </summary>
    public partial class UgyfelKivalasztForm : OsForm
    {
        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;
        public delegate void UgyfelbeBelepesEventHandler();
        public event UgyfelbeBelepesEventHandler UgyfelbeBelepesEvent;
        /// <summary>
        /// Receives the selected identifier, or an empty string when no row is current.
        /// </summary>
        public delegate void UgyfelListaMegjeleniteseEventHandler(string VAzon);
        public event UgyfelListaMegjeleniteseEventHandler UgyfelListaMegjeleniteseEvent;

        public UgyfelKivalasztForm(string VAzon, bool cegbolVisszalepett)
        {
            InitializeComponent();
            // Set before the connection check, so the month appears even when the grid stays
            // empty.
            honapNumericUpDown.Value = Globalis.AktualisHonapInt;
            // Without an open connection no companies are loaded.
            if (Adatbazis.DB.DbForintBer == null || Adatbazis.DB.DbForintBer.Connection.State != System.Data.ConnectionState.Open) return;
            CegekBetoltese(VAzon);
        }

        private void CegekBetoltese(string VAzon)
        {
            // A null user or a null Cegei list means no filtering, so every company is shown.
            List<string> sajat = Globalis.Felhasznalo?.Cegei;
            // The anonymous projection produces the Azonosító and Név columns. Column 0 holds the
            // identifier, which the loop below and KivalasztottVAzon rely on.
            cegekGridView.DataSource = Adatbazis.DB.Vallalatok().ToList().Where(v => sajat == null || sajat.Contains(v.VAzon))
                .Select(v => new { Azonosító = v.VAzon, Név = v.VNEV }).ToList();
            // With no matching identifier, the grid's default current cell stays.
            foreach (DataGridViewRow sor in cegekGridView.Rows)
                if ((string)sor.Cells[0].Value == VAzon) cegekGridView.CurrentCell = sor.Cells[0];
        }

        /// <summary>
        /// Új cég a megadott névvel, a következő szabad élő azonosítóval ("0" + három számjegy; az
        /// "1", "2" kezdetűek a törölt cégeké).
        /// </summary>
        private void ujCegButton_Click(object sender, EventArgs e)
        {
            if (ujCegNevTextBox.Text.Trim() == "") return;
            // Takes the highest identifier starting with "0"; a non-numeric one counts as 0, and
            // having none gives 0. Example: "0007" and "0012" give 12, so the new identifier is
            // "0013".
            int utolso = Adatbazis.DB.DbForintBer.VALLAL.Where(v => v.VAzon.StartsWith("0")).ToList()
                .Select(v => int.TryParse(v.VAzon, out int n) ? n : 0).DefaultIfEmpty(0).Max();
            string vazon = (utolso + 1).ToString("D4");
            Adatbazis.DB.DbForintBer.VALLAL.AddObject(new VALLAL { VAzon = vazon, VNEV = ujCegNevTextBox.Text.Trim(), VTIPUS = Allando.VallalkozasTipusa.Tarsas1,
                MEP = "", BevEllenjegyzNev = "", BevEllenjegyzAdoszm = "", BevEllenjegyzIgszam = "" });
            // Runs before SaveDB; when the save fails the method returns, leaving the name in the
            // box and the grid unreloaded.
            Globalis.Felhasznalo.CegFelvetele(vazon);
            if (!Adatbazis.DB.SaveDB()) return;
            ujCegNevTextBox.Text = "";
            CegekBetoltese(vazon);
        }

        /// <summary>
        /// Null when there is no current row or its first cell is not a string.
        /// </summary>
        private string KivalasztottVAzon => cegekGridView.CurrentRow?.Cells[0].Value as string;

        private void belepesButton_Click(object sender, EventArgs e)
        {
            // If the company cannot be set, the form stays open and the globals keep their values.
            if (KivalasztottVAzon == null || !Adatbazis.DB.AktualisVallalatBeallitasa(KivalasztottVAzon)) return;
            Globalis.AktualisHonapInt = (int)honapNumericUpDown.Value;
            // D2 pads to two digits, for example 3 becomes "03".
            Globalis.AktualisHonap = Globalis.AktualisHonapInt.ToString("D2");
            // The form closes before UgyfelbeBelepesEvent fires, so handlers run after this window
            // is gone.
            Close();
            UgyfelbeBelepesEvent?.Invoke();
        }

        private void ugyfeltorzsButton_Click(object sender, EventArgs e)
        {
            UgyfelListaMegjeleniteseEvent?.Invoke(KivalasztottVAzon ?? "");
        }

        private void cegekGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled stops the grid's own Enter behaviour of moving to the next row, which
                // would change the selection.
                e.Handled = true;
                belepesButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form without changing the current company or month, then
                // raises BezarasEvent.
                Close();
                BezarasEvent?.Invoke();
            }
        }
    }
}
