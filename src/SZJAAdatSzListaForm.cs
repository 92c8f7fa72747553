/*
 * Edits the SZJA data-sheet values of one person at a time. A person list sits on the left and a
 * label/value grid on the right, with one row per entry in Cimkek. Choosing another person loads
 * that person's SZJAAdatlapAdat entries into the grid, after offering to save pending edits. The
 * modosult flag is set by any cell change and cleared after a load or a successful save. Saving
 * checks every numeric cell before it writes anything, then deletes, adds or updates entries and
 * persists them through Adatbazis.DB.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// SZJA adatlap adatbevitel: a kiválasztott személy adatlap-mezői (SZJAAdatlapAdat) azokkal a
    /// címkékkel, amelyeket a '53 bevallás és az M30 igazolás olvas. Személyváltáskor a nem mentett
    /// változás mentését kérdezi. Mentés: Ctrl+Enter, bezárás: Esc.
    /// </summary>
    public partial class SZJAAdatSzListaForm : OsForm
    {
        public delegate void SZJAAdatSzListaFormBezarEventHandler();
        public event SZJAAdatSzListaFormBezarEventHandler SZJAAdatSzListaFormBezarEvent;

        /// <summary>Az adatlap címkéi, ahogy a '53 (Nyomtatvany53) olvassa őket.</summary>
        private static readonly string[] Cimkek =
        {
            "1-D", "2-B", "2-C", "2-D", "3-B", "3-C", "3-D", "4-D", "5-D", "6-B", "6-C", "6-D", "7-B", "7-C", "7-D", "8-B", "8-C", "8-D",
            "9-B", "9-C", "9-D", "10-B", "10-C", "10-D", "11-B", "11-C", "11-D", "12-B", "12-C", "12-D", "18-B", "18-C", "18-D",
            "20-B", "20-C", "20-D", "21-B", "21-C", "21-D", "22-D", "55-B", "56-A", "56-B", "57-B", "65-B", "67-E", "165-C", "165-D",
            "167-C", "167-D", "173-C", "173-D", "175-A", "175-C", "175-D", "287-B", "289-A", "289-B", "607-B", "608-B", "609-B", "610-B",
            "611-B", "612-B", "IV_13-C",
        };
        /// <summary>Szöveges címkék (StringErtek); a többi szám (SzamErtek).</summary>
        private static readonly string[] SzovegesCimkek = { "175-A" };

        private readonly SzemelyGrid SzemelyekGrid = new SzemelyGrid(new System.ComponentModel.Container()) { Dock = DockStyle.Left, Width = 430 };
        private readonly GridViewControl GridView = CegTorzsForm.Racs();
        private SZEMELY szemely;
        private bool modosult;

        public SZJAAdatSzListaForm()
        {
            Text = "Adatbevitel, módosítás";
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "CIMKE", HeaderText = "Címke", ReadOnly = true, FillWeight = 40 });
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "ERTEK", HeaderText = "Érték", FillWeight = 60 });
            // Rows are created once, in Cimkek order, and never removed. SzemelyValtas and Ment
            // find each row's entry by the text in its CIMKE cell.
            foreach (string cimke in Cimkek) GridView.Rows.Add(cimke, "");
            var tartalom = new Panel();
            tartalom.Controls.Add(GridView);
            tartalom.Controls.Add(SzemelyekGrid);
            GridView.Dock = DockStyle.Fill;
            CegTorzsForm.Keret(this, "SZJA adatlap: adatbevitel, módosítás", tartalom, Ment, () =>
            {
                // The close-button handler offers to save only when there are unsaved changes,
                // then closes the form.
                if (modosult && MsgBox.Kerdes("Az adatok módosultak. Menti?", "Kérdés") == MsgBoxDialogResult.Yes) Ment();
                Close();
            }, "Bezár (Esc)");
            // This also fires for the values that SzemelyValtas writes into the grid, which is why
            // SzemelyValtas resets modosult when it finishes.
            GridView.CellValueChanged += (s, e) => modosult = true;
            SzemelyekGrid.GridBetoltese();
            SzemelyekGrid.CurrentCellChanged += (s, e) => SzemelyValtas();
            // Loads whichever person is current once the list has been filled.
            SzemelyValtas();
            ActiveControl = SzemelyekGrid;
        }

        /// <summary>A kiválasztott személy értékei a rácsba (az előzőé mentve, ha a felhasználó kéri).</summary>
        private void SzemelyValtas()
        {
            SZEMELY uj = SzemelyekGrid.AktualisSzemelyObjektum();
            // The comparison is by reference, so reselecting the same person (or null again) keeps
            // the grid and any pending edits.
            if (uj == szemely) return;
            // szemely still holds the previous person here, so both the prompt and Ment act on
            // that person.
            if (modosult && MsgBox.Kerdes("A(z) " + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + " adatai módosultak. Menti?", "Kérdés") == MsgBoxDialogResult.Yes)
                Ment();
            szemely = uj;
            var adatok = szemely?.SZJAAdatlapAdat.ToList() ?? new List<SZJAAdatlapAdat>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                SZJAAdatlapAdat adat = adatok.FirstOrDefault(a => a.Cimke == (string)sor.Cells["CIMKE"].Value);
                // A number takes precedence over text. An entry with SzamErtek 1500 shows
                // CegTorzsForm.Szoveg(1500), an entry with only text shows StringErtek, and a
                // label with no entry shows "".
                sor.Cells["ERTEK"].Value = adat == null ? "" : adat.SzamErtek != null ? CegTorzsForm.Szoveg(adat.SzamErtek) : adat.StringErtek;
            }
            GridView.Enabled = szemely != null;
            modosult = false;
        }

        /// <summary>A személy adatlap-mezői a rács szerint: kitöltött címke új vagy módosított sor, üres címke törölt sor.</summary>
        private void Ment()
        {
            // Commits the cell being edited so that its value is included in the save.
            GridView.EndEdit();
            if (szemely == null) return;
            var adatok = szemely.SZJAAdatlapAdat.ToList();
            var szamok = new Dictionary<string, decimal?>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                string cimke = (string)sor.Cells["CIMKE"].Value, szoveg = (sor.Cells["ERTEK"].Value as string ?? "").Trim();
                // The first pass parses only numeric labels that have a value. Blank cells and
                // text labels are left for the second pass.
                if (SzovegesCimkek.Contains(cimke) || szoveg == "") continue;
                try
                {
                    szamok[cimke] = (decimal?)CegTorzsForm.Ertek(typeof(decimal?), szoveg);
                }
                catch (System.Exception ex) when (ex is System.FormatException || ex is System.OverflowException)
                {
                    // On a parse error the cursor moves to the bad cell and the method returns
                    // before the second pass, so nothing is changed.
                    GridView.CurrentCell = sor.Cells["ERTEK"];
                    MsgBox.Hiba("Hibás szám: " + cimke, "Hiba!");
                    return;
                }
            }
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                string cimke = (string)sor.Cells["CIMKE"].Value, szoveg = (sor.Cells["ERTEK"].Value as string ?? "").Trim();
                SZJAAdatlapAdat adat = adatok.FirstOrDefault(a => a.Cimke == cimke);
                if (szoveg == "")
                {
                    // Clearing a cell deletes the stored entry. If there is no entry, nothing
                    // happens.
                    if (adat != null) Adatbazis.DB.DbForintBer.DeleteObject(adat);
                    continue;
                }
                if (adat == null) szemely.SZJAAdatlapAdat.Add(adat = new SZJAAdatlapAdat { Cimke = cimke });
                // Numeric labels get their parsed value from szamok and a null StringErtek. Text
                // labels such as "175-A" keep their text and get a null SzamErtek.
                adat.SzamErtek = szamok.TryGetValue(cimke, out decimal? szam) ? szam : null;
                adat.StringErtek = szamok.ContainsKey(cimke) ? null : szoveg;
            }
            // modosult stays set when SaveDB reports failure, so the save prompts keep appearing.
            if (Adatbazis.DB.SaveDB()) modosult = false;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Raised after the base close handling. The null check means it works even with no
            // subscribers.
            SZJAAdatSzListaFormBezarEvent?.Invoke();
        }
    }
}
