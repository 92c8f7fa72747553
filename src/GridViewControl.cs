/*
 * Extends DataGridView with keyboard navigation, a row filter typed into an overlaid text box, and
 * helpers that save and restore grid state. While a Ctrl+K search is active, ProcessCmdKey sends
 * keystrokes into KeresesTextBox; its TextChanged handler filters rows from _sorCache, a snapshot
 * taken when the search starts, and KeresesVege puts every cached row back. Outside search,
 * ProcessCmdKey and JobbraUgrik move the current cell past read-only or hidden cells and hand
 * focus to the next form control at the end of the grid. AllapotElmentese/AllapotVisszatoltese and
 * KivalasztasElmentese/KivalasztasVisszatoltese each build per-row strings from formatted cell
 * values, so the save call must come before the matching restore. Handlers connected in
 * InitializeComponent add number checking of text cells, combo auto-open, focus colors and a
 * selection sum shown on Program.foForm.summaLabel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Behaves as a plain DataGridView until its flags are set; the search feature only starts on
    /// grids without a DataSource, because it clears and re-adds Rows directly.
    /// </summary>
    public class GridViewControl : DataGridView
    {
        #region Members

        /// <summary>
        /// Row and column index of the current cell as recorded by AllapotElmentese; both stay 0
        /// until a save sees a current cell, and AllapotVisszatoltese falls back when they no
        /// longer fit the grid.
        /// </summary>
        int utolsoAktivSor;
        int utolsoAktivOszlop;
        /// <summary>
        /// Index of the sorted column at the last save, null until a save happens while a column is
        /// sorted; a later save with no sorted column keeps the earlier value.
        /// </summary>
        Nullable<int> utolsoRendeztOszlop;
        /// <summary>
        /// One string per row, built by joining every cell's formatted value; null until
        /// AllapotElmentese runs, and AllapotVisszatoltese returns at once while it is null.
        /// </summary>
        List<String> sorokUjlenyomata;
        /// <summary>
        /// Maps a row string made from columns 1 onward to the bool state of column 0; when several
        /// rows give the same string, the first row's state is kept.
        /// </summary>
        Dictionary<String, bool> sorokUjlenyomataKivalasztas;
        SortOrder utolsoRendezetIrany;
        /// <summary>
        /// Created on the first delayed combo open and reused afterwards; as a Windows Forms timer
        /// its Tick runs on the UI thread.
        /// </summary>
        Timer ComboTimer;

        /// <summary>
        /// One-shot flag: when set, the next CellEnter on an editable combo cell skips the
        /// automatic drop-down and clears the flag.
        /// </summary>
        public bool NemKellCombotNyitniLegkozelebb { get; set; }
        /// <summary>
        /// Clicked through PerformClick on every cell double-click when not null.
        /// </summary>
        public Button DuplaKattGomb { get; set; }
        bool csakSzamTipusuMezok = false;
        /// <summary>
        /// Cells and columns in these lists are skipped by the number check in
        /// GridViewControl_CellValidated; both lists are created in the constructor and matched
        /// with List.Contains, which compares these objects by reference.
        /// </summary>
        public List<DataGridViewCell> NemKEllEllenorizniSzamraMezo;
        public List<DataGridViewColumn> NemKEllEllenorizniSzamraOszlop;


        public static readonly Color VakMezoSzin = SystemColors.ControlDark;
        public static readonly Color CsakOlvashatoMezoSzin = SystemColors.ControlLight;
        /// <summary>
        /// When true, arrow keys jump over read-only or hidden cells and mouse-downs on read-only
        /// cells are ignored.
        /// </summary>
        public bool AtugorjaNemolvashatoCellakat { get; set; }


        [Browsable(false)]
        public bool KeresesAktiv { get; private set; }
        /// <summary>
        /// When false, Ctrl+K falls through to the base key handling.
        /// </summary>
        public bool KeresesEngedelyezett { get; set; }

        /// <summary>
        /// Opens the drop-down of an editable combo cell when the cell is entered; see
        /// GridViewControl_CellEnter.
        /// </summary>
        public bool ComboBoxLenyilik { get; set; } = false;
        [Browsable(false)]
        public int ComboBoxLenyilikKesleltetes { get; set; } = 0;

        /// <summary>
        /// When true, Enter or Tab on a checkbox cell moves focus to the next control on the form.
        /// </summary>
        public bool CheckBoxbolKiugrik { get; set; } = true;

        /// <summary>
        /// When false, Enter or Tab on a blank cell that isn't being edited leaves the grid; when
        /// true, it moves to the next writable cell like any other.
        /// </summary>
        public bool UresCellabolEnterreKovetkezoCella { get; set; } = false;

        /// <summary>
        /// When set, Validating marks the whole grid with an error if any cell has ErrorText.
        /// </summary>
        public ErrorProvider errorProvider { get; set; }

        private bool MentettAllowUserToAddRows = false;//A keresés (Ctrl+K) idejére elmentett AllowUserToAddRows

        /// <summary>
        /// Controls whether focus changes repaint the background and the alternating row color; the
        /// selection color changes regardless.
        /// </summary>
        private bool dynamicBackGround = true;
        public bool DynamicBackGround
        {
            get { return dynamicBackGround; }
            set { dynamicBackGround = value; }
        }
        /// <summary>
        /// Turns on the number check in GridViewControl_CellValidated for text cells.
        /// </summary>
        public bool CsakSzamTipusuMezok
        {
            get
            {
                return csakSzamTipusuMezok;
            }
            set
            {
                csakSzamTipusuMezok = value;

            }


        }

        /// <summary>
        /// Snapshot of the rows taken at search start; filtering always reads from this list rather
        /// than from the grid.
        /// </summary>
        List<DataGridViewRow> _sorCache = new List<DataGridViewRow>();

        /// <summary>
        /// Reused buffer for ToUnicode; its capacity is passed as the buffer size, which limits how
        /// many UTF-16 units one key can return.
        /// </summary>
        private readonly StringBuilder _charBuf = new StringBuilder(4);
        /// <summary>
        /// 256 bytes, one per virtual key, as GetKeyboardState requires.
        /// </summary>
        private readonly byte[] _keyboardState = new byte[256];

        /// <summary>
        /// True on Windows NT platforms; when false the user32 calls are never made and the search
        /// box types characters itself.
        /// </summary>
        private static readonly bool user32Billentyuzet = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Translates a virtual key plus a keyboard state into characters of the active layout;
        /// returns the number written, 0 for none, or -1 for a dead key.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int ToUnicode(
            uint virtualKey,
            uint scanCode,
            byte[] keyState,
            [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder receivingBuffer,
            int bufferSize,
            uint flags);

        /// <summary>
        /// Fills the array with the current state of each virtual key.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetKeyboardState(byte[] lpKeyState);
        /// <summary>
        /// Used with map type 0 to get the scan code of a virtual key.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern uint MapVirtualKey(uint uCode, uint uMapType);
        #endregion

        #region Constructor

        /// <summary>
        /// The search box is made a child of the grid so it appears over the grid's top-left corner
        /// when shown; the exclusion lists are created here so the number check never sees them
        /// null.
        /// </summary>
        public GridViewControl()
        {
            AtugorjaNemolvashatoCellakat = false;
            KeresesEngedelyezett = true;
            KeresesAktiv = false;
            ComboBoxLenyilik = false;
            InitializeComponent();

            KeresesTextBox.Parent = this;
            KeresesTextBox.Visible = false;

            NemKEllEllenorizniSzamraMezo = new List<DataGridViewCell>();
            NemKEllEllenorizniSzamraOszlop = new List<DataGridViewColumn>();
        }

        #endregion

        #region Functions

        #region FocusGomb
        /// <summary>
        /// Without focus the background is lighter and alternating rows take the default back
        /// color, so the rows stop looking striped.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (dynamicBackGround)
            {

                this.BackgroundColor = SystemColors.AppWorkspace;
                this.AlternatingRowsDefaultCellStyle.BackColor = this.DefaultCellStyle.BackColor;
            }
            // Runs whether or not dynamicBackGround is set.
            this.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            base.OnLostFocus(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {

            if (dynamicBackGround)
            {
                BackgroundColor = SystemColors.ControlDarkDark;

                Color Szin = DefaultCellStyle.BackColor;
                // Each channel must exceed 6 so the subtraction can't go below 0; white
                // 255,255,255 gives 249,249,249 for alternating rows, and a color with any channel
                // of 6 or less leaves the alternating color unchanged.
                if (Szin.R > 6 && Szin.G > 6 && Szin.B > 6)
                {
                    // FromArgb with three components gives a fully opaque color.
                    Color Szin2 = Color.FromArgb(Szin.R - 6, Szin.G - 6, Szin.B - 6);
                    AlternatingRowsDefaultCellStyle.BackColor = Szin2;
                }
            }
            DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;


            base.OnGotFocus(e);
        }
        #endregion

        #region Keresés

        /// <summary>
        /// A táblázat tartalmát egy listában eltárolja, amikor keresés indul
        /// Minden keresés ezen a listán fog végbemenni
        /// </summary>
        private void TartalomCachelese()
        {
            // Cleared first so a second Ctrl+K doesn't add to an earlier snapshot.
            _sorCache.Clear();

            foreach (DataGridViewRow sor in Rows)
            {
                // The new row is left out of the snapshot.
                if (!sor.IsNewRow)
                {
                    // Clone gives a row with the same cell types that no grid owns, so it can be
                    // added to Rows later; the loop copies Value and Tag onto it explicitly.
                    DataGridViewRow masolat = (DataGridViewRow)sor.Clone();
                    masolat.Tag = sor.Tag;
                    for (int i = 0; i < sor.Cells.Count; i++)
                    {
                        masolat.Cells[i].Value = sor.Cells[i].Value;
                        masolat.Cells[i].Tag = sor.Cells[i].Tag;
                    }
                    _sorCache.Add(masolat);
                }
            }
        }

        /// <summary>
        /// Rebuilds Rows from _sorCache: all cached rows for blank text, otherwise the rows with at
        /// least one cell whose Value text contains the search text, ignoring case. The rows added
        /// are the cached objects themselves, so edits made while filtered stay in the cache and
        /// show again when the full list is restored. Afterwards it reselects a row whose values
        /// equal those of the row that was current.
        /// </summary>
        private void UjKereses(string szoveg)
        {
            // Mentjük az aktuális sor tartalmát (ha van); az értékeket a Rows.Clear előtt, mert a
            // kivett sor cellái nem minden platformon olvashatók.
            DataGridViewRow aktualisSor = (this.CurrentRow != null && !this.CurrentRow.IsNewRow) ? this.CurrentRow : null;
            // Null when there was no current row or it was the new row; the reselect block below
            // only runs when it isn't.
            object[] aktualisErtekek = aktualisSor?.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();

            // Grid frissítése
            this.SuspendLayout();
            // The rows leave the grid but stay in _sorCache, which supplies them to the next
            // filter.
            Rows.Clear();

            if (string.IsNullOrWhiteSpace(szoveg))
            {
                Rows.AddRange(_sorCache.ToArray());
            }
            else
            {
                // Both sides are lower-cased with the current culture and matched as a plain
                // substring of Value.ToString(), not of the displayed text; "ab" matches a cell
                // holding "Kabát".
                string keresettLower = szoveg.ToLower();

                var talaltSorok = _sorCache
                    .Where(sor => sor.Cells.Cast<DataGridViewCell>()
                        .Any(cell => cell.Value != null && cell.Value.ToString().ToLower().Contains(keresettLower)))
                    .ToArray();

                // With no match the grid stays empty and the reselect loop below finds nothing.
                if (talaltSorok.Length > 0)
                {
                    Rows.AddRange(talaltSorok);
                }
            }

            this.ResumeLayout();

            // Újra beállítjuk a kijelölést ugyanarra a sorra, ha máshol is megtalálható
            if (aktualisSor != null)
            {
                // Compares every cell with object.Equals, so a row matches only when all its
                // values equal the saved ones; the first such row gets the first visible column as
                // current cell.
                foreach (DataGridViewRow ujSor in Rows)
                {
                    if (ujSor.IsNewRow) continue;

                    bool egyezes = true;

                    for (int i = 0; i < ujSor.Cells.Count; i++)
                    {
                        object regiErtek = aktualisErtekek[i];
                        object ujErtek = ujSor.Cells[i].Value;

                        if (!object.Equals(regiErtek, ujErtek))
                        {
                            egyezes = false;
                            break;
                        }
                    }

                    if (egyezes)
                    {
                        // Assumes at least one visible column.
                        int idx = ElsoLathatoOszlop();
                        this.CurrentCell = ujSor.Cells[idx];
                        ujSor.Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows every cached row again, hides the box and restores the AllowUserToAddRows value
        /// saved at Ctrl+K; it does nothing when no search is active, so Leave can call it at any
        /// time.
        /// </summary>
        private void KeresesVege()
        {
            if (KeresesAktiv)
            {
                UjKereses("");
                KeresesTextBox.Visible = false;
                KeresesTextBox.SendToBack();
                KeresesAktiv = false;

                AllowUserToAddRows = MentettAllowUserToAddRows;

            }
        }
        /// <summary>
        /// Moves the current row by offset, clamped to the grid, and makes its first visible column
        /// current. With 10 rows and the current row at 8, an offset of 5 gives 13, clamped to 9;
        /// if the target is the new row nothing changes.
        /// </summary>
        private void IndexOffset(int offset)
        {

            if (this.CurrentRow != null)
            {
                int pozicio = this.CurrentRow.Index + offset;

                if (pozicio < 0)
                    pozicio = 0;
                if (pozicio >= this.Rows.Count)
                    pozicio = (this.Rows.Count - 1);

                if (pozicio >= 0 && pozicio < Rows.Count)
                {
                    if (Rows[pozicio].IsNewRow == false)
                    {
                        int idx = ElsoLathatoOszlop();
                        this.CurrentCell = Rows[pozicio].Cells[idx];
                        this.Rows[pozicio].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// The first visible column in display order (Columns.GetFirstColumn does not see the
        /// Visible state under Mono).
        /// </summary>
        private int ElsoLathatoOszlop()
        {
            // Filters by Visible and orders by DisplayIndex, so the result is the leftmost shown
            // column even after reordering; First throws when no column is visible.
            return Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index;
        }

        /// <summary>
        /// Every change of the search text refilters the grid.
        /// </summary>
        private void KeresesTextBox_TextChanged(object sender, EventArgs e)
        {
            UjKereses(KeresesTextBox.Text);
        }

        /// <summary>
        /// Returns the characters the key produces under the current keyboard layout, or null when
        /// it produces none; the live keyboard state is read into _keyboardState, with Shift forced
        /// on when requested.
        /// </summary>
        private string GetCharsFromKeys(Keys keys, bool shift)
        {
            if (!GetKeyboardState(_keyboardState))
                return null;

            // Marks Shift as held in the copied state so ToUnicode yields the shifted character.
            if (shift)
                _keyboardState[(int)Keys.ShiftKey] = 0xff;

            uint virtualKey = (uint)keys;
            // Map type 0 turns the virtual key into its scan code.
            uint scanCode = MapVirtualKey(virtualKey, 0);

            _charBuf.Clear();
            int result = ToUnicode(virtualKey, scanCode, _keyboardState, _charBuf, _charBuf.Capacity, 0);

            if (result > 0)
            {
                return _charBuf.ToString();
            }
            else if (result == -1)
            {
                // A -1 result means a dead key; translating the same key again clears the stored
                // dead-key state so it doesn't merge with the next key, and the method returns
                // null.
                _charBuf.Clear();
                ToUnicode(virtualKey, scanCode, _keyboardState, _charBuf, _charBuf.Capacity, 0);
            }

            return null;
        }


        #endregion

        #region Billentyű események
        /// <summary>
        /// Works in two modes. During search it consumes every key: Escape and Enter end the
        /// search, arrows and paging move the current row, editing keys change the search box and
        /// other keys are typed into it. Otherwise it adds Delete clearing, Ctrl+K, Ctrl+E,
        /// read-only skipping for arrows and Enter/Tab navigation, and passes the rest to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys typed into the search box arrive here too, because a child control's command
            // keys go to its parent's ProcessCmdKey; returning true keeps the box from handling
            // them, so editing is done by hand below.
            if (KeresesAktiv == true)
            {
                if (keyData == Keys.Escape)
                {
                    // Both Escape and Enter restore every row and return focus to the grid;
                    // UjKereses reselects the row that was current when the search ended.
                    KeresesVege();
                    this.Focus();
                    return true;
                }
                else if (keyData == Keys.Return)
                {
                    KeresesVege();
                    this.Focus();
                    return true;
                }
                else if (keyData == Keys.Down)
                {
                    IndexOffset(1);
                    return true;
                }
                else if (keyData == Keys.Up)
                {
                    IndexOffset(-1);
                    return true;
                }
                else if (keyData == Keys.Next)// pagedown
                {
                    // Pages by the number of fully shown rows.
                    IndexOffset(DisplayedRowCount(false));
                    return true;
                }
                else if (keyData == Keys.Prior)// pageUP
                {
                    IndexOffset((-DisplayedRowCount(false)));
                    return true;
                }
                else
                {
                    // Modifier bits are stripped so Shift plus a letter still reaches the default
                    // case.
                    Keys KeyCode = keyData & Keys.KeyCode;

                    switch (KeyCode)
                    {
                        case Keys.Back:
                            // Backspace: töröljük a kurzor előtti karaktert
                            if (KeresesTextBox.SelectionStart > 0)
                            {
                                int pos = KeresesTextBox.SelectionStart;
                                // Setting Text resets the caret, so its position is put back
                                // explicitly after each change.
                                KeresesTextBox.Text = KeresesTextBox.Text.Remove(pos - 1, 1);
                                KeresesTextBox.SelectionStart = pos - 1;
                            }
                            return true;

                        case Keys.Delete:
                            // Delete: töröljük a kurzor utáni karaktert (ha van)
                            if (KeresesTextBox.SelectionStart < KeresesTextBox.Text.Length)
                            {
                                int pos = KeresesTextBox.SelectionStart;
                                KeresesTextBox.Text = KeresesTextBox.Text.Remove(pos, 1);
                                KeresesTextBox.SelectionStart = pos;
                            }
                            return true;

                        case Keys.Left:
                            // Bal nyíl: mozgassuk a kurzort balra
                            if (KeresesTextBox.SelectionStart > 0)
                            {
                                KeresesTextBox.SelectionStart--;
                            }
                            return true;

                        case Keys.Right:
                            // Jobb nyíl: mozgassuk a kurzort jobbra
                            if (KeresesTextBox.SelectionStart < KeresesTextBox.Text.Length)
                            {
                                KeresesTextBox.SelectionStart++;
                            }
                            return true;
                        default:
                            // Without user32 (Mono outside Windows) the focused search box types
                            // the character itself, with the keyboard layout of the system.
                            if (!user32Billentyuzet)
                            {
                                if (KeresesTextBox.Focused)
                                {
                                    // Passing the key on lets the focused box handle it; when the
                                    // box isn't focused, the first key only moves focus there and
                                    // isn't typed.
                                    return base.ProcessCmdKey(ref msg, keyData);
                                }
                                KeresesTextBox.Focus();
                                return true;
                            }
                            // Shift is taken from the key data rather than the live keyboard
                            // state, so the typed case matches the message.
                            bool shift = (keyData & Keys.Shift) == Keys.Shift;

                            // Null or empty for keys that produce no character, such as dead keys,
                            // which are then swallowed without changing the text.
                            string txt = GetCharsFromKeys(KeyCode, shift);

                            if (!string.IsNullOrEmpty(txt))
                            {
                                int caretPos = KeresesTextBox.SelectionStart;
                                KeresesTextBox.Text = KeresesTextBox.Text.Insert(caretPos, txt);
                                KeresesTextBox.SelectionStart = caretPos + 1;
                            }
                            return true;
                    }
                }
            }
            else//Nincs bekapcsolva a keresés
            {
                // Delete on a writable cell clears it between BeginEdit and EndEdit: checkbox
                // cells become false, other cells an empty string. The key is then also passed to
                // the base handler.
                if (keyData == Keys.Delete)
                {
                    if (CurrentCell != null)
                    {
                        if (CurrentCell.ReadOnly == false)
                        {
                            BeginEdit(false);

                            if (CurrentCell is DataGridViewCheckBoxCell)
                            {
                                CurrentCell.Value = false;
                            }
                            else
                            {
                                CurrentCell.Value = "";
                                // Mono keeps the old text in the editing control, and EndEdit would
                                // write it back.
                                if (EditingControl is TextBox szerkeszto)
                                {
                                    szerkeszto.Text = "";
                                }
                            }


                            EndEdit();

                        }
                    }



                    return base.ProcessCmdKey(ref msg, keyData);

                }
                else if (keyData == (Keys.K | Keys.Control) && KeresesEngedelyezett)
                {
                    // Search only starts on unbound grids, since it clears and re-adds rows
                    // directly; with a DataSource the key is swallowed and nothing happens.
                    if (DataSource == null)
                    {

                        TartalomCachelese();

                        // Adding rows is off during search; KeresesVege restores the saved value.
                        MentettAllowUserToAddRows = AllowUserToAddRows;
                        AllowUserToAddRows = false;

                        KeresesTextBox.Text = "";
                        KeresesTextBox.Visible = true;
                        KeresesTextBox.BringToFront();
                        KeresesTextBox.Focus();
                        KeresesAktiv = true;
                    }
                }
                else if (keyData == (Keys.E | Keys.Control))
                {//Ctrl+E
                    // Copies the grid to the clipboard as tab-separated text.
                    TartalomVagolapra();

                }
                else if (keyData == Keys.Down && AtugorjaNemolvashatoCellakat && CurrentCell != null && !(CurrentCell is DataGridViewComboBoxCell))
                {

                    // Down with skipping on goes to the next row whose cell in the same column is
                    // writable and visible; with none below, JobbraUgrik moves to the next
                    // writable cell to the right. Combo cells are excluded so Down keeps its base
                    // handling there.
                    bool volte = false;
                    for (int i = CurrentCell.OwningRow.Index + 1; i < Rows.Count; i++)
                    {
                        if (!Rows[i].Cells[CurrentCell.OwningColumn.Index].ReadOnly && Rows[i].Cells[CurrentCell.OwningColumn.Index].Visible)
                        {
                            CurrentCell = Rows[i].Cells[CurrentCell.OwningColumn.Index];

                            volte = true;
                            break;
                        }
                    }
                    if (!volte)
                    {
                        JobbraUgrik();
                    }
                }
                else if (keyData == Keys.Up && AtugorjaNemolvashatoCellakat && CurrentCell != null && !(CurrentCell is DataGridViewComboBoxCell))
                {
                    // Up has no fallback: with no writable cell above, the current cell stays.
                    for (int i = CurrentCell.OwningRow.Index - 1; i >= 0; i--)
                    {
                        if (!Rows[i].Cells[CurrentCell.OwningColumn.Index].ReadOnly && Rows[i].Cells[CurrentCell.OwningColumn.Index].Visible)
                        {
                            CurrentCell = Rows[i].Cells[CurrentCell.OwningColumn.Index];

                            break;
                        }
                    }
                }
                else if (keyData == Keys.Right && AtugorjaNemolvashatoCellakat && CurrentCell != null)
                {
                    JobbraUgrik();

                }
                else if (keyData == Keys.Left && AtugorjaNemolvashatoCellakat && CurrentCell != null)
                {
                    // Left only searches the same row; left of the first writable cell the current
                    // cell stays put.
                    for (int i = CurrentCell.OwningColumn.Index - 1; i >= 0; i--)
                    {
                        if (!Rows[CurrentCell.OwningRow.Index].Cells[i].ReadOnly && Rows[CurrentCell.OwningRow.Index].Cells[i].Visible)
                        {
                            CurrentCell = Rows[CurrentCell.OwningRow.Index].Cells[i];
                            break;
                        }
                    }
                }
                else if (keyData == Keys.Return || keyData == Keys.Tab)
                {
                    // A read-only grid, or no current cell, leaves Enter and Tab to the base
                    // handler.
                    if (this.CurrentCell != null && !this.ReadOnly)
                    {
                        // Leaves the grid for the next form control when the cell isn't being
                        // edited and is either read-only or blank with
                        // UresCellabolEnterreKovetkezoCella off, or when it is a checkbox cell
                        // with CheckBoxbolKiugrik on; && binds tighter than ||, which gives this
                        // grouping.
                        if (((this.CurrentCell.FormattedValue.ToString().Trim() == "" && !UresCellabolEnterreKovetkezoCella || this.CurrentCell.ReadOnly) && !this.CurrentCell.IsInEditMode) || (this.CurrentCell is DataGridViewCheckBoxCell && CheckBoxbolKiugrik))
                        {

                            Form Szulo = this.FindForm();
                            Szulo.SelectNextControl(Szulo.ActiveControl, true, true, true, true);
                            return true;
                        }
                        else
                        {
                            // An open combo editor is closed first, and the move may then land on
                            // read-only cells as well.
                            if (this.CurrentCell.EditType == typeof(DataGridViewComboBoxEditingControl) && EditingControl != null)
                            {
                                ((ComboBox)EditingControl).DroppedDown = false;

                                JobbraUgrik(true);
                            }
                            else
                            {
                                JobbraUgrik();
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }


                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }

            // Reached by the Ctrl+K, Ctrl+E and read-only-skipping branches, so those keys never
            // reach the base handler.
            return true;
        }

        /// <summary>
        /// Visszaadja, hogy voltak e aktiv celák amik rá tudtak mutatni
        /// </summary>
        /// <param name="ReadOnlyraIS"></param>
        /// <returns></returns>
        private bool JobbraUgrik(bool ReadOnlyraIS = false)
        {
            // Scans row by row for the next visible cell, writable unless ReadOnlyraIS is set,
            // starting right of the current cell and from column 0 on later rows. In a 4-column
            // grid at row 2, column 3, the scan starts at column 4, which doesn't exist, then
            // tries row 3 columns 0 to 3. The new row counts as a candidate. If nothing is found,
            // editing ends and focus moves to the next control on the form.
            bool volt = false;

            int KezdoOszlop = CurrentCell.OwningColumn.Index + 1;

            for (int i = CurrentCell.OwningRow.Index; i < Rows.Count; i++)
            {
                for (int ii = KezdoOszlop; ii < Columns.Count; ii++)
                {

                    // The single | is a non-short-circuit OR on bools; it gives the same result as
                    // ||.
                    if ((!Rows[i].Cells[ii].ReadOnly | ReadOnlyraIS) && Rows[i].Cells[ii].Visible)
                    {
                        CurrentCell = Rows[i].Cells[ii];
                        volt = true;
                        break;
                    }
                }

                if (volt)
                {
                    break;
                }
                // Rows after the first are scanned from their first column.
                KezdoOszlop = 0;
            }

            if (!volt)
            {
                // Editing is ended before focus leaves, which commits the value being edited.
                if (this.EditingControl != null)
                {
                    this.EndEdit();
                }

                Form Szulo = this.FindForm();
                Szulo.SelectNextControl(Szulo.ActiveControl, true, true, true, true);

            }

            return volt;
        }
        #endregion

        #region Grafika

        /// <summary>
        /// A felső sornak beállít grafikát
        /// </summary>
        /// <param name="sorSzam"></param>
        public void BelsoFejlecSor(int sorSzam)
        {
            // Row numbers past the end are ignored.
            if (Rows.Count <= sorSzam)
            {
                return;
            }

            for (int rv = 0; rv < Rows[sorSzam].Cells.Count; rv++)
            {

                DataGridViewCell cell = Rows[sorSzam].Cells[rv];
                // Checkbox cells are replaced by new text cells so the row can show text; the new
                // cell then gets the same styling as the others.
                if (cell is DataGridViewCheckBoxCell ButtonCell)
                {
                    Rows[sorSzam].Cells[rv] = new DataGridViewTextBoxCell();
                    cell = Rows[sorSzam].Cells[rv];
                }

                // Every cell of the row becomes read-only with the control color and wrapped,
                // centered text.
                cell.ReadOnly = true;
                cell.Style.BackColor = SystemColors.Control;
                cell.Style.WrapMode = DataGridViewTriState.True;
                cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
        #endregion

        #region KIvalasztásSegítő
        /// <summary>
        /// Ha a cella inditó nem aktiv akkor semmi
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // Only data cells are checked: header clicks have a negative index and always reach
            // the base handler. With skipping on, a mouse-down on a read-only cell is dropped, so
            // the cell isn't selected.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && AtugorjaNemolvashatoCellakat)
            {

                if (Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly == true)
                {
                    return;
                }
            }
            base.OnCellMouseDown(e);
        }


        #endregion
        #region Egyéb események

        private void GridViewControl_Leave(object sender, EventArgs e)
        {
            // Leaving the grid clears any selection sum shown by GridViewControl_SelectionChanged
            // and ends an active search, restoring every row.
            if (Program.foForm != null && Program.foForm.summaLabel != null)
            {
                Program.foForm.summaLabel.Text = "";

            }
            KeresesVege();
        }


        /// <summary>
        /// Sets one error on the whole grid when any cell outside the new row has ErrorText, after
        /// first clearing it so a corrected grid loses the mark; the event is never cancelled, so
        /// focus can still leave.
        /// </summary>
        private void GridViewControl_Validating(object sender, CancelEventArgs e)
        {
            //Eleinte minden rendben van
            if (errorProvider == null)
            {
                return;
            }
            errorProvider.SetError(this, "");

            foreach (DataGridViewRow dr in Rows)
            {
                if (!dr.IsNewRow)
                {
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        if (dc.ErrorText != "")
                        {
                            errorProvider.SetError(this, "Hibás mezők!");
                            return;
                        }
                    }
                }
            }
        }


        #region Combo
        private void GridViewControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Stops any pending delayed open first, so a combo entered earlier can't drop down
            // after the current cell has moved on.
            ComboTimer?.Stop();

            if (ComboBoxLenyilik && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell && !Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                if (NemKellCombotNyitniLegkozelebb)//Ilyenkor pontosan tudok arról hogy vissza jöttem
                {
                    NemKellCombotNyitniLegkozelebb = false;
                    return;
                }
                // Opens at once only when the grid has focus; BeginEdit(true) creates the combo
                // editing control that DroppedDown is then set on.
                if (ComboBoxLenyilikKesleltetes == 0)
                {
                    if (Focused)
                    {
                        BeginEdit(true);
                        ((ComboBox)EditingControl).DroppedDown = true;
                    }
                }
                else
                {
                    // The timer is created once and reused; restarting it on each entry means only
                    // the last entered combo opens.
                    if (ComboTimer == null)
                    {
                        ComboTimer = new Timer();
                        ComboTimer.Tick += new EventHandler(ComboBoxLenyilikTimerEsemeny);
                    }
                    ComboTimer.Interval = ComboBoxLenyilikKesleltetes;
                    ComboTimer.Start();
                }
            }

        }

        /// <summary>
        /// One-shot: stops itself, then opens the drop-down of whichever cell is current at tick
        /// time, if the grid still has focus.
        /// </summary>
        void ComboBoxLenyilikTimerEsemeny(object sender, EventArgs e)
        {
            ComboTimer.Stop();
            if (Focused)
            {
                BeginEdit(true);
                ((ComboBox)EditingControl).DroppedDown = true;
            }

        }
        #endregion

        #endregion

        #region IN/OUT
        /// <summary>Every cell of the grid, row by row.</summary>
        public IEnumerable<DataGridViewCell> AllCells() => Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>());

        /// <summary>
        /// Ezzel válidáljuk az összes mezőt
        /// </summary>
        public void ValidateAllCell()
        {
            // Raises CellValidated for each writable cell outside the new row, running
            // GridViewControl_CellValidated and any outside handlers whether or not the cell was
            // edited; a number check that runs to its end makes its cell current, so the current
            // cell can move during this call.
            for (int i = 0; i < Rows.Count; i++)
            {
                DataGridViewRow dgvr = Rows[i];
                if (!dgvr.IsNewRow)
                {
                    for (int ii = 0; ii < Columns.Count; ii++)
                    {
                        if (!dgvr.Cells[ii].ReadOnly)
                        {
                            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(ii, i);
                            OnCellValidated(e);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ezzel válidáljuk a sor összes mezőjét
        /// </summary>
        /// <param name="sor"></param>
        public void ValidateRowAllCells(int sor)
        {
            // Indexes outside the grid and the new row are ignored.
            if (sor < 0 || sor >= Rows.Count)
            {
                return;
            }
            DataGridViewRow dgvr = Rows[sor];
            if (dgvr.IsNewRow)
            {
                return;
            }
            for (int ii = 0; ii < Columns.Count; ii++)
            {
                if (!dgvr.Cells[ii].ReadOnly)
                {
                    DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(ii, sor);
                    OnCellValidated(e);
                }
            }
        }

        /// <summary>
        /// Ezzel válidáljuk a sort függetlenül attól hogy a sor szerkesztésben volt
        /// </summary>
        /// <param name="sor"></param>
        public void ValidateRow(int sor)
        {
            if (sor < 0 || sor >= Rows.Count)
            {
                return;
            }
            if (Rows[sor].IsNewRow)
            {
                return;
            }

            // RowValidated is raised with column index 0, so handlers get no real column from it.
            DataGridViewCellEventArgs dcea = new DataGridViewCellEventArgs(0, sor);
            OnRowValidated(dcea);
        }

        /// <summary>
        /// Válidálja az összes sort függetlenül attól hogy a sorok szerkesztésben voltak
        /// </summary>
        public void ValidateAllRows()
        {
            foreach (DataGridViewRow dgvr in Rows)
            {
                if (!dgvr.IsNewRow)
                {
                    // Only rows other than the new row are validated.
                    DataGridViewCellEventArgs dcea = new DataGridViewCellEventArgs(0, dgvr.Index);

                    OnRowValidated(dcea);
                }
            }
        }

        /// <summary>
        /// True only for an existing row other than the new row in which no cell has ErrorText;
        /// out-of-range indexes and the new row also give false.
        /// </summary>
        public bool NincsSorHiba(int sor)
        {
            if (sor < 0 || sor >= Rows.Count)
            {
                return false;
            }
            DataGridViewRow dgvr = Rows[sor];

            if (dgvr.IsNewRow)
            {
                return false;
            }

            for (int ii = 0; ii < Columns.Count; ii++)
            {
                if (dgvr.Cells[ii].ErrorText != "")
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary> 
        /// Erőforráis megtakarítás miatt csak akkor használjuk ha az egész töltés befejeződött 
        /// vagy valahonnan máshonnan visszajövünk
        /// </summary>
        public void AllapotElmentese()
        {
            // A fresh list on each save; the strings join formatted values without a separator and
            // the new row gets one too.
            sorokUjlenyomata = new List<string>();
            foreach (DataGridViewRow dgr in Rows)
            {
                string seged = "";
                foreach (DataGridViewCell dgc in dgr.Cells)
                {
                    seged = seged + dgc.FormattedValue.ToString();
                }
                sorokUjlenyomata.Add(seged);
            }

            // Position and sort are only overwritten when present, so a save without a current
            // cell keeps the previous position.
            if (CurrentCell != null)
            {
                utolsoAktivSor = CurrentCell.OwningRow.Index;
                utolsoAktivOszlop = CurrentCell.OwningColumn.Index;
            }
            if (SortedColumn != null)
            {
                utolsoRendeztOszlop = this.SortedColumn?.Index;
                utolsoRendezetIrany = SortOrder;
            }
        }
        /// <summary>
        /// Erőforráis megtakarítás miatt csak akkor használjuk ha az egész töltés befejeződött 
        /// vagy valahonnan máshonnan visszajövünk
        /// </summary>
        public void AllapotVisszatoltese(bool ujSortValaszt = true)
        {
            if (sorokUjlenyomata == null)
            {
                return;
            }

            // The saved sort is applied first, so the saved row index is then read against the
            // re-sorted order.
            if (utolsoRendeztOszlop != null && (int)utolsoRendeztOszlop < Columns.Count)
            {
                Sort(Columns[(int)utolsoRendeztOszlop], utolsoRendezetIrany == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            if (Rows.Count > 0 && Columns.Count > 0)
            {
                // Defaults are the last row and column 0, replaced by saved values that still fit;
                // a saved column 5 in a 3-column grid falls back to column 0.
                int visszatSor = Rows.Count - 1;
                int visszatOszlop = 0;
                if (Columns.Count > utolsoAktivOszlop)
                {
                    visszatOszlop = utolsoAktivOszlop;
                }
                if (ujSortValaszt && Rows.Count > sorokUjlenyomata.Count)//Ha volt Mentés után új sor
                {//Azt megkeresi azt a sort ami azelőtt nem volt.

                    // Every row whose string isn't among the saved ones and whose target cell is
                    // visible becomes current in turn, so the last such row wins.
                    foreach (DataGridViewRow dgr in Rows)
                    {
                        string seged = "";
                        foreach (DataGridViewCell dgc in dgr.Cells)
                        {
                            seged = seged + dgc.FormattedValue.ToString();
                        }
                        if (!sorokUjlenyomata.Contains(seged) && Rows[dgr.Index].Cells[visszatOszlop].Visible)
                        {
                            CurrentCell = Rows[dgr.Index].Cells[visszatOszlop];
                        }
                    }
                    // If no row qualified, the last row gets the current cell.
                    if (CurrentCell == null && RowCount > 0)
                    {
                        CurrentCell = Rows[this.RowCount - 1].Cells[visszatOszlop];
                    }
                }
                else
                {//Cak visszaáll a korábbi pozícióba

                    // The saved row is used only if it still exists; a saved row 7 in a 5-row grid
                    // goes to row 4.
                    if (Rows.Count > utolsoAktivSor)
                    {
                        visszatSor = utolsoAktivSor;
                    }
                    // A hidden target cell leaves the current cell unchanged.
                    if (Rows[visszatSor].Cells[visszatOszlop].Visible)
                    {
                        CurrentCell = Rows[visszatSor].Cells[visszatOszlop];
                    }
                }
            }
        }

        private void GridViewControl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Combo editors take the default back color instead of the cell's alternating or
            // selection color.
            if (e.Control is ComboBox)
            {
                e.CellStyle.BackColor = DefaultCellStyle.BackColor;
            }
        }
        #endregion

        #region Formázások
        /// <summary>
        /// With CsakSzamTipusuMezok on, each writable text cell not excluded by column or cell list
        /// must parse as a decimal. Blank cells become an empty string with no error, parseable
        /// text is rewritten through toStringHu(0, 0, false), and other text gets an ErrorText that
        /// NincsSorHiba and Validating read.
        /// </summary>
        private void GridViewControl_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!csakSzamTipusuMezok)
            {
                return;
            }
            if (NemKEllEllenorizniSzamraOszlop.Contains(this.Columns[e.ColumnIndex]))
            {
                return;
            }

            DataGridViewCell dgvc = Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (NemKEllEllenorizniSzamraMezo.Contains(dgvc))
            {
                return;
            }

            if (dgvc.ReadOnly)
            {
                return;
            }

            if (dgvc is DataGridViewTextBoxCell)
            {
                if (dgvc.FormattedValue.ToString() == "")
                {
                    dgvc.Value = "";
                    dgvc.ErrorText = "";
                }
                else
                {
                    decimal iseged;
                    // TryParse uses the current culture, so the accepted separators follow the
                    // machine settings.
                    if (decimal.TryParse(dgvc.FormattedValue.ToString(), out iseged))
                    {
                        dgvc.Value = iseged.toStringHu(0, 0, false);
                        dgvc.ErrorText = "";
                    }
                    else
                    {
                        dgvc.ErrorText = "Hibás érték!";
                    }
                }
            }

            // Makes the checked cell current again once the checks have run.
            CurrentCell = dgvc;

        }
        #endregion

        #region Segédeszközök
        /// <summary>
        /// Builds tab-separated text: one header line of HeaderText values, then one line per row,
        /// the new row included when present, with every value followed by a tab and null formatted
        /// values left as empty fields. The ExternalException that Clipboard.SetText raises when
        /// the clipboard can't be opened is ignored, so the key press just has no effect.
        /// </summary>
        void TartalomVagolapra()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                String strData;

                // Add the header the clipboard
                foreach (DataGridViewColumn dataGridViewColumn in Columns)
                {
                    sb.Append(dataGridViewColumn.HeaderText);
                    sb.Append('\t');
                }
                sb.AppendLine();

                // Add the rows to the clipboard
                foreach (DataGridViewRow dataGridViewRow in this.Rows)
                {
                    foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
                    {
                        if (dataGridViewCell.FormattedValue != null)
                        {
                            sb.Append(dataGridViewCell.FormattedValue.ToString());
                        }
                        sb.Append('\t');
                    }
                    sb.AppendLine();
                }

                strData = sb.ToString();
                if (!String.IsNullOrEmpty(strData))
                {
                    System.Windows.Forms.Clipboard.SetText(strData, TextDataFormat.Text);
                }
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
            }
        }
        /// <summary>
        /// Dupla kattintásra elindítjuk a Gombhoz rendelt műveletet
        /// </summary>
        private void GridViewControl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell double-click clicks the assigned button.
            if (DuplaKattGomb != null)
            {
                DuplaKattGomb.PerformClick();
            }
        }
        /// <summary> 
        /// Erőforráis megtakarítás miatt csak akkor használjuk ha az egész töltés befejeződött 
        /// vagy valahonnan máshonnan visszajövünk
        /// </summary>
        public void KivalasztasElmentese()
        {
            // Works only when the first column is named KIVALASZT; each row's key is built from
            // columns 1 onward, so changing the check state in column 0 doesn't change the key.
            if (Columns.Count == 0 || Columns[0].Name != "KIVALASZT")
            {
                return;
            }


            sorokUjlenyomataKivalasztas = new Dictionary<String, bool>();
            foreach (DataGridViewRow dgr in Rows)
            {
                string seged = "";
                for (int i = 1; i < dgr.Cells.Count; i++)
                {
                    seged = seged + dgr.Cells[i].FormattedValue.ToString();
                }
                if (!sorokUjlenyomataKivalasztas.ContainsKey(seged))
                {
                    // The cast requires column 0's formatted value to be a boxed bool.
                    sorokUjlenyomataKivalasztas.Add(seged, (bool)dgr.Cells[0].FormattedValue);
                }

            }
        }

        /// <summary>
        /// Erőforráis megtakarítás miatt csak akkor használjuk ha az egész töltés befejeződött 
        /// vagy valahonnan máshonnan visszajövünk
        /// </summary>
        public void KivalasztasVisszatoltese()
        {

            if (sorokUjlenyomataKivalasztas == null)
            {
                return;
            }

            if (Columns.Count == 0 || Columns[0].Name != "KIVALASZT")
            {
                return;
            }

            // Rows whose key matches get the saved state written to column 0; rows with no match
            // keep their value.
            foreach (DataGridViewRow dgr in Rows)
            {
                string seged = "";
                for (int i = 1; i < dgr.Cells.Count; i++)
                {
                    seged = seged + dgr.Cells[i].FormattedValue.ToString();
                }

                if (sorokUjlenyomataKivalasztas.ContainsKey(seged))
                {
                    dgr.Cells[0].Value = sorokUjlenyomataKivalasztas[seged];
                }

            }
        }

        #endregion

        #region Backgroundworker
        /// <summary>
        /// Duplabuffering bekapcsolása
        /// </summary>
        public void EnableDoubleBuffering()
        {
            // DoubleBuffered is a protected property, so it is set through reflection on the
            // DataGridView type.
            typeof(DataGridView).InvokeMember("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty, null, this, new Object[] { true });
        }

        #endregion

        #region Sum

        /// <summary>
        /// Works only when Program.TestMod is set, the grid is in CellSelect mode and the main
        /// form's label exists. The label is cleared on each change and shows the sum of the
        /// selected values with hu-HU separators when the sum isn't zero and more than one selected
        /// cell is nonzero; 1200.5 and 300 give 1500.5, while 1200.5 alone shows nothing.
        /// </summary>
        private void GridViewControl_SelectionChanged(object sender, EventArgs e)
        {
            if (!Program.TestMod)
            {
                return;
            }

            if (this.SelectionMode != DataGridViewSelectionMode.CellSelect)
            {
                return;
            }

            if (Program.foForm == null || Program.foForm.summaLabel == null)
            {
                return;
            }

            Program.foForm.summaLabel.Text = "";

            if (SelectedCells.Count > 1)
            {
                decimal sum = 0;
                int ssum = 0;
                foreach (DataGridViewCell cell in SelectedCells)
                {
                    // Values for which toDecimalNull gives null count as 0.
                    decimal akt = Segedeszkoz.toDecimalNull(cell.FormattedValue.ToString()) ?? 0;
                    sum += akt;
                    if (akt != 0)
                        ssum++;
                }
                if (sum != 0 && ssum > 1)
                    Program.foForm.summaLabel.Text = sum.ToString("#,##0.##", CultureInfo.CreateSpecificCulture("hu-HU"));
            }

        }


        #endregion
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox KeresesTextBox;

        /// <summary>
        /// Disposes the designer container when disposing, then the grid itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.KeresesTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // KeresesTextBox
            // 
            this.KeresesTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.KeresesTextBox.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.KeresesTextBox.Location = new System.Drawing.Point(0, 0);
            this.KeresesTextBox.Name = "KeresesTextBox";
            this.KeresesTextBox.Size = new System.Drawing.Size(200, 23);
            this.KeresesTextBox.TabIndex = 0;
            this.KeresesTextBox.Visible = false;
            this.KeresesTextBox.TextChanged += new System.EventHandler(this.KeresesTextBox_TextChanged);
            // 
            // GridViewControl
            // 
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle1;
            this.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewControl_CellDoubleClick);
            this.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewControl_CellEnter);
            this.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewControl_CellValidated);
            this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.GridViewControl_EditingControlShowing);
            this.SelectionChanged += new System.EventHandler(this.GridViewControl_SelectionChanged);
            this.Leave += new System.EventHandler(this.GridViewControl_Leave);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.GridViewControl_Validating);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
