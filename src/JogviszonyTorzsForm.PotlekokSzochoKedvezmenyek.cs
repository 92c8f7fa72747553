/*
 * Edits the employment relationship's other benefits and wage supplements in two grids, and drives
 * the dependent fields of the contribution-discount and training-contract sections. Each grid row
 * keeps its entity in Tag. Row validation creates that entity on the first valid commit, adds it
 * to the matching jogviszony collection and copies the cells into it. Deleting a row that has an
 * entity removes it from the database, saves and reloads the grid. F1 opens a lookup popup for the
 * focused grid and disables this form; the popup's close event is what saves, re-enables the form
 * and reloads. The checkbox Validating handlers show dependent fields on "I" and hide and clear
 * them otherwise, and several then recount the mutually exclusive discounts.
 */
#nullable disable
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// Copies a committed benefit row into its JOGEJUT entity in memory only; nothing is saved
        /// here. The new-row placeholder is skipped, and so is a row that TeljesenUresSorTorles
        /// handles as fully empty. A row that still has a cell error after ValidateRowAllCells is
        /// also skipped, so an invalid row never reaches the entity.
        /// </summary>
        private void EgyebJutDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (EgyebJutDataGridView.Rows[e.RowIndex].IsNewRow) return;
            if (TeljesenUresSorTorles(EgyebJutDataGridView.Rows[e.RowIndex])) return;

            EgyebJutDataGridView.ValidateRowAllCells(e.RowIndex);
            if (!EgyebJutDataGridView.NincsSorHiba(e.RowIndex))
                return;
            JOGEJUT ej = (JOGEJUT)EgyebJutDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow sor = EgyebJutDataGridView.Rows[e.RowIndex];
            // On a row's first valid commit the entity is created, added to jogviszony.JOGEJUT and
            // stored in Tag. Later validations of the same row then update that object instead of
            // adding a duplicate.
            if (ej == null)
            {
                ej = new JOGEJUT();
                jogviszony.JOGEJUT.Add(ej);
                EgyebJutDataGridView.Rows[e.RowIndex].Tag = ej;
            }
            // If no benefit is chosen in the combo, 0 is stored rather than null.
            ej.EGYEBAZ = (int?)((DataGridViewComboBoxCell)sor.Cells["ENEV"]).Value ?? 0;
            // An empty amount cell is stored as null, so "no amount" stays distinct from zero.
            ej.OSSZEG = sor.Cells["OSSZEG"].FormattedValue.ToString() == "" ? (decimal?)null : Segedeszkoz.toDecimal(sor.Cells["OSSZEG"].FormattedValue.ToString());
            ej.OsszegSzamitasiMod = ((DataGridViewComboBoxCell)sor.Cells["MOD"]).Value.ToString();
            // Hyphens are stripped, e.g. "12345678-12345678" is stored as "1234567812345678".
            ej.Bankszamlaszam = sor.Cells[JUTBANKSZ.Index].FormattedValue.ToString().Replace("-", "");
            // The property id is read from the EKOD cell's Tag, not from its Value; a null Tag
            // stores null.
            ej.Ingatlan = (int?)(sor.Cells[EKOD.Index].Tag == null ? (int?)null : (int?)sor.Cells[EKOD.Index].Tag);
            ej.MODDATE = DateTime.Now; ej.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Deletes one benefit row. A row with an entity in Tag is deleted from the database and
        /// saved at once, then the whole grid is reloaded so the rows and Tags match the remaining
        /// entities. A row without an entity is removed from the grid only when SortIs is true;
        /// with SortIs false nothing happens.
        /// </summary>
        private void EgyJutTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
            {
                return;
            }
            if (sor.Tag != null)
            {
                JOGEJUT ej = (JOGEJUT)sor.Tag;
                if (ej != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(ej);
                    Adatbazis.DB.SaveDB();
                    EgyebJuttatasokGridBetoltese();
                }
            }
            else if (SortIs)
            {
                // DataGridView does not allow removing its uncommitted new row, so the placeholder
                // is left alone.
                if (sor.IsNewRow) return;
                EgyebJutDataGridView.Rows.Remove(sor);
                return;
            }
        }

        /// <summary>
        /// Ignores the placeholder and the case of no current row. Otherwise it asks for
        /// confirmation, with No as the default button so that Enter does not delete.
        /// </summary>
        private void EgyJutTorlesButton_Click(object sender, EventArgs e)
        {
            if (EgyebJutDataGridView.CurrentRow == null || EgyebJutDataGridView.CurrentRow.IsNewRow) return;
            if (MsgBox.Show("Biztos hogy törli a kiválasztott juttatást?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                EgyJutTorlese(EgyebJutDataGridView.CurrentRow, true);
            }
        }

        private void EgyebJutDataGridView_Validating(object sender, CancelEventArgs e)
        {
            // An error set elsewhere on the grid is kept as it is, so an earlier message is not
            // overwritten or cleared here.
            if (errorProviderAll.GetError(EgyebJutDataGridView) != "" && errorProviderAll.GetError(EgyebJutDataGridView) != "Egyéb jogviszony esetén csak 1 db egyéb juttatást rögzíthet!")
            {
                return;
            }
            //Ha csak egyéb kategóriás a jogviszony akkor ne engedjünk 1-nél több juttatást rögzíteni
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5 && EgyebJutDataGridView.Rows.Count > 2)
            {
                errorProviderAll.SetError(EgyebJutDataGridView, "Egyéb jogviszony esetén csak 1 db egyéb juttatást rögzíthet!");
                return;
            }
            // The rule holds, so this message, which the first check lets through, is cleared
            // here.
            errorProviderAll.SetError(EgyebJutDataGridView, "");
        }

        #region Jövödelmek
        /// <summary>
        /// Rebuilds the supplement grid from jogviszony.JOGPOTLEK. The PNEV combo items are
        /// refilled before any row is added, so each row's POTAZON value finds a matching item. On
        /// failure the error is logged and a message is shown instead of throwing.
        /// </summary>
        private void BerpotlekGridBetoltese()
        {
            try
            {
                BerpotlekDataGridView.Rows.Clear();
                BerpotlekGridComboBetoltese();
                foreach (JOGPOTLEK ep in jogviszony.JOGPOTLEK)
                {
                    // Rows.Add returns the new row's index, which is used to attach the entity as
                    // Tag. PKOD gets the id as text and PNEV the id itself. A rate of 0 is shown
                    // as an empty cell, and any other rate is formatted with toStringHu(0, 2).
                    BerpotlekDataGridView.Rows[BerpotlekDataGridView.Rows.Add(ep.POTAZON.ToString(), ep.POTAZON, ep.POTMERT == 0 ? "" : ep.POTMERT.toStringHu(0, 2))].Tag = ep;
                }
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a bérpótlékok táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            };
        }
        /// <summary>
        /// Refills the PNEV column's items. ValueMember and DisplayMember point at Azon and Szoveg
        /// on the items added below, so the cell value is the supplement id and the displayed text
        /// is its name.
        /// </summary>
        private void BerpotlekGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)BerpotlekDataGridView.Columns["PNEV"];
                col.Items.Clear();
                col.ValueMember = "Azon";
                col.DisplayMember = "Szoveg";
                // This item is built from 0 and an empty string. It makes the 0 that RowValidated
                // stores for "nothing chosen" a valid combo value.
                col.Items.Add(new w<int, string>(0, ""));
                // The list holds supplements of the current company's VAzon plus those with a null
                // VAzon.
                foreach (POTLEK sor in (from p in Adatbazis.DB.DbForintBer.POTLEK
                                            where p.VAzon == Adatbazis.DB.vallalat.VAzon || p.VAzon == null
                                            select p))
                {
                    col.Items.Add(new w<int, string>(sor.POTAZON, sor.POTNEV));
                }
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            };
        }

        /// <summary>
        /// The grid has already removed the row itself, so SortIs is false: only an attached entity
        /// is deleted, and an unsaved row needs nothing more.
        /// </summary>
        private void BerpotlekDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            PotlekTorlese(e.Row, false);
        }

        /// <summary>
        /// Keeps the PNEV and PKOD cells of a row in step after a cell edit. Choosing a name writes
        /// its id into the code cell. A typed code must parse as int and exist in POTLEK before the
        /// name combo is set to it. The rate must be empty or a valid decimal. Each failure sets
        /// ErrorText on the cell and returns, leaving the other cell unchanged.
        /// </summary>
        private void BerpotlekDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (BerpotlekDataGridView.Rows[e.RowIndex].IsNewRow)
                return;
            DataGridViewRow sor = BerpotlekDataGridView.Rows[e.RowIndex];
            string oszlop = BerpotlekDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = BerpotlekDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string ertek = cell.FormattedValue == null ? "" : cell.FormattedValue.ToString();
            if (oszlop == "PNEV")
            {
                // An empty display text means nothing is chosen, including the 0 item whose text
                // is empty.
                if (ertek == "")
                {
                    cell.ErrorText = "A megnevezes nem lehet üres!";
                    return;
                }
                sor.Cells["PKOD"].Value = cell.Value.ToString();
                // Both cells are cleared of errors, because the pair is now consistent.
                sor.Cells["PKOD"].ErrorText = cell.ErrorText = "";
            }
            else if (oszlop == "PKOD")
            {
                int kod = 0;
                if (!int.TryParse(ertek, out kod))
                {
                    cell.ErrorText = "Hibas kód érték!";
                    return;
                }
                if ((from L in Adatbazis.DB.DbForintBer.POTLEK where L.POTAZON == kod select L).FirstOrDefault() == null)
                {
                    cell.ErrorText = "Nem létező kód érték!";
                    return;
                }
                // The combo cell's value is set to the int id, matching the items' Azon values.
                sor.Cells["PNEV"].Value = kod;
                sor.Cells["PNEV"].ErrorText = cell.ErrorText = "";
            }
            else if (oszlop == "MERTEK")
            {
                // An empty rate is accepted; only non-empty text has to parse.
                if (ertek != "")
                {
                    if (!Segedeszkoz.tryToDecimal(ertek))
                    {
                        cell.ErrorText = "Hibas érték!";
                        return;
                    }
                }
                cell.ErrorText = "";
                // The accepted text is rewritten in the same display format the grid loader uses.
                cell.Value = Segedeszkoz.toDecimalNull(ertek).toStringHu(0, 2);
            }
        }

        /// <summary>
        /// Copies a committed supplement row into its JOGPOTLEK entity in memory, with the same
        /// steps as the benefit grid. It skips the placeholder, fully empty rows and rows with cell
        /// errors. On the first valid commit it creates the entity, adds it to jogviszony.JOGPOTLEK
        /// and stores it in Tag.
        /// </summary>
        private void BerpotlekDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (BerpotlekDataGridView.Rows[e.RowIndex].IsNewRow) return;

            if (TeljesenUresSorTorles(BerpotlekDataGridView.Rows[e.RowIndex])) return;
            BerpotlekDataGridView.ValidateRowAllCells(e.RowIndex);
            if (!BerpotlekDataGridView.NincsSorHiba(e.RowIndex))
                return;
            JOGPOTLEK ep = (JOGPOTLEK)BerpotlekDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow sor = BerpotlekDataGridView.Rows[e.RowIndex];
            if (ep == null)
            {
                ep = new JOGPOTLEK();
                jogviszony.JOGPOTLEK.Add(ep);
                BerpotlekDataGridView.Rows[e.RowIndex].Tag = ep;
            }
            // An empty combo value becomes 0 before the cast, so the unboxing does not fail on
            // null.
            ep.POTAZON = (int)(((DataGridViewComboBoxCell)sor.Cells["PNEV"]).Value ?? 0);
            ep.POTMERT = Segedeszkoz.toDecimal(sor.Cells["MERTEK"].FormattedValue.ToString());
            ep.MODDATE = DateTime.Now; ep.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Runs when the supplement popup opened by F1 raises its close event. It saves, re-enables
        /// this form (F1 disabled it) and reloads, so edits made in the popup appear. Then it
        /// returns to the row remembered in PotlekAktivSorIndex and writes the popup's chosen id
        /// into that row.
        /// </summary>
        private void BerpotlekBezarva()
        {
            Adatbazis.DB.SaveDB();
            Enabled = true;
            //Újra töltjük a táblázatot, listát ha mégsem vették fel a bérpótlékot vagy esetlegesen módosítottak rajta hogy aktuális értékek mutatkozzanak.
            BerpotlekGridBetoltese(); BerpotlekGridComboBetoltese();

            // Reloading drops unsaved rows, so the remembered index is range checked, and -1 means
            // there was no current row. Example: the user was on the placeholder at index 3 with
            // three saved supplements. After the reload Count is 4, so index 3 is the placeholder
            // again.
            if (BerpotlekDataGridView.Rows.Count > PotlekAktivSorIndex && PotlekAktivSorIndex >= 0)
            {
                BerpotlekDataGridView.CurrentCell = BerpotlekDataGridView.Rows[PotlekAktivSorIndex].Cells["PKOD"];
                // Marking the placeholder dirty makes the grid start a real row from it, so the
                // chosen id below has a row to go into.
                if (BerpotlekDataGridView.CurrentRow.IsNewRow) BerpotlekDataGridView.NotifyCurrentCellDirty(true);
            }

            // -1 from the popup means no supplement was chosen, and then the row is left as it is.
            if (berpotlekokForm != null && berpotlekokForm.AktualisBerpotlekAzon != -1 && BerpotlekDataGridView.CurrentCell != null)
            {
                BerpotlekDataGridView.CurrentCell.OwningRow.Cells["PKOD"].Value = berpotlekokForm.AktualisBerpotlekAzon;
                BerpotlekDataGridView.CurrentCell.OwningRow.Cells["PNEV"].Value = berpotlekokForm.AktualisBerpotlekAzon;
            }

        }

        /// <summary>
        /// Handling this event keeps DataGridView from showing its default error dialog for cell
        /// data errors, such as a combo value with no matching item.
        /// </summary>
        private void BerpotlekDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Deletes one supplement row with the same rules as the benefit delete. A row with an
        /// entity is deleted from the database, saved and the grid reloaded. A row without an
        /// entity is removed only when SortIs is true and it is not the placeholder.
        /// </summary>
        private void PotlekTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
            {
                return;
            }
            if (sor.Tag != null)
            {
                JOGPOTLEK ep = (JOGPOTLEK)sor.Tag;
                if (ep != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(ep);
                    Adatbazis.DB.SaveDB();
                    BerpotlekGridBetoltese();
                }
            }
            else if (SortIs)
            {
                if (sor.IsNewRow) return;
                BerpotlekDataGridView.Rows.Remove(sor);
                return;
            }
        }

        /// <summary>
        /// Ignores the placeholder and the case of no current row. Otherwise it asks for
        /// confirmation, with No as the default button.
        /// </summary>
        private void BerpotlekTorlesButton_Click(object sender, EventArgs e)
        {
            if (BerpotlekDataGridView.CurrentRow == null || BerpotlekDataGridView.CurrentRow.IsNewRow) return;
            if (MsgBox.Show("Biztos hogy törli a kiválasztott bérpótlékot?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                PotlekTorlese(BerpotlekDataGridView.CurrentRow, true);
            }
        }

        /// <summary>
        /// Form-level key handling for the two grids. Ctrl+T presses the delete button of whichever
        /// grid is active, so the confirmation still applies. F1 finds the group box around the
        /// focused control and opens the matching lookup popup. F2 acts only in the benefits group.
        /// The method returns true in every case; whether the key was consumed is reported through
        /// e.Handled.
        /// </summary>
        private bool PotlekJuttat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control)
            {
                if (ActiveControl == EgyebJutDataGridView)
                {
                    e.Handled = true;
                    EgyJutTorlesButton.PerformClick();
                }
                else if (ActiveControl == BerpotlekDataGridView)
                {
                    e.Handled = true;
                    BerpotlekTorlesButton.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                Control szulo = SzuloKereso(this.ActiveControl, typeof(GroupBoxControl));
                if (szulo == EgyebJutGroupBox)
                {
                    // The row index is remembered so the close callback can return to this row
                    // after reloading; -1 means there is no current row.
                    EgyebJutUtolsoAktivSorIndex = EgyebJutDataGridView.CurrentRow == null ? -1 : EgyebJutDataGridView.CurrentRow.Index;
                    e.Handled = true;
                    egyebJuttatasokForm = new EgyebJuttatasokForm(true); // EgyebJuttatasokForm formhoz való hozzáférés
                    // The popup form is created in every case, but it is only wired up and shown
                    // when the grid has a current row.
                    if (EgyebJutDataGridView.CurrentRow != null)
                    {
                        // A saved row passes its benefit id so the popup can start on it.
                        if (EgyebJutDataGridView.CurrentCell.OwningRow.Tag != null)
                        {
                            egyebJuttatasokForm.AktualisEgyebJutAzon = ((JOGEJUT)EgyebJutDataGridView.CurrentCell.OwningRow.Tag).EGYEBAZ;
                        }
                        else
                        {
                            EgyebJutDataGridView.CurrentCell = EgyebJutDataGridView.CurrentRow.Cells["EKOD"];
                            // BeginEdit(false) opens the editor without selecting its contents.
                            EgyebJutDataGridView.BeginEdit(false);
                            //Hogy beúruljon alapból a legördülő lista első eleme
                            SendKeys.Send(" ");
                            // DoEvents lets the queued keystroke reach the open editor before
                            // EndEdit commits it.
                            Application.DoEvents();
                            EgyebJutDataGridView.EndEdit();
                        }
                        egyebJuttatasokForm.EgyebJuttatasokBezarEvent += new EgyebJuttatasokForm.EgyebJuttatasokBezarEventHandler(EgyebJuttatasokBezarva);
                        Enabled = false; //      a form nem várt működésének elkerülésére
                        PopupFormBeallitas(egyebJuttatasokForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
                    }
                }
                else if (szulo == BerpotlekGroupBox)
                {
                    // The row index is remembered for BerpotlekBezarva, which restores it after
                    // reloading; -1 means there is no current row.
                    PotlekAktivSorIndex = BerpotlekDataGridView.CurrentRow == null ? -1 : BerpotlekDataGridView.CurrentRow.Index;
                    e.Handled = true;
                    berpotlekokForm = new BerpotlekokForm(true);
                    if (BerpotlekDataGridView.CurrentRow != null)
                    {
                        // A saved row passes its supplement id so the popup can start on it.
                        if (BerpotlekDataGridView.CurrentCell.OwningRow.Tag != null)
                        {
                            berpotlekokForm.AktualisBerpotlekAzon = ((JOGPOTLEK)BerpotlekDataGridView.CurrentCell.OwningRow.Tag).POTAZON;
                        }
                        else
                        {
                            BerpotlekDataGridView.CurrentCell = BerpotlekDataGridView.CurrentRow.Cells["PKOD"];
                            // BeginEdit(false) opens the editor without selecting its contents.
                            BerpotlekDataGridView.BeginEdit(false);
                            //Hogy beúruljon alapból a legördülő lista első eleme
                            SendKeys.Send(" ");
                            // DoEvents lets the queued keystroke reach the open editor before
                            // EndEdit commits it.
                            Application.DoEvents();
                            BerpotlekDataGridView.EndEdit();
                        }
                        // Subscribing here ties the save, the re-enabling and the reload to the
                        // popup's close.
                        berpotlekokForm.BerPotlekokBezarEvent += new BerpotlekokForm.BerPotlekokBezarEventHandler(BerpotlekBezarva);
                        Enabled = false; //      a form nem várt működésének elkerülésére
                        PopupFormBeallitas(berpotlekokForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
                        // Focus is put back on the grid after the popup is set up.
                        this.ActiveControl = BerpotlekDataGridView;
                    }
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                Control szulo = SzuloKereso(this.ActiveControl, typeof(GroupBoxControl));
                if (szulo == EgyebJutGroupBox)
                {
                    IngatlamFormMegjelenit();
                }
            }
            return true; ;
        }
        #endregion

        #region SzocHoKedvezmenyekValidalasa
        /// <summary>
        /// Counts how many of seven discount boxes hold "I". More than one puts an error on the
        /// label, and otherwise the error is cleared. Example: "I" in both the researcher box and
        /// the protected-age box gives 2 and sets the error. Only the error provider is affected;
        /// nothing is cancelled.
        /// </summary>
        private void SzocHoKedvezmenyekValidalasa()
        {
            int szocsegfszami = 0;
            if (KutatoKedvChBox.Text == "I") szocsegfszami++;
            if (egyebKozcFoglTextBox.Text == "I") szocsegfszami++;
            if (doktorjeloltekUtaniKedvTextBox.Text == "I") szocsegfszami++;
            if (VedettKoruChBox.Text == "I") szocsegfszami++;
            if (MunkaeroPiacraChBox.Text == "I") szocsegfszami++;
            if (MunkaeroPiacra3GyerChBox.Text == "I") szocsegfszami++;
            if (MegvaltozottMunkakepessegChBox.Text == "I") szocsegfszami++;

            if (szocsegfszami > 1)
            {
                errorProviderAll.SetError(SzocHoKedvLabel, "Ezek a kedvezmények egymást kizárják, csak egy vehető igénybe!");
            }
            else
            {
                errorProviderAll.SetError(SzocHoKedvLabel, "");
            }
        }
        #endregion

        #region Szakképzési Szerz
        /// <summary>
        /// With "I" it shows the type, Mt and non-dual fields. Otherwise it hides every dependent
        /// field and resets the values: type to "X", Mt to "N", the Mt wage to zero and the rest to
        /// empty. The Mt-dependent wage and exemption fields are hidden here too, because setting
        /// the Mt text does not run that box's own Validating handler.
        /// </summary>
        private void SzakkepzesiSzerzChBox_Validating(object sender, CancelEventArgs e)
        {
            if (SzakkepzesiSzerzChBox.Text == "I")
            {
                SzakkepzesiSzerzTipuslChBox.Enabled = true;
                SzakkepzesiSzerzTipuslChBox.Visible = true;
                SzakkepzesiSzerzTipuslLabel.Enabled = true;
                SzakkepzesiSzerzTipuslLabel.Visible = true;
                SzakkepzesiSzerzMtChBox.Enabled = true;
                SzakkepzesiSzerzMtChBox.Visible = true;
                SzakkepzesiSzerzMtLabel.Enabled = true;
                SzakkepzesiSzerzMtLabel.Visible = true;
                SzakkepzesiSzerzNemDualChBox.Enabled = true;
                SzakkepzesiSzerzNemDualChBox.Visible = true;
                SzakkepzesiSzerzNemDualLabel.Enabled = true;
                SzakkepzesiSzerzNemDualLabel.Visible = true;
            }
            else
            {
                SzakkepzesiSzerzTipuslChBox.Text = "X";
                SzakkepzesiSzerzTipuslChBox.Enabled = false;
                SzakkepzesiSzerzTipuslChBox.Visible = false;
                SzakkepzesiSzerzTipuslLabel.Enabled = false;
                SzakkepzesiSzerzTipuslLabel.Visible = false;
                SzakkepzesiSzerzMtChBox.Text = "N";
                SzakkepzesiSzerzMtChBox.Enabled = false;
                SzakkepzesiSzerzMtChBox.Visible = false;
                SzakkepzesiSzerzMtLabel.Enabled = false;
                SzakkepzesiSzerzMtLabel.Visible = false;
                SzakkepzesiSzerzMtBereLabel.Enabled = false;
                SzakkepzesiSzerzMtBereLabel.Visible = false;
                SzakkepzesiSzerzMtBereCalcBox.Enabled = false;
                SzakkepzesiSzerzMtBereCalcBox.Visible = false;
                SzakkepzesiSzerzMtBereCalcBox.ValueDecimal = decimal.Zero;
                SzakkepzesiSzerzMtSzochoMentesLabel.Enabled = false;
                SzakkepzesiSzerzMtSzochoMentesLabel.Visible = false;
                SzakkepzesiSzerzMtSzochoMentesChBox.Enabled = false;
                SzakkepzesiSzerzMtSzochoMentesChBox.Visible = false;
                SzakkepzesiSzerzMtSzochoMentesChBox.Text = "";
                SzakkepzesiSzerzNemDualChBox.Text = "";
                SzakkepzesiSzerzNemDualChBox.Enabled = false;
                SzakkepzesiSzerzNemDualChBox.Visible = false;
                SzakkepzesiSzerzNemDualLabel.Enabled = false;
                SzakkepzesiSzerzNemDualLabel.Visible = false;
            }
            // Called in both branches, after the fields have been set.
            AlapertAlkMinKodokBeallitasa();
        }

        /// <summary>
        /// With "I" it shows the Mt wage and exemption fields. Otherwise it hides them, zeroes the
        /// wage and empties the exemption box, so hidden fields keep no values.
        /// </summary>
        private void SzakkepzesiSzerzMtChBox_Validating(object sender, CancelEventArgs e)
        {
            if (SzakkepzesiSzerzMtChBox.Text == "I")
            {
                SzakkepzesiSzerzMtBereLabel.Enabled = true;
                SzakkepzesiSzerzMtBereLabel.Visible = true;
                SzakkepzesiSzerzMtBereCalcBox.Enabled = true;
                SzakkepzesiSzerzMtBereCalcBox.Visible = true;
                SzakkepzesiSzerzMtSzochoMentesLabel.Enabled = true;
                SzakkepzesiSzerzMtSzochoMentesLabel.Visible = true;
                SzakkepzesiSzerzMtSzochoMentesChBox.Enabled = true;
                SzakkepzesiSzerzMtSzochoMentesChBox.Visible = true;
            }
            else
            {
                SzakkepzesiSzerzMtBereLabel.Enabled = false;
                SzakkepzesiSzerzMtBereLabel.Visible = false;
                SzakkepzesiSzerzMtBereCalcBox.Enabled = false;
                SzakkepzesiSzerzMtBereCalcBox.Visible = false;
                SzakkepzesiSzerzMtBereCalcBox.ValueDecimal = decimal.Zero;
                SzakkepzesiSzerzMtSzochoMentesLabel.Enabled = false;
                SzakkepzesiSzerzMtSzochoMentesLabel.Visible = false;
                SzakkepzesiSzerzMtSzochoMentesChBox.Enabled = false;
                SzakkepzesiSzerzMtSzochoMentesChBox.Visible = false;
                SzakkepzesiSzerzMtSzochoMentesChBox.Text = "";
            }

        }
        private void SzakkepzesiSzerzMtBereCalcBox_Enter(object sender, EventArgs e)
        {
            // The tooltip is placed just below the box, with the y offset equal to its height.
            toolTip.Show("Szakképzési munkaszerződés alapbére, amely speciális szabályok szerint adózik.", SzakkepzesiSzerzMtBereCalcBox, 0, SzakkepzesiSzerzMtBereCalcBox.Height);
        }

        #endregion

        #region Szoc
        /// <summary>
        /// Returns early when KellEMutatni is false for the box. Otherwise it shows the from/to
        /// dates on "I". On anything else it hides them and clears their text and errors, so a
        /// hidden field keeps neither a stale date nor a stale error. The discount count is then
        /// rechecked.
        /// </summary>
        private void MegvaltozottMunkakepessegChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegChBox))
                return;
            if (MegvaltozottMunkakepessegChBox.Text == "I")
            {
                MegvaltozottMunkakepessegIGLabel.Enabled = true;
                MegvaltozottMunkakepessegIGLabel.Visible = true;
                MegvaltozottMunkakepessegIGTextBox.Enabled = true;
                MegvaltozottMunkakepessegIGTextBox.Visible = true;
                MegvaltozottMunkakepessegTOLLabel.Enabled = true;
                MegvaltozottMunkakepessegTOLLabel.Visible = true;
                MegvaltozottMunkakepessegTolTextBox.Enabled = true;
                MegvaltozottMunkakepessegTolTextBox.Visible = true;
            }
            else
            {
                MegvaltozottMunkakepessegIGLabel.Enabled = false;
                MegvaltozottMunkakepessegIGLabel.Visible = false;
                MegvaltozottMunkakepessegIGTextBox.Enabled = false;
                MegvaltozottMunkakepessegIGTextBox.Visible = false;
                MegvaltozottMunkakepessegTOLLabel.Enabled = false;
                MegvaltozottMunkakepessegTOLLabel.Visible = false;
                MegvaltozottMunkakepessegTolTextBox.Enabled = false;
                MegvaltozottMunkakepessegTolTextBox.Visible = false;
                MegvaltozottMunkakepessegTolTextBox.Text = "";
                errorProviderAll.SetError(MegvaltozottMunkakepessegTolTextBox, "");
                MegvaltozottMunkakepessegIGTextBox.Text = "";
                errorProviderAll.SetError(MegvaltozottMunkakepessegIGTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        private void MegvaltozottMunkakepessegTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegTolTextBox))
                return;
            // The date is checked first, then its order against the to-date. True tells
            // TolIgDatumEllenorzes that the from-box is the one being validated.
            DatumValidalas(MegvaltozottMunkakepessegTolTextBox, errorProviderAll, false, false);
            //Viszonyítjuk és ugyanakkor ugyanazt az üzenetet kapjuk ha pl. csak változtatjuk a tol-igdátumot egymás után.
            TolIgDatumEllenorzes(MegvaltozottMunkakepessegTolTextBox, MegvaltozottMunkakepessegIGTextBox, true, errorProviderAll);
        }

        private void MegvaltozottMunkakepessegIGTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegIGTextBox))
                return;
            // False tells TolIgDatumEllenorzes that the to-box is the one being validated.
            DatumValidalas(MegvaltozottMunkakepessegIGTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(MegvaltozottMunkakepessegTolTextBox, MegvaltozottMunkakepessegIGTextBox, false, errorProviderAll);
        }



        /// <summary>
        /// Uses the same show, hide and clear pattern for the foreign-related date pair. This box
        /// is not one of the seven discounts counted, so no recount follows.
        /// </summary>
        private void egyebKulfTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfTextBox))
                return;
            if (egyebKulfTextBox.Text == "I")
            {
                egyebKulfTolTextBox.Enabled = true;
                egyebKulfTolTextBox.Visible = true;
                egyebKulfTolLabel.Enabled = true;
                egyebKulfTolLabel.Visible = true;
                egyebKulfIgTextBox.Enabled = true;
                egyebKulfIgTextBox.Visible = true;
                egyebKulfigLabel.Enabled = true;
                egyebKulfigLabel.Visible = true;
            }
            else
            {
                egyebKulfTolTextBox.Enabled = false;
                egyebKulfTolTextBox.Visible = false;
                egyebKulfTolLabel.Enabled = false;
                egyebKulfTolLabel.Visible = false;
                egyebKulfIgTextBox.Enabled = false;
                egyebKulfIgTextBox.Visible = false;
                egyebKulfigLabel.Enabled = false;
                egyebKulfigLabel.Visible = false;
                egyebKulfTolTextBox.Text = "";
                errorProviderAll.SetError(egyebKulfTolTextBox, "");
                egyebKulfIgTextBox.Text = "";
                errorProviderAll.SetError(egyebKulfIgTextBox, "");
            }
        }

        private void egyebKulfTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfTolTextBox))
                return;
            // Unlike the disability dates, true is passed as the third DatumValidalas argument for
            // this pair.
            DatumValidalas(egyebKulfTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(egyebKulfTolTextBox, egyebKulfIgTextBox, true, errorProviderAll);
        }

        private void egyebKulfIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfIgTextBox))
                return;
            DatumValidalas(egyebKulfIgTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(egyebKulfTolTextBox, egyebKulfIgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// On "I" it shows the date field. Otherwise it hides the field and clears its text and
        /// error. In both cases the discount count is rechecked.
        /// </summary>
        private void doktorjeloltekUtaniKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(doktorjeloltekUtaniKedvTextBox))
                return;
            if (doktorjeloltekUtaniKedvTextBox.Text == "I")
            {
                doktorjeloltekUtaniKedvMDateTextBox.Enabled = true;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = true;
                doktorjeloltekUtaniKedvMDateLabel.Enabled = true;
                doktorjeloltekUtaniKedvMDateLabel.Visible = true;
            }
            else
            {
                doktorjeloltekUtaniKedvMDateTextBox.Enabled = false;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = false;
                doktorjeloltekUtaniKedvMDateLabel.Enabled = false;
                doktorjeloltekUtaniKedvMDateLabel.Visible = false;
                doktorjeloltekUtaniKedvMDateTextBox.Text = "";
                errorProviderAll.SetError(doktorjeloltekUtaniKedvMDateTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// On "I" it shows the date box and its label. Otherwise it hides them and clears the box
        /// and its error, then rechecks the discount count.
        /// </summary>
        private void KutatoKedvChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(KutatoKedvChBox))
                return;
            if (KutatoKedvChBox.Text == "I")
            {
                KutatoKedvLabel.Visible = true;
                KutatoKedvLabel.Enabled = true;
                KutatoKedvMTextBox.Enabled = true;
                KutatoKedvMTextBox.Visible = true;
            }
            else
            {
                KutatoKedvLabel.Visible = false;
                KutatoKedvMTextBox.Enabled = false;
                KutatoKedvMTextBox.Visible = false;
                KutatoKedvMTextBox.Text = "";
                errorProviderAll.SetError(KutatoKedvMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// A shared handler that validates only enabled MaskedTextBox senders, so hidden or
        /// disabled date fields raise no error.
        /// </summary>
        private void MTextBoxKotelezo_Validating(object sender, CancelEventArgs e)
        {
            if (sender is MaskedTextBox && ((MaskedTextBox)sender).Enabled)
            {
                DatumValidalas((MaskedTextBox)sender, errorProviderAll, false, false);
            }
        }

        /// <summary>
        /// Only the discount count is rechecked; there are no dependent fields.
        /// </summary>
        private void egyebKozcFoglTextBox_Validating(object sender, CancelEventArgs e)
        {
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Only the discount count is rechecked; there are no dependent fields.
        /// </summary>
        private void SzakkepzattsegetNemIgenyloChBox_Validating(object sender, CancelEventArgs e)
        {
            SzocHoKedvezmenyekValidalasa();
        }

        private void szocSzovTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(szocSzovTolTextBox))
                return;
            // The third argument is true when the cooperative box is not "I".
            DatumValidalas(szocSzovTolTextBox, errorProviderAll, szocSzovTextBox.Text != "I", false);
        }

        /// <summary>
        /// Shows or hides the cooperative start date and clears it when hidden. It presets two list
        /// selections for a relationship not yet flagged as a cooperative member, then refreshes
        /// eltarottPanel in both branches.
        /// </summary>
        private void szocSzovTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(szocSzovTextBox))
                return;

            if (szocSzovTextBox.Text == "I")
            {
                szocSzovTolTextBox.Enabled = true;
                szocSzovTolTextBox.Visible = true;
                szocSzovTolLabel.Enabled = true;
                szocSzovTolLabel.Visible = true;
            }
            else
            {
                szocSzovTolTextBox.Enabled = false;
                szocSzovTolTextBox.Visible = false;
                szocSzovTolLabel.Enabled = false;
                szocSzovTolLabel.Visible = false;
                szocSzovTolTextBox.Text = "";
                errorProviderAll.SetError(szocSzovTolTextBox, "");
            }
            if (szocSzovTextBox.Text == "I")
            {
                // GetValueOrDefault treats a null flag as false, so the preset also applies when
                // membership is unknown.
                if (!jogviszony.SzocSzovetkezetTagja.GetValueOrDefault())
                {
                    nyenyiListaControl.KivalasztottAzon = "17";
                    jogcimListaControl.KivalasztottAzon = "1110";
                }
            }

            // The panel receives the current employment type and mode selections together with the
            // cooperative flag.
            eltarottPanel.Frissit(
                jogviszony,
                foglJellListaControl.KivalasztottAzon,
                foglModListaControl.KivalasztottAzon,
                szocSzovTextBox.Text == "I");
        }
        #endregion
    }
}
