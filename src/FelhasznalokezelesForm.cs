/*
 * Edits the program's users. A read-only grid lists them by login name, and the fields show the
 * user that Mutat last loaded into aktualis. Selecting a row and Betoltes both call Mutat, while
 * the new-user button clears aktualis so that saving inserts a user instead of updating one. Save
 * and delete reload the grid only when SaveDB succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A program felhasználói: belépési név, név, jelszó, riportkészítő jelző és a cégek, amelyeket
    /// a felhasználó belépve az ügyfélválasztóban lát. Felvétel (F), mentés (Ctrl-Ent), törlés (Ctrl-T).
    /// </summary>
    public partial class FelhasznalokezelesForm : OsForm
    {
        public delegate void BezarEventHandler(string VAzon, bool cegbolVisszalepett);
        public event BezarEventHandler BezarEvent;

        private List<Felhasznalo> felhasznalok;
        private readonly List<VALLAL> cegek;
        private Felhasznalo aktualis;

        public FelhasznalokezelesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            CtrlEnterGomb = mentesButton;
            CtrlTorlesGomb = torlesButton;
            FelvitelGomb = ujButton;
            cegek = Adatbazis.DB.Vallalatok().ToList();
            // Each checklist item is added at the same index as its company in cegek, so item i
            // always stands for cegek[i].
            foreach (VALLAL v in cegek) cegekCheckedListBox.Items.Add(v.VAzon + " " + v.VNEV);
            Betoltes(null);
        }

        private void Betoltes(Felhasznalo kivalasztando)
        {
            felhasznalok = Adatbazis.DB.DbForintBer.Felhasznalo.OrderBy(f => f.FelhasznaloNev).ToList();
            // The grid binds to a projection of felhasznalok in the same order, so grid row i is
            // felhasznalok[i]. The flag column shows "igen" only when Riportkeszito is true.
            felhasznalokGridView.DataSource = felhasznalok
                .Select(f => new { Felhasználónév = f.FelhasznaloNev, Név = f.Nev, Riportkészítő = f.Riportkeszito == true ? "igen" : "" }).ToList();
            int i = felhasznalok.IndexOf(kivalasztando);
            if (i >= 0) felhasznalokGridView.CurrentCell = felhasznalokGridView.Rows[i].Cells[0];
            // With no match, as after a delete, the first user is shown instead, or empty fields
            // if there are no users.
            Mutat(i >= 0 ? kivalasztando : felhasznalok.FirstOrDefault());
        }

        private void Mutat(Felhasznalo f)
        {
            aktualis = f;
            felhasznaloNevTextBox.Text = f?.FelhasznaloNev ?? "";
            nevTextBox.Text = f?.Nev ?? "";
            jelszoTextBox.Text = f?.Jelszo ?? "";
            riportkeszitoCheckBox.Checked = f?.Riportkeszito == true;
            for (int i = 0; i < cegek.Count; i++)
                cegekCheckedListBox.SetItemChecked(i, f != null && f.FelhasznaloCege.Any(c => c.VAzon == cegek[i].VAzon));
        }

        private void felhasznalokGridView_SelectionChanged(object sender, EventArgs e)
        {
            // This runs only when exactly one row is selected, so clearing the selection for a new
            // user does not refill the fields.
            if (felhasznalokGridView.SelectedRows.Count == 1) Mutat(felhasznalok[felhasznalokGridView.SelectedRows[0].Index]);
        }

        private void ujButton_Click(object sender, EventArgs e)
        {
            felhasznalokGridView.ClearSelection();
            Mutat(null);
            felhasznaloNevTextBox.Focus();
        }

        private void mentesButton_Click(object sender, EventArgs e)
        {
            string nev = felhasznaloNevTextBox.Text.Trim();
            // The edited user is skipped, so saving an unchanged name passes. The check is exact
            // string equality on the trimmed name.
            if (nev == "" || felhasznalok.Any(f => f != aktualis && f.FelhasznaloNev == nev))
            {
                MsgBox.Hiba(nev == "" ? "A felhasználónév nem lehet üres!" : "Ilyen felhasználónév már van!", "Hiba!");
                return;
            }
            Felhasznalo felhasznalo = aktualis ?? new Felhasznalo();
            if (aktualis == null) Adatbazis.DB.DbForintBer.Felhasznalo.AddObject(felhasznalo);
            felhasznalo.FelhasznaloNev = nev;
            felhasznalo.Nev = nevTextBox.Text.Trim();
            felhasznalo.Jelszo = jelszoTextBox.Text;
            felhasznalo.Riportkeszito = riportkeszitoCheckBox.Checked;
            // Brings the links in line with the checklist: a checked company without a link gets
            // one, and an unchecked company with a link has it deleted. All others stay as they
            // are.
            for (int i = 0; i < cegek.Count; i++)
            {
                FelhasznaloCege fc = felhasznalo.FelhasznaloCege.FirstOrDefault(c => c.VAzon == cegek[i].VAzon);
                if (cegekCheckedListBox.GetItemChecked(i) && fc == null) felhasznalo.FelhasznaloCege.Add(new FelhasznaloCege { VAzon = cegek[i].VAzon });
                else if (!cegekCheckedListBox.GetItemChecked(i) && fc != null) Adatbazis.DB.DbForintBer.DeleteObject(fc);
            }
            if (Adatbazis.DB.SaveDB()) Betoltes(felhasznalo);
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            if (aktualis == null || MsgBox.Kerdes("Törli a(z) " + aktualis.FelhasznaloNev + " felhasználót?", "Kérdés") != MsgBoxDialogResult.Yes) return;
            // Link rows are deleted first, over a copied list, because deleting can change the
            // collection being enumerated.
            foreach (FelhasznaloCege fc in aktualis.FelhasznaloCege.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(fc);
            Adatbazis.DB.DbForintBer.DeleteObject(aktualis);
            if (Adatbazis.DB.SaveDB()) Betoltes(null);
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Raised on every close, whatever closes the form, always with a null company ID and
            // false.
            BezarEvent?.Invoke(default, default);
        }
    }
}
