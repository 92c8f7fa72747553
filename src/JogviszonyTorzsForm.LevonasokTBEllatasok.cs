/*
 * Edits two grids on the employment form: deductions (JOGLEVON records in LevGridView) and TB
 * benefits (JOGTBELL records in TBEllatasDataGridView), both tied to the jogviszony object, plus
 * the entry-date check at the end. Each grid row keeps its record in Tag. Row validation copies
 * the cell values into that record, creating it and adding it to jogviszony on a row's first valid
 * save. Deleting removes the record through Adatbazis.DB, saves, and rebuilds the grid. F1 opens a
 * picker popup and disables this form; the popup's close callback saves, re-enables the form,
 * reloads the grid and writes the chosen id into the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using log4net;
using System.Data.Entity;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region Levonási események
        /// <summary>
        /// Runs when the user leaves a deduction row. It turns the row's cells into a JOGLEVON
        /// record and then updates which amount fields are usable in the row.
        /// </summary>
        private void LevGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The grid's placeholder new row has no data to save.
            if (LevGridView.Rows[e.RowIndex].IsNewRow) return;
            // A row the user left completely empty is handled by TeljesenUresSorTorles, and
            // nothing is saved for it.
            if (TeljesenUresSorTorles(LevGridView.Rows[e.RowIndex])) return;

            // Validates every cell in the row first, so the NincsSorHiba check below sees fresh
            // error texts even for cells the user never visited.
            LevGridView.ValidateRowAllCells(e.RowIndex);

            // Stops if any cell still has an error, so a record is never created or changed from
            // invalid input.
            if (!LevGridView.NincsSorHiba(e.RowIndex))
                return;

            DataGridViewRow sor = LevGridView.Rows[e.RowIndex];
            
            // An unselected combo value becomes 0, which matches the blank item with value 0 added
            // by LevonGridComboBetoltese.
            int LevAzon = (int?)((DataGridViewComboBoxCell)sor.Cells["NEV"]).Value ?? 0;
  
            // An empty cell is stored as null rather than 0. The later rules tell "not given"
            // apart from a real amount, for example SorUjraszamolas and the LEVMAX check in
            // LevonasReszletezesKitoltve.
            decimal? LEVFT = 
                LevGridView.Rows[e.RowIndex].Cells["LEVFT"].FormattedValue.ToString() == "" ? null
                : (decimal?)Segedeszkoz.toDecimal(LevGridView.Rows[e.RowIndex].Cells["LEVFT"].FormattedValue.ToString());
            decimal? LEVSZAZ =
                LevGridView.Rows[e.RowIndex].Cells["LEVSZAZ"].FormattedValue.ToString() == "" ? null
                : (decimal?)Segedeszkoz.toDecimal(LevGridView.Rows[e.RowIndex].Cells["LEVSZAZ"].FormattedValue.ToString());
            decimal? LEVSZMIN =
                LevGridView.Rows[e.RowIndex].Cells["LEVSZMIN"].FormattedValue.ToString() == "" ? null
                : (decimal?)Segedeszkoz.toDecimal(LevGridView.Rows[e.RowIndex].Cells["LEVSZMIN"].FormattedValue.ToString());
            decimal? SZAZMAX =
                LevGridView.Rows[e.RowIndex].Cells["SZAZMAX"].FormattedValue.ToString() == "" ? null
                : (decimal?)Segedeszkoz.toDecimal(LevGridView.Rows[e.RowIndex].Cells["SZAZMAX"].FormattedValue.ToString());
            decimal? LEVMAX =
                LevGridView.Rows[e.RowIndex].Cells["LEVMAX"].FormattedValue.ToString() == "" ? null
                : (decimal?)Segedeszkoz.toDecimal(LevGridView.Rows[e.RowIndex].Cells["LEVMAX"].FormattedValue.ToString());
            decimal? LEVTILTMER =
                LevGridView.Rows[e.RowIndex].Cells["LEVTILTMER"].FormattedValue.ToString() == "" ? null
                : (decimal?)Segedeszkoz.toDecimal(LevGridView.Rows[e.RowIndex].Cells["LEVTILTMER"].FormattedValue.ToString());

            // Tag is null only for rows that have never been saved. Loaded rows and rows saved
            // earlier already carry their record.
            JOGLEVON levonas = (JOGLEVON)LevGridView.Rows[e.RowIndex].Tag;

            if (levonas == null)
            {
                levonas = new JOGLEVON();
                // The record is added to jogviszony before KovetkezoSorrendErtek runs, so that
                // query never sees an empty collection from this path.
                jogviszony.JOGLEVON.Add(levonas);

                // New deductions are placed after all existing ones. For example, with Sorrend
                // values 1000 and 2000 the new row gets 3000.
                levonas.Sorrend = KovetkezoSorrendErtek();
 
                // Storing the record in Tag makes the next validation of this row update the same
                // record instead of adding a second one.
                LevGridView.Rows[e.RowIndex].Tag = levonas;
            }

            levonas.LEVAZON = LevAzon;
            levonas.LEVFT = LEVFT;
            levonas.LEVSZAZ = LEVSZAZ;
            levonas.LEVSZMIN = LEVSZMIN;
            levonas.SZAZMAX = SZAZMAX;
            levonas.LEVMAX = LEVMAX;
            levonas.LEVTILTMER = LEVTILTMER;
            // Each save stamps the modification time and the user name from Globalis.Felhasznalo.
            levonas.MODDATE = DateTime.Now;
            levonas.MODNEV = Globalis.Felhasznalo.Nev;
            
            // Recomputes the field locks now that the row's values are known to be valid.
            SorUjraszamolas(e.RowIndex);
        }


        /// <summary>
        /// Handling DataError stops the grid from showing its own error dialog for values it cannot
        /// format or parse.
        /// </summary>
        private void LevGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }


        /// <summary>
        /// Remembers the row the user is on, for the up and down buttons.
        /// </summary>
        private void LevGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (LevGridView.Rows[e.RowIndex].IsNewRow) return;

            // The new row is not stored, so LevAktualisSor keeps pointing at the last real row.
            LevAktualisSor = (uint)e.RowIndex;
        }


        /// <summary>
        /// Sor mozgatás fel
        /// </summary>
        private void FelButton_Click(object sender, EventArgs e)
        {
            // Row 0 cannot move up. An index past the last row is ignored as well.
            if (LevAktualisSor > (LevGridView.Rows.Count - 1) || LevAktualisSor < 1)
                return;

            uint SorAzon = LevAktualisSor;

            JOGLEVON aktualisLevonas = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor].Tag;
            if (aktualisLevonas == null)
                return;

            JOGLEVON cserelendoLevonas = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor - 1].Tag;
            if (cserelendoLevonas == null)
                return;

            // Only the two Sorrend values are swapped; the rows themselves are not moved.
            int sorrend = aktualisLevonas.Sorrend;

            aktualisLevonas.Sorrend = cserelendoLevonas.Sorrend;
            cserelendoLevonas.Sorrend = sorrend;

            // Rebuilds the grid from the records so the swapped order is shown.
            LevGridBetoltese();

            // Moves the selection to the row's new position, one above where it was.
            LevGridView.CurrentCell = LevGridView.Rows[(int)(SorAzon - 1)].Cells[0];
        }

        /// <summary>
        /// Sor mozgatás le
        /// </summary>
        private void LeButton_Click(object sender, EventArgs e)
        {
            // Subtracting 2 leaves out the grid's new row at the end, so only a real row with a
            // row below it can move down.
            if (LevAktualisSor > (LevGridView.Rows.Count - 2) || LevAktualisSor < 0)
                return;

            uint SorAzon = LevAktualisSor;

            JOGLEVON aktualisLevonas = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor].Tag;
            if (aktualisLevonas == null)
                return;

            JOGLEVON cserelendoLevonas = (JOGLEVON)LevGridView.Rows[(int)LevAktualisSor + 1].Tag;
            if (cserelendoLevonas == null)
                return;

            int sorrend = aktualisLevonas.Sorrend;

            aktualisLevonas.Sorrend = cserelendoLevonas.Sorrend;
            cserelendoLevonas.Sorrend = sorrend;

            LevGridBetoltese();

            // Moves the selection to the row's new position, one below where it was.
            LevGridView.CurrentCell = LevGridView.Rows[(int)(SorAzon + 1)].Cells[0];
        }

        /// <summary>
        /// Levonás megnevezés nevezék feltöltés
        /// </summary>
        private void LevonGridComboBetoltese()
        {
            try
            {
                // Rebuilds the items of the deduction name combo column. Each item pairs an id
                // (Azon) with the text shown (Szoveg).
                DataGridViewComboBoxColumn col2 = (DataGridViewComboBoxColumn)LevGridView.Columns["NEV"];
                col2.Items.Clear();
                col2.ValueMember = "Azon";
                col2.DisplayMember = "Szoveg";
                // A blank item with value 0 gives rows without a chosen deduction something to
                // show.
                col2.Items.Add(new w<int, string>(0, ""));

                // This checks whether the jogviszony already uses a deduction whose VAzon is not
                // Globalis.AktualisVAzon.
                bool VanNemSajatLevonasa = jogviszony.JOGLEVON.Any(l => l.Levonas.VAzon != Globalis.AktualisVAzon);
                List<Levonas> levonasok;
                // The narrow list is used only when the setting asks for it and no existing row
                // would lose its matching combo item.
                if (Properties.Settings.Default.CsakVallalthozRendeltLevonasokLatszanak && !VanNemSajatLevonasa)
                {
                    levonasok = Adatbazis.DB.DbForintBer.Levonas.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon).ToList();
                }
                else
                {
                    // The wide list also includes deductions with a null VAzon.
                    levonasok = Adatbazis.DB.DbForintBer.Levonas.Where(p => p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null).ToList();
                }

                foreach (Levonas levonas in levonasok)
                {
                    col2.Items.Add(new w<int, string>(levonas.LEVAZON , levonas.LEVNEV));
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and reported to the user without being rethrown, so the form
                // stays open with a partly filled list.
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// A következő felsorolási értéket kérdezi le
        /// </summary>
        private int KovetkezoSorrendErtek()
        {
            // The highest existing Sorrend plus 1000. The gaps of 1000 leave room between
            // neighbours.
            JOGLEVON legnagyobbSorrendu = jogviszony.JOGLEVON.OrderByDescending(l => l.Sorrend).FirstOrDefault();
            return legnagyobbSorrendu.Sorrend + 1000;
        }

        #region Levonási gombok
        /// <summary>
        /// Close callback of the LevonasokForm popup opened with F1. It saves pending changes
        /// before rebuilding the combo and the grid from the data.
        /// </summary>
        private void LevonasokBezarva()
        {
            // Saves first, so changes made in the popup are stored before the lists are read
            // again.
            Adatbazis.DB.SaveDB(true, true);

            this.Enabled = true;

            LevonGridComboBetoltese();
            LevGridBetoltese();
            // Restores the row that was current when F1 was pressed, if that index still exists
            // after the reload. An index of -1 means there was no current row.
            if (LevGridView.Rows.Count > LevUtolsoAktivSorIndex && LevUtolsoAktivSorIndex >= 0)
            {
                LevGridView.CurrentCell = LevGridView.Rows[LevUtolsoAktivSorIndex].Cells["KOD"];
                // On the placeholder row, marking the cell dirty puts the row in editing state, so
                // the id written below starts a real row.
                if (LevGridView.CurrentRow.IsNewRow)
                {
                    LevGridView.NotifyCurrentCellDirty(true);
                }
            }

            // AktualisLevonasAzon of -1 means the popup returned no choice. Otherwise the same id
            // goes into both KOD and NEV, so the code and the name agree.
            if (levonasokForm != null && levonasokForm.AktualisLevonasAzon != -1 && LevGridView.CurrentCell != null)
            {
                LevGridView.CurrentCell.OwningRow.Cells["KOD"].Value = levonasokForm.AktualisLevonasAzon;
                LevGridView.CurrentCell.OwningRow.Cells["NEV"].Value = levonasokForm.AktualisLevonasAzon;
            }
        }

        /// <summary>
        /// A fixed amount (LEVFT) and a percentage (LEVSZAZ) exclude each other, and this applies
        /// that rule to one row.
        /// </summary>
        private void SorUjraszamolas(int sorIndex)
        {
            // A valid fixed amount calls VakMezo(true) on the percentage, its minimum and SZAZMAX.
            if (LevGridView.Rows[sorIndex].Cells["LEVFT"].FormattedValue.ToString() != "" &&
                LevGridView.Rows[sorIndex].Cells["LEVFT"].ErrorText == "")
            {
                LevGridView.Rows[sorIndex].Cells["LEVSZAZ"].VakMezo(true);
                LevGridView.Rows[sorIndex].Cells["LEVSZMIN"].VakMezo(true);
                LevGridView.Rows[sorIndex].Cells["SZAZMAX"].VakMezo(true);
            }
            else
            {
                // A valid percentage calls VakMezo(true) on the fixed amount and VakMezo(false) on
                // the percentage limits. When neither value is filled in, all four cells get
                // VakMezo(false).
                if (LevGridView.Rows[sorIndex].Cells["LEVSZAZ"].FormattedValue.ToString() != "" &&
                    LevGridView.Rows[sorIndex].Cells["LEVSZAZ"].ErrorText == "")
                {
                    LevGridView.Rows[sorIndex].Cells["LEVFT"].VakMezo(true);
                    LevGridView.Rows[sorIndex].Cells["LEVSZMIN"].VakMezo(false);
                    LevGridView.Rows[sorIndex].Cells["SZAZMAX"].VakMezo(false);
                }
                else
                {
                    LevGridView.Rows[sorIndex].Cells["LEVSZAZ"].VakMezo(false);
                    LevGridView.Rows[sorIndex].Cells["LEVFT"].VakMezo(false);
                    LevGridView.Rows[sorIndex].Cells["LEVSZMIN"].VakMezo(false);
                    LevGridView.Rows[sorIndex].Cells["SZAZMAX"].VakMezo(false);
                }
            }

            // Unsaved rows have no record and no payments, so their code and name stay editable.
            JOGLEVON jOGLEVON = (JOGLEVON)LevGridView.Rows[sorIndex].Tag;
            if (jOGLEVON != null)
            {
                // Once any installment has a payment, the deduction type can no longer be changed
                // in this row. LevonasTorlese uses the same test to refuse deletion.
                if (jOGLEVON.JOGLevonasReszlet.SelectMany(r => r.SZLEVONReszletFizetes).Count() > 0)
                {
                    LevGridView.Rows[sorIndex].Cells["KOD"].ReadOnly = true;
                    LevGridView.Rows[sorIndex].Cells["NEV"].ReadOnly = true;
                }
            }
        }
        #endregion Levonási gombok
        #region Levonás törlés gomb
        /// <summary>
        /// The Delete button and Ctrl+T ask for confirmation before deleting the current deduction
        /// row. The placeholder row is ignored.
        /// </summary>
        private void LevonasTorlesButton_Click(object sender, EventArgs e)
        {
            if (LevGridView.CurrentRow == null || LevGridView.CurrentRow.IsNewRow)
                return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott levonást?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
            {
                LevonasTorlese(LevGridView.CurrentRow, true);
            }
        }
        /// <summary>
        /// Ha nincs mentett oka akkor a param-ban sor-al hivjuk és töröljük
        /// </summary>
        private void LevonasTorlese(DataGridViewRow sor, bool SortIs)
        {
            // SortIs decides whether a row that was never saved is also removed from the grid.
            // Saved rows always go away through the grid reload.
            if (sor == null)
                return;

            if (sor.Tag != null)
            {
                JOGLEVON jogLevon = (JOGLEVON)sor.Tag;
                // A deduction that already has a payment on any installment cannot be deleted.
                if (jogLevon.JOGLevonasReszlet.SelectMany(r => r.SZLEVONReszletFizetes).Count() > 0)
                {
                    MsgBox.Hiba("Ennek a sornak már van számfejtett részösszege, nem törölhető!","Hiba!");
                    return;
                }

                // Linked SZLEVON items are unlinked first by clearing JOGLEVAZ. ToList takes a
                // copy, so the loop does not walk a collection that may change while the keys are
                // cleared.
                if (jogLevon.SZLEVON.Count > 0)
                {
                    foreach (SZLEVON item in jogLevon.SZLEVON.ToList())
                    {
                        item.JOGLEVAZ = null;
                    }
                }
                // Deletes and saves right away, then rebuilds the grid from the remaining records.
                Adatbazis.DB.DbForintBer.DeleteObject(jogLevon);
                Adatbazis.DB.SaveDB(true, true);

                LevGridBetoltese();
            }
            else
            {
                // The grid does not allow removing its placeholder new row, so that row is left
                // alone.
                if (SortIs && !sor.IsNewRow) LevGridView.Rows.Remove(sor);
            }
        }
        #endregion Levonás törlés gomb

        #region Levonás egyéb gomb
        /// <summary>
        /// Opens the installment details of the current deduction (Ctrl+A does the same). Rows
        /// without a saved record open nothing.
        /// </summary>
        private void LevonasEgyebButton_Click(object sender, EventArgs e)
        {
            if (LevGridView.CurrentRow == null)
                return;

            JOGLEVON jOGLEVON = (JOGLEVON)LevGridView.CurrentRow.Tag;
            if (jOGLEVON !=null)
            {
                levonasEgyeb = new JogviszonyTorzsLevonForm(jOGLEVON);
                levonasEgyeb.BezarEvent += new JogviszonyTorzsLevonForm.BezarEventHandler(LevonasEgyebBezar);

                // The form stays disabled until the detail form raises BezarEvent and
                // LevonasEgyebBezar enables it again.
                this.Enabled = false;
                PopupFormBeallitas(levonasEgyeb, MegjelenitesiMod.Fentrol);
            }

        }

        /// <summary>
        /// Bezárás event kezelése
        /// </summary>
        private void LevonasEgyebBezar()
        {
            // Checks the installments right after the details are closed, so the error is set or
            // cleared at once.
            this.Enabled = true;

            LevonasReszletezesKitoltve();
        }

        /// <summary>
        /// For each deduction with a non-zero total to deduct (LEVMAX), the installment total must
        /// equal it exactly. For example, LEVMAX 100000 with installments adding up to 80000 sets
        /// the error.
        /// </summary>
        private void LevonasReszletezesKitoltve()
        {
            // The first mismatch sets the message on the whole grid and stops. Deductions with a
            // null or 0 LEVMAX are not checked.
            foreach (JOGLEVON item in jogviszony.JOGLEVON.Where(jl=>jl.LEVMAX !=null && jl.LEVMAX!=0))
            {
                if (item.OsszesFizetendoOsszeg != item.LEVMAX)

                {
                    errorProviderAll.SetError(LevGridView, "Ha egy levonás összesen levonandó értéket tartalmaz, akkor kötelező kitölteni a részletezést és a teljes levonandó összeget szétosztani (Ctrl-A)!");
                    return;
                }
            }
            
            // Reached only if every checked deduction matches, and then the grid's error is
            // cleared.
            errorProviderAll.SetError(LevGridView, "");
        }

        #endregion Levonás egyéb gomb

        /// <summary>
        /// Runs when focus leaves the deduction grid.
        /// </summary>
        private void LevGridView_Validated(object sender, EventArgs e)
        {
            // While the grid already shows an error, it is left as it is. Only LevonasEgyebBezar
            // runs the check again and can clear it.
            if (errorProviderAll.GetError(LevGridView) != "")
                return;

            LevonasReszletezesKitoltve();
        }
        #endregion Levonási események

        #region Levonási ellátások

        /// <summary>
        /// Ellátásokat tölti ki.
        /// </summary>
        private void TBellatasokGridBetoltese()
        {
            // Rebuilds the TB benefit grid from jogviszony.JOGTBELL, one row per record, with the
            // record in Tag.
            try
            {
                TBEllatasDataGridView.Rows.Clear();
                // The combo items are filled before the rows are added, so the ids placed in
                // ELLNEV and ELTARTOTTNEV find matching items.
                TBGridComboBetoltese();

                foreach (JOGTBELL jOGTBELL in jogviszony.JOGTBELL)
                {
                    string azon = jOGTBELL.ELLAZON.ToString();
                    string osszeg = jOGTBELL.ELLATAS.toStringOsszegUres();

                    // The cells are, in order: the code as text, the benefit id for the name
                    // combo, the dependant id, and the amount formatted by toStringOsszegUres.
                    int sor = TBEllatasDataGridView.Rows.Add(new object[] { azon, jOGTBELL.ELLAZON, jOGTBELL.ELTARTAZ, osszeg });
                    TBEllatasDataGridView.Rows[sor].Tag = jOGTBELL;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a levonások táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }
        /// <summary>
        /// Kinyitja a legördülő listákat a táblázatban -- TB ellátások
        /// </summary>
        private void TBGridComboBetoltese()
        {
            try
            {
                //TB ellátások listája
                DataGridViewComboBoxColumn col2 = (DataGridViewComboBoxColumn)TBEllatasDataGridView.Columns["ELLNEV"];
                // The benefit name combo lists every TBELLATAS entry, after a blank item with
                // value 0.
                col2.Items.Clear();
                col2.ValueMember = "Azon";
                col2.DisplayMember = "Szoveg";
                col2.Items.Add(new w<int, string>(0, ""));
                foreach (TBELLATAS tBEllatas in Adatbazis.DB.DbForintBer.TBELLATAS)
                {
                    col2.Items.Add(new w<int, string>(tBEllatas.ELLAZON, tBEllatas.ELLNEV));
                }

                //Ellátott - eltartott listája
                col2 = (DataGridViewComboBoxColumn)TBEllatasDataGridView.Columns["ELTARTOTTNEV"];
                col2.Items.Clear();
                col2.ValueMember = "Azon";
                col2.DisplayMember = "Szoveg";
                col2.Items.Add(new w<int, string>(0, ""));
                foreach (ELTARTOTT eLTARTOTT in szemely.ELTARTOTT)
                {
                    // The dependant combo shows each ELTARTOTT of szemely as VNEV and KNEV joined
                    // by a space, keyed by ELTARTAZ.
                    col2.Items.Add(new w<int, string>(eLTARTOTT.ELTARTAZ, eLTARTOTT.VNEV + " " + eLTARTOTT.KNEV));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }


        /// <summary>
        /// The grid has already removed the row, so SortIs is false and only the record is deleted.
        /// </summary>
        private void TBEllatasDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            TBEllatasTorlese(e.Row, false);
        }


        /// <summary>
        /// Close callback of the TBellatasokForm popup. It mirrors LevonasokBezarva for the benefit
        /// grid.
        /// </summary>
        private void TBEllatasokBezarva()
        {
            Adatbazis.DB.SaveDB(true, true);

            this.Enabled = true;

            TBGridComboBetoltese();

            TBellatasokGridBetoltese();
            // Restores the row that was current when F1 was pressed, if it still exists. On the
            // placeholder row, the cell is marked dirty so the id written below starts a real row.
            if (TBEllatasDataGridView.Rows.Count > TBEllUtolsoAktivSorIndex && TBEllUtolsoAktivSorIndex >= 0)
            {
                TBEllatasDataGridView.CurrentCell = TBEllatasDataGridView.Rows[TBEllUtolsoAktivSorIndex].Cells["ELLAZON"];
                if (TBEllatasDataGridView.CurrentRow.IsNewRow)
                {
                    TBEllatasDataGridView.NotifyCurrentCellDirty(true);
                }
            }

            // AktualisTBEllatasAzon of -1 means no choice was made. Otherwise the id goes into
            // both the code cell and the name combo.
            if (tBellatasokForm != null && tBellatasokForm.AktualisTBEllatasAzon != -1 && TBEllatasDataGridView.CurrentCell != null)
            {
                TBEllatasDataGridView.CurrentCell.OwningRow.Cells["ELLAZON"].Value = tBellatasokForm.AktualisTBEllatasAzon;
                TBEllatasDataGridView.CurrentCell.OwningRow.Cells["ELLNEV"].Value = tBellatasokForm.AktualisTBEllatasAzon;
            }
        }

        /// <summary>
        /// exception kezelés
        /// </summary>
        private void TBEllatasDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid from showing its own error dialog for values it
            // cannot format or parse.
            e.Cancel = false;
        }



        /// <summary>
        /// Checks one edited cell and keeps the benefit code column and the name combo in step with
        /// each other.
        /// </summary>
        private void TBEllatasDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (TBEllatasDataGridView.Rows[e.RowIndex].IsNewRow) return;

            DataGridViewRow sor = TBEllatasDataGridView.Rows[e.RowIndex];
            string nev = TBEllatasDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cellerttek = TBEllatasDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // A cell with no formatted value is treated as empty text.
            string erttek = cellerttek.FormattedValue != null ? cellerttek.FormattedValue.ToString() : "";

            // Picking a name copies its id into the code cell and clears the errors on both cells.
            if (nev == "ELLNEV")
            {
                if (erttek == "")
                {
                    cellerttek.ErrorText = "A megnevezes nem lehet üres!";
                    return;
                }

                // The code cell gets the combo's id as text. For example, choosing the item with
                // Azon 12 writes "12".
                sor.Cells["ELLAZON"].Value = cellerttek.Value.ToString();
                sor.Cells["ELLAZON"].ErrorText = cellerttek.ErrorText = "";
                return;
            }
            // A typed code must be a whole number and must exist in TBELLATAS. Then the name combo
            // is set to that id.
            if (nev == "ELLAZON")
            {
                int kod = 0;
                if (!int.TryParse(erttek, out kod))
                {
                    cellerttek.ErrorText = "Hibas kód érték!";
                    return;
                }

                // Each code cell check queries TBELLATAS in the database.
                var ell = Adatbazis.DB.DbForintBer.TBELLATAS.Where(L => L.ELLAZON == kod).FirstOrDefault();

                if (ell == null)
                {
                    cellerttek.ErrorText = "Nem létező kód érték!";
                    return;
                }

                // For example, typing 12 when a TBELLATAS row with ELLAZON 12 exists sets the name
                // combo to 12 and clears both error texts.
                sor.Cells["ELLNEV"].Value = kod;
                sor.Cells["ELLNEV"].ErrorText = cellerttek.ErrorText = "";
                return;
            }

            // The amount must parse as a decimal through Segedeszkoz.tryToDecimal.
            if (nev == "ELLATAS")
            {
                if (!Segedeszkoz.tryToDecimal(erttek))
                {
                    cellerttek.ErrorText = "Hibas érték!";
                    return;
                }
                cellerttek.ErrorText = "";
            }
        }



        /// <summary>
        /// Saves a valid benefit row into its JOGTBELL record, creating and adding the record on
        /// the row's first save. Empty rows, the placeholder row and rows with errors are skipped,
        /// as in the deduction grid.
        /// </summary>
        private void TBEllatasDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (TBEllatasDataGridView.Rows[e.RowIndex].IsNewRow) return;
            if (TeljesenUresSorTorles(TBEllatasDataGridView.Rows[e.RowIndex])) return;
            TBEllatasDataGridView.ValidateRowAllCells(e.RowIndex);


            if (!TBEllatasDataGridView.NincsSorHiba(e.RowIndex))
                return;

            JOGTBELL Jt = (JOGTBELL)TBEllatasDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow sor = TBEllatasDataGridView.Rows[e.RowIndex];

            if (Jt == null)
            {
                Jt = new JOGTBELL();
                jogviszony.JOGTBELL.Add(Jt);
                TBEllatasDataGridView.Rows[e.RowIndex].Tag = Jt;
            }

            // An unselected benefit becomes 0.
            Jt.ELLAZON = (int?)((DataGridViewComboBoxCell)sor.Cells["ELLNEV"]).Value ?? 0;
            Jt.ELLATAS = (decimal?)Segedeszkoz.toDecimal(sor.Cells["ELLATAS"].FormattedValue.ToString());
            // The dependant stays null when none is chosen.
            Jt.ELTARTAZ = (int?)((DataGridViewComboBoxCell)sor.Cells["ELTARTOTTNEV"]).Value;
            Jt.MODDATE = DateTime.Now;
            Jt.MODNEV = Globalis.Felhasznalo.Nev;
        }



        /// <summary>
        /// Unlike LevonasTorlese, there is no payment check here: a saved benefit is deleted, saved
        /// and reloaded at once.
        /// </summary>
        private void TBEllatasTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
                return;

            if (sor.Tag != null)
            {
                JOGTBELL jt = (JOGTBELL)sor.Tag;
                if (jt != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(jt);
                    Adatbazis.DB.SaveDB(true, true);

                    TBellatasokGridBetoltese();
                }
            }
            else
            {
                // Rows never saved are removed only when SortIs is true and the row is not the
                // placeholder row.
                if (SortIs && !sor.IsNewRow) TBEllatasDataGridView.Rows.Remove(sor);
            }
        }


        /// <summary>
        /// Asks for confirmation before deleting the current benefit row. The placeholder row is
        /// ignored.
        /// </summary>
        private void TBEllatasTorlesButton_Click(object sender, EventArgs e)
        {
            if (TBEllatasDataGridView.CurrentRow == null || TBEllatasDataGridView.CurrentRow.IsNewRow)
                return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott ellátást?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
            {
                TBEllatasTorlese(TBEllatasDataGridView.CurrentRow, true);
            }
        }

        #endregion Levonási ellátások
        #region Levonási és ellátási gridek

        /// <summary>
        /// Keyboard shortcuts for the two grids. The grid or group box holding the focus decides
        /// which action runs. The method returns true whether or not a key was handled.
        /// </summary>
        private bool LevonasTBEllatas_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+T presses the Delete button of the grid that has the focus.
            if (e.KeyCode == Keys.T && e.Control)
            {
                if (this.ActiveControl == LevGridView)
                {
                    e.Handled = true;
                    LevonasTorlesButton.PerformClick();
                }
                else if (this.ActiveControl == TBEllatasDataGridView)
                {
                    e.Handled = true;
                    TBEllatasTorlesButton.PerformClick();
                }
            }

            // Ctrl+A opens the installment details, but only from the deduction grid.
            if (e.KeyCode == Keys.A && e.Control)
            {
                if (this.ActiveControl == LevGridView)
                {
                    e.Handled = true;
                    LevonasEgyebButton.PerformClick();
                }
            }

            // F1 opens the picker popup of the group box that contains the focused control.
            if (e.KeyCode == Keys.F1)
            {
                // SzuloKereso is called with the focused control and the GroupBoxControl type, and
                // the control it returns is matched against the two group boxes.
                Control a = SzuloKereso(this.ActiveControl, typeof(GroupBoxControl));
                if (a == LevonasGroupBox)
                {
                    // The current row index is saved so LevonasokBezarva can return to it. -1
                    // stands for no current row.
                    LevUtolsoAktivSorIndex = LevGridView.CurrentRow == null ? -1 : LevGridView.CurrentRow.Index;
                    e.Handled = true;

                    // The popup is created before the row is prepared, so a selected deduction's
                    // id can be passed to it.
                    levonasokForm = new LevonasokForm(true, true);

                    if (LevGridView.CurrentRow != null)
                    {
                        if (LevGridView.CurrentRow.IsNewRow)
                        {
                            // On the placeholder row, a space is typed into the KOD cell and the
                            // edit is ended, so the row has been edited before the popup opens.
                            // DoEvents lets the queued keystroke reach the grid before EndEdit
                            // runs.
                            LevGridView.CurrentCell = LevGridView.CurrentRow.Cells["KOD"];
                            LevGridView.BeginEdit(false);
                            SendKeys.Send(" ");
                            Application.DoEvents();
                            LevGridView.EndEdit();
                        }
                        else
                        {
                            // For a filled row, the selected deduction id is read from the name
                            // combo. An empty or unreadable value becomes 0.
                            Int32.TryParse((LevGridView.CurrentRow.Cells["NEV"].Value ?? 0).ToString(), out int levszam);

                            levonasokForm.AktualisLevonasAzon = levszam;
                        }
                    }

                    // LevonasokBezarva runs when the popup closes and does the saving and
                    // re-enabling.
                    levonasokForm.LevonasokBezarEvent += new LevonasokForm.LevonasokBezarEventHandler(LevonasokBezarva);

                    this.Enabled = false;
                    PopupFormBeallitas(levonasokForm, MegjelenitesiMod.Jobbrol);
                }

                else if (a == TBEllatasGroupBox)
                {
                    // Same flow for the benefit grid, except that the popup is subscribed and
                    // shown only when the grid has a current row.
                    TBEllUtolsoAktivSorIndex = TBEllatasDataGridView.CurrentRow == null ? -1 : TBEllatasDataGridView.CurrentRow.Index;
                    e.Handled = true;

                    tBellatasokForm = new TBellatasokForm(true);

                    if (TBEllatasDataGridView.CurrentRow != null)
                    {
                        // A saved row passes its benefit id to the popup. An unsaved row gets the
                        // same type-a-space step as the deduction grid.
                        if (TBEllatasDataGridView.CurrentCell.OwningRow.Tag != null)
                        {
                            tBellatasokForm.AktualisTBEllatasAzon = ((JOGTBELL)TBEllatasDataGridView.CurrentCell.OwningRow.Tag).ELLAZON;
                        }
                        else
                        {
                            TBEllatasDataGridView.CurrentCell = TBEllatasDataGridView.CurrentRow.Cells["ELLAZON"];
                            TBEllatasDataGridView.BeginEdit(false);
                            SendKeys.Send(" ");
                            Application.DoEvents();
                            TBEllatasDataGridView.EndEdit();
                        }

                        // TBEllatasokBezarva runs on close, saves the data and enables this form
                        // again.
                        tBellatasokForm.TBellatasokBezarEvent += new TBellatasokForm.TBellatasokBezarEventHandler(TBEllatasokBezarva);

                        this.Enabled = false;
                        PopupFormBeallitas(tBellatasokForm, MegjelenitesiMod.Jobbrol);
                    }
                }
            }
            return true;
        }

        #endregion Levonási és ellátási gridek

        #region egyéb

        /// <summary>
        /// Validates the entry date and then shows or hides the fields that depend on it.
        /// </summary>
        private void belepDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // KellEMutatni is called with belepDatumTextBox and false. When it returns false, none
            // of the checks below run.
            if (!KellEMutatni(belepDatumTextBox, false)) return;

            // DateTime.MinValue is treated by the checks below as no usable date.
            DateTime belepesDatuma = DatumValidalas(belepDatumTextBox, errorProviderAll);

            // Checks the entry date against the exit date in kilepDatumTextBox.
            TolIgDatumEllenorzes(belepDatumTextBox, kilepDatumTextBox, true, errorProviderAll);

            // For the employment type EgyszerusitettFoglalkoztats6, the year range is checked only
            // if the date itself passed validation.
            if (foglJellListaControl.KivalasztottAzon == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && errorProviderAll.GetError(belepDatumTextBox) == "")
            {
                // Only the year before, the year of, and the year after the payroll year are
                // allowed. If the payroll year is Y, years Y-1 to Y+1 pass.
                if (belepesDatuma.Year < Globalis.SzamfejtesiEvInt - 1 || belepesDatuma.Year > Globalis.SzamfejtesiEvInt + 1)
                {
                    errorProviderAll.SetError(belepDatumTextBox, "Csak a tárgyév +/-1 évre lehet dátumot rögzíteni!");
                }
            }

            // The old FEOR list and its label are shown only for a real entry date before the year
            // threshold, and only when KellEMutatni allows that control.
            if (belepesDatuma != DateTime.MinValue && belepesDatuma.Year < 2011 && KellEMutatni(regiFEORListaControl))
            {
                regiFEORListaControl.Enabled = true;
                regiFEORListaControl.Visible = true;
                regiFEORLabel.Enabled = true;
                regiFEORLabel.Visible = true;
            }
            else
            {
                regiFEORListaControl.Enabled = false;
                regiFEORListaControl.Visible = false;
                regiFEORLabel.Enabled = false;
                regiFEORLabel.Visible = false;
            }

            // The sequence number field is shown when the entry date is missing or on or after the
            // cut-over date in the code, and KellEMutatni allows it.
            if ((belepesDatuma == DateTime.MinValue || belepesDatuma >= new DateTime(2026, 1, 1)) && KellEMutatni(jogvSorszamTextBox))
            {
                jogvSorszamTextBox.Enabled = true;
                jogvSorszamTextBox.Visible = true;
                jogvSorszamLabel.Enabled = true;
                jogvSorszamLabel.Visible = true;
                // For a new jogviszony, the field gets the background colour for required fields.
                if (this.UjJogviszony)
                    jogvSorszamTextBox.BackColor = Properties.Settings.Default.KotelezoHatterSzin;
            }
            else
            {
                // When hidden, the field's text and any error on it are cleared, so no stale
                // sequence number is kept.
                jogvSorszamTextBox.Enabled = false;
                jogvSorszamTextBox.Visible = false;
                jogvSorszamLabel.Enabled = false;
                jogvSorszamLabel.Visible = false;
                jogvSorszamTextBox.Text = "";
                errorProviderAll.SetError(jogvSorszamTextBox, "");
            }
        }
        #endregion egyéb
    }
}
