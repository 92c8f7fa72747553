/*
 * Fills a WinForms grid with the persons of the current company and optionally lets the user tick
 * rows through a checkbox column. One constructor builds the fixed text columns and the
 * Kivalasztas property adds or removes the checkbox column; GridBetoltese then fills rows whose
 * Tag holds the person id. Every selection accessor reads that Tag back as an int and resolves it
 * to an id or a SZEMELY entity. The KivalasztasValtozott flag is set when a checkbox cell changes
 * and cleared whenever the three selection list methods read the ticked rows.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    public partial class SzemelyGrid: GridViewControl
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// When null, GridBetoltese lists every person of the current company once; when set, it
        /// lists one row per distinct person and employment type among the types JellegekTipusbol
        /// returns for it.
        /// </summary>
        public Szamfejtes.Tipus? Tipus { get;set;}
        private bool _kivalasztas = false;
        /// <summary>
        /// True inserts the checkbox column at index 0 and ticks every row already present; false
        /// removes column 0 only when it is that column, so the text columns are left alone.
        /// </summary>
        public bool Kivalasztas 
        {
            get { return _kivalasztas; }
            set
            {
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    //Ha be kell rakni a kiválasztás oszlopot akkor
                    DataGridViewCheckBoxColumn ki = new DataGridViewCheckBoxColumn()
                    {
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                        HeaderText = "*",
                        Name = "KIVALASZT",
                        ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.",
                        Width = 30,
                        ReadOnly = false,
                    };
                    this.Columns.Insert(0, ki);
                    foreach (DataGridViewRow r in this.Rows)
                    {
                        ((DataGridViewCheckBoxCell)r.Cells["KIVALASZT"]).Value = true;
                    }
                }
                else 
                {
                    //ha ki van választva akkor kivesszük a legelsőt
                    if (this.Columns.Count > 0 && this.Columns[0].Name == "KIVALASZT")
                    {
                        this.Columns.RemoveAt(0);
                    }
                }
            }
        }

        /// <summary>
        /// True after the parameterless constructor and after any KIVALASZT cell change; the
        /// selection list methods reset it, so callers can tell whether the ticks changed since
        /// their last read.
        /// </summary>
        private bool _kivalasztasValtozott = false;
        public bool KivalasztasValtozott { get { return _kivalasztasValtozott;} }
        /// <summary>
        /// This constructor adds no columns, so GridBetoltese can only fill rows once columns
        /// matching its cell values exist.
        /// </summary>
        public SzemelyGrid()
        {
            InitializeComponent();
            _kivalasztasValtozott = true;
            Tipus = null;
        }
        /// <summary>
        /// Builds the five read-only columns in the order NEV, ADOAZONOSITO, TAJ, SZULIDO,
        /// JOGVISZONY; GridBetoltese passes cell values positionally in exactly this order, so
        /// reordering here would misplace data.
        /// </summary>
        public SzemelyGrid(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridViewTextBoxColumn nev = new DataGridViewTextBoxColumn()
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                HeaderText = "Név",
                Name = "NEV",
                MinimumWidth = 50,
                ReadOnly = true
            };
            Columns.Add(nev);
            DataGridViewTextBoxColumn ADOAZONOSITO = new DataGridViewTextBoxColumn()
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = "Adóazonosító",
                Name = "ADOAZONOSITO",
                ReadOnly = true
            };
            Columns.Add(ADOAZONOSITO);
            DataGridViewTextBoxColumn TAJ = new DataGridViewTextBoxColumn()
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = "TAJ",
                Name = "TAJ",
                ReadOnly = true
            };
            Columns.Add(TAJ);
            DataGridViewTextBoxColumn SZULDATUM = new DataGridViewTextBoxColumn()
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = "Születési idő",
                Name = "SZULIDO",
                ReadOnly = true
            };
            this.Columns.Add(SZULDATUM);
            DataGridViewTextBoxColumn JOGVISZONY = new DataGridViewTextBoxColumn()
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = "Jogviszonyok",
                Name = "JOGVISZONY",
                ReadOnly = true
            };
            Columns.Add(JOGVISZONY);
            // Runs after the columns exist and hooks up the value-change, header double-click and
            // key handlers.
            InitializeComponent();
            EnableDoubleBuffering();
        }

        /// <summary>
        /// Feltölti a személy gridet.
        /// </summary>
        public void GridBetoltese(bool CsakKilepettek = false)
        {
            // Reloads the company's persons, clears all rows and refills them in one AddRange;
            // failures are logged and shown in a message box, not rethrown.
            try
            {
                // Row auto-sizing is off while rows are added and is set back to DisplayedCells in
                // finally, even on error.
                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                Cursor = Cursors.WaitCursor;
                Allando.FoglalkoztatasJellege fj = new Allando.FoglalkoztatasJellege();
                Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);
                Rows.Clear();
                // With no type filter the rows come from SZEMELY with their JOGVISZONY records
                // loaded, ordered by family name then given name.
                if (!Tipus.HasValue)
                {
                    var lszem = Adatbazis.DB.DbForintBer.SZEMELY.Include("JOGVISZONY")
                        .Where(sz => sz.VALLAL.VAzon == Globalis.AktualisVAzon)
                        .OrderBy(s => s.VEZNEV)
                        .ThenBy(s => s.UTONEV)
                        .ToList();
                    List<DataGridViewRow> rowok = new List<DataGridViewRow>();
                    foreach (SZEMELY sz in lszem)
                    {
                        // Employment column text: no records gives "nincs", two or more give
                        // "több", exactly one gives the text KeresSzoveg finds for its type.
                        string jogviszony = "nincs";
                        if (sz.JOGVISZONY != null)
                        {
                            if (sz.JOGVISZONY.Count > 1)
                            {
                                jogviszony = "több";
                            }
                            else if (sz.JOGVISZONY.Count == 1)
                            {
                                jogviszony = fj.KeresSzoveg(sz.JOGVISZONY.First().FoglalkozasJellege);
                            }
                        }
                        // The Tag carries the person id; every selection and current-person method
                        // casts it back to int.
                        var sor = new DataGridViewRow() { Tag = sz.SZEMELYAZ, };
                        var ertekek = new List<object> { $"{Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani)}", $"{sz.ADOAZON}", $"{sz.TAJ}", $"{sz.SZULIDO.toStringSpecHu(false)}", jogviszony };
                        // The checkbox value goes first because the checkbox column sits at index
                        // 0; new rows start unticked, unlike rows present when Kivalasztas was
                        // switched on.
                        if (Kivalasztas) ertekek.Insert(0, false);
                        sor.CreateCells(this, ertekek.ToArray());
                        if (sz.JOGVISZONY != null && sz.JOGVISZONY.Count > 0)
                        { 
                            // A person is greyed only when every record has an exit date on or
                            // before the current payroll date; for a nullable exit date a null
                            // KILEPES makes the comparison false, so any open-ended record keeps
                            // the row normal.
                            if (sz.JOGVISZONY.All(j => j.KILEPES<=Globalis.AktualisSzamfejtesiDatum))
							{
                                sor.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                                sor.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                            }
                        }
                        rowok.Add(sor);


                    }
                    this.Rows.AddRange(rowok.ToArray());
                    
                }
                else
                {
                    // Ids of the persons in the reloaded company list; only employment records
                    // belonging to these persons are kept.
                    var szemelyek = Adatbazis.DB.vallalat.SZEMELY.Select(sz => sz.SZEMELYAZ).ToList();
                    var jellegek = Szamfejtes.JellegekTipusbol(Tipus);
                    // With CsakKilepettek true only records with an exit date pass; with false the
                    // exit date is not checked.
                    var lszem = Adatbazis.DB.DbForintBer.JOGVISZONY.Where(j =>
                        jellegek.Contains(j.FoglalkozasJellege)
                        && szemelyek.Contains(j.SZEMELYAZ)
                        && (j.KILEPES != null || CsakKilepettek == false)
                        )
                        .Select(j => new { j.SZEMELYAZ, j.SZEMELY.ADOAZON, j.SZEMELY.TITULUS, j.SZEMELY.VEZNEV, j.SZEMELY.UTONEV, j.SZEMELY.TAJ, j.SZEMELY.SZULIDO, j.FoglalkozasJellege })
                        .OrderBy(j => j.VEZNEV)
                        .ThenBy(j => j.UTONEV)
                        .ThenBy(j => j.ADOAZON)
                        .ToList();
                    var rows = new List<DataGridViewRow>();
                    // Distinct compares the anonymous rows by all their fields, so two records of
                    // one person with the same employment type give one row, while two different
                    // types give two rows with the same Tag.
                    foreach (var item in lszem.Distinct())
                    {
                        // An empty title adds nothing; a title such as "Dr." is followed by a
                        // space before the family and given names.
                        string nev = $"{(item.TITULUS == "" ? "" : item.TITULUS + " ")}{item.VEZNEV} {item.UTONEV}";
                        string jogviszony = fj.KeresSzoveg(item.FoglalkozasJellege);
                        var sor = new DataGridViewRow() { Tag = item.SZEMELYAZ, };
                        List<object> ertekek = new List<object>();
                        // The select column has no value in CreateCells unless a leading false is
                        // added here; without it every value would shift one column left.
                        if (Kivalasztas) ertekek.Add(false);
                        ertekek.Add(nev);
                        ertekek.Add(item.ADOAZON);
                        ertekek.Add(item.TAJ);
                        ertekek.Add(item.SZULIDO.toStringSpecHu(false));
                        ertekek.Add(jogviszony);
                        sor.CreateCells(this, ertekek.ToArray());
                        rows.Add(sor);
                    }
                    Rows.AddRange(rows.ToArray());
                }

                // Returning here still runs the finally block that restores row sizing and the
                // cursor.
                return;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors and other errors are handled the same way: logged, then one generic
                // message is shown.
                log.Error(ex);
                MsgBox.Show("Hiba a személy adatok táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a személy adatok táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
            finally 
            {
                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Space toggles the tick of the current row when the checkbox column exists and that cell
        /// is editable; the new value is the negation of the cell's formatted bool.
        /// </summary>
        private void SzemelyGrid_KeyDown(object sender, KeyEventArgs e)
        {
            //Space.
            if (e.KeyCode == Keys.Space && CurrentCell != null && this.Columns.Contains("KIVALASZT") && !CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
            {
                //Space lenyomására invertáljuk a kiválasztást.
                ((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = (bool)((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue == false;
            }
        }
        /// <summary>
        /// Double-clicking the checkbox header inverts the tick of every editable row;
        /// double-clicking any other header only clears and restores the current cell.
        /// </summary>
        private void SzemelyGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var manAktivCella = CurrentCell;
            // The current cell is cleared during the loop and restored afterwards, so a checkbox
            // being edited does not stay as the active edit while its value is replaced.
            CurrentCell = null;
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow r in this.Rows)
                {
                    if (!r.Cells["KIVALASZT"].ReadOnly)
                        r.Cells["KIVALASZT"].Value = (bool)r.Cells["KIVALASZT"].FormattedValue == false;
                }
            }
            CurrentCell = manAktivCella;
        }
        /// <summary>
        /// Returns the Tag of the current cell's row, or null when there is no current cell or row.
        /// </summary>
        public int? AktualisSzemely()
        {
            if (CurrentCell == null) return null;
            if (CurrentCell.OwningRow == null) return null;
            return (int?)CurrentCell.OwningRow.Tag;
        }
        public SZEMELY AktualisSzemelyObjektum()
        {
            if (CurrentCell == null) return null;
            if (CurrentCell.OwningRow == null) return null;
            if (CurrentCell.OwningRow.Tag == null) return null;
            // Looks the entity up by the row's id in DbForintBer, so it reflects that context, not
            // the grid text.
            return Adatbazis.DB.DbForintBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == (int)CurrentCell.OwningRow.Tag);

        }

        //Visszaadja hogy mik vannak a listában kiválasztva.
        public List<int> Kivalsztottszemelyek()
        {
            // Null means no checkbox column; an empty list means the column exists but nothing is
            // ticked.
            if (!Columns.Contains("KIVALASZT"))//ha nincs lehetőség kiválasztatni akkor null értéket ad vissza
            {
                return null;
            }
            List<int> szemiddk = new List<int>();
            foreach (DataGridViewRow sor in this.Rows)
            {
                if ((bool)(sor.Cells["KIVALASZT"].FormattedValue))
                    szemiddk.Add((int)sor.Tag);
            }
            // Reading the selection counts as consuming the change, so KivalasztasValtozott stays
            // false until the next checkbox edit.
            _kivalasztasValtozott = false;
            return szemiddk;
        }

        private void SzemelyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //Beállítjuk, hogy a kiválasztás változott a személy rekordokban.
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                // Only changes in the checkbox column mark the selection as changed; edits
                // elsewhere leave the flag as it is.
                _kivalasztasValtozott = true;
            }
        }
        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            // Does nothing unless the checkbox column was added through Kivalasztas.
            if (Kivalasztas)//Csakha ez aktív.
            {
                var manAktivCella = CurrentCell;
                CurrentCell = null;
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    // Writes 1 or 0 to every row's checkbox cell, whether or not it is read-only,
                    // unlike the header double-click.
                    Rows[i].Cells["KIVALASZT"].Value = (Kivalaszt ? 1 : 0);
                }
                CurrentCell = manAktivCella;
            }
        }

        public List<SZEMELY> KivalsztottSzemelyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))//ha nincs lehetőség kiválasztatni akkor null értéket ad vissza
            {
                return null;
            }
            List<SZEMELY> szemiddk = new List<SZEMELY>();
            foreach (DataGridViewRow sor in this.Rows)
            {
                if ((bool)(sor.Cells["KIVALASZT"].FormattedValue))
                {
                    // Ids are resolved against the company list in Adatbazis.DB.vallalat; ticked
                    // ids not found there are skipped.
                    SZEMELY sz = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == (int)(sor.Tag));
                    if (sz != null)
                    {
                        szemiddk.Add(sz);
                    }
                }
            }
            _kivalasztasValtozott = false;
            return szemiddk;
        }


        /// <summary>
        /// Same as KivalsztottSzemelyObjektumok, but when nothing is ticked it falls back to the
        /// person in the current row.
        /// </summary>
        public List<SZEMELY> KivalsztottVagyAktivSzemelyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))//ha nincs lehetőség kiválasztatni akkor null értéket ad vissza
            {
                return null;
            }
            List<SZEMELY> szemiddk = new List<SZEMELY>();
            foreach (DataGridViewRow sor in this.Rows)
            {
                if ((bool)(sor.Cells["KIVALASZT"].FormattedValue))
                {
                    SZEMELY sz = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == (int)(sor.Tag));
                    if (sz != null)
                    {
                        szemiddk.Add(sz);
                    }
                }
            }
            _kivalasztasValtozott = false;
            //Üres a kiválasztottlista akkor belerakunk egy elemet.
            if (szemiddk.Count == 0)
            {
                // With nothing ticked and no current row the result is an empty list; otherwise it
                // holds the single DbForintBer lookup for the current row's id.
                if (CurrentRow != null)
                {
                    int szemid = (int)CurrentRow.Tag;
                    var b = Adatbazis.DB.DbForintBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == szemid);
                    szemiddk.Add(b);
                }
            }
            return szemiddk;
        }
    }
}
