using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Egy kódtábla sorainak listája (bérpótlékok, egyéb juttatások, levonások, TB ellátások).
    /// Választó módban (a jogviszony törzs F1-re nyitja) a kiválasztott sor kódját adja vissza az
    /// Aktualis tulajdonságban, Mégse esetén -1-et. Nem választó módban, ha a leszármazott megadja a
    /// tábla oszlopait (Szerkesztheto), a sorok szerkeszthetők és újak vehetők fel; a Mentés (Ctrl+Enter) ment,
    /// a Törlés (Ctrl+T) a kiválasztott sort törli (a használt kódot az adatbázis nem engedi törölni).
    /// </summary>
    public partial class KodtablaValasztoForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly bool valaszto;
        private readonly Func<IEnumerable<KeyValuePair<int, string>>> sorok;

        // Szerkesztő mód: a tábla típusa, oszlopai (az első a kód), a szerkesztett sorok, új sor, felvétel, a tábla összes kódja.
        private Type tipus;
        private (string Mezo, string Fejlec)[] oszlopok;
        private Func<IEnumerable<EntityObject>> szerkesztettSorok;
        private Func<EntityObject> ujSor;
        private Action<EntityObject> felvesz;
        private Func<IEnumerable<object>> kodok;

        /// <summary>
        /// A kiválasztott kód; -1 ha nincs választás. Megnyitás előtt beállítva arra a sorra áll.
        /// </summary>
        protected int Aktualis { get; set; } = -1;

        protected KodtablaValasztoForm(bool Valaszto, string cim, string nevFejlec, Func<IEnumerable<KeyValuePair<int, string>>> sorok)
        {
            InitializeComponent();
            valaszto = Valaszto;
            this.sorok = sorok;
            Text = labelFH90.Text = cim;
            NEV.HeaderText = nevFejlec;
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            GridView.DuplaKattGomb = OKButton;
            OKButton.Text = valaszto ? "Választ (Ent)" : "OK (Ent)";
        }

        /// <summary>
        /// Szerkesztő mód (csak nem választó módban): a tábla sajat sorai a megadott oszlopokkal (az első a
        /// kód, meglévő sornál nem írható); az új sor az uj szerint kap alapértékeket (pl. a cég azonosítóját).
        /// </summary>
        protected void Szerkesztheto<T>(ObjectSet<T> tabla, Func<T, bool> sajat, Action<T> uj, params (string Mezo, string Fejlec)[] oszlopok) where T : EntityObject, new()
        {
            if (valaszto) return;
            tipus = typeof(T);
            this.oszlopok = oszlopok;
            szerkesztettSorok = () => tabla.ToList().Where(sajat);
            ujSor = () => { T t = new T(); uj(t); return t; };
            felvesz = t => tabla.AddObject((T)t);
            // A kulcs kód az egész táblában egyedi, a többi (pl. a költséghely kódja) a szerkesztett sorok között.
            var kod = tipus.GetProperty(oszlopok[0].Mezo);
            bool kulcs = kod.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), false).Cast<EdmScalarPropertyAttribute>().Any(a => a.EntityKeyProperty);
            kodok = () => tabla.ToList().Where(t => kulcs || sajat(t)).Select(t => kod.GetValue(t, null));
            EnterGomb = null;
            CtrlEnterGomb = OKButton;
            CtrlTorlesGomb = TorlesButton;
            TorlesButton.Visible = true;
            OKButton.Text = "Mentés (Ctrl-Ent)";
            ClientSize = new System.Drawing.Size(Math.Min(1000, Math.Max(600, 90 * oszlopok.Length)), ClientSize.Height);
        }

        private void SzerkesztesBetoltese()
        {
            GridView.ReadOnly = false;
            GridView.AllowUserToAddRows = true;
            GridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // A hosszú fejléc (a kódok listájával) a cellába lépve az állapotsorban olvasható.
            GridView.CellEnter += (s, e) => Program.foForm.InfoSav = GridView.Columns[e.ColumnIndex].ToolTipText;
            FormClosed += (s, e) => Program.foForm.InfoSav = "";
            GridView.DuplaKattGomb = null;
            GridView.Columns.Clear();
            foreach (var o in oszlopok)
            {
                Type t = tipus.GetProperty(o.Mezo).PropertyType;
                DataGridViewColumn oszlop = t == typeof(bool) || t == typeof(bool?) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                oszlop.Name = o.Mezo;
                oszlop.HeaderText = oszlop.ToolTipText = o.Fejlec;
                oszlop.Width = GridView.Columns.Count == 0 ? 60 : GridView.Columns.Count == 1 ? 220 : 110;
                GridView.Columns.Add(oszlop);
            }
            foreach (EntityObject sor in szerkesztettSorok().OrderBy(s => tipus.GetProperty(oszlopok[0].Mezo).GetValue(s, null)))
            {
                int i = GridView.Rows.Add(oszlopok.Select(o => tipus.GetProperty(o.Mezo).GetValue(sor, null)).Select(v => v is bool ? v : CegTorzsForm.Szoveg(v)).ToArray());
                GridView.Rows[i].Tag = sor;
                GridView.Rows[i].Cells[0].ReadOnly = true;
            }
        }

        /// <summary>A rács sorainak mentése: a kód új sornál még nem létező, nem üres (egész számnál pozitív).</summary>
        private bool SzerkesztesMentese()
        {
            GridView.EndEdit();
            var foglalt = new HashSet<object>(kodok());
            var ujak = new List<EntityObject>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.IsNewRow || sor.Tag == null && !sor.Cells.Cast<DataGridViewCell>().Any(c => c.Value is bool b ? b : !string.IsNullOrWhiteSpace(c.Value as string))) continue;
                EntityObject entitas = sor.Tag as EntityObject ?? ujSor();
                foreach (DataGridViewCell cella in sor.Cells)
                {
                    var tulajdonsag = tipus.GetProperty(oszlopok[cella.ColumnIndex].Mezo);
                    object ertek;
                    try
                    {
                        ertek = CegTorzsForm.Ertek(tulajdonsag.PropertyType, cella.Value);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
                    {
                        GridView.CurrentCell = cella;
                        MsgBox.Hiba("Hibás érték: " + (sor.Index + 1) + ". sor, " + oszlopok[cella.ColumnIndex].Fejlec, "Hiba!");
                        return false;
                    }
                    if (cella.ColumnIndex == 0 && sor.Tag == null && ((ertek is int k ? k <= 0 : (string)ertek == "") || !foglalt.Add(ertek)))
                    {
                        GridView.CurrentCell = cella;
                        MsgBox.Hiba("A(z) " + ertek + " kód nem vehető fel: már létezik, üres, vagy nem pozitív szám!", "Hiba!");
                        return false;
                    }
                    tulajdonsag.SetValue(entitas, ertek, null);
                }
                if (sor.Tag == null) ujak.Add(entitas);
            }
            ujak.ForEach(felvesz);
            return Adatbazis.DB.SaveDB();
        }

        private void KodtablaValasztoForm_Load(object sender, EventArgs e)
        {
            try
            {
                GridView.Rows.Clear();
                if (tipus != null)
                    SzerkesztesBetoltese();
                else foreach (var sor in sorok().OrderBy(s => s.Key))
                {
                    int i = GridView.Rows.Add(sor.Key, sor.Value);
                    GridView.Rows[i].Tag = sor.Key;
                    if (sor.Key == Aktualis)
                        GridView.CurrentCell = GridView.Rows[i].Cells[0];
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a táblázat feltöltése közben!", "Hiba!");
            }
            GridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (tipus != null && !SzerkesztesMentese()) return;
            Aktualis = -1;
            if (valaszto && GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
                Aktualis = (int)GridView.CurrentRow.Tag;
            Close();
        }

        /// <summary>
        /// A kiválasztott sor törlése kérdés után; a mentett sor azonnal törlődik az adatbázisból. Ha a
        /// mentés nem sikerül (a kód használatban van), a sor marad, és a mentés hibaüzenete látszik.
        /// </summary>
        private void TorlesButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow sor = GridView.CurrentRow;
            if (tipus == null || sor == null || sor.IsNewRow) return;
            if (sor.Tag is EntityObject entitas)
            {
                if (MsgBox.Kerdes("Törli a(z) " + sor.Cells[0].Value + " kódú sort?", "Kérdés") != MsgBoxDialogResult.Yes) return;
                // Külön context töröl (ugyanazon a kapcsolaton, a szokásos mentéssel): a közös context betöltött, rá
                // hivatkozó sorait így az EF nem írja át (nem nullázza), a használt kódot az adatbázis védi.
                DBForintBerEntities kozos = Adatbazis.DB.DbForintBer;
                bool torolve;
                using (var torlo = new DBForintBerEntities((EntityConnection)kozos.Connection))
                {
                    Adatbazis.DB.DbForintBer = torlo;
                    try
                    {
                        torlo.DeleteObject(torlo.GetObjectByKey(entitas.EntityKey));
                        torolve = Adatbazis.DB.SaveDB();
                    }
                    finally
                    {
                        Adatbazis.DB.DbForintBer = kozos;
                    }
                }
                if (!torolve) return;
                kozos.Detach(entitas);
            }
            GridView.Rows.Remove(sor);
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Egy félbehagyott mentés már beírt értékei elvesznek.
            foreach (EntityObject sor in GridView.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).OfType<EntityObject>().Where(s => s.EntityState == EntityState.Modified))
                Adatbazis.DB.DbForintBer.Refresh(RefreshMode.StoreWins, sor);
            Aktualis = -1;
            Close();
        }
    }
}
