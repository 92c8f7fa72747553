/*
 * Lists the editable numeric fields of one SZAMFEJT record in a grid, reading each current value
 * by reflection, and writes user overrides back into both the record and its modification rows.
 * GridBetolt builds one row per database field entry in screen order, storing the field ID in the
 * row Tag and the loaded value in the AADAT cell Tag. CellValidating compares each edit with that
 * Tag, paints changed cells red and sets KellMenteni. MentesButton_Click saves the red or emptied
 * cells and then reloads the grid. The L key and the checkbox switch the changed-only filter,
 * which also reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class AdatokModositasaControl : UserControl
    {
        /// <summary>
        /// The record on screen; GridBetolt sets it, and saving and the filter checkbox reuse it to
        /// reload.
        /// </summary>
        private SZAMFEJT szamfejtes;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set when a validated edit differs from the loaded value; only a completed save clears
        /// it.
        /// </summary>
        public bool KellMenteni { get; private set; }
        public ErrorProvider errorProvider { set { GridView.errorProvider = value; } }

        public AdatokModositasaControl()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces the false value the designer assigns.
            GridView.AtugorjaNemolvashatoCellakat = true;
            this.KellMenteni = false;
        }
        public void GridBetolt(SZAMFEJT Szamfejtes)
        {
            try
            {
                GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
                this.szamfejtes = Szamfejtes;

                // The field is already assigned at this point, but a null record returns before
                // the clear, so the previous rows stay visible.
                if (szamfejtes == null) return;

                GridView.Rows.Clear();

                List<SzamfejtModosithatoMezo> lst = Adatbazis.DB.DbForintBer.SzamfejtModosithatoMezo.OrderBy(m => m.KepernyoSorrend).ToList();
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                foreach (var mezo in lst)
                {
                    // Null when this field has never been overridden for this record.
                    var adat = mezo.SzamfejtModositottAdat.FirstOrDefault(s => s.SZAMFAZON == szamfejtes.SZAMFAZON);

                    // With the filter on, fields that were never overridden are left out.
                    if (CsakValtozottcheckBox.Checked == true && adat == null)
                        continue;

                    // A field name with no matching SZAMFEJT property is logged and skipped
                    // instead of failing the whole load.
                    if (typeof(SZAMFEJT).GetProperty(mezo.MezoNev) == null)
                    {
                        log.Error("Hibas mezo a modositott adatok tablaban:" + mezo.MezoNev);
                        continue;
                    }


                    object value = typeof(SZAMFEJT).GetProperty(mezo.MezoNev).GetValue(szamfejtes, null);
                    // Only decimal, int or null values get a row. A null value leaves AADAT empty;
                    // any other type is logged.
                    if (value is decimal || value is int || value == null)
                    {
                        DataGridViewRow row = (DataGridViewRow)GridView.RowTemplate.Clone();
                        row.CreateCells(GridView);

                        row.Cells[MEGNEVEZES.Index].Value = mezo.MezoHosszuNev;
                        if (value is decimal)
                            row.Cells[AADAT.Index].Value = (value as decimal?).toStringHu(0, 0, false);
                        else if (value is int)
                            row.Cells[AADAT.Index].Value = (value as int?).ToString();

                        // The loaded value is kept as decimal? so validation can compare it
                        // without knowing the property type; for example int 5 is stored as 5m and
                        // null stays null.
                        row.Cells[AADAT.Index].Tag = value is int ? (decimal?)(int)value : (decimal?)value;

                        if (adat != null)
                        {
                            row.Cells[EADAT.Index].Value = adat.SzamitottAdat.toStringHu(0, 0, false);
                            row.Cells[DATUM.Index].Value = adat.MODDATE.toStringSpecHu(false);
                            row.Cells[MODOSITO.Index].Value = adat.MODNEV;
                        }
                        else
                        {
                            row.Cells[EADAT.Index].VakMezo(true);
                            row.Cells[DATUM.Index].VakMezo(true);
                            row.Cells[MODOSITO.Index].VakMezo(true);
                        }
                        // The field ID is read back as int? during save to find the field and its
                        // modification row.
                        row.Tag = mezo.ID;

                        rows.Add(row);
                    }
                    else
                        log.Error("Hibas mezo a modositott adatok tablaban:" + mezo.MezoNev);
                }
                if (rows.Count > 0)
                {
                    GridView.Rows.AddRange(rows.ToArray());
                    // Column 1 is AADAT, the only editable column, so editing starts there.
                    GridView.CurrentCell = GridView.Rows[0].Cells[1];
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba az számított adatok módosítása grid feltöltése közben!", "Hiba!");
            }
        }
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (cell.OwningRow.IsNewRow)
                return;

            decimal tmp = 0;

            // Only AADAT is reformatted; every other column is read-only.
            if (cell.OwningColumn.Name == "AADAT")
            {
                if (cell.FormattedValue.ToString() != "" && !Segedeszkoz.tryToDecimal(cell.FormattedValue.ToString(), out tmp))
                {
                    cell.ErrorText = "Nem lehet üres!";
                    cell.Style.BackColor = Color.Black;
                }
                else
                {
                    cell.ErrorText = "";
                }

                // Any non-empty text is rewritten from tmp in the toStringHu format.
                if (cell.FormattedValue.ToString() != "")
                    cell.Value = tmp.toStringHu(0, 0, false);
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // Saving stops if any child control fails validation.
            if (!this.ValidateChildren())
                return;

            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    // Saves cells that CellValidating painted red, and also every empty AADAT
                    // cell, even one that was never edited.
                    if (row.Cells["AADAT"].Style.BackColor == Color.Red || row.Cells["AADAT"].FormattedValue.ToString() == "")
                    {

                        int? ID = (int?)row.Tag;

                        decimal? uj = null;
                        if (row.Cells["AADAT"].FormattedValue.ToString() == "")
                            uj = null;
                        else
                            uj = Segedeszkoz.toDecimal(row.Cells["AADAT"].FormattedValue.ToString());

                        SzamfejtModosithatoMezo mezo = Adatbazis.DB.DbForintBer.SzamfejtModosithatoMezo.FirstOrDefault(m => m.ID == ID);

                        if (mezo != null)
                        {
                            SzamfejtModositottAdat adat = szamfejtes.SzamfejtModositottAdat.FirstOrDefault(m => m.MezoID == ID);

                            if (adat == null)
                            {
                                // An empty cell on a field with no modification row has nothing to
                                // store.
                                if (uj == null) continue;

                                adat = new SzamfejtModositottAdat();
                                adat.MezoID = ID ?? 0;
                                // The original value from the Tag is recorded only when the
                                // modification row is first created, so later saves keep the first
                                // computed value.
                                adat.SzamitottAdat = (decimal?)row.Cells["AADAT"].Tag;

                                szamfejtes.SzamfejtModositottAdat.Add(adat);
                            }
                            adat.KeziAdat = uj;
                            var tulajdonsag = typeof(SZAMFEJT).GetProperty(mezo.MezoNev);
                            bool egesz = tulajdonsag.PropertyType == typeof(int) || tulajdonsag.PropertyType == typeof(int?);
                            // Int properties get a truncating cast, so 12.7 becomes 12; a null
                            // override is passed through unchanged.
                            tulajdonsag.SetValue(szamfejtes, egesz && uj.HasValue ? (object)(int)uj.Value : uj, null);

                            adat.MODDATE = DateTime.Now;
                            adat.MODNEV = Globalis.Felhasznalo.Nev;

                            // The database is saved once for each saved row, not once per click.
                            Adatbazis.DB.SaveDB();
                        }
                    }
                }
            }

            this.KellMenteni = false;
            // The reload rebuilds every row, which removes the red marks and refreshes the history
            // columns.
            this.GridBetolt(this.szamfejtes);
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The Tag holds the loaded value only on AADAT; other columns are kept out by the
            // read-only check below.
            decimal? eredeti = (decimal?)GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            decimal? uj = Segedeszkoz.toDecimalNull(e.FormattedValue.ToString());

            // Nullable equality treats null == null as equal, so leaving a null-valued field empty
            // does not mark it.
            if (!(uj == eredeti) && GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly == false)
            {
                GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Red;
                this.KellMenteni = true;
            }
        }

        private void CsakValtozottcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.GridBetolt(this.szamfejtes);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Routed through the button so that the same validation and save path runs.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                MentesButton.PerformClick();
                return true;
            }

            // Plain L flips the filter; returning true consumes the key, so it does not reach the
            // grid.
            if (keyData == Keys.L)
            {
                CsakValtozottcheckBox.Checked = !CsakValtozottcheckBox.Checked;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
