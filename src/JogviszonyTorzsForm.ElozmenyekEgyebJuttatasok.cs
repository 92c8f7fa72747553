/*
 * Edits the previous-month wage, previous job, previous working-time and other-benefit grids of
 * the `jogviszony` record on this form. Each load method clears its grid, refills the combo
 * columns and adds one row per entity, keeping the entity in the row `Tag`. `CellValidated`
 * handlers set `ErrorText` per column and keep paired code and name columns in step.
 * `RowValidated` handlers validate every cell again and copy the values into the tagged entity,
 * creating and tagging one for a new row. The deletion methods delete a tagged entity, save at
 * once and reload the grid, and Ctrl+T routes to the delete button of the focused grid.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Ber.Konstans;
using log4net;

namespace Ber
{
  public partial class JogviszonyTorzsForm : OsForm
  {
       #region Előző hónapi dolgok

       /// <summary>
       /// Copies a finished row into its `EHAVIBER` entity. A placeholder new row or a row that
       /// `TeljesenUresSorTorles` removed as empty is skipped. `ValidateRowAllCells` runs before
       /// the check because the user may have left cells that never raised their own validation.
       /// Values are copied only when `NincsSorHiba` reports no error. Only the in-memory entity
       /// changes here; this method does not call `SaveDB`.
       /// </summary>
       private void ElozoHaviBerDataGridView_RowValidated(Object sender, DataGridViewCellEventArgs e)
        {
            // újonnan hozzáadott üres objektumok figyelése
            if (ElozoHaviBerDataGridView.Rows[e.RowIndex].IsNewRow)
                return;
            // teljesen üres sor törlése
            if (TeljesenUresSorTorles(ElozoHaviBerDataGridView.Rows[e.RowIndex]))
                return;
            // validating nem volt
            ElozoHaviBerDataGridView.ValidateRowAllCells(e.RowIndex);
            // ha van hiba akkor nem mentjük
            if (!ElozoHaviBerDataGridView.NincsSorHiba(e.RowIndex)) return;
            // módosítás-mentés
            EHAVIBER elozoHaviBer = (EHAVIBER)ElozoHaviBerDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow sor = ElozoHaviBerDataGridView.Rows[e.RowIndex];

            if (elozoHaviBer == null)
            {
                // The first save of an untagged row creates the entity, adds it to
                // `jogviszony.EHAVIBER` and tags the row. Without the tag, every later validation
                // of the same row would add another `EHAVIBER`.
                elozoHaviBer = new EHAVIBER();
                jogviszony.EHAVIBER.Add(elozoHaviBer);
                ElozoHaviBerDataGridView.Rows[e.RowIndex].Tag = elozoHaviBer;
            }



            // Values are read from `FormattedValue` text, so they are parsed from what the grid
            // shows rather than from the raw cell value.
            elozoHaviBer.EBER = Segedeszkoz.toDecimal(sor.Cells["EBER"].FormattedValue.ToString());
            elozoHaviBer.DATUM = Segedeszkoz.DatumStringbol(sor.Cells["DATUM"].FormattedValue.ToString()).Value;

            // The stamp is refreshed on every successful row validation, even when no cell
            // changed.
            elozoHaviBer.MODDATE = DateTime.Now;
            elozoHaviBer.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Handling this event keeps the grid from showing its default data error dialog. Clearing
        /// `Cancel` lets the action that raised the error go on.
        /// </summary>
        private void ElozoHaviBerDataGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Deletes one row of the previous-month wage grid. A tagged row deletes its entity from
        /// the `DbForintBer` context, saves at once and rebuilds the grid from the remaining
        /// entities, so the grid row is not removed here. An untagged row was never stored; it is
        /// removed only when `SortIs` is true, because from `UserDeletedRow` the grid has already
        /// taken the row out.
        /// </summary>
        private void ElozoHaviBerTorlese(DataGridViewRow sor, Boolean SortIs)
        {
            if (sor == null)
                return;
            if (sor.Tag != null)
            {
                EHAVIBER elozoHaviBer = (EHAVIBER)sor.Tag;
                if (elozoHaviBer != null)
                {
                    // Unlike edits, which only change entities, a deletion is committed
                    // immediately through `SaveDB`.
                    Adatbazis.DB.DbForintBer.DeleteObject(elozoHaviBer);
                    Adatbazis.DB.SaveDB(true, true, false);
                    ElozoHaviBerDataGridBetoltese();
                }
            }
            else
            {
                // nem tárolt érték (nem új), módosításnál nincs ilyen eset
                if (SortIs && !sor.IsNewRow)
                    ElozoHaviBerDataGridView.Rows.Remove(sor);
            }
        }

        /// <summary>
        /// Does nothing when there is no current row or when the current row is the placeholder new
        /// row. The confirmation dialog defaults to its second button, so pressing Enter does not
        /// delete. `SortIs` is true so an unsaved row is also removed.
        /// </summary>
        private void ElozoHaviBerTorlesButton_Click(Object sender, EventArgs e)
        {
            // ha üres grid akkor visszatérünk, vagy ha új sor van
            if (ElozoHaviBerDataGridView.CurrentRow == null || ElozoHaviBerDataGridView.CurrentRow.IsNewRow) return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!",
            MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
                ElozoHaviBerTorlese(ElozoHaviBerDataGridView.CurrentRow, true);
        }

        /// <summary>
        /// Raised after the grid itself removed the row (for example with the Delete key), so
        /// `SortIs` is false.
        /// </summary>
        void ElozoHaviBerDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoHaviBerTorlese(e.Row, false);
        }

        /// <summary>
        /// Records that the user added a row by setting `ElozoBerMentett`; nothing in this code
        /// resets it.
        /// </summary>
        private void ElozoHaviBerDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoBerMentett = true;
        }

       #endregion Előző hónapi dolgok

       #region Előző munkakor dolgok

       /// <summary>
       /// Rebuilds the previous-job grid from `jogviszony.EMUNKAKOR`, ordered by `MEDDIG` from
       /// earliest to latest. The combo items are reloaded first, because a `FEORNEV` cell value
       /// must match an item's `Azon` for the grid to show it. On any exception the error is logged
       /// and a message shown, and the grid may stay partly filled.
       /// </summary>
       private void ElozoMunkKorDataGridBetoltese()
        {
            try
            {
                ElozoMunkKorDataGridView.Rows.Clear();
                ElozoMunkKorDataGridComboBetoltese();

                foreach (EMUNKAKOR EMUNKAKOR in jogviszony.EMUNKAKOR.OrderBy(e => e.MEDDIG))
                {
                    String meddig = EMUNKAKOR.MEDDIG.toStringSpecHu();

                    // `FEORSZAM` is passed twice: once for the code text column and once as the
                    // value of the `FEORNEV` combo, which then displays the matching name.
                    int ujSorIndex = ElozoMunkKorDataGridView.Rows.Add(new object[] {
                        EMUNKAKOR.MUNKAKOR
                        , EMUNKAKOR.FEORSZAM
                        , EMUNKAKOR.FEORSZAM
                        , meddig
                    });
                    ElozoMunkKorDataGridView.Rows[ujSorIndex].Tag = EMUNKAKOR;
                }

            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba az előző munkakörök táblázat feltöltése közben!", "Hiba!"
                ,MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Fills the `FEORNEV` combo column with `w` pairs, using their `Azon` property as value
        /// and `Szoveg` as display text. A blank entry with key 0 comes first, then one
        /// code-and-name pair per entry of `CSVReader.FEOR`. These are gathered in a list and added
        /// with a single `AddRange`.
        /// </summary>
        private void ElozoMunkKorDataGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)ElozoMunkKorDataGridView.Columns["FEORNEV"];
                cbc.Items.Clear();
                cbc.ValueMember = "Azon";
                cbc.DisplayMember = "Szoveg";

                cbc.Items.Add(new w<Int32, String>(0, ""));
                List<Object> l = new List<Object>();
                foreach (Ber.Konstans.FEOR F in Ber.Konstans.CSVReader.FEOR)
                    l.Add(new w<String, String>(F.FEORSZAM, F.FEORNEV));
                cbc.Items.AddRange(l.ToArray());
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!"
                ,MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Same as the other `DataError` handlers: the default dialog is suppressed and the action
        /// is not cancelled.
        /// </summary>
        private void ElozoMunkKorDataGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Validates one cell of the previous-job grid and keeps the code and name columns in step.
        /// Example: entering "1234" in `FEORSZAM` passes only if `CSVReader.FEOR` has that code.
        /// `FEORNEV` then gets "1234" as its value and displays the matching name. Choosing a name
        /// in `FEORNEV` copies its code back into `FEORSZAM`. A failing check leaves its
        /// `ErrorText` set and returns without touching the paired cell.
        /// </summary>
        private void ElozoMunkKorDataGridView_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoMunkKorDataGridView.Rows[e.RowIndex].IsNewRow) return;
            DataGridViewRow sor = ElozoMunkKorDataGridView.Rows[e.RowIndex];
            String mezoNeve = ElozoMunkKorDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell mezo = ElozoMunkKorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // A null `FormattedValue` is treated as an empty string, so the empty checks below
            // cover it.
            String mezoErtek = (mezo.FormattedValue == null) ? "" : mezo.FormattedValue.ToString();
            if (mezoNeve == "FEORNEV")
            {
                if (mezoErtek == "")
                {
                    mezo.ErrorText = "A mező nem lehet üres!";
                    return;
                }
                else
                {
                    sor.Cells["FEORSZAM"].Value = mezo.Value.ToString();
                    sor.Cells["FEORSZAM"].ErrorText = mezo.ErrorText = "";
                }
            }
            else if (mezoNeve == "FEORSZAM")
            {
                // Codes longer than four characters are rejected before the list lookup.
                if (mezoErtek.Length > 4 || CSVReader.FEOR.FirstOrDefault(L => L.FEORSZAM == mezoErtek) == null)
                {
                    mezo.ErrorText = "Nem létező FEOR szám érték!";
                    return;
                }
                else
                {
                    sor.Cells["FEORNEV"].Value = mezoErtek;
                    sor.Cells["FEORNEV"].ErrorText = mezo.ErrorText = "";
                }
            }
            else if (mezoNeve == "MEDDIG")
            {
                // `MEDDIG` must pass `DatumEllenorzes(false)` on its displayed text; otherwise the
                // cell keeps an error.
                if (!mezoErtek.DatumEllenorzes(false))
                {
                    mezo.ErrorText = "Hibas érték!";
                    return;
                }
                mezo.ErrorText = "";
            }

        }

        /// <summary>
        /// Saves a previous-job row into its `EMUNKAKOR` entity, following the same steps as the
        /// wage grid. It skips new and fully empty rows, validates all cells again, stops on any
        /// row error, and creates and tags the entity on first save.
        /// </summary>
        private void ElozoMunkKorDataGridView_RowValidated(Object sender, DataGridViewCellEventArgs e)
        {
            // újonnan hozzáadott üres objektumok figyelése
            if (ElozoMunkKorDataGridView.Rows[e.RowIndex].IsNewRow)
                return;
            // teljesen üres sor törlése
            if (TeljesenUresSorTorles(ElozoMunkKorDataGridView.Rows[e.RowIndex]))
                return;
            // validating nem volt
            ElozoMunkKorDataGridView.ValidateRowAllCells(e.RowIndex);
            // ha van hiba akkor nem mentjük
            if (!ElozoMunkKorDataGridView.NincsSorHiba(e.RowIndex)) return;

            // módosítás-mentés
            DataGridViewRow sor = ElozoMunkKorDataGridView.Rows[e.RowIndex];
            EMUNKAKOR elozoMK = (EMUNKAKOR)ElozoMunkKorDataGridView.Rows[e.RowIndex].Tag;
            if (elozoMK == null)
            {
                elozoMK = new EMUNKAKOR();
                jogviszony.EMUNKAKOR.Add(elozoMK);
                ElozoMunkKorDataGridView.Rows[e.RowIndex].Tag = elozoMK;
            }
            // The FEOR code is taken from the combo cell's `Value`, not from the `FEORSZAM` text
            // cell. `CellValidated` keeps the two equal.
            elozoMK.FEORSZAM = (String)((DataGridViewComboBoxCell)sor.Cells["FEORNEV"]).Value;
            elozoMK.MEDDIG = Segedeszkoz.DatumStringbol(sor.Cells["MEDDIG"].FormattedValue.ToString()).Value;
            // An empty `MUNKAKOR` is stored as an empty string rather than null.
            elozoMK.MUNKAKOR = (sor.Cells["MUNKAKOR"].FormattedValue == null) ? "" : sor.Cells["MUNKAKOR"].FormattedValue.ToString();


            elozoMK.MODDATE = DateTime.Now;
            elozoMK.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Same guard and confirmation as the wage grid's delete button, targeting the previous-job
        /// grid.
        /// </summary>
        private void ElozoMunkKorTorlesButton_Click(Object sender, EventArgs e)
        {
            // ha üres grid akkor visszatérünk, vagy ha új sor van
            if (ElozoMunkKorDataGridView.CurrentRow == null || ElozoMunkKorDataGridView.CurrentRow.IsNewRow) return;
            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!",
            MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
                ElozoMunkKorBerTorlese(ElozoMunkKorDataGridView.CurrentRow, true);
        }

        void ElozoMunkKorDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoMunkKorBerTorlese(e.Row, false);
        }

        /// <summary>
        /// Same two paths as `ElozoHaviBerTorlese`. A tagged `EMUNKAKOR` is deleted, saved and the
        /// grid reloaded. An untagged row is removed only when `SortIs` is true.
        /// </summary>
        private void ElozoMunkKorBerTorlese(DataGridViewRow sor, Boolean SortIs)
        {
            if (sor == null)
                return;
            if (sor.Tag != null)
            {
                EMUNKAKOR elozoMK = (EMUNKAKOR)sor.Tag;
                if (elozoMK != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(elozoMK);
                    Adatbazis.DB.SaveDB(true, true, false);
                    ElozoMunkKorDataGridBetoltese();
                }
            }
            else
            {
                // nem tárolt érték (nem új), módosításnál nincs ilyen eset
                if (SortIs && !sor.IsNewRow)
                    ElozoMunkKorDataGridView.Rows.Remove(sor);
            }
        }

        /// <summary>
        /// Sets `ElozoMunkakorMentett` when the user adds a row; it is not reset here.
        /// </summary>
        private void ElozoMunkKorDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoMunkakorMentett = true;
        }

       #endregion Előző munkakor dolgok

       #region Előző munkaidő dolgok

       /// <summary>
       /// Rebuilds the previous working-time grid from `jogviszony.EMUNKAIDO`, ordered by `MEDDIG`.
       /// The combo items are reloaded first so the `MUNKATR` values can match. Here `meddig` holds
       /// the formatted `HETIMIDO` text and `idomeddig` holds the `MEDDIG` date text. They fill the
       /// `HETIMIDO` and `IDOMEDDIG` columns with `MUNKATR` between them.
       /// </summary>
       private void ElozoMunkIdoDataGridBetoltese()
        {
            try
            {
                ElozoMunkIdoDataGridView.Rows.Clear();
                ElozoMunkIdoDataGridComboBetoltese();

                foreach (EMUNKAIDO EBIZONYLAT in jogviszony.EMUNKAIDO.OrderBy(l => l.MEDDIG))
                {
                    String meddig = EBIZONYLAT.HETIMIDO.toStringHu(false);
                    String idomeddig = EBIZONYLAT.MEDDIG.toStringSpecHu();

                    int ujSorIndex = ElozoMunkIdoDataGridView.Rows.Add(new object[] {
                        meddig
                        , EBIZONYLAT.MUNKATR
                        , idomeddig
                    });
                    ElozoMunkIdoDataGridView.Rows[ujSorIndex].Tag = EBIZONYLAT;
                }

            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba az előző munkaidők táblázat feltöltése közben!", "Hiba!"
                ,MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Offers exactly two `MUNKATR` choices, the `TeljesT` and `ReszR` entries of
        /// `Allando.MunkaidoTipus`. A stored `MUNKATR` that matches neither `Azon` cannot be
        /// displayed by the combo.
        /// </summary>
        private void ElozoMunkIdoDataGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)ElozoMunkIdoDataGridView.Columns["MUNKATR"];
                cbc.Items.Clear();
                cbc.ValueMember = "Azon";
                cbc.DisplayMember = "Szoveg";

                cbc.Items.Add(new w<String, String>(Allando.MunkaidoTipus.TeljesT.Azon, Allando.MunkaidoTipus.TeljesT.Szoveg));
                cbc.Items.Add(new w<String, String>(Allando.MunkaidoTipus.ReszR.Azon, Allando.MunkaidoTipus.ReszR.Szoveg));
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!"
                ,MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Validates one working-time cell. `HETIMIDO` must convert through `Segedeszkoz.toDecimal`
        /// to more than zero: "40" passes, while "0" or "-5" set the error. `MUNKATR` must not be
        /// empty, and `IDOMEDDIG` must pass `DatumEllenorzes(false)`.
        /// </summary>
        private void ElozoMunkIdoDataGridView_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoMunkIdoDataGridView.Rows[e.RowIndex].IsNewRow) return;
            DataGridViewRow sor = ElozoMunkIdoDataGridView.Rows[e.RowIndex];
            String mezoNeve = ElozoMunkIdoDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell mezo = ElozoMunkIdoDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            String mezoErtek = (mezo.FormattedValue == null) ? "" : mezo.FormattedValue.ToString();
            if (mezoNeve == "HETIMIDO")
            {
                if (Segedeszkoz.toDecimal(mezoErtek) <= 0)
                {
                    mezo.ErrorText = "Hibás érték!";
                    return;
                }
                else
                    mezo.ErrorText = "";
            }
            else if (mezoNeve == "MUNKATR")
            {
                if (mezoErtek == "")
                {
                    mezo.ErrorText = "A mező nem lehet üres!";
                    return;
                }
                else
                    mezo.ErrorText = "";
            }
            else if (mezoNeve == "IDOMEDDIG")
            {
                if (!mezoErtek.DatumEllenorzes(false))
                {
                    mezo.ErrorText = "Hibás érték!";
                    return;
                }
                mezo.ErrorText = "";
            }

        }

        /// <summary>
        /// Saves a working-time row into its `EMUNKAIDO` entity with the same skip, revalidate,
        /// error-check and create-and-tag steps as the other grids.
        /// </summary>
        private void ElozoMunkIdoDataGridView_RowValidated(Object sender, DataGridViewCellEventArgs e)
        {
            // újonnan hozzáadott üres objektumok figyelése
            if (ElozoMunkIdoDataGridView.Rows[e.RowIndex].IsNewRow)
                return;
            // teljesen üres sor törlése
            if (TeljesenUresSorTorles(ElozoMunkIdoDataGridView.Rows[e.RowIndex]))
                return;
            // validating nem volt
            ElozoMunkIdoDataGridView.ValidateRowAllCells(e.RowIndex);
            // ha van hiba akkor nem mentjük
            if (!ElozoMunkIdoDataGridView.NincsSorHiba(e.RowIndex)) return; 

            // módosítás-mentés
            EMUNKAIDO elozoIdo = (EMUNKAIDO)ElozoMunkIdoDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow sor = ElozoMunkIdoDataGridView.Rows[e.RowIndex];

            if (elozoIdo == null)
            {
                elozoIdo = new EMUNKAIDO();
                jogviszony.EMUNKAIDO.Add(elozoIdo);
                ElozoMunkIdoDataGridView.Rows[e.RowIndex].Tag = elozoIdo;
            }

            elozoIdo.MUNKATR = (String) ((DataGridViewComboBoxCell)(sor.Cells["MUNKATR"])).Value;
            elozoIdo.HETIMIDO = Segedeszkoz.toDecimal(sor.Cells["HETIMIDO"].FormattedValue.ToString());
            // The date is read from the cell's `Value` cast to `String`, whereas the other date
            // reads in this code use `FormattedValue`.
            elozoIdo.MEDDIG = Segedeszkoz.DatumStringbol((String)sor.Cells["IDOMEDDIG"].Value).Value;

            elozoIdo.MODDATE = DateTime.Now;
            elozoIdo.MODNEV = Globalis.Felhasznalo.Nev;
        }

        private void ElozoMunkIdoTorlesButton_Click(Object sender, EventArgs e)
        {
            // ha üres grid akkor visszatérünk, vagy ha új sor van
            if (ElozoMunkIdoDataGridView.CurrentRow == null || ElozoMunkIdoDataGridView.CurrentRow.IsNewRow) return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!",
            MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
                ElozoMunkIdoTorlese(ElozoMunkIdoDataGridView.CurrentRow, true);
        }


        void ElozoMunkIdoDataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A stored row is removed by the reload, so the grid must not remove a row itself.
            if (e.Row.Tag != null)
                e.Cancel = true;
            // For an untagged row the cancel flag stays false, so the grid removes the row itself
            // and this call with `SortIs` false does nothing more.
            ElozoMunkIdoTorlese(e.Row, false);
        }

        /// <summary>
        /// Same two paths as the other deletion methods, for `EMUNKAIDO`. From `UserDeletingRow` it
        /// runs before the grid removes anything, and the reload replaces every row.
        /// </summary>
        private void ElozoMunkIdoTorlese(DataGridViewRow sor, Boolean SortIs)
        {
            if (sor == null)
                return;
            if (sor.Tag != null)
            {
                EMUNKAIDO elozoMunkaIdo = (EMUNKAIDO)sor.Tag;
                if (elozoMunkaIdo != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(elozoMunkaIdo);
                    Adatbazis.DB.SaveDB(true, true, false);
                    ElozoMunkIdoDataGridBetoltese();
                }
            }
            else
            {
                // nem tárolt érték (nem új), módosításnál nincs ilyen eset
                if (SortIs && !sor.IsNewRow)
                    ElozoMunkIdoDataGridView.Rows.Remove(sor);
            }
        }

        private void ElozoMunkIdoDataGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Sets `ElozoMunkaIdoMentett` when the user adds a row; it is not reset here.
        /// </summary>
        private void ElozoMunkIdoDataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoMunkaIdoMentett = true;
        }

       #endregion Előző munkaidő dolgok

        /// <summary>
        /// Maps Ctrl+T to the delete button of whichever of the three grids is the `ActiveControl`.
        /// `PerformClick` goes through that button's handler, so the same guards and confirmation
        /// apply. Other keys and other focused controls are left unhandled, and the method returns
        /// true in every case.
        /// </summary>
        private Boolean MunkakoriElozmenyek_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.T && e.Control)
            {
                if (this.ActiveControl == ElozoHaviBerDataGridView)
                {
                    e.Handled = true;
                    ElozoHaviBerTorlesButton.PerformClick();
                }
                else if (this.ActiveControl == ElozoMunkKorDataGridView)
                {
                    e.Handled = true;
                    ElozoMunkKorTorlesButton.PerformClick();
                }
                else if (this.ActiveControl == ElozoMunkIdoDataGridView)
                {
                    e.Handled = true;
                    ElozoMunkIdoTorlesButton.PerformClick();
                }
            }

            return true;
        }

        #region Egyéb juttatások grid

        /// <summary>
        /// Rebuilds the other-benefits grid from `jogviszony.JOGEJUT` in collection order, with no
        /// sorting. It first sets tooltips that explain the four `MOD` calculation modes and the
        /// `JUTBANKSZ` column. `EKOD` gets the code as text and `ENEV` gets the same code as an
        /// integer, matching the integer `Azon` keys of its combo. `MOD` gets `OsszegSzamitasiMod`,
        /// which must be one of the four symbols. The row `Tag` holds the entity.
        /// </summary>
        private void EgyebJuttatasokGridBetoltese()
        {
            try
            {
                EgyebJutDataGridView.Columns[MOD.Index].ToolTipText = "összeg - az összeg mezőben szereplő értéket veszi forintban" 
                    + "\nalap százaléka - munkabér megadott százaléka, az érték az összeg mezőben százalékban van"
                    + "\nbővített alap százaléka - mint az 'alap százaléka', de az alapba a betegszabadság bérét és a nem rendszeres jövedelmet (kivéve: végkielégítés) is beleszámítja"
                    + "\nnapi összeg - összeg mező értéke * tárgyhavi ledolgozott napok száma";
                EgyebJutDataGridView.Columns[JUTBANKSZ.Index].ToolTipText = "SZÉP-kártya utalás bankszámlaszáma";

                EgyebJutDataGridView.Rows.Clear();
                EgyebJuttatasokGridComboBetoltese();

                foreach (JOGEJUT JOGEJUT in jogviszony.JOGEJUT)
                {
                    String kod = JOGEJUT.EGYEBAZ.ToString();
                    String osszeg = JOGEJUT.OSSZEG.toStringHu(false);
                    Int32 o = EgyebJutDataGridView.Rows.Add(new Object[] {
                        kod
                        , JOGEJUT.EGYEBAZ
                        , osszeg
                        , JOGEJUT.OsszegSzamitasiMod
                        , JOGEJUT.Bankszamlaszam.BankszamlaszamFormazas(false)
                        });
                    EgyebJutDataGridView.Rows[o].Tag = JOGEJUT;
                    // The `EKOD` cell's `Tag` keeps `JOGEJUT.Ingatlan`. `IngatlamFormMegjelenit`
                    // reads and replaces it as an `int?` through the current cell's `Tag`.
                    EgyebJutDataGridView.Rows[o].Cells[EKOD.Index].Tag = JOGEJUT.Ingatlan;
                }
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba a levonások táblázat feltöltése közben!", "Hiba!"
                ,MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Refills two combo columns. `ENEV` gets a blank entry with key 0, then each `EGYEBJUT`
        /// whose `VAzon` equals the current `vallalat` or is null, so shared entries appear beside
        /// company-specific ones. The query runs against the context on every call. `MOD` gets the
        /// four symbol codes "-", "%", "!" and "*", in the order the tooltip explains them.
        /// </summary>
        private void EgyebJuttatasokGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)EgyebJutDataGridView.Columns["ENEV"];
                cbc.Items.Clear();
                cbc.ValueMember = "Azon";
                cbc.DisplayMember = "Szoveg";

                cbc.Items.Add(new w<Int32, String>(0, ""));
                foreach (EGYEBJUT EGYEBJUT in Adatbazis.DB.DbForintBer.EGYEBJUT.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null))
                    cbc.Items.Add(new w<Int32, String>(EGYEBJUT.EGYEBAZ, EGYEBJUT.EGYEBNEV));


                cbc = (DataGridViewComboBoxColumn)EgyebJutDataGridView.Columns["MOD"];
                cbc.Items.Clear();
                cbc.ValueMember = "Azon";
                cbc.DisplayMember = "Szoveg";

                cbc.Items.Add(new w<String, String>("-", "összeg"));
                cbc.Items.Add(new w<String, String>("%", "alap százaléka"));
                cbc.Items.Add(new w<String, String>("!", "bővített alap százaléka"));
                cbc.Items.Add(new w<String, String>("*", "napi összeg"));
            }
            catch (Exception Ex)
            {
                log.Error(Ex);
                MsgBox.Show("Hiba a táblázat inicializálása közben!", "Hiba!"
                ,MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// When editing starts on a row whose `MOD` is still empty, it is set to "-". A new row
        /// then defaults to the plain amount mode and passes the non-empty `MOD` check.
        /// </summary>
        private void EgyebJutDataGridView_CellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            if (EgyebJutDataGridView.Rows[e.RowIndex].Cells[MOD.Index].Value == null)
                EgyebJutDataGridView.Rows[e.RowIndex].Cells[MOD.Index].Value = "-";
        }

        /// <summary>
        /// Raised after the grid removed the row, so `EgyJutTorlese` gets false.
        /// </summary>
        private void EgyebJutDataGridView_UserDeletedRow(Object sender, DataGridViewRowEventArgs e)
        {
            EgyJutTorlese(e.Row, false);
        }

        /// <summary>
        /// Saves the context, sets `Enabled` back to true and reloads the `ENEV` and `MOD` lists
        /// and the benefits grid, so newly created `EGYEBJUT` entries appear. It then returns the
        /// cursor to the `EKOD` cell of `EgyebJutUtolsoAktivSorIndex` when that index is in range.
        /// With 3 rows, indexes 0 to 2 are used and 3 is skipped.
        /// </summary>
        private void EgyebJuttatasokBezarva()
        {
            Adatbazis.DB.SaveDB(true, true, false);

            this.Enabled = true;

            EgyebJuttatasokGridComboBetoltese();
            EgyebJuttatasokGridBetoltese();

            // új sor aktiválása
            if (EgyebJutDataGridView.Rows.Count > EgyebJutUtolsoAktivSorIndex && EgyebJutUtolsoAktivSorIndex >= 0)
            {
                EgyebJutDataGridView.CurrentCell = EgyebJutDataGridView.Rows[EgyebJutUtolsoAktivSorIndex].Cells["EKOD"];
                // On the placeholder new row, marking the current cell dirty makes the grid treat
                // that row as being edited, so the values set below start a real row.
                if (EgyebJutDataGridView.CurrentRow.IsNewRow)
                    EgyebJutDataGridView.NotifyCurrentCellDirty(true);
            }

            if (egyebJuttatasokForm != null)
            {
                // An `AktualisEgyebJutAzon` of -1 means no choice was returned. Any other id is
                // written to both `EKOD` and `ENEV`, and `ENEV` matches it against its integer
                // keys.
                if (egyebJuttatasokForm.AktualisEgyebJutAzon != -1 && EgyebJutDataGridView.CurrentCell != null) 
                {
                    EgyebJutDataGridView.CurrentCell.OwningRow.Cells["EKOD"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                    EgyebJutDataGridView.CurrentCell.OwningRow.Cells["ENEV"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                }
            }
        }

        private void EgyebJutDataGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Validates one other-benefits cell and keeps the code and name columns in step. Choosing
        /// a name copies its key as text into `EKOD`. Typing a code must parse as an integer and
        /// exist as an `EGYEBAZ`; then `ENEV` gets that integer so it shows the name. `OSSZEG` may
        /// be empty, otherwise it must pass `tryToDecimal`. `MOD` must not be empty.
        /// </summary>
        private void EgyebJutDataGridView_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            if (EgyebJutDataGridView.Rows[e.RowIndex].IsNewRow) return;
            DataGridViewRow sor = EgyebJutDataGridView.Rows[e.RowIndex];
            String mezoNeve = EgyebJutDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell mezo = EgyebJutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            String mezoErtek = (mezo.FormattedValue == null) ? "" : mezo.FormattedValue.ToString();
            if (mezoNeve == "ENEV")
            {
                if (mezoErtek == "")
                {
                    mezo.ErrorText = "A megnevezes nem lehet üres!";
                    return;
                }
                else
                {
                    sor.Cells["EKOD"].Value = mezo.Value.ToString();
                    sor.Cells["EKOD"].ErrorText = mezo.ErrorText = "";
                }
            }
            else if (mezoNeve == "EKOD")
            {
                int kod = 0;
                if (!int.TryParse(mezoErtek, out kod))
                {
                    mezo.ErrorText = "Hibas kód érték!";
                    return;
                }
                else
                {
                    if (Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(L => L.EGYEBAZ == kod) == null)
                    {
                        mezo.ErrorText = "Nem létező kód érték!";
                        return;
                    }
                    sor.Cells["ENEV"].Value = kod;
                    sor.Cells["ENEV"].ErrorText = mezo.ErrorText = "";
                }
            }
            else if (mezoNeve == "OSSZEG")
            {
                // üres is lehet
                if (mezoErtek != "")
                    if (!mezoErtek.tryToDecimal())
                {
                    mezo.ErrorText = "Hibas érték!";
                    return;
                }
                mezo.ErrorText = "";
            }
            else if (mezoNeve == "MOD")
            {
                if (mezoErtek == "")
                {
                    mezo.ErrorText = "Hibas érték!";
                    return;
                }
                mezo.ErrorText = "";
            }
            else if (e.ColumnIndex == JUTBANKSZ.Index)
            {
                // Dashes and spaces are stripped before checking, and an empty account is allowed.
                // A valid account is written back in the form produced by
                // `BankszamlaszamFormazas(false)`. An invalid one keeps the user's text and gets
                // an error.
                string bsz = mezo.FormattedValue.ToString().Replace("-", "").Replace(" ", "");
                if (bsz != "" && !bsz.BankszamlaEllenorzes(true, false))
                {
                    mezo.ErrorText = "Hibás bankszámlaszám!";
                }
                else
                {
                    mezo.ErrorText = "";
                    mezo.Value = bsz.BankszamlaszamFormazas(false);
                }
            }
        }

        /// <summary>
        /// Runs only when the current cell is in column 0 and its edited text, converted by
        /// `Segedeszkoz.toInt`, names an `EGYEBJUT` of the `LakhatasiTamogatas6` kind. It opens
        /// `LakhatasiTamIngatlanForm` for `jogviszony.SZEMELY`, keeps this form disabled until
        /// `VarAmigKeszenlesz` returns, and then stores the chosen id in the cell `Tag`.
        /// </summary>
        private void IngatlamFormMegjelenit()
        {
            if (EgyebJutDataGridView.CurrentCell != null && EgyebJutDataGridView.CurrentCell.ColumnIndex == 0)
            {
                int kod = Segedeszkoz.toInt(EgyebJutDataGridView.CurrentCell.EditedFormattedValue.ToString());
                EGYEBJUT egyebJuttatas = Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(L => L.EGYEBAZ == kod);
                if (egyebJuttatas != null && egyebJuttatas.TermeszetbeniTipus == Allando.TermeszetbeniTipus.LakhatasiTamogatas6)
                {
                    LakhatasiTamIngatlanForm frm = new LakhatasiTamIngatlanForm(jogviszony.SZEMELY);
                    // Unboxing a null `Tag` to `int?` gives null, so a row without a stored
                    // `Ingatlan` opens the form with -1.
                    frm.AktualisID = (int?)EgyebJutDataGridView.CurrentCell.Tag ?? -1;
                    this.Enabled = false;
                    PopupFormBeallitas(frm, OsForm.MegjelenitesiMod.Lentrol, false, true);
                    frm.VarAmigKeszenlesz();

                    this.Enabled = true;
                    // -1 from the form is stored as null, so "no selection" is kept the same way
                    // `JOGEJUT.Ingatlan` arrives at load.
                    EgyebJutDataGridView.CurrentCell.Tag = ((frm.AktualisID != -1) ? (int?)frm.AktualisID : null);
                    this.ActiveControl = EgyebJutDataGridView;
                }
            }
        }

        /// <summary>
        /// Updates the status text on `Program.foForm` while moving through the grid. On `EKOD` it
        /// always offers F1, and adds the F2 hint only when the code belongs to a
        /// `LakhatasiTamogatas6` benefit, the same test `IngatlamFormMegjelenit` uses. Any other
        /// column clears the text.
        /// </summary>
        private void EgyebJutDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == EKOD.Index)
            {
                int kod = Segedeszkoz.toInt(EgyebJutDataGridView.CurrentCell.EditedFormattedValue.ToString());
                EGYEBJUT egyebJuttatas = Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(L => L.EGYEBAZ == kod);
                if (egyebJuttatas != null && egyebJuttatas.TermeszetbeniTipus == Allando.TermeszetbeniTipus.LakhatasiTamogatas6)
                    Program.foForm.InfoSav = "F1 - törzs, F2 - ingatlan adatok";
                else
                    Program.foForm.InfoSav = "F1 - törzs";
            }
            else
                Program.foForm.InfoSav = "";
        }


        #endregion Egyéb juttatások grid

    }
}
