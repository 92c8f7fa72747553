/*
 * Shows one editable grid row per KontirElem, ordered by Azonosito and prefilled from the current
 * company's KontirElemAdat matched on KontirElemID. Each row's Tag keeps its element, which is how
 * Ment links the edited cells back to a record. Ment updates matching records, adds new ones for
 * filled rows, and closes only if SaveDB succeeds; closing raises BezarEvent.
 */
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Átadás a főkönyvbe: az összesítő elemek (KontirElem) kontírozása a cégnél (KontirElemAdat):
    /// tartozik és követel főkönyvi számla, oldalanként költséghelyre bontás, a tétel szövege. Ezeket
    /// olvassák a főkönyvi feladások (Fontis, NetAccounting, ...). Mentés: Ctrl+Enter, kilépés: Esc.
    /// </summary>
    public partial class AtadasFokonyvbeForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Ment reads cells by the column names added below, so a renamed column must change in
        /// both places.
        /// </summary>
        private readonly GridViewControl GridView = CegTorzsForm.Racs();

        public AtadasFokonyvbeForm()
        {
            Text = "Átadás a főkönyvbe";
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "ELEM", HeaderText = "Összesítő elem", ReadOnly = true, FillWeight = 30 });
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "TARTOZIK", HeaderText = "Tartozik számla", FillWeight = 15 });
            GridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = "TBONTVA", HeaderText = "T. ktgh. bontás", FillWeight = 10 });
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "KOVETEL", HeaderText = "Követel számla", FillWeight = 15 });
            GridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = "KBONTVA", HeaderText = "K. ktgh. bontás", FillWeight = 10 });
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "SZOVEG", HeaderText = "Szöveg (üresen az elem neve)", FillWeight = 20 });
            // Loaded once, so each row's lookup runs in memory; with no record, adat?.X == true
            // leaves both boxes unchecked.
            var adatok = Adatbazis.DB.vallalat.KontirElemAdat.ToList();
            foreach (KontirElem elem in Adatbazis.DB.DbForintBer.KontirElem.ToList().OrderBy(k => k.Azonosito))
            {
                KontirElemAdat adat = adatok.FirstOrDefault(a => a.KontirElemID == elem.ID);
                // The values must follow the column order; a null Megnevezes falls back to
                // Azonosito.
                int i = GridView.Rows.Add(elem.Megnevezes ?? elem.Azonosito, adat?.TartozikSzamla, adat?.TartozikKoltseghelyBontva == true, adat?.KovetelSzamla, adat?.KovetelKoltseghelyBontva == true, adat?.Szoveg);
                GridView.Rows[i].Tag = elem;
            }
            CegTorzsForm.Keret(this, "Átadás a főkönyvbe: kontírozás", GridView, Ment, Close);
            // The first editable column gets focus; an empty grid is skipped, since Rows[0] would
            // not exist.
            Load += (s, e) => { if (GridView.Rows.Count > 0) GridView.CurrentCell = GridView.Rows[0].Cells["TARTOZIK"]; };
            ActiveControl = GridView;
        }

        /// <summary>A kitöltött sorok a cég kontírozásába; üres sorhoz nem készül adat.</summary>
        private void Ment()
        {
            // Commits the cell still being edited; without it the last typed value would be lost.
            GridView.EndEdit();
            VALLAL vallalat = Adatbazis.DB.vallalat;
            var adatok = vallalat.KontirElemAdat.ToList();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                KontirElem elem = (KontirElem)sor.Tag;
                // A null or all-space cell reads as "".
                string Szoveg(string oszlop) => (sor.Cells[oszlop].Value as string ?? "").Trim();
                bool Bontva(string oszlop) => sor.Cells[oszlop].Value as bool? == true;
                KontirElemAdat adat = adatok.FirstOrDefault(a => a.KontirElemID == elem.ID);
                if (adat == null)
                {
                    // Only for new records: ticked bontás boxes alone create nothing, but an
                    // existing record is overwritten even when cleared.
                    if (Szoveg("TARTOZIK") == "" && Szoveg("KOVETEL") == "" && Szoveg("SZOVEG") == "") continue;
                    adat = new KontirElemAdat { VAzon = vallalat.VAzon, KontirElemID = elem.ID };
                    Adatbazis.DB.DbForintBer.KontirElemAdat.AddObject(adat);
                }
                adat.TartozikSzamla = Szoveg("TARTOZIK");
                adat.TartozikKoltseghelyBontva = Bontva("TBONTVA");
                adat.KovetelSzamla = Szoveg("KOVETEL");
                adat.KovetelKoltseghelyBontva = Bontva("KBONTVA");
                adat.Szoveg = Szoveg("SZOVEG");
            }
            // When SaveDB returns false, the form stays open with the edits.
            if (Adatbazis.DB.SaveDB()) Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
