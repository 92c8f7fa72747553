/*
 * Validating, Leave, Enter and grid handlers for this part of JogviszonyTorzsForm check field
 * values, write messages into errorProviderAll or into grid cell ErrorText, and show or hide
 * dependent controls based on other fields. Most handlers first ask KellEMutatni about their own
 * control and do nothing when it returns false. Two grids are filled from the jogviszony's
 * HuzamosTavollet and EHAVIBER collections, and each row's Tag holds its entity. HTavolGridView
 * row validation copies checked values back into that entity, creating and adding one when the Tag
 * is empty, while deletion removes it through Adatbazis.DB and reloads the grid. Handlers read
 * each other's state, such as errors already set on belepDatumTextBox and the previous
 * eltMunkrnTextBox text kept in elzozoeltMunkrnTextBox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.Entity;

using ClassExtensions;



namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// Checks kilepDatumTextBox in stages. Each later stage reads errorProviderAll.GetError
        /// back and runs only if no message is set yet, and a later SetError replaces an earlier
        /// one. The handler ends by showing or hiding the controls that depend on a parsed date.
        /// </summary>
        private void kilepDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // When KellEMutatni returns false, the handler returns at once and leaves both the
            // errors and the visibility of the dependent controls as they are.
            if (!KellEMutatni(kilepDatumTextBox, false))
            {
                return;
            }

            // The third argument is true only when the box does not have the KotelezoHatterSzin
            // background. A result of DateTime.MinValue is what every check below treats as "no
            // valid date".
            DateTime Kilepes = DatumValidalas(kilepDatumTextBox, errorProviderAll, !(kilepDatumTextBox.BackColor == Properties.Settings.Default.KotelezoHatterSzin), false);

            // Its return value is not used. It receives errorProviderAll and runs before the
            // GetError checks below.
            TolIgDatumEllenorzes(utolsoMnapTextBox, kilepDatumTextBox, false, errorProviderAll, null);
            // For EgyszerusitettFoglalkoztats6, the year must be within one of
            // Globalis.SzamfejtesiEvInt. With a tárgyév Y, years Y-1, Y and Y+1 pass, and Y-2 or
            // Y+2 set the error.
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && errorProviderAll.GetError(kilepDatumTextBox) == "" && Kilepes != DateTime.MinValue)
            {
                if (Kilepes.Year < Globalis.SzamfejtesiEvInt - 1 || Kilepes.Year > Globalis.SzamfejtesiEvInt + 1)
                {
                    errorProviderAll.SetError(kilepDatumTextBox, "Csak a tárgyév +/-1 évre lehet dátumot rögzíteni!");
                }
            }
            // Only for EgyszerusitettFoglalkoztats6 combined with Alkalmi6, and only when both
            // dates parse without errors. belepDatumTextBox is read with a null provider, so this
            // check never writes an error onto that box. A NaptariNapokSzama result above 5 sets
            // the error.
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.Alkalmi6 &&
                errorProviderAll.GetError(belepDatumTextBox) == "" && errorProviderAll.GetError(kilepDatumTextBox) == "" &&
                DatumValidalas(belepDatumTextBox, null, true, false) != DateTime.MinValue &&
                Kilepes != DateTime.MinValue && Segedeszkoz.NaptariNapokSzama(DatumValidalas(belepDatumTextBox, null, true, false), Kilepes) > 5)
            {
                errorProviderAll.SetError(kilepDatumTextBox, "Az alkalmi munka maximum 5 egybefüggő nap lehet.!");
            }
            // Compares the date with the jogviszony's SZAMFEJT records. Records with HOKOZI false
            // must end no later than Kilepes, and records with HOKOZI true must start no later
            // than it. If both checks fail, the second message is the one left on the box.
            if (Kilepes != DateTime.MinValue && errorProviderAll.GetError(kilepDatumTextBox).NullOrEmpty())
            {
                if (jogviszony.SZAMFEJT.Where(s => s.HOKOZI == false).Any(s => s.SzamfejtesVeg > Kilepes))
                {
                    errorProviderAll.SetError(kilepDatumTextBox, "Nem lehet korábbi a kilépés mint a legutolsó számfejtés vége!");
                }
                if (jogviszony.SZAMFEJT.Where(s => s.HOKOZI == true).Any(s => s.SzamfejtesKezdet > Kilepes))
                {
                    errorProviderAll.SetError(kilepDatumTextBox, "Nem lehet korábbi a kilépés mint a legutolsó előleg számfejtés kezdete!");
                }
            }
            // Kilépés oka and utolsó munkanap are shown only when a date parsed and KellEMutatni
            // allows kilepOkListaControl.
            if (Kilepes != DateTime.MinValue && KellEMutatni(kilepOkListaControl, false))
            {
                KilepesOkaLabel.Visible = true;
                KilepesOkaLabel.Enabled = true;
                kilepOkListaControl.Visible = true;
                kilepOkListaControl.Enabled = true;
                UtolsoMunkanapLabel.Visible = true;
                UtolsoMunkanapLabel.Enabled = true;
                utolsoMnapTextBox.Visible = true;
                utolsoMnapTextBox.Enabled = true;
            }
            else
            {
                KilepesOkaLabel.Visible = false;
                KilepesOkaLabel.Enabled = false;
                kilepOkListaControl.Visible = false;
                kilepOkListaControl.Enabled = false;
                UtolsoMunkanapLabel.Visible = false;
                UtolsoMunkanapLabel.Enabled = false;
                utolsoMnapTextBox.Visible = false;
                utolsoMnapTextBox.Enabled = false;
                utolsoMnapTextBox.Text = "";
                errorProviderAll.SetError(utolsoMnapTextBox, "");
            }
        }

        /// <summary>
        /// Checks the jogviszony number. An empty or unparsable value (null from toIntNull) is an
        /// error only for UjJogviszony. For an existing jogviszony, null continues because the
        /// lifted comparison null &lt; 1 is false in C#.
        /// </summary>
        private void jogvSorszamTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(jogvSorszamTextBox, false))
            {
                return;
            }
            int? sorszam = Segedeszkoz.toIntNull(jogvSorszamTextBox.Text);
            if (sorszam == null && UjJogviszony)
            {
                errorProviderAll.SetError(jogvSorszamTextBox, "Kötelező kitölteni!");
                return;
            }
            // Catches 0 and negative numbers. The message refers to zero, but any value below 1
            // triggers it.
            if (sorszam < 1)
            {
                errorProviderAll.SetError(jogvSorszamTextBox, "Nem lehet nulla!");
                return;
            }
          
            // The current jogviszony is excluded by reference, so re-validating its own unchanged
            // number does not count as a duplicate.
            if (szemely.JOGVISZONY.Any(j => j.JogviszonySorszama == sorszam && j != jogviszony))
            {
                errorProviderAll.SetError(jogvSorszamTextBox, "A személynek van már egyező sorszámú jogviszonya!");
                return;
            }
            errorProviderAll.SetError(jogvSorszamTextBox, "");           
        }

        /// <summary>
        /// Copies the kilépés text into utolsoMnapTextBox only when the kilépés date parses and the
        /// last working day does not, so a date the user already entered is never overwritten. The
        /// raw Text is copied, not a reformatted date.
        /// </summary>
        private void kilepDatumTextBox_Leave(object sender, EventArgs e)
        {
            if (DateTime.MinValue != DatumValidalas(kilepDatumTextBox, null, true, false) && DateTime.MinValue == DatumValidalas(utolsoMnapTextBox, null, true, false))
            {
                utolsoMnapTextBox.Text = kilepDatumTextBox.Text;
            }
        }

        /// <summary>
        /// Requires the last working day to lie between belépés and kilépés, with both ends allowed
        /// because the comparisons are strict. If kilépés does not parse, nothing is checked. If
        /// belépés does not parse, it reads as DateTime.MinValue and the lower bound can never
        /// fail.
        /// </summary>
        private void utolsoMnapTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(utolsoMnapTextBox, false))
            {
                return;
            }

            if (DatumValidalas(kilepDatumTextBox, null, true, false) == DateTime.MinValue)
            {
                return;
            }
            DateTime TolDatum = DatumValidalas(utolsoMnapTextBox, errorProviderAll, true, false);
            // When the own date does not parse, only the message written by DatumValidalas through
            // errorProviderAll remains.
            if (TolDatum != DateTime.MinValue)
            {
                if (TolDatum > DatumValidalas(kilepDatumTextBox, null, true, false))
                {
                    errorProviderAll.SetError(utolsoMnapTextBox, "Az utolsó munkanap nem lehet a kilépési dátum után!");
                }
                else if (TolDatum < DatumValidalas(belepDatumTextBox, null, true, false))
                {
                    errorProviderAll.SetError(utolsoMnapTextBox, "Az utolsó munkanap nem lehet a belépési dátum előtt!");
                }
                else
                {
                    errorProviderAll.SetError(utolsoMnapTextBox, "");
                }
            }
        }

        /// <summary>
        /// With Atutalas2 (transfer), the handler shows the person's formatted BANKSZ and the
        /// közlemény field. With any other payment method, those controls are hidden.
        /// </summary>
        private void berfizListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(berfizListaControl, false))
            {
                return;
            }
            if (berfizListaControl.KivalasztottAzon == Allando.BerfizetesModja.Atutalas2)
            {
                SzamlaszamSzamLabel.Visible = true;
                SzamlaszamSzamLabel.Enabled = true;
                szamlaszamLabel.Visible = true;
                szamlaszamLabel.Enabled = true;
                // A null KulfoldiBankszFormatum is treated as false, so the account number then
                // uses the domestic formatting.
                SzamlaszamSzamLabel.Text = Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ, false, szemely.KulfoldiBankszFormatum ?? false);
                KozlemenyTextBox.Visible = true;
                KozlemenyTextBox.Enabled = true;
                KozlemenyLabel.Visible = true;
                KozlemenyLabel.Enabled = true;
            }
            else
            {
                SzamlaszamSzamLabel.Visible = false;
                szamlaszamLabel.Visible = false;
                KozlemenyTextBox.Visible = false;
                KozlemenyTextBox.Enabled = false;
                KozlemenyLabel.Visible = false;
                KozlemenyLabel.Enabled = false;
            }

        }

        /// <summary>
        /// Unlike the other date boxes, these two pass true as the last argument. The Enter
        /// tooltips describe their content as hour:minute. The returned value is discarded, and
        /// only the error-provider effect matters.
        /// </summary>
        private void mIdoKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(mIdoKezdTextBox, false))
            {
                return;
            }
            DatumValidalas(mIdoKezdTextBox, errorProviderAll, true, true);
        }

        private void mIdoVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(mIdoVegTextBox, false))
            {
                return;
            }
            DatumValidalas(mIdoVegTextBox, errorProviderAll, true, true);
        }

        /// <summary>
        /// Text "X" turns on the work-time frame fields (eltKeret, MunkKeretKezdet). Any other
        /// value hides them and resets their values and errors.
        /// </summary>
        private void eltMunkrnTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(eltMunkrnTextBox, false))
            {
                return;
            }
            if (eltMunkrnTextBox.Text == "X")
            {
                eltKeretTextBox.Enabled = true;
                eltKeretTextBox.Visible = true;
                eltKeretLabel.Enabled = true;
                eltKeretLabel.Visible = true;
                MunkKeretKezdetLabel.Enabled = true;
                MunkKeretKezdetLabel.Visible = true;
                MunkKeretKezdetTextBox.Enabled = true;
                MunkKeretKezdetTextBox.Visible = true;
                // For SzakmunkasTanulo3, the BeosztasNelkOrakKezelese option is hidden and forced
                // to "N" even when "X" is set.
                if (foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    BeosztasNelkOrakKezeleseChBox.Enabled = true;
                    BeosztasNelkOrakKezeleseChBox.Visible = true;
                    BeosztasNelkOrakKezeleseLabel.Enabled = true;
                    BeosztasNelkOrakKezeleseLabel.Visible = true;
                    // The default "I" is written only when the stored jogviszony.ELTERO is false
                    // or null and the previous text was not "X". In other words, it is written
                    // only when the field has just switched to "X", so a user's later "N" survives
                    // re-validation.
                    if (!jogviszony.ELTERO.GetValueOrDefault() && elzozoeltMunkrnTextBox != "X")
                    {
                        BeosztasNelkOrakKezeleseChBox.Text = "I";
                    }

                }
                else
                {
                    BeosztasNelkOrakKezeleseChBox.Enabled = false;
                    BeosztasNelkOrakKezeleseChBox.Visible = false;
                    BeosztasNelkOrakKezeleseLabel.Enabled = false;
                    BeosztasNelkOrakKezeleseLabel.Visible = false;
                    BeosztasNelkOrakKezeleseChBox.Text = "N";
                }
            }
            else
            {
                eltKeretTextBox.Enabled = false;
                eltKeretTextBox.Visible = false;
                eltKeretLabel.Enabled = false;
                eltKeretLabel.Visible = false;
                MunkKeretKezdetLabel.Enabled = false;
                MunkKeretKezdetLabel.Visible = false;
                MunkKeretKezdetTextBox.Enabled = false;
                MunkKeretKezdetTextBox.Visible = false;
                BeosztasNelkOrakKezeleseChBox.Enabled = false;
                BeosztasNelkOrakKezeleseChBox.Visible = false;
                BeosztasNelkOrakKezeleseLabel.Enabled = false;
                BeosztasNelkOrakKezeleseLabel.Visible = false;
                BeosztasNelkOrakKezeleseChBox.Text = "N";
                MunkKeretKezdetTextBox.Text = "";
                errorProviderAll.SetError(MunkKeretKezdetTextBox, "");
            }
            // Saved after every run so the next validation can tell whether the value has just
            // changed to "X".
            elzozoeltMunkrnTextBox = eltMunkrnTextBox.Text;
        }

        /// <summary>
        /// havibér and órabér exclude each other: a value other than "0" here sets the other box to
        /// "0". The pair handler below does the reverse.
        /// </summary>
        private void haviberTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(haviberTextBox, false))
            {
                return;
            }
            if (haviberTextBox.Value != "0")
            {
                oraBerTextBox.Value = "0";
            }
        }

        private void oraBerTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(oraBerTextBox, false))
            {
                return;
            }
            if (oraBerTextBox.Value != "0")
            {
                haviberTextBox.Value = "0";
            }
        }

        /// <summary>
        /// Accepts values from above 0 up to 168, the hours in a seven-day week. SzakmunkasTanulo3
        /// and EgyszerusitettFoglalkoztats6 may also have 0 or less. For example, 40 always passes,
        /// 0 passes only for those two, and 170 always fails.
        /// </summary>
        private void hetiMunkaidoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(hetiMunkaidoTextBox, false))
            {
                return;
            }
            if (hetiMunkaidoTextBox.ValueDecimal > 168)
            {
                errorProviderAll.SetError(hetiMunkaidoTextBox, "Hibás érték!");
            }
            else if (hetiMunkaidoTextBox.ValueDecimal <= 0 && foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                && foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                errorProviderAll.SetError(hetiMunkaidoTextBox, "Hibás érték!");
            }
            else
            {
                errorProviderAll.SetError(hetiMunkaidoTextBox, "");
            }
        }

        /// <summary>
        /// The year-month entry gets ".01" appended to form a full date. If DatumDBFormara returns
        /// null, the entry is an error, unless the mask has no typed positions. An empty field
        /// stays valid and, according to its tooltip, means a frame starting on 1 January.
        /// </summary>
        private void MunkKeretKezdetTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkKeretKezdetTextBox, false))
            {
                return;
            }
            if (DatumDBFormara(MunkKeretKezdetTextBox.Text + ".01") == null && MunkKeretKezdetTextBox.MaskedTextProvider.AssignedEditPositionCount != 0)
            {
                errorProviderAll.SetError(MunkKeretKezdetTextBox, "Hibás adat, EEEE.HH formában érvényes évet és hónapot kell megadni!");
            }
            else
            {
                errorProviderAll.SetError(MunkKeretKezdetTextBox, "");
            }
        }

        /// <summary>
        /// Runs without a KellEMutatni check. ostermHavJarAlap is hidden, and its error cleared,
        /// only for elozo8mill "I" together with magJarAlap "N". OstermMagasabb is visible whenever
        /// magJarAlap is not "N".
        /// </summary>
        private void elozo8millTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (elozo8millTextBox.Text == "I" && magJarAlapTextBox.Text == "N")
            {
                ostermHavJarAlapLabel.Enabled = false;
                ostermHavJarAlapLabel.Visible = false;
                ostermHavJarAlapTextBox.Enabled = false;
                ostermHavJarAlapTextBox.Visible = false;
                errorProviderAll.SetError(ostermHavJarAlapTextBox, "");
            }
            else
            {
                ostermHavJarAlapLabel.Enabled = true;
                ostermHavJarAlapLabel.Visible = true;
                ostermHavJarAlapTextBox.Enabled = true;
                ostermHavJarAlapTextBox.Visible = true;
            }

            if (magJarAlapTextBox.Text == "N")
            {
                OstermMagasabbLista.Enabled = false;
                OstermMagasabbLista.Visible = false;
                OstermMagasabbLabel.Enabled = false;
                OstermMagasabbLabel.Visible = false;
            }
            else
            {
                OstermMagasabbLista.Enabled = true;
                OstermMagasabbLista.Visible = true;
                OstermMagasabbLabel.Enabled = true;
                OstermMagasabbLabel.Visible = true;
            }
        }

        /// <summary>
        /// Runs after validation has completed. A negative amount is flagged only when magJarAlap
        /// is "I", and in every other case the error is cleared.
        /// </summary>
        private void ostermHavJarAlapTextBox_Validated(object sender, EventArgs e)
        {
            if (!KellEMutatni(ostermHavJarAlapTextBox, false))
            {
                return;
            }
            if (magJarAlapTextBox.Text == "I" && ostermHavJarAlapTextBox.ValueDecimal < 0)
            {
                errorProviderAll.SetError(ostermHavJarAlapTextBox, "Nem lehet negatív összeg!");
            }
            else
            {
                errorProviderAll.SetError(ostermHavJarAlapTextBox, "");
            }
        }

        /// <summary>
        /// "I" forces elozo8millTextBox to "N" and locks it. Setting Text does not raise that box's
        /// Validating event, so the ostermHavJarAlap visibility is updated only when
        /// elozo8millTextBox_Validating runs next.
        /// </summary>
        private void MgostNemJarulekkotChBox_Validating(object sender, CancelEventArgs e)
        {
            if (MgostNemJarulekkotChBox.Text == "I")
            {
                elozo8millTextBox.Enabled = false;
                elozo8millTextBox.Text = "N";
            }
            else
            {
                elozo8millTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds HTavolGridView from jogviszony.HuzamosTavollet, sorted by DATUMTOL. The combo
        /// items are loaded first so each TAVOKAZ written into a row has a matching item. The
        /// placeholder 0 in the third column is then replaced with the real TAVOKAZ.
        /// </summary>
        private void HuzamosTavolletDataGridBetoltese()
        {
            try
            {
                HTavolGridView.Rows.Clear();
                HTavolGridComboBetoltese();
                foreach (HuzamosTavollet hTav in jogviszony.HuzamosTavollet.OrderBy(h => h.DATUMTOL))
                {
                    String HTAVOLLETTOL = hTav.DATUMTOL.toStringSpecHu();
                    String HTAVOLLETIG = hTav.DATUMIG.toStringSpecHu();
                    int ujSorIndex = HTavolGridView.Rows.Add(new Object[] { HTAVOLLETTOL, HTAVOLLETIG, 0 });
                    HTavolGridView.Rows[ujSorIndex].Cells[TAVOLLETOKA.Index].Value = hTav.TAVOKAZ;
                    // The Tag links the row to its entity. Row validation updates this object, and
                    // deletion removes it through the Tag.
                    HTavolGridView.Rows[ujSorIndex].Tag = hTav;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a huzamos távollét táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the TAVOLLETOKA combo column with w&lt;int,string&gt; items built from TAVOK
        /// records whose FIZETETT is false. ValueMember and DisplayMember name the Azon and Szoveg
        /// members.
        /// </summary>
        private void HTavolGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)HTavolGridView.Columns[TAVOLLETOKA.Index];
                col.Items.Clear();
                col.ValueMember = "Azon";
                col.DisplayMember = "Szoveg";

                foreach (TAVOK tav in Adatbazis.DB.DbForintBer.TAVOK.Where(t => t.FIZETETT == false))
                {
                    // TAVOKAZ 1000 is offered only when Szamfejtes.EgyeniVallalkozoSajatmaga
                    // returns true for this jogviszony. Every other code is always added.
                    if (Szamfejtes.EgyeniVallalkozoSajatmaga(jogviszony) || tav.TAVOKAZ != 1000)
                    {
                        col.Items.Add(new w<int, string>(tav.TAVOKAZ, tav.NEV));
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes the current row after a Yes/No question whose default button is No. The
        /// placeholder new row and an absent current row are ignored.
        /// </summary>
        private void HTavolletTorlesButton_Click(object sender, EventArgs e)
        {
            if (HTavolGridView.CurrentRow == null || HTavolGridView.CurrentRow.IsNewRow)
            {
                return;
            }

            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                HuzamosTavolletTorlese(HTavolGridView.CurrentRow, true);
            }
        }

        /// <summary>
        /// Checks one cell using its formatted text. The távollét oka must not be empty, the start
        /// date is checked with false and the end date with true. A valid date is rewritten into
        /// toStringSpecHu form, so the row-level parsing sees a uniform format.
        /// </summary>
        private void HTavolGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (HTavolGridView.Rows[e.RowIndex].IsNewRow) return;

            DataGridViewCell cell = HTavolGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            String k = cell.FormattedValue != null ? cell.FormattedValue.ToString() : "";

            if (e.ColumnIndex == TAVOLLETOKA.Index)
            {
                if (k == "")
                {
                    cell.ErrorText = "A mező nem lehet üres!";
                    return;
                }
                cell.ErrorText = "";
            }
            else if (e.ColumnIndex == HTAVOLLETTOL.Index)
            {
                if (!Segedeszkoz.DatumEllenorzes(k, false))
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
                cell.Value = Segedeszkoz.DatumStringbol(k).toStringSpecHu();
            }
            else if (e.ColumnIndex == HTAVOLLETIG.Index)
            {
                if (!Segedeszkoz.DatumEllenorzes(k, true))
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
                cell.Value = Segedeszkoz.DatumStringbol(k).toStringSpecHu();
            }
        }

        /// <summary>
        /// Validates a completed row in stages: remove a fully empty row, validate all cells, check
        /// the date order, check for overlaps, and finally write to the entity. After each stage,
        /// the handler stops if NincsSorHiba reports an error, so nothing is saved from an invalid
        /// row.
        /// </summary>
        private void HTavolGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (HTavolGridView.Rows[e.RowIndex].IsNewRow) return;

            if (TeljesenUresSorTorles(HTavolGridView.Rows[e.RowIndex]))
            {
                return;
            }

            HTavolGridView.ValidateRowAllCells(e.RowIndex);
            if (!HTavolGridView.NincsSorHiba(e.RowIndex))
            {
                return;
            }

            DataGridViewRow sor = HTavolGridView.Rows[e.RowIndex];

            // Value is read without a null check because the cell check has already required a
            // valid start date. The end date may be null, which means the absence has no end.
            DateTime Tol = Segedeszkoz.DatumStringbol(sor.Cells[HTAVOLLETTOL.Index].FormattedValue.ToString()).Value;
            DateTime? Ig = Segedeszkoz.DatumStringbol(sor.Cells[HTAVOLLETIG.Index].FormattedValue.ToString());

            // A missing end date is replaced with Segedeszkoz.TavoliJovo, so an open absence
            // counts as running into the far future for both the order check and the overlap
            // check.
            if (Tol > (Ig ?? Segedeszkoz.TavoliJovo))
            {
                sor.Cells[HTAVOLLETIG.Index].ErrorText = "Az ig dátum nem lehet korábbi, mint a tól dátum!";
            }
            else
            {
                sor.Cells[HTAVOLLETIG.Index].ErrorText = "";
            }

            if (!HTavolGridView.NincsSorHiba(e.RowIndex))
            {
                return;
            }

            HuzamosTavollet ujHuzTav = (HuzamosTavollet)HTavolGridView.Rows[e.RowIndex].Tag;
            // Compares against every other absence of the jogviszony, skipping the row's own
            // entity by reference. For a new row, ujHuzTav is null and nothing is skipped. The
            // loop stops at the first overlap, so the error it sets stays; otherwise, each pass
            // clears it.
            foreach (HuzamosTavollet huzTav in jogviszony.HuzamosTavollet)
            {
                if (huzTav == ujHuzTav)
                {
                    continue;
                }
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Tol, Ig ?? Segedeszkoz.TavoliJovo, huzTav.DATUMTOL, huzTav.DATUMIG))
                {
                    sor.Cells[HTAVOLLETIG.Index].ErrorText = "Nem lehet átfedés a huzamos távollét dátumok között!";
                    break;
                }
                else
                {
                    sor.Cells[HTAVOLLETIG.Index].ErrorText = "";
                }
            }

            if (!HTavolGridView.NincsSorHiba(e.RowIndex))
            {
                return;
            }

            // A row without an entity gets a new HuzamosTavollet added to the jogviszony. Storing
            // it in the Tag makes later validations of the same row update this object instead of
            // adding another one.
            if (ujHuzTav == null)
            {
                ujHuzTav = new HuzamosTavollet();
                jogviszony.HuzamosTavollet.Add(ujHuzTav);
                HTavolGridView.Rows[e.RowIndex].Tag = ujHuzTav;
            }
            // The cast relies on the combo ValueMember holding the int TAVOKAZ, as set by
            // HTavolGridComboBetoltese.
            ujHuzTav.TAVOKAZ = (int)sor.Cells[TAVOLLETOKA.Index].Value;
            ujHuzTav.DATUMTOL = Tol;
            ujHuzTav.DATUMIG = Ig;
            // Records the modification time and the user's name on every accepted edit, not only
            // on creation.
            ujHuzTav.MODDATE = DateTime.Now;
            ujHuzTav.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog. Cancel false
        /// lets the grid continue past the failed value.
        /// </summary>
        private void HTavolGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// A row with an entity in its Tag is removed from the store with DeleteObject, followed at
        /// once by Adatbazis.DB.SaveDB, and the grid is then rebuilt, which also drops the row. A
        /// row without an entity is removed from the grid only when SortIs is true.
        /// </summary>
        private void HuzamosTavolletTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null)
            {
                return;
            }

            if (sor.Tag != null)
            {
                HuzamosTavollet huzTav = (HuzamosTavollet)sor.Tag;
                if (huzTav != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(huzTav);
                    Adatbazis.DB.SaveDB(true, true);
                    HuzamosTavolletDataGridBetoltese();
                }
            }
            else if (SortIs && !sor.IsNewRow)
            {
                HTavolGridView.Rows.Remove(sor);
            }
        }

        /// <summary>
        /// Called after the user has already deleted the row in the grid, so SortIs is false. Only
        /// the entity is removed, not the row a second time.
        /// </summary>
        private void HTavolGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            HuzamosTavolletTorlese(e.Row, false);
        }

        /// <summary>
        /// Ctrl+T works the same as pressing the delete button. The method returns true in every
        /// case.
        /// </summary>
        private bool Munkakor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control)
            {
                e.Handled = true;
                hTavolletTorlesButton.PerformClick();
            }
            return true;

        }

        /// <summary>
        /// When the company's KELLKTG is Kotelezo3, an empty KivalasztottAzon (no cost centre
        /// chosen) is an error. In every other case, the error is cleared.
        /// </summary>
        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            if (Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Kotelezo3 && kltsHelyListaControl.KivalasztottAzon == "")
            {
                errorProviderAll.SetError(kltsHelyListaControl, "A költséghely kitöltése kötelező!");
                return;
            }
            errorProviderAll.SetError(kltsHelyListaControl, "");
        }

        /// <summary>
        /// The tooltip appears only for the elozo8mill "I" and magJarAlap "N" combination. The
        /// shared TextBoxs_Enter runs in every case.
        /// </summary>
        private void ostermHavJarAlapTextBox_Enter(object sender, EventArgs e)
        {
            if (elozo8millTextBox.Text == "I" && magJarAlapTextBox.Text == "N")
            {
                toolTip.Show("Előző évi járulékalap \n20%-nak az 1/12-ed része", ostermHavJarAlapTextBox, -50, ostermHavJarAlapTextBox.Height);
            }

            TextBoxs_Enter(sender, e);
        }

        private void mIdoKezdTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Napi munkaidő kezdete (óra:perc) alkalmazottaknál, a munkaidő-nyilvántartáshoz", mIdoKezdTextBox, 0, mIdoKezdTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        private void mIdoVegTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Napi munkaidő vége (óra:perc) alkalmazottaknál, a munkaidő-nyilvántartáshoz", mIdoVegTextBox, 0, mIdoVegTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        /// <summary>
        /// The negative x offset shifts the tooltip to the left of the box.
        /// </summary>
        private void utolsoMnapTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Az ide beírt dátum, és a kilépés közti\n időszakot a program felmentési időnek tekinti", utolsoMnapTextBox, -100, utolsoMnapTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        private void KozlemenyTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A szöveg átutalás esetén a közlemény mezőbe kerül. Használható speciális jelölések:\n #H# hónap száma\n #NEV# személy neve\n Pl. Kiss József 03. havi bérénél, ha a jelölés \"#H#. havi munkabér #NEV#\", akkor ez jelenik meg: \"3. havi munkabér Kiss József\"", KozlemenyTextBox, -500, KozlemenyTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        /// <summary>
        /// Unlike the other Enter handlers, this one and jogvSorszamTextBox_Enter do not call
        /// TextBoxs_Enter.
        /// </summary>
        private void MunkKeretKezdetTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Ha üres, akkor a munkaidőkeret kezdetének jan. 1-et tekintjük.\nCsak akkor kell kitölteni, ha a munkaidőkeret időszaka nem a naptári évhez igazodik.", MunkKeretKezdetTextBox, MunkKeretKezdetTextBox.Width * -5, MunkKeretKezdetTextBox.Height);
        }

        private void jogvSorszamTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A jogviszony sorszáma a 08E(T1041) nyomtatványra.\nCsak 2026.01.01-től kezdődő jogviszonyok esetén használható.", jogvSorszamTextBox, 0, jogvSorszamTextBox.Height);
        }

        /// <summary>
        /// Rebuilds ElozoHaviBerDataGridView from jogviszony.EHAVIBER, sorted by DATUM. The amount
        /// is formatted with toStringOsszeg, and each row's Tag holds its EHAVIBER entity.
        /// </summary>
        private void ElozoHaviBerDataGridBetoltese()
        {
            try
            {
                ElozoHaviBerDataGridView.Rows.Clear();

                foreach (EHAVIBER elHav in jogviszony.EHAVIBER.OrderBy(e => e.DATUM))
                {
                    String EBER = elHav.EBER.toStringOsszeg();
                    String DATUM = elHav.DATUM.toStringSpecHu();
                    int ujSorIndex = ElozoHaviBerDataGridView.Rows.Add(new Object[] { EBER, DATUM });
                    ElozoHaviBerDataGridView.Rows[ujSorIndex].Tag = elHav;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba az előző havibér táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Selects the check by column Name rather than by column index. EBER must parse as a
        /// decimal, and DATUM must be a date checked with false. Unlike the HTavolGridView check,
        /// valid values are not rewritten.
        /// </summary>
        private void ElozoHaviBerDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ElozoHaviBerDataGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            String oszlopNev = ElozoHaviBerDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = ElozoHaviBerDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            String k = cell.FormattedValue != null ? cell.FormattedValue.ToString() : "";

            if (oszlopNev == "EBER")
            {
                if (!Segedeszkoz.tryToDecimal(k))
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
            }
            else if (oszlopNev == "DATUM")
            {
                if (!Segedeszkoz.DatumEllenorzes(k, false))
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
            }
        }
    }
}
