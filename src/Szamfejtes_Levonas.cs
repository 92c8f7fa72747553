/*
 * Edits one collection of a payroll record's items, or the record itself, in a grid driven
 * entirely by reflection. The item type comes from the collection's generic argument, Oszlopok
 * picks that type's columns, and each row keeps its item in Tag while Megjelenit turns property
 * values into cell text. On OK, Atvesz first parses every row with Ertelmez and stops at the first
 * bad cell without changing anything. Only after that does it write the properties, complete new
 * or recoded items through Kiegeszit, add new items to the collection and delete items whose rows
 * were removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Editor of a payroll month's items: deductions (SZLEVON), paid absences (SZTAVOL), benefits (SZEJUT),
    /// non-regular income (SZNEMREND), TB benefits (SZTBEL), supplements (SZBERPOT), or the performance pay of the
    /// record itself. A row an item: its code picked by name from the code table and the days, dates, hours and
    /// amounts the calculation reads (grey columns are calculated). OK writes the rows into the record (new items
    /// added, deleted rows removed) and raises BezarEvent, after which the payroll recalculates; Esc leaves the items.
    /// </summary>
    public partial class Szamfejtes_Levonas : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised both after a successful OK and on Cancel; the owner reacts to it by closing the
        /// editor.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>A column: the item's property, its caption, its code list (code, name), calculated (read-only) or a day of the month.</summary>
        class Oszlop
        {
            /// <summary>
            /// Mezo is both the property name on the item type and the grid column name; Fejlec
            /// also appears in error messages.
            /// </summary>
            public string Mezo, Fejlec;
            /// <summary>
            /// Pairs of a stored code (Azon) and a shown name (Szoveg): the cell holds the name,
            /// and the property receives the code converted to its type.
            /// </summary>
            public List<ListBoxDataSource> Lista;
            /// <summary>
            /// Nap marks a property holding a day number of the payroll month, which is shown as a
            /// full date.
            /// </summary>
            public bool Szamitott, Nap;
        }

        readonly Szamfejtes szamfejtes;
        /// <summary>
        /// Either the record itself or an item collection that has an Add method.
        /// </summary>
        readonly object adatok;
        readonly Type tipus;
        /// <summary>
        /// Used for absences only: it filters both the rows and the code list, and it is written
        /// into new and edited absences.
        /// </summary>
        readonly bool fizetett;
        readonly List<Oszlop> oszlopok;
        /// <summary>
        /// The items shown when the editor opened; on OK, any of them without a row is deleted.
        /// </summary>
        readonly List<object> elemek;
        readonly DataGridView GridView = new DataGridView { Dock = DockStyle.Fill, AllowUserToResizeRows = false };
        readonly Button OKButton = new Button { Text = "OK (Ctrl+Enter)", Width = 120 }, MegseButton = new Button { Text = "Mégse (Esc)", Width = 120 };

        /// <summary>
        /// Without a collection or a title, the editor handles the record's deductions.
        /// </summary>
        public Szamfejtes_Levonas(Szamfejtes szamfejtes, bool csakMegtekintes, object adatok = null, string cim = null)
            : this(szamfejtes, csakMegtekintes, adatok ?? szamfejtes.szDB.SZLEVON, cim ?? "Levonások", true)
        {
        }

        /// <param name="fizetett">For absences: the paid (true) or the unpaid ones.</param>
        protected Szamfejtes_Levonas(Szamfejtes szamfejtes, bool csakMegtekintes, object adatok, string cim, bool fizetett)
        {
            this.szamfejtes = szamfejtes;
            this.adatok = adatok;
            this.fizetett = fizetett;
            // Single-row mode, for the record's own performance pay, takes the record's type;
            // otherwise the type is the collection's element type.
            tipus = adatok is SZAMFEJT ? typeof(SZAMFEJT) : adatok.GetType().GetGenericArguments()[0];
            oszlopok = Oszlopok();
            Text = cim;
            ClientSize = new System.Drawing.Size(900, 400);
            bool egyesSor = tipus == typeof(SZAMFEJT);
            // In single-row mode rows can be neither added nor deleted, so the record is only
            // edited.
            GridView.AllowUserToAddRows = GridView.AllowUserToDeleteRows = !csakMegtekintes && !egyesSor;
            foreach (Oszlop o in oszlopok)
            {
                Type t = Tulajdonsag(o).PropertyType;
                // A code list gets a combo box, a bool gets a check box, and everything else gets
                // a text box.
                DataGridViewColumn c = o.Lista != null ? new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat }
                    : t == typeof(bool) || t == typeof(bool?) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                if (c is DataGridViewComboBoxColumn cb)
                    foreach (ListBoxDataSource l in o.Lista) cb.Items.Add(l.Szoveg);
                c.Name = o.Mezo;
                c.HeaderText = o.Fejlec;
                c.Width = o.Lista != null ? 200 : Math.Max(90, o.Fejlec.Length * 7);
                // Calculated columns can never be edited and are greyed out, because their values
                // are not written back.
                c.ReadOnly = csakMegtekintes || o.Szamitott;
                if (o.Szamitott) c.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                GridView.Columns.Add(c);
            }
            // Absences are split by paid flag; an absence with no flag set counts as unpaid.
            elemek = egyesSor ? new List<object> { adatok } : ((IEnumerable)adatok).Cast<object>().Where(e => tipus != typeof(SZTAVOL) || (((SZTAVOL)e).FIZETETT == true) == fizetett).ToList();
            foreach (object elem in elemek)
            {
                DataGridViewRow sor = GridView.Rows[GridView.Rows.Add()];
                // The Tag links a row to its item; rows the user adds have a null Tag and create
                // new items.
                sor.Tag = elem;
                foreach (Oszlop o in oszlopok)
                    sor.Cells[o.Mezo].Value = Megjelenit(o, Tulajdonsag(o).GetValue(elem, null));
            }
            // Grid value errors do not throw here; values are checked when OK is pressed.
            GridView.DataError += (s, e) => e.ThrowException = false;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            panel.Controls.AddRange(new Control[] { OKButton, MegseButton });
            Controls.Add(GridView);
            Controls.Add(panel);
            OKButton.Enabled = !csakMegtekintes;
            // OK closes only when every row parsed. Cancel closes without writing, and because
            // cells are never bound to the items, the items stay unchanged.
            OKButton.Click += (s, e) => { if (Atvesz()) BezarEvent?.Invoke(); };
            MegseButton.Click += (s, e) => BezarEvent?.Invoke();
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
            BillentyukezelesOsFormon = true;
        }

        static Oszlop O(string mezo, string fejlec, List<ListBoxDataSource> lista = null, bool szamitott = false, bool nap = false)
            => new Oszlop { Mezo = mezo, Fejlec = fejlec, Lista = lista, Szamitott = szamitott, Nap = nap };

        /// <summary>
        /// The rows are loaded before being sorted by name, and codes become strings so they match
        /// the cell lookups.
        /// </summary>
        static List<ListBoxDataSource> Kodok<T>(IEnumerable<T> sorok, Func<T, object> kod, Func<T, string> nev)
            => sorok.ToList().OrderBy(s => nev(s)).Select(s => new ListBoxDataSource(kod(s).ToString(), nev(s))).ToList();

        /// <summary>The columns of the item type: code tables of the company and the common ones.</summary>
        List<Oszlop> Oszlopok()
        {
            var db = Adatbazis.DB.DbForintBer;
            string vazon = Adatbazis.DB.vallalat.VAzon;
            if (tipus == typeof(SZTAVOL))
            {
                // Only absence codes with the same paid flag as the editor are offered.
                var lista = new List<Oszlop> { O("TAVOKAZ", "Jogcím", Kodok(db.TAVOK.ToList().Where(t => (t.FIZETETT == true) == fizetett), t => t.TAVOKAZ, t => t.NEV)),
                    O("TOL", "Tól", nap: true), O("IG", "Ig", nap: true), O("NapokSzama", "Napok", szamitott: true) };
                // Paid absences show the calculated hours and amount with manual overrides; unpaid
                // ones only allow manual days.
                if (fizetett)
                    lista.AddRange(new[] { O("OrakSzama", "Órák", szamitott: true), O("Osszeg", "Összeg", szamitott: true), O("KeziNapokSzama", "Kézi napok"),
                        O("KeziOrakSzama", "Kézi órák"), O("KeziOsszeg", "Kézi összeg") });
                else
                    lista.Add(O("KeziNapokSzama", "Kézi napok"));
                return lista;
            }
            if (tipus == typeof(SZLEVON))
                return new List<Oszlop> { O("LEVAZON", "Levonás", Kodok(db.Levonas.Where(l => l.VAzon == vazon || l.VAzon == null), l => l.LEVAZON, l => l.LEVNEV)),
                    O("LEVFT", "Összeg"), O("LEVSZAZ", "Százalék"), O("TENYLEV", "Levont", szamitott: true) };
            if (tipus == typeof(SZEJUT))
                return new List<Oszlop> { O("EGYEBAZ", "Juttatás", Kodok(db.EGYEBJUT.Where(j => j.VAzon == vazon || j.VAzon == null), j => j.EGYEBAZ, j => j.EGYEBNEV)),
                    O("OsszegSzamitasiMod", "Számítás", new List<ListBoxDataSource> { new ListBoxDataSource("-", "összeg"), new ListBoxDataSource("%", "alap százaléka"),
                        new ListBoxDataSource("!", "bővített alap százaléka"), new ListBoxDataSource("*", "napi összeg") }),
                    O("JogviszonyOsszeg", "Összeg / %"), O("KeziOsszeg", "Kézi összeg"), O("OSSZEG", "Számított", szamitott: true), O("AdoAlap", "Adóalap", szamitott: true) };
            if (tipus == typeof(SZNEMREND))
                return new List<Oszlop> { O("NEMRAZ", "Jogcím", Kodok(db.NemRend.Where(n => n.VAzon == vazon || n.VAzon == null), n => n.NEMRAZ, n => n.NEMRNEV)),
                    O("NEMRJELL", "Jelleg", new Allando.NemRendszJelleg().ToList()), O("OSSZEG", "Összeg"), O("NAPOK", "Napok") };
            // Only unpaid absence codes can be linked to a TB benefit.
            if (tipus == typeof(SZTBEL))
                return new List<Oszlop> { O("ELLAZON", "Ellátás", Kodok(db.TBELLATAS, t => t.ELLAZON, t => t.ELLNEV)), O("ELLATAS", "Összeg"),
                    O("KapcsolodoTavolletKod", "Távollét", Kodok(db.TAVOK.Where(t => t.FIZETETT != true), t => t.TAVOKAZ, t => t.NEV)), O("NyugdijJarKoteles", "Nyugdíjjárulék-köteles") };
            if (tipus == typeof(SZBERPOT))
                return new List<Oszlop> { O("POTAZON", "Pótlék", Kodok(db.POTLEK.Where(p => p.VAzon == vazon || p.VAzon == null), p => p.POTAZON, p => p.POTNEV)),
                    O("POTMERT", "Mérték"), O("ORA", "Óra"), O("Osszeg", "Összeg") };
            // In single-row mode, the record's performance pay fields are edited.
            return new List<Oszlop> { O("TeljesitmenyBer", "Teljesítménybér"), O("TeljesitemenyBeresOra", "Teljesítménybéres órák") };
        }

        /// <summary>
        /// The property is looked up by the column's field name on the item type.
        /// </summary>
        PropertyInfo Tulajdonsag(Oszlop o) => tipus.GetProperty(o.Mezo);

        /// <summary>
        /// The date of a day in the payroll year and month.
        /// </summary>
        DateTime Datum(int nap) => new DateTime(Globalis.SzamfejtesiEvInt, szamfejtes.szDB.IDOSZAK, nap);

        object Megjelenit(Oszlop o, object ertek)
        {
            if (ertek == null) return null;
            // A code not in the list shows as an empty cell.
            if (o.Lista != null) return o.Lista.FirstOrDefault(l => l.Azon == ertek.ToString())?.Szoveg;
            if (o.Nap) return Datum((int)ertek).ToString("yyyy.MM.dd");
            if (ertek is decimal d) return CalcBox.Formaz(d);
            return ertek;
        }

        /// <summary>
        /// The cell's text as the property's value: a code by its name, a day from a day number or a date of the month, a number.
        /// An empty cell of a property that cannot be empty takes 0 or the list's first code.
        /// </summary>
        bool Ertelmez(Oszlop o, object cella, PropertyInfo p, out object ertek)
        {
            ertek = null;
            Type t = p.PropertyType;
            string s = (cella ?? "").ToString().Trim();
            if (t == typeof(bool) || t == typeof(bool?)) { ertek = cella as bool? ?? false; return true; }
            // A property is required if it is a non-nullable value type or if its entity scalar
            // attribute says it cannot be null.
            bool kotelezo = (t.IsValueType && Nullable.GetUnderlyingType(t) == null) || p.GetCustomAttributes(typeof(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute), false)
                .Cast<System.Data.Objects.DataClasses.EdmScalarPropertyAttribute>().Any(a => !a.IsNullable);
            // An empty cell of an optional property becomes null, and that of a required value
            // type becomes its default, such as 0.
            if (s == "" && (!kotelezo || t.IsValueType)) { ertek = kotelezo ? Activator.CreateInstance(t) : null; return true; }
            if (o.Lista != null)
            {
                // An empty cell of a required code takes the list's first code; otherwise the name
                // is matched exactly, and the code is converted to the property's underlying type.
                string kod = s == "" ? o.Lista.FirstOrDefault()?.Azon : o.Lista.FirstOrDefault(l => l.Szoveg == s)?.Azon;
                if (kod != null) ertek = Convert.ChangeType(kod, Nullable.GetUnderlyingType(t) ?? t);
                return kod != null;
            }
            if (o.Nap)
            {
                int napok = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, szamfejtes.szDB.IDOSZAK);
                // A day number, with or without a trailing dot, is accepted from 1 up to the
                // month's length. In a 30-day month "31" fails here and is then tried as a date.
                if (int.TryParse(s.TrimEnd('.'), out int nap) && nap >= 1 && nap <= napok) { ertek = nap; return true; }
                // A Hungarian-format date is accepted if its month matches the record's period;
                // its year is not compared.
                if (DateTime.TryParse(s.TrimEnd('.'), CultureInfo.GetCultureInfo("hu-HU"), DateTimeStyles.None, out DateTime d) && d.Month == szamfejtes.szDB.IDOSZAK)
                { ertek = d.Day; return true; }
                return false;
            }
            // Anything else must parse as a number, or the cell is reported.
            decimal? szam = CalcBox.Ertelmez(s);
            if (szam != null) ertek = szam.Value;
            return szam != null;
        }

        /// <summary>Checks every row, then writes them into the items; false (and the faulty cell selected) on a wrong value.</summary>
        bool Atvesz()
        {
            // Commits the cell still being edited so its value is read.
            GridView.EndEdit();
            var ertekek = new List<(DataGridViewRow sor, object[] ertekek)>();
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                // The new-row placeholder and added rows left fully blank are skipped; rows of
                // existing items are always checked.
                if (sor.IsNewRow || (sor.Tag == null && oszlopok.All(o => string.IsNullOrWhiteSpace((sor.Cells[o.Mezo].Value ?? "").ToString())))) continue;
                var e = new object[oszlopok.Count];
                for (int i = 0; i < oszlopok.Count; i++)
                {
                    Oszlop o = oszlopok[i];
                    // Calculated columns stay null in the value array and are never written.
                    if (o.Szamitott) continue;
                    object cella = sor.Cells[o.Mezo].Value;
                    // A code in the first column must be typed in even though Ertelmez would fall
                    // back to the first code. The message says "missing" for an empty cell and
                    // "wrong" otherwise.
                    if (!Ertelmez(o, cella, Tulajdonsag(o), out e[i]) || (i == 0 && o.Lista != null && string.IsNullOrWhiteSpace((cella ?? "").ToString())))
                    {
                        GridView.CurrentCell = sor.Cells[o.Mezo];
                        MsgBox.Hiba($"A(z) {sor.Index + 1}. sor \"{o.Fejlec}\" értéke {(cella == null ? "hiányzik" : "hibás")}!", "Hiba!");
                        return false;
                    }
                }
                ertekek.Add((sor, e));
            }
            foreach (var (sor, e) in ertekek)
            {
                // Writing starts only after every row is valid, so a failure leaves every item
                // untouched.
                object elem = sor.Tag ?? Activator.CreateInstance(tipus);
                // The old code is read before it is overwritten, to detect a change of code; for a
                // new item it is the property's default.
                object regiKod = oszlopok[0].Lista != null ? Tulajdonsag(oszlopok[0]).GetValue(elem, null) : null;
                for (int i = 0; i < oszlopok.Count; i++)
                    if (!oszlopok[i].Szamitott) Tulajdonsag(oszlopok[i]).SetValue(elem, e[i], null);
                Kiegeszit(elem, sor.Tag == null, !Equals(regiKod, e[0]));
                // Only new items are added, through the collection's own Add method found by
                // reflection.
                if (sor.Tag == null) adatok.GetType().GetMethod("Add").Invoke(adatok, new[] { elem });
            }
            // Items whose rows were deleted. A deduction's instalment rows are deleted before the
            // deduction itself.
            foreach (object elem in elemek.Except(GridView.Rows.Cast<DataGridViewRow>().Select(r => r.Tag)))
            {
                if (elem is SZLEVON l)
                    foreach (var r in l.SZLEVONReszletFizetes.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(r);
                Adatbazis.DB.DbForintBer.DeleteObject(elem);
            }
            // Changing absences requires the payroll's absence data to be refreshed.
            if (tipus == typeof(SZTAVOL)) szamfejtes.TavolletekFrissitese();
            return true;
        }

        /// <summary>What the code decides for a new or recoded item (kind fields and sheet row from the code table), and the new item's order and author.</summary>
        void Kiegeszit(object elem, bool uj, bool ujKod)
        {
            var db = Adatbazis.DB.DbForintBer;
            switch (elem)
            {
                case SZTAVOL t: t.FIZETETT = fizetett; break;
                case SZLEVON l:
                    // A new deduction goes after the highest existing order number. Earlier new
                    // rows have already been added by then, so with a maximum of 3 two new rows
                    // get 4 and 5; the first deduction ever gets 1.
                    if (uj) l.Sorrend = (szamfejtes.szDB.SZLEVON.Max(x => (int?)x.Sorrend) ?? 0) + 1;
                    // On a change of code, the kind fields are copied from the matching code-table
                    // row.
                    if (ujKod) Szamfejtes.LevonasTipusMasolasa(db.Levonas.FirstOrDefault(x => x.LEVAZON == l.LEVAZON), l);
                    break;
                case SZEJUT j:
                    if (ujKod) { j.EGYEBJUT = db.EGYEBJUT.FirstOrDefault(x => x.EGYEBAZ == j.EGYEBAZ); Szamfejtes.EgyebJuttatasTipusMasolasa(j); }
                    break;
                case SZNEMREND n:
                    if (ujKod) n.AdatlapSor = db.NemRend.FirstOrDefault(x => x.NEMRAZ == n.NEMRAZ)?.ADLAPSOR;
                    break;
                case SZBERPOT p:
                    if (ujKod) p.SzamitasoMod = db.POTLEK.FirstOrDefault(x => x.POTAZON == p.POTAZON)?.SzamitasiMod;
                    break;
            }
            // Only new items are stamped with a time and user, and only if their type has those
            // properties.
            if (!uj) return;
            tipus.GetProperty("MODDATE")?.SetValue(elem, DateTime.Now, null);
            tipus.GetProperty("MODNEV")?.SetValue(elem, Globalis.Felhasznalo.Nev, null);
        }
    }
}
