using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A program minden ablakának őse: a FoForm MDI területén jelenik meg keret nélkül, egységes
    /// billentyűkezeléssel (Esc, Enter, Ctrl+Enter, betűs gyorsgombok) és ellenőrző segédekkel.
    /// </summary>
    public partial class OsForm : Form
    {
        public enum MegjelenitesiMod { Nincs, Fentrol, Lentrol, Jobbrol, Balrol }

        public delegate void MegjelentEventHandler();
        /// <summary>Az ablak megjelenése (és az animáció vége) után fut le.</summary>
        public event MegjelentEventHandler MegjelentEvent;

        public ErrorProviderEx errorProviderAll;
        public ToolTip toolTip;

        /// <summary>Igaz, amíg egy ablak be- vagy kiúszik.</summary>
        public static bool AnimacioFolyamatban { get; private set; }

        #region Tulajdonságok

        [DefaultValue(MegjelenitesiMod.Nincs)]
        public MegjelenitesiMod Megjelenites { get; set; } = MegjelenitesiMod.Nincs;

        private Color borderColor = Color.Black;
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        private int borderWidth = 1;
        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        private int roundCornerRadius;
        [DefaultValue(0)]
        public int RoundCornerRadius
        {
            get { return roundCornerRadius; }
            set { roundCornerRadius = value; KerekitettSarkok(); }
        }

        /// <summary>Az ablak fő lapozója: Ctrl+PageUp/PageDown ezen lapoz.</summary>
        [Browsable(false)]
        public TabControl FoTabControl { get; set; }

        /// <summary>Bekapcsolva az ablak a gyorsgombokat (…Gomb tulajdonságok) maga kezeli.</summary>
        [DefaultValue(false)]
        public bool BillentyukezelesOsFormon { get; set; }

        [Browsable(false)] public Button EnterGomb { get; set; }
        [Browsable(false)] public Button EscGomb { get; set; }
        [Browsable(false)] public Button CtrlEnterGomb { get; set; }
        /// <summary>T betű (szövegmezőn kívül).</summary>
        [Browsable(false)] public Button TorlesGomb { get; set; }
        /// <summary>Ctrl+T.</summary>
        [Browsable(false)] public Button CtrlTorlesGomb { get; set; }
        /// <summary>F betű (szövegmezőn kívül).</summary>
        [Browsable(false)] public Button FelvitelGomb { get; set; }
        /// <summary>M betű (szövegmezőn kívül).</summary>
        [Browsable(false)] public Button ModositGomb { get; set; }
        /// <summary>N betű (szövegmezőn kívül).</summary>
        [Browsable(false)] public Button NyomtatGomb { get; set; }

        #endregion

        public OsForm()
        {
            alapKomponensek = new Container();
            errorProviderAll = new ErrorProviderEx(alapKomponensek);
            errorProviderAll.ContainerControl = this;
            toolTip = new ToolTip(alapKomponensek);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            KeyPreview = true;
            DoubleBuffered = true;
        }

        private IContainer alapKomponensek;

        protected override void Dispose(bool disposing)
        {
            if (disposing && alapKomponensek != null)
            {
                alapKomponensek.Dispose();
                alapKomponensek = null;
            }
            base.Dispose(disposing);
        }

        #region Megjelenítés

        /// <summary>
        /// Megjeleníti az ablakot; animacio esetén (ha a beállítás engedi) a Megjelenites felől beúszik.
        /// </summary>
        public void Show(bool animacio)
        {
            Point cel = Location;
            if (animacio && Megjelenites != MegjelenitesiMod.Nincs && Properties.Settings.Default.EnableAnimations)
            {
                Location = KulsoPont(cel);
                base.Show();
                Usztat(Location, cel);
            }
            else
            {
                base.Show();
            }
            BringToFront();
            MegjelentEvent?.Invoke();
        }

        /// <summary>Eltünteti (animacióval, ha engedélyezett) és bezárja az ablakot.</summary>
        public void Eltuntet()
        {
            if (IsDisposed)
            {
                return;
            }
            if (Visible && Megjelenites != MegjelenitesiMod.Nincs && Properties.Settings.Default.EnableAnimations)
            {
                Usztat(Location, KulsoPont(Location));
            }
            Hide();
            Close();
        }

        /// <summary>Bezárás a megadott irányba úszva.</summary>
        public void Close(MegjelenitesiMod megjelenites)
        {
            Megjelenites = megjelenites;
            Eltuntet();
        }

        /// <summary>
        /// Felugró ablakként a főablak fölé helyezi a formot: középre, vagy a megadott oldal mentén.
        /// </summary>
        public static void PopupFormBeallitas(OsForm form, MegjelenitesiMod megjelenites, bool animacio = true, bool kozepre = false)
        {
            Form szulo = Program.foForm;
            form.Megjelenites = megjelenites;
            Size terulet = szulo != null ? szulo.ClientSize : Screen.PrimaryScreen.WorkingArea.Size;
            int x = (terulet.Width - form.Width) / 2;
            int y = (terulet.Height - form.Height) / 2;
            if (!kozepre)
            {
                switch (megjelenites)
                {
                    case MegjelenitesiMod.Fentrol: y = 0; break;
                    case MegjelenitesiMod.Lentrol: y = terulet.Height - form.Height - 30; break;
                    case MegjelenitesiMod.Jobbrol: x = terulet.Width - form.Width - 4; break;
                    case MegjelenitesiMod.Balrol: x = 0; break;
                }
            }
            form.Location = new Point(Math.Max(0, x), Math.Max(0, y));
            if (szulo != null && szulo.IsMdiContainer)
            {
                form.MdiParent = szulo;
            }
            form.Show(animacio);
            form.Activate();
        }

        /// <summary>
        /// Addig pörgeti az üzenetsort, amíg az ablak látható (le nem zárják). A Mono DoEvents-e a billentyűket
        /// előfeldolgozás (ProcessCmdKey, ProcessDialogKey) nélkül adja a vezérlőnek, így az Esc, a Ctrl+Enter és a Tab
        /// nem hatna: a várakozás alatt ezt a billentyűszűrő végzi, ahogy az Application.Run üzenetciklusa.
        /// </summary>
        public void VarAmigKeszenlesz()
        {
            bool mono = Type.GetType("Mono.Runtime") != null;
            if (mono && varakozasok++ == 0) Application.AddMessageFilter(billentyuSzuro);
            try
            {
                while (!IsDisposed && Visible)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                if (mono && --varakozasok == 0) Application.RemoveMessageFilter(billentyuSzuro);
            }
        }

        private static int varakozasok;
        private static readonly BillentyuElofeldolgozo billentyuSzuro = new BillentyuElofeldolgozo();

        /// <summary>A billentyűüzenetek (WM_KEYDOWN..WM_SYSCHAR) előfeldolgozása a címzett vezérlőn.</summary>
        private class BillentyuElofeldolgozo : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Control c = m.Msg >= 0x100 && m.Msg <= 0x106 ? FromHandle(m.HWnd) : null;
                return c != null && c.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed;
            }
        }

        private Point KulsoPont(Point cel)
        {
            Size terulet = Parent != null ? Parent.ClientSize : (MdiParent != null ? MdiParent.ClientSize : Screen.PrimaryScreen.WorkingArea.Size);
            switch (Megjelenites)
            {
                case MegjelenitesiMod.Fentrol: return new Point(cel.X, -Height);
                case MegjelenitesiMod.Lentrol: return new Point(cel.X, terulet.Height);
                case MegjelenitesiMod.Jobbrol: return new Point(terulet.Width, cel.Y);
                case MegjelenitesiMod.Balrol: return new Point(-Width, cel.Y);
                default: return cel;
            }
        }

        private void Usztat(Point honnan, Point hova)
        {
            const int lepesek = 10;
            AnimacioFolyamatban = true;
            try
            {
                for (int i = 1; i <= lepesek && !IsDisposed; i++)
                {
                    Location = new Point(honnan.X + (hova.X - honnan.X) * i / lepesek, honnan.Y + (hova.Y - honnan.Y) * i / lepesek);
                    Update();
                    Thread.Sleep(15);
                }
            }
            finally
            {
                AnimacioFolyamatban = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderWidth > 0)
            {
                using (Pen toll = new Pen(borderColor, borderWidth))
                {
                    toll.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawRectangle(toll, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            KerekitettSarkok();
            Invalidate();
        }

        private void KerekitettSarkok()
        {
            if (roundCornerRadius <= 0 || Width <= 0 || Height <= 0)
            {
                Region = null;
                return;
            }
            int d = roundCornerRadius * 2;
            GraphicsPath ut = new GraphicsPath();
            ut.AddArc(0, 0, d, d, 180, 90);
            ut.AddArc(Width - d, 0, d, d, 270, 90);
            ut.AddArc(Width - d, Height - d, d, d, 0, 90);
            ut.AddArc(0, Height - d, d, d, 90, 90);
            ut.CloseFigure();
            Region = new Region(ut);
        }

        #endregion

        #region Billentyűkezelés

        /// <summary>
        /// A felugró ablak bezárásakor az ablakkezelő nélküli X a billentyűfókuszt senkinek nem adja vissza (a
        /// billentyűk elvesznének): az újra engedélyezett ablakban a letiltáskor aktív vezérlő visszakapja.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled)
            {
                letiltaskoriFokusz = ActiveControl;
            }
            else if (Visible && !ContainsFocus)
            {
                if (letiltaskoriFokusz?.Focus() != true) Focus();
            }
        }

        private Control letiltaskoriFokusz;

        /// <summary>
        /// Modális ablak (üzenet, előnézet, fájlválasztó) megjelenítése; bezárása után a billentyűfókusz visszakerül a
        /// vezérlőre, ahol volt, amit ablakkezelő nélküli X alatt senki nem adna vissza.
        /// </summary>
        public static DialogResult Modalisan(Func<DialogResult> mutat)
        {
            Form elozo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.ContainsFocus);
            Control fokusz = elozo;
            while (fokusz is ContainerControl cc && cc.ActiveControl != null)
            {
                fokusz = cc.ActiveControl;
            }
            DialogResult eredmeny = mutat();
            if (fokusz?.Focus() == false) elozo.Focus();
            return eredmeny;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (BillentyukezelesOsFormon && GyorsGomb(keyData))
            {
                return true;
            }
            if (keyData == Keys.Escape && Controls.Count == 0)
            {
                // Az üres ablak (gomb nélkül) Esc-re bezárul.
                Close();
                return true;
            }
            if (FoTabControl != null && (keyData == (Keys.Control | Keys.PageDown) || keyData == (Keys.Control | Keys.PageUp)) && FoTabControl.TabCount > 0)
            {
                int irany = keyData == (Keys.Control | Keys.PageDown) ? 1 : -1;
                FoTabControl.SelectedIndex = (FoTabControl.SelectedIndex + irany + FoTabControl.TabCount) % FoTabControl.TabCount;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>A billentyűhöz rendelt gomb megnyomása; igaz, ha volt ilyen gomb.</summary>
        private bool GyorsGomb(Keys keyData)
        {
            Button gomb = null;
            bool szovegben = EzTextBoxJellegu(ActiveControl);
            switch (keyData)
            {
                case Keys.Escape: gomb = EscGomb; break;
                case Keys.Control | Keys.Enter: gomb = CtrlEnterGomb; break;
                case Keys.Control | Keys.T: gomb = CtrlTorlesGomb; break;
                case Keys.Enter:
                    if (ActiveControl is Button || (ActiveControl is TextBoxBase tb && tb.Multiline))
                    {
                        return false;
                    }
                    gomb = EnterGomb;
                    break;
                case Keys.T: gomb = szovegben ? null : TorlesGomb; break;
                case Keys.F: gomb = szovegben ? null : FelvitelGomb; break;
                case Keys.M: gomb = szovegben ? null : ModositGomb; break;
                case Keys.N: gomb = szovegben ? null : NyomtatGomb; break;
            }
            if (gomb == null || !gomb.Visible || !gomb.Enabled)
            {
                return false;
            }
            gomb.Focus();
            gomb.PerformClick();
            return true;
        }

        /// <summary>
        /// Szöveget fogadó vezérlő-e (ilyenkor a betűs gyorsgombok nem érvényesek).
        /// </summary>
        public static bool EzTextBoxJellegu(Control control)
        {
            while (control is ContainerControl cc && !(control is ListaUserControl) && cc.ActiveControl != null)
            {
                control = cc.ActiveControl;
            }
            if (control is DataGridView dgv)
            {
                return dgv.IsCurrentCellInEditMode;
            }
            return control is TextBoxBase || control is ComboBox || control is UpDownBase || control is ListaUserControl;
        }

        /// <summary>Az általános eseménykezelők felrakása a vezérlőre és minden gyermekére.</summary>
        public void AltalanosEventekBeallitasa(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                if (c is TextBoxBase && !(c is ChooseBox))
                {
                    c.Enter -= TextBoxs_Enter;
                    c.Enter += TextBoxs_Enter;
                }
                AltalanosEventekBeallitasa(c);
            }
        }

        /// <summary>Belépéskor kijelöli a szövegmező teljes tartalmát.</summary>
        public void TextBoxs_Enter(object sender, EventArgs e)
        {
            if (sender is TextBoxBase tb && tb.IsHandleCreated)
            {
                tb.BeginInvoke(new Action(tb.SelectAll));
            }
        }

        #endregion

        #region Ellenőrzés

        /// <summary>
        /// Igaz, ha a szulo alatt egy vezérlőn sincs hibajelzés; különben hibasControl az első
        /// (tabulátor-sorrend szerinti) hibás vezérlő.
        /// </summary>
        public static bool NincsHiba(Control szulo, ErrorProvider errorProvider, out Control hibasControl)
        {
            hibasControl = ElsoHibas(szulo, errorProvider);
            return hibasControl == null;
        }

        public bool NincsHiba(ErrorProvider errorProvider, out Control hibasControl)
        {
            return NincsHiba(this, errorProvider, out hibasControl);
        }

        private static Control ElsoHibas(Control szulo, ErrorProvider errorProvider)
        {
            foreach (Control c in szulo.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                if (!(c is TabPage) && !string.IsNullOrEmpty(errorProvider.GetError(c)))
                {
                    return c;
                }
                Control belso = ElsoHibas(c, errorProvider);
                if (belso != null)
                {
                    return belso;
                }
            }
            return null;
        }

        /// <summary>A hibás vezérlő lapjára vált, ráviszi a fókuszt, és kiírja a hibát.</summary>
        public void HibasKontrolKezeles(Control hibasControl)
        {
            if (hibasControl == null)
            {
                return;
            }
            for (Control c = hibasControl; c != null && c != this; c = c.Parent)
            {
                if (c is TabPage lap && lap.Parent is TabControl tc)
                {
                    tc.SelectedTab = lap;
                }
            }
            hibasControl.Focus();
            string hiba = errorProviderAll.GetError(hibasControl);
            if (!string.IsNullOrEmpty(hiba))
            {
                toolTip.Show(hiba, hibasControl, 0, hibasControl.Height, 3000);
            }
        }

        /// <summary>
        /// Kell-e a vezérlőt mutatni és ellenőrizni: nem, ha az ablak már bezárul.
        /// A hibaTorles esetén a nem mutatott vezérlő hibajelzése törlődik.
        /// </summary>
        public bool KellEMutatni(Control control, bool hibaTorles = true)
        {
            bool kell = control != null && !control.IsDisposed && !IsDisposed && !Disposing;
            if (!kell && hibaTorles && control != null && !IsDisposed)
            {
                errorProviderAll.SetError(control, "");
            }
            return kell;
        }

        /// <summary>
        /// Az adatbázisban tárolt érték nincs a listában: jelzi a hibát, és ha uresre, törli a választást.
        /// </summary>
        public void ErvenytelenDBErtek(ListaUserControl lista, bool uresre)
        {
            if (uresre)
            {
                lista.KivalasztottAzon = "";
            }
            errorProviderAll.SetError(lista, "Az adatbázisban tárolt érték érvénytelen, válasszon a listából!");
        }

        /// <summary>
        /// Dátum (ido esetén óra:perc) ellenőrzése. Üres vagy hibás szöveg esetén DateTime.MinValue;
        /// üres szöveg csak uresLehet esetén nem hiba. errorProvider lehet null.
        /// </summary>
        public static DateTime DatumValidalas(Control control, ErrorProvider errorProvider = null, bool uresLehet = false, bool ido = false)
        {
            string szoveg = control.Text;
            string hiba = "";
            DateTime eredmeny = DateTime.MinValue;
            if (UresDatumSzoveg(szoveg))
            {
                if (!uresLehet)
                {
                    hiba = "Nem lehet üres!";
                }
            }
            else if (ido)
            {
                if (DateTime.TryParseExact(szoveg.Trim(), new[] { "H:mm", "HH:mm", "H:m" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t))
                {
                    eredmeny = DateTime.MinValue.Add(t.TimeOfDay);
                }
                else
                {
                    hiba = "Hibás időpont! (óó:pp)";
                }
            }
            else
            {
                DateTime? datum = DatumDBFormara(szoveg);
                if (datum.HasValue)
                {
                    eredmeny = datum.Value;
                }
                else
                {
                    hiba = "Hibás dátum! (ÉÉÉÉ.HH.NN)";
                }
            }
            errorProvider?.SetError(control, hiba);
            return eredmeny;
        }

        public const string TolIgHiba = "A kezdő dátum nem lehet későbbi a záró dátumnál!";

        /// <summary>
        /// Kezdő és záró dátum sorrendjének ellenőrzése. A hibát a módosított oldalra (tolModosult
        /// esetén a kezdőre) teszi; ha a sorrend rendben van, mindkét oldalról leveszi. A dátum
        /// formai hibáját nem írja felül. Igaz, ha nincs sorrendi hiba.
        /// </summary>
        public static bool TolIgDatumEllenorzes(Control tol, Control ig, bool tolModosult, ErrorProvider errorProvider, string hibaUzenet = null)
        {
            string uzenet = hibaUzenet ?? TolIgHiba;
            DateTime? tolDatum = DatumDBFormara(tol.Text);
            DateTime? igDatum = DatumDBFormara(ig.Text);
            bool rendben = !(tolDatum.HasValue && igDatum.HasValue && tolDatum.Value > igDatum.Value);
            foreach (Control c in new[] { tol, ig })
            {
                if (errorProvider.GetError(c) == uzenet)
                {
                    errorProvider.SetError(c, "");
                }
            }
            if (!rendben)
            {
                Control modositott = tolModosult ? tol : ig;
                if (string.IsNullOrEmpty(errorProvider.GetError(modositott)))
                {
                    errorProvider.SetError(modositott, uzenet);
                }
            }
            return rendben;
        }

        /// <summary>ÉÉÉÉ.HH.NN alakú szöveg dátummá alakítása; üres vagy hibás szövegre null.</summary>
        public static DateTime? DatumDBFormara(string szoveg)
        {
            if (UresDatumSzoveg(szoveg))
            {
                return null;
            }
            string[] formak = { "yyyy.MM.dd", "yyyy.MM.dd.", "yyyy.M.d", "yyyy.M.d.", "yyyyMMdd", "yyyy-MM-dd" };
            if (DateTime.TryParseExact(szoveg.Trim().Replace(" ", ""), formak, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime datum))
            {
                return datum;
            }
            return null;
        }

        private static bool UresDatumSzoveg(string szoveg)
        {
            return string.IsNullOrEmpty(szoveg) || szoveg.Trim(' ', '.', ':', '-', '/', '_').Length == 0;
        }

        /// <summary>
        /// Teljesen üres (még nem mentett) táblázatsor törlése; igaz, ha a sor üres volt.
        /// </summary>
        public static bool TeljesenUresSorTorles(DataGridViewRow sor)
        {
            if (sor == null || sor.IsNewRow || sor.Tag != null)
            {
                return false;
            }
            foreach (DataGridViewCell cella in sor.Cells)
            {
                object ertek = cella.Value;
                if (ertek == null || ertek == DBNull.Value || (ertek is bool b && !b) || ertek.ToString().Trim() == "")
                {
                    continue;
                }
                return false;
            }
            DataGridView grid = sor.DataGridView;
            if (grid != null && grid.IsHandleCreated)
            {
                // Validálási eseményből nem lehet sort törölni, ezért utólag.
                grid.BeginInvoke(new Action(() =>
                {
                    if (sor.DataGridView == grid && sor.Index >= 0 && !sor.IsNewRow)
                    {
                        grid.Rows.Remove(sor);
                    }
                }));
            }
            return true;
        }

        /// <summary>Az első adott típusú szülő (vagy null).</summary>
        public static Control SzuloKereso(Control control, Type tipus)
        {
            for (Control c = control?.Parent; c != null; c = c.Parent)
            {
                if (tipus.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>A vezérlő összes engedélyezett gyermekének ellenőrzése tabulátor-sorrendben.</summary>
        public void ValidateChildren(Control szulo)
        {
            foreach (Control c in szulo.Controls.Cast<Control>().OrderBy(c => c.TabIndex).ToList())
            {
                ValidateControl(c);
                ValidateChildren(c);
            }
        }

        private static readonly MethodInfo onValidating = typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo onValidated = typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A vezérlő Validating és (ha nem tiltotta le) Validated eseményének futtatása, ha engedélyezett.</summary>
        public static bool ValidateControl(Control control)
        {
            if (control == null || !control.Enabled)
            {
                return true;
            }
            CancelEventArgs e = new CancelEventArgs();
            onValidating.Invoke(control, new object[] { e });
            if (!e.Cancel)
            {
                onValidated.Invoke(control, new object[] { EventArgs.Empty });
            }
            return !e.Cancel;
        }

        #endregion
    }
}
