/*
 * Shows employment records (JOGVISZONY rows joined to their SZEMELY rows) in a Windows Forms grid,
 * filtered by Globalis.AktualisVAzon, and lets callers read back which rows are current or ticked.
 * The container constructor creates the named text columns. Setting Kivalasztas to true inserts a
 * KIVALASZT checkbox column at index 0. GridBetoltese picks one SQL query from a SpecTipus value
 * plus the Tipus and SzemelyFilter properties, then refills every row. Each row keeps its JOGAZON
 * as an int in Row.Tag, and the lookup methods cast that Tag back. The _kivalasztasValtozott flag
 * is set when a KIVALASZT cell changes and cleared whenever one of the selection lists is read.
 */
using ClassExtensions;
using log4net;
using log4net.Repository.Hierarchy;
using PdfSharp.Drawing;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using static Ber.Allando;
namespace Ber.CustomControls
{
    public class JogviszonyGrid : GridViewControl
    {
        /// <summary>
        /// Used only in the catch block of GridBetoltese, so query failures are logged before the
        /// user sees a message box.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private bool _kivalasztas;
        private bool _Megjegyzes;
        /// <summary>
        /// Backs KivalasztasValtozott. Any KIVALASZT cell change sets it to true, and the three
        /// selection-reading methods reset it to false.
        /// </summary>
        private bool _kivalasztasValtozott;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Passed to Szamfejtes.JellegekTipusbolSQL to add a condition to the default,
        /// JovedelemIgazolas and JarulekIgazolas queries. JarulekIgazolas also reads it through
        /// GetValueOrDefault, so a null value counts as the enum's default value.
        /// </summary>
        public Szamfejtes.Tipus? Tipus { get; set; }
        /// <summary>
        /// When not null, the default, JovedelemIgazolas and JarulekIgazolas queries append " AND
        /// SZEMELY.SZEMELYAZ = " followed by this value.
        /// </summary>
        public int? SzemelyFilter { get; set; }

        /// <summary>
        /// Setting this to true inserts a new KIVALASZT checkbox column at index 0 and ticks every
        /// row already loaded. Setting it to false only stores the flag.
        /// </summary>
        public bool Kivalasztas
        {
            get
            {
                return _kivalasztas;
            }
            set
            {
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    DataGridViewCheckBoxColumn kivalaszt = new DataGridViewCheckBoxColumn();
                    kivalaszt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    kivalaszt.HeaderText = "*";
                    kivalaszt.Name = "KIVALASZT";
                    kivalaszt.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
                    kivalaszt.Width = 30;
                    kivalaszt.ReadOnly = false;
                    // Inserting at index 0 shifts every other column's index. GridBetoltese and
                    // the handlers find columns by name, so they still work. AktivalJogviszony
                    // uses Cells[0], so it lands on this column.
                    Columns.Insert(0, kivalaszt);

                    // Only rows present at this moment get ticked. Rows added later by
                    // GridBetoltese start with an unset checkbox value.
                    foreach (DataGridViewRow sor in Rows)
                    {
                        ((DataGridViewCheckBoxCell)sor.Cells["KIVALASZT"]).Value = true;
                    }

                }
            }
        }

        /// <summary>
        /// Stores the flag and shows or hides the MEGJEGYZES column when that column exists. The
        /// getter returns the stored value either way.
        /// </summary>
        public bool Megjegyzes
        {
            get
            {
                return _Megjegyzes;
            }
            set
            {
                _Megjegyzes = value;
                if (Columns["MEGJEGYZES"] != null)
                {
                    Columns["MEGJEGYZES"].Visible = value;
                }
            }
        }

        /// <summary>
        /// Read-only. The default constructor starts it as true; the container constructor leaves
        /// the field at false.
        /// </summary>
        public bool KivalasztasValtozott
        {
            get
            {
                return _kivalasztasValtozott;
            }
        }

        /// <summary>
        /// Only wires the event handlers through InitializeComponent and adds no columns.
        /// GridBetoltese looks up NEV, FOGJELLEG and the other columns by name, so it needs the
        /// columns that the container constructor creates.
        /// </summary>
        public JogviszonyGrid()
        {
            InitializeComponent();
            _kivalasztasValtozott = true;
            Tipus = null;
            SzemelyFilter = null;
        }
        /// <summary>
        /// Registers the grid with the container, sets the grid options, adds the eight named text
        /// columns, and only then wires the event handlers. The column Name values are the keys
        /// GridBetoltese uses, including the spelling ADOZONOSITO.
        /// </summary>
        public JogviszonyGrid(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            // The grid itself stays editable so a KIVALASZT checkbox column can be toggled. Each
            // text column is made read-only on its own.
            ReadOnly = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            DataGridViewTextBoxColumn nev = new DataGridViewTextBoxColumn();
            // NEV takes the width the AllCells columns leave over and never shrinks below 50
            // pixels.
            nev.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nev.HeaderText = "Név";
            nev.Name = "NEV";
            nev.MinimumWidth = 50;
            nev.ReadOnly = true;
            Columns.Add(nev);

            DataGridViewTextBoxColumn adoazonosito = new DataGridViewTextBoxColumn();
            adoazonosito.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            adoazonosito.HeaderText = "Adóazonosító";
            adoazonosito.Name = "ADOZONOSITO";
            adoazonosito.ReadOnly = true;
            Columns.Add(adoazonosito);

            DataGridViewTextBoxColumn TAJ = new DataGridViewTextBoxColumn();
            TAJ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TAJ.HeaderText = "TAJ";
            TAJ.Name = "TAJ";
            TAJ.ReadOnly = true;
            // Hidden until GridBetoltese runs with JovedelemIgazolas. That call makes it visible,
            // and nothing here hides it again.
            TAJ.Visible = false;
            Columns.Add(TAJ);

            DataGridViewTextBoxColumn fogjelleg = new DataGridViewTextBoxColumn();
            fogjelleg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            fogjelleg.HeaderText = "Foglalkoztatás jellege";
            fogjelleg.Name = "FOGJELLEG";
            fogjelleg.ReadOnly = true;
            Columns.Add(fogjelleg);

            DataGridViewTextBoxColumn fogmod = new DataGridViewTextBoxColumn();
            fogmod.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            fogmod.HeaderText = "Foglalkozás módja";
            fogmod.Name = "FOGMOD";
            fogmod.ReadOnly = true;
            Columns.Add(fogmod);

            DataGridViewTextBoxColumn belepes = new DataGridViewTextBoxColumn();
            belepes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            belepes.HeaderText = "Belépés";
            belepes.Name = "BELEPES";
            belepes.ReadOnly = true;
            Columns.Add(belepes);

            DataGridViewTextBoxColumn kilepes = new DataGridViewTextBoxColumn();
            kilepes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            kilepes.HeaderText = "Kilépés";
            kilepes.Name = "KILEPES";
            kilepes.ReadOnly = true;
            Columns.Add(kilepes);

            DataGridViewTextBoxColumn megjegyzes = new DataGridViewTextBoxColumn();
            megjegyzes.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            megjegyzes.HeaderText = "Megjegyzés";
            megjegyzes.Name = "MEGJEGYZES";
            megjegyzes.ReadOnly = true;
            Columns.Add(megjegyzes);

            // Hidden by default. The Megjegyzes property shows it.
            megjegyzes.Visible = false;
            

            // Runs after the columns exist and subscribes the CellValueChanged,
            // ColumnHeaderMouseDoubleClick and KeyDown handlers once for this instance.
            InitializeComponent();
        }



        /// <summary>
        /// Chooses which query GridBetoltese builds. Nincs, and any value without its own branch,
        /// falls through to the default query.
        /// </summary>
        public enum SpecTipus
        {
            Nincs,
            BejelentEgyszFogl,
            JelenletiIv,
            HozottKilepoAdatlap,
            KilepesNemKitoltott,
            KilepesNemKitoltottvagyKovHonaptol,
            JovedelemIgazolas,
            JarulekIgazolas,
        }

        public void GridBetoltese(SpecTipus specTipus = SpecTipus.Nincs, DateTime? kezdet = null, DateTime? veg = null, bool csakAktualis = false,bool csakAktualis2 = false)
        {
            using (new HourGlass())
            {
                // Row auto-sizing is turned off while rows are built. The finally block turns it
                // back on as DisplayedCells, whether or not the load succeeds.
                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                this.Freez();
                string sqlSzuresExtra = "";
                // csakAktualis, or JelenletiIv on its own, keeps records whose period overlaps the
                // range from HonapEleje() to HonapVege(): BELEPES is set and not after
                // HonapVege(), and KILEPES is null or not before HonapEleje(). This check comes
                // first, so csakAktualis wins when both flags are set.
                if (csakAktualis || specTipus == SpecTipus.JelenletiIv)
                {
                    sqlSzuresExtra = String.Format(" AND(JOGVISZONY.BELEPES is not null AND JOGVISZONY.BELEPES <= DATETIME'{0:yyyy-MM-dd HH:mm}') AND (JOGVISZONY.KILEPES is null OR JOGVISZONY.KILEPES >= DATETIME'{1:yyyy-MM-dd HH:mm}') ", Segedeszkoz.HonapVege(), Segedeszkoz.HonapEleje());
                }
                else if (csakAktualis2)
                {
                    // Both bounds here use the single value HonapVege(12). BELEPES must be on or
                    // before it and KILEPES null or strictly after it. Dates are written to minute
                    // precision inside DATETIME literals.
                    sqlSzuresExtra = String.Format(" AND(JOGVISZONY.BELEPES is not null AND JOGVISZONY.BELEPES <= DATETIME'{0:yyyy-MM-dd HH:mm}') AND (JOGVISZONY.KILEPES is null OR JOGVISZONY.KILEPES > DATETIME'{0:yyyy-MM-dd HH:mm}') ", Segedeszkoz.HonapVege(12));
                }
     
                

               
                string sql = "";
                if (specTipus == SpecTipus.BejelentEgyszFogl)
                {
                    // Only records of jelleg EgyszerusitettFoglalkoztats6 whose BELEPES lies
                    // between kezdet and veg, both ends included. sqlSzuresExtra, Tipus and
                    // SzemelyFilter are ignored here.
                    sql = String.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.FoglalkozasJellege = '{0}'  AND (JOGVISZONY.BELEPES is not null AND JOGVISZONY.BELEPES >= DATETIME'{1:yyyy-MM-dd HH:mm}' AND JOGVISZONY.BELEPES <= DATETIME'{2:yyyy-MM-dd HH:mm}')  ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES  ", FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6.Azon, kezdet, veg);
                }
                else if (specTipus == SpecTipus.JelenletiIv)
                {
                    // Excludes the Egyeb5 and Ostermelo_Vallakozo1 jelleg codes. Because of the
                    // condition at the top, the month-overlap filter is always appended here.
                    sql = String.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.FoglalkozasJellege <> '{0}' AND JOGVISZONY.FoglalkozasJellege <> '{1}' {2} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ", FoglalkoztatasJellege.Egyeb5.Azon, FoglalkoztatasJellege.Ostermelo_Vallakozo1.Azon, sqlSzuresExtra);
                }
                else if (specTipus == SpecTipus.HozottKilepoAdatlap)
                {
                    // Excludes EgyszerusitettFoglalkoztats6 and adds whichever date filter the
                    // flags produced.
                    sql = String.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.FoglalkozasJellege <> '{0}' {1} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ", FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6.Azon, sqlSzuresExtra);
                }
                else if (specTipus == SpecTipus.KilepesNemKitoltott)
                {
                    // Plain string with no placeholders: every record of the current VAzon that
                    // has no KILEPES, with no Tipus, SzemelyFilter or date-flag filtering.
                    sql = "SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND JOGVISZONY.KILEPES is NULL ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ";
                }
                else if (specTipus == SpecTipus.KilepesNemKitoltottvagyKovHonaptol)
                {
                    // Records still open, or whose KILEPES is after HonapVege(). The csakAktualis
                    // flags have no effect on this branch.
                    sql = String.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon AND (JOGVISZONY.KILEPES is NULL OR JOGVISZONY.KILEPES > DATETIME'{0:yyyy-MM-dd HH:mm}') ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ", Segedeszkoz.HonapVege());
                }
                else if (specTipus == SpecTipus.JovedelemIgazolas)
                {
                    // Only this branch selects SZEMELY.TAJ. That is why the row loop reads
                    // record["TAJ"] only when specTipus is JovedelemIgazolas.
                    Columns["TAJ"].Visible = true;
                    sql = string.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON,SZEMELY.TAJ, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon {0} {1} {2} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ", Szamfejtes.JellegekTipusbolSQL(Tipus), SzemelyFilter != null ? " AND SZEMELY.SZEMELYAZ = " + SzemelyFilter : "", sqlSzuresExtra);
                }
                else if (specTipus == SpecTipus.JarulekIgazolas)
                {
                    string extraFeltetel = "";
                    // For any Tipus other than Egyeb, including null (read as the enum default),
                    // records with FOGMOD '3' or '4' are dropped.
                    if (Tipus.GetValueOrDefault() != Szamfejtes.Tipus.Egyeb)
                    {
                        extraFeltetel = " AND JOGVISZONY.FOGMOD <> '3' AND JOGVISZONY.FOGMOD <> '4' ";
                    }
                    
                    sql = string.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon {0} {1} {2} {3} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ", Szamfejtes.JellegekTipusbolSQL(Tipus), SzemelyFilter != null ? " AND SZEMELY.SZEMELYAZ = " + SzemelyFilter  : "" , sqlSzuresExtra,extraFeltetel);
                }
                else
                {
                    sql = string.Format("SELECT SZEMELY.VEZNEV, SZEMELY.UTONEV, SZEMELY.TITULUS, JOGVISZONY.FoglalkozasJellege, JOGVISZONY.FOGMOD, SZEMELY.ADOAZON, JOGVISZONY.BELEPES, JOGVISZONY.KILEPES, JOGVISZONY.UtolsoBiztBejelentesDatum, JOGVISZONY.MEGJ, JOGVISZONY.JOGAZON   FROM JOGVISZONY INNER JOIN SZEMELY ON SZEMELY.SZEMELYAZ=JOGVISZONY.SZEMELYAZ  WHERE SZEMELY.VAzon = @vazon {0} {1} {2} ORDER BY SZEMELY.VEZNEV, SZEMELY.UTONEV, JOGVISZONY.BELEPES ", Szamfejtes.JellegekTipusbolSQL(Tipus), SzemelyFilter != null ? " AND SZEMELY.SZEMELYAZ = " + SzemelyFilter : "", sqlSzuresExtra);
                }

                try
                {
                    

                    // Runs against the Adatbazis.DB.DbForintBer context. The VAzon value goes in
                    // as the @vazon parameter, and a null AktualisVAzon is sent as an empty
                    // string.
                    ObjectQuery<DbDataRecord> dataReader = new ObjectQuery<DbDataRecord>(sql, Adatbazis.DB.DbForintBer);
                    dataReader.Parameters.Add(new ObjectParameter("vazon", Globalis.AktualisVAzon ?? ""));
                    // Rows are cleared before the results are read. If enumeration throws, the
                    // grid is left empty, because AddRange runs only after the loop finishes.
                    Rows.Clear();
                    // These objects turn the stored FOGMOD and FoglalkozasJellege codes into
                    // display text through KeresSzoveg.
                    FoglalkoztatasModja FogMod = new FoglalkoztatasModja();
                    FoglalkoztatasJellege FogJelleg = new FoglalkoztatasJellege();
                    List<DataGridViewRow> sorok = new List<DataGridViewRow>();
                    foreach (var record in dataReader)
                    {
                        int jogviszonyAzon = (int)record["JOGAZON"];
                        // Cloning RowTemplate and calling CreateCells(this) gives one cell per
                        // current column, including KIVALASZT when present. Cells are then
                        // addressed by column index looked up from the column name.
                        DataGridViewRow row = (DataGridViewRow)RowTemplate.Clone();
                        row.CreateCells(this);
                        // TITULUS is prefixed with a space only when it is not empty. For example,
                        // TITULUS "T", VEZNEV "V" and UTONEV "U" give "T V U"; an empty TITULUS
                        // gives "V U".
                        row.Cells[Columns["NEV"].Index].Value = (record["TITULUS"].ToString() == "" ? "" : record["TITULUS"] + " ") + record["VEZNEV"] + " " + record["UTONEV"];
                        row.Cells[Columns["FOGJELLEG"].Index].Value = FogJelleg.KeresSzoveg(record["FoglalkozasJellege"].ToString());
                        row.Cells[Columns["FOGMOD"].Index].Value = FogMod.KeresSzoveg(record["FOGMOD"].ToString());

                        row.Cells[Columns["ADOZONOSITO"].Index].Value = record["ADOAZON"];
                        if (specTipus == SpecTipus.JovedelemIgazolas)
                        {
                            row.Cells[Columns["TAJ"].Index].Value = record["TAJ"];
                        }
                        // A null BELEPES or KILEPES shows as an empty string. Otherwise the
                        // DateTime is formatted with toStringSpecHu, so these cells hold text.
                        row.Cells[Columns["BELEPES"].Index].Value = record["BELEPES"] == DBNull.Value ? "" : ((DateTime)record["BELEPES"]).toStringSpecHu();
                        row.Cells[Columns["KILEPES"].Index].Value = record["KILEPES"] == DBNull.Value ? "" : ((DateTime)record["KILEPES"]).toStringSpecHu();
                        row.Cells[Columns["MEGJEGYZES"].Index].Value = record["MEGJ"];
                        // The Tag holds the int JOGAZON that every selection and lookup method
                        // casts back.
                        row.Tag = jogviszonyAzon;
                        sorok.Add(row);
                    }
                    // All rows are added in a single call instead of one at a time.
                    Rows.AddRange(sorok.ToArray());
                }
                catch (Exception hiba)
                {
                    // The exception is logged and reported to the user, not rethrown, so callers
                    // cannot tell a failed load from an empty result.
                    log.Error(hiba);
                    MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
                }
                finally
                {
                    AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                    this.Melt();
                }
            }
        }

        /// <summary>
        /// Space toggles the current row's KIVALASZT box, but only when that column exists and the
        /// cell is editable. The new value is the negation of the cell's FormattedValue.
        /// </summary>
        private void JogviszonyGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && CurrentCell != null && Columns.Contains("KIVALASZT") && !CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
            {
                ((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
            }
        }

        /// <summary>
        /// Clearing CurrentCell ends any cell edit before values change, and the old current cell
        /// is restored at the end. This happens for a double-click on any header. Only the
        /// KIVALASZT header inverts every editable checkbox.
        /// </summary>
        private void JogviszonyGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var current = CurrentCell;
            CurrentCell = null;
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                    {
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            CurrentCell = current;
        }

        /// <summary>
        /// Returns the JOGAZON of the row holding the current cell, or null when there is no
        /// current cell.
        /// </summary>
        public int? AktualisJogviszony()
        {
            if (CurrentCell == null)
            {
                return null;
            }
            return (int)CurrentCell.OwningRow.Tag;
        }

        /// <summary>
        /// Loads the JOGVISZONY entity whose JOGAZON matches the current row's Tag. Returns null
        /// when there is no current cell or no matching entity.
        /// </summary>
        public JOGVISZONY AktualisJogviszonyObjektum()
        {
            if (CurrentCell == null)
            {
                return null;
            }
            return Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j=> j.JOGAZON == (int)CurrentCell.OwningRow.Tag);
        }

        /// <summary>
        /// Returns null, not an empty list, when there is no KIVALASZT column. Otherwise it returns
        /// the JOGAZON of every ticked row in grid order and clears the change flag.
        /// </summary>
        public List<int> Kivalsztottjogviszonyok()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }
            List<int> values = new List<int>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    values.Add((int)sor.Tag);
                }
            }
            _kivalasztasValtozott = false;
            return values;
        }

        /// <summary>
        /// Loads one entity per ticked row and skips ids with no matching entity. If nothing was
        /// ticked and a current row exists, the current row's entity is returned instead.
        /// </summary>
        public List<JOGVISZONY> KivalsztottVagyAktivJogviszonyObjektumok()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }
            List<JOGVISZONY> joglist = new List<JOGVISZONY>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    var jog = sor.Tag;
                    var jog2 = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == (int)jog);
                    if (jog2 != null)
                    {
                        joglist.Add(jog2);
                    }
                }

            }
            _kivalasztasValtozott = false;
            if (joglist.Count == 0 && CurrentRow != null)
            {
                var jog = CurrentRow.Tag;
                var jog2 = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == (int)jog);
                joglist.Add(jog2);
            }
            return joglist;
        }

        /// <summary>
        /// Same fallback as above, but with ids. For example, with no ticked rows and the current
        /// row tagged 42, the result is [42]. With no ticked rows and no current row, it is empty.
        /// </summary>
        public List<int> KivalsztottjogviszonyokVagyAktivJogviszony()
        {
            if (!Columns.Contains("KIVALASZT"))
            {
                return null;
            }
            List<int> values = new List<int>();
            foreach (DataGridViewRow sor in Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    values.Add((int)sor.Tag);
                }
            }
            _kivalasztasValtozott = false;
            if (values.Count == 0 && CurrentRow != null)
            {
                values.Add((int)CurrentRow.Tag);
            }
            return values;
        }
        
        /// <summary>
        /// Any value change in a KIVALASZT cell marks the selection as changed. This includes
        /// changes made in code by MindentKivalaszt, the header double-click, AktivalJogviszony and
        /// the Kivalasztas setter.
        /// </summary>
        private void JogviszonyGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                _kivalasztasValtozott = true;
            }
        }

        /// <summary>
        /// Casts the given row's Tag to its JOGAZON. The row does not have to belong to this grid.
        /// </summary>
        public int SorJogazon(DataGridViewRow sor)
        {
            return (int)sor.Tag;
        }
        /// <summary>
        /// Returns -1 for an index outside 0 to Rows.Count - 1. For example, with 3 rows, sor 3 or
        /// -1 both give -1.
        /// </summary>
        public int SorJogazon(int sor)
        {
            if (Rows.Count > sor && sor >= 0)
            {
                return (int)Rows[sor].Tag;
            }
            return -1;
        }

        /// <summary>
        /// Does nothing unless Kivalasztas is true. Otherwise it sets every KIVALASZT value to 1 or
        /// 0, with CurrentCell cleared meanwhile so an open edit does not keep its old value.
        /// </summary>
        public void MindentKivalaszt (bool Kivalaszt = true)

        {
            if (Kivalasztas)
            {
                var current = CurrentCell;
                CurrentCell = null;
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].Cells["KIVALASZT"].Value = Kivalaszt ? 1 : 0;
                }
                CurrentCell = current;
            }
        }


        /// <summary>
        /// Scans every row. Each row whose Tag equals jogAzon becomes current at its first cell
        /// and, when kivalaszt is true, gets its KIVALASZT box ticked. If no row matches, nothing
        /// changes.
        /// </summary>
        public void AktivalJogviszony(int jogAzon, bool kivalaszt = false)
        {
            foreach (DataGridViewRow sor in Rows)
            {
                if ((int)sor.Tag == jogAzon)
                {
                    CurrentCell = sor.Cells[0];
                    if (kivalaszt)
                    {
                        ((DataGridViewCheckBoxCell)sor.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }


        /// <summary>
        /// Disposes the components container when disposing, then lets the base grid release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called from both constructors. It subscribes the three handlers inside BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // JogviszonyGrid
            // 
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.JogviszonyGrid_CellValueChanged);
            this.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.JogviszonyGrid_ColumnHeaderMouseDoubleClick);
            this.KeyDown += new KeyEventHandler(this.JogviszonyGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
