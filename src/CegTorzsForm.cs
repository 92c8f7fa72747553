/*
 * Edits one entity record as a three-column grid of label, value and allowed codes, built from a
 * field table that maps property names to labels and optional code sets. The constructor reads
 * each property by reflection into its row. Ment converts every cell with Ertek and writes the
 * values back only if every row converts and the first value is not empty. Keret, Racs, KodLista,
 * Szoveg and Ertek are static helpers shared with other input forms. Row index equals field index,
 * so rows must keep their number and order.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Cégadatok: a cég (VALLAL) azon adatai, amelyeket a bevallások, a statisztikai adatszolgáltatás,
    /// a főkönyvi feladás, a NAV M2M lekérdezés és a számfejtés olvasnak, adat–érték listában; a kódolt
    /// adatoknál a lehetséges értékek is látszanak. Mentés: Ctrl+Enter, kilépés mentés nélkül: Esc.
    /// Ugyanígy szerkeszt egy másik rekordot a leszármazott (SzemelyTorzsForm) a saját adatlistájával.
    /// </summary>
    public partial class CegTorzsForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>A lista sorai: tulajdonság, felirat, és ha kódolt, a kódkészlete.</summary>
        private static readonly (string Mezo, string Felirat, ListBoxDataSourceSet Kodok)[] Mezok =
        {
            ("VNEV", "Cég neve", null), ("VTIPUS", "Vállalkozás típusa", new Allando.VallalkozasTipusa()),
            ("AdofizetesModja", "Adózás módja", new Allando.AdofizetesModja()), ("ADOSZAM", "Adószám", null),
            ("KSHSZAM", "KSH statisztikai számjel", null), ("IRSZAM", "Irányítószám", null), ("HELYSEG", "Helység", null),
            ("UTCA", "Közterület neve", null), ("KOZTER", "Közterület jellege", null), ("HAZSZAM", "Házszám", null),
            ("EPULET", "Épület", null), ("LEPCSO", "Lépcsőház", null), ("EMELET", "Emelet", null), ("AJTO", "Ajtó", null),
            ("TELEFON", "Telefon", null), ("EMAIL", "E-mail", null), ("UGYINT", "Ügyintéző", null),
            ("MJNEV", "Munkáltatói jogkör gyakorlója", null), ("MJBEOSZT", "Munkáltatói jogkör gyakorlójának beosztása", null),
            ("MunkaltatoiJogkTelefon", "Munkáltatói jogkör gyakorlójának telefonja", null), ("MunkaltatoiJogkEMail", "Munkáltatói jogkör gyakorlójának e-mail címe", null),
            ("TBKIFHELY", "TB kifizetőhely", new Allando.TBKifizetoHely()), ("TBj56ATipus", "Tbj. 56/A. szerinti foglalkoztatás", new Allando.Tbj56A()),
            ("ALAKUL", "Alakulás dátuma", null), ("CEGVEGE", "Megszűnés dátuma", null),
            ("FELVEG", "Felszámolás, végelszámolás", new Allando.FelszamolasTipus()), ("FELSZKOD", "Bevallás fajtája (kód)", null),
            ("KELLKTG", "Költséghely", new Allando.KoltseghelyTipusa()), ("KtghelyFelosztasMasolas", "Költséghely-felosztás másolása előző hónapról", null),
            ("BETSZABSZ", "Betegszabadság szorzója", null),
        };

        /// <summary>
        /// The record is edited in place, and Ment writes to it by property name, so each Mezo must
        /// name a public property of its type.
        /// </summary>
        private readonly EntityObject rekord;
        private readonly (string Mezo, string Felirat, ListBoxDataSourceSet Kodok)[] mezok;
        /// <summary>
        /// Comes from Racs, so users cannot add or delete rows, and row i keeps matching mezok[i].
        /// </summary>
        private readonly GridViewControl GridView = Racs();

        /// <summary>
        /// First throws if no VALLAL row has this VAzon.
        /// </summary>
        public CegTorzsForm(string VAzon) : this(Adatbazis.DB.DbForintBer.VALLAL.First(v => v.VAzon == VAzon), "Cégadatok", "Cégadatok: " + VAzon, Mezok)
        {
        }

        /// <summary>A rekord adatai (az első nem lehet üres) adat–érték listában.</summary>
        protected CegTorzsForm(EntityObject rekord, string nev, string cim, (string Mezo, string Felirat, ListBoxDataSourceSet Kodok)[] mezok)
        {
            Text = nev;
            this.rekord = rekord;
            this.mezok = mezok;
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "ADAT", HeaderText = "Adat", ReadOnly = true, FillWeight = 30 });
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "ERTEK", HeaderText = "Érték", FillWeight = 30 });
            GridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "KODOK", HeaderText = "Lehetséges értékek", ReadOnly = true, FillWeight = 40 });
            // Rows follow the order of mezok, and Ment relies on this when it reads Rows[i] back
            // as mezok[i].
            foreach (var m in mezok)
                GridView.Rows.Add(m.Felirat, Szoveg(rekord.GetType().GetProperty(m.Mezo).GetValue(rekord, null)),
                    m.Kodok == null ? "" : KodLista(m.Kodok));
            Keret(this, cim, GridView, Ment, Close);
            // Puts the cursor on the first value cell on load, and Rows[0] needs at least one
            // field.
            Load += (s, e) => GridView.CurrentCell = GridView.Rows[0].Cells["ERTEK"];
            ActiveControl = GridView;
        }

        /// <summary>
        /// Az adatbeviteli ablakok (cégadatok, SZJA adatlap, kontírozás) kerete: cím felül, alatta a
        /// tartalom, alul a gombsor; Ctrl+Enter a mentés, Esc a megse.
        /// </summary>
        internal static void Keret(OsForm form, string cim, Control tartalom, Action ment, Action megse, string megseFelirat = "Mégse (Esc)")
        {
            var okButton = new Button { Text = "Mentés (Ctrl-Ent)", Size = new Size(150, 27) };
            var megseButton = new Button { Text = megseFelirat, Size = new Size(150, 27) };
            var gombok = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow, okButton is added first and sits at the far right, with
            // megseButton to its left.
            gombok.Controls.AddRange(new Control[] { okButton, megseButton });
            tartalom.Dock = DockStyle.Fill;
            form.ClientSize = new Size(1000, 640);
            form.Controls.Add(tartalom);
            form.Controls.Add(gombok);
            form.Controls.Add(new Label { Text = cim, Dock = DockStyle.Top, Height = 35, Font = new Font("Verdana", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter });
            // These OsForm properties route Esc and Ctrl+Enter to the two buttons.
            form.BillentyukezelesOsFormon = true;
            form.EscGomb = megseButton;
            form.CtrlEnterGomb = okButton;
            okButton.Click += (s, e) => ment();
            megseButton.Click += (s, e) => megse();
        }

        /// <summary>Az adatbeviteli ablakok rácsa: sort nem vesz fel és nem töröl, cellát jelöl ki.</summary>
        internal static GridViewControl Racs() => new GridViewControl { AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, KeresesEngedelyezett = true, SelectionMode = DataGridViewSelectionMode.CellSelect };

        /// <summary>A kódkészlet a felhasználónak: "kód = szöveg, ...".</summary>
        internal static string KodLista(ListBoxDataSourceSet kodok) => string.Join(", ", kodok.ToList().Where(k => k.Azon != "").Select(k => k.Azon + " = " + k.Szoveg));

        /// <summary>Az érték a listában: dátum ÉÉÉÉ.HH.NN, logikai Igen/Nem, szám pont tizedesjellel.</summary>
        internal static string Szoveg(object ertek)
        {
            switch (ertek)
            {
                case null: return "";
                case DateTime d: return d.ToString("yyyy.MM.dd");
                case bool b: return b ? "Igen" : "Nem";
                // The invariant culture keeps a decimal point; for example 12.5m shows as "12.5"
                // and 3.0000m as "3".
                case decimal d: return d.ToString("0.####", CultureInfo.InvariantCulture);
                default: return ertek.ToString();
            }
        }

        /// <summary>
        /// A beírt érték a tulajdonság típusára alakítva: szövegnél a levágott szöveg, egyébként üres
        /// beírásra null (nem nullázható típusnál 0, ill. hamis); dátum ÉÉÉÉ.HH.NN, logikai Igen/Nem (I/N, 1/0). Hibás beírásra FormatException.
        /// </summary>
        internal static object Ertek(Type tipus, object beirt)
        {
            // A value that is already a bool is returned as is, whatever tipus is.
            if (beirt is bool logikai) return logikai;
            string szoveg = (beirt?.ToString() ?? "").Trim();
            if (tipus == typeof(string)) return szoveg;
            Type alap = Nullable.GetUnderlyingType(tipus);
            // Empty input gives null for nullable types and the default otherwise, for example 0
            // for int or false for bool. Strings return earlier, so they stay empty.
            if (szoveg == "") return alap != null ? null : Activator.CreateInstance(tipus);
            alap = alap ?? tipus;
            // When DatumDBFormara returns null, the text is not a date, and the FormatException
            // thrown here is caught by Ment.
            if (alap == typeof(DateTime)) return OsForm.DatumDBFormara(szoveg) ?? throw new FormatException();
            if (alap == typeof(bool))
            {
                // Indexes 0–2 are yes words and 3–5 are no words, so "I" becomes "i" at index 1
                // and gives true.
                int i = Array.IndexOf(new[] { "igen", "i", "1", "nem", "n", "0" }, szoveg.ToLower());
                return i < 0 ? throw new FormatException() : i < 3;
            }
            // Spaces are removed and a comma becomes a point, so "1 234,5" turns into 1234.5 for a
            // decimal property. Bad text throws FormatException or OverflowException.
            return Convert.ChangeType(szoveg.Replace(" ", "").Replace(',', '.'), alap, CultureInfo.InvariantCulture);
        }

        private void Ment()
        {
            // Commits a cell that is still being typed in, so its text is included below.
            GridView.EndEdit();
            // All rows are converted into this array first, so one bad row leaves the record
            // untouched.
            var ertekek = new object[mezok.Length];
            for (int i = 0; i < mezok.Length; i++)
            {
                try
                {
                    ertekek[i] = Ertek(rekord.GetType().GetProperty(mezok[i].Mezo).PropertyType, GridView.Rows[i].Cells["ERTEK"].Value);
                    // A KSH számjelet a Tarifa helyenként olvassa (17 számjegy): a nyomtatott alak kötőjelei nélkül.
                    if (mezok[i].Mezo == "KSHSZAM") ertekek[i] = ((string)ertekek[i]).Replace("-", "").Replace(" ", "");
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
                {
                    // Selects the offending cell and stops before anything is written.
                    GridView.CurrentCell = GridView.Rows[i].Cells["ERTEK"];
                    MsgBox.Hiba("Hibás érték: " + mezok[i].Felirat, "Hiba!");
                    GridView.Focus();
                    return;
                }
            }
            // The first field is required, and the cast assumes it is a string property.
            if ((string)ertekek[0] == "")
            {
                GridView.CurrentCell = GridView.Rows[0].Cells["ERTEK"];
                MsgBox.Hiba(mezok[0].Felirat + " nem lehet üres!", "Hiba!");
                GridView.Focus();
                return;
            }
            for (int i = 0; i < mezok.Length; i++)
                rekord.GetType().GetProperty(mezok[i].Mezo).SetValue(rekord, ertekek[i], null);
            // MODDATE and MODNEV are set by name, so every record type passed in needs both
            // properties.
            rekord.GetType().GetProperty("MODDATE").SetValue(rekord, DateTime.Now, null);
            rekord.GetType().GetProperty("MODNEV").SetValue(rekord, Globalis.Felhasznalo?.Nev, null);
            // The form closes only when SaveDB reports success; otherwise it stays open, and the
            // record already holds the new values.
            if (Adatbazis.DB.SaveDB()) Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
