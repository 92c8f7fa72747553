/*
 * Lists the current month's payroll records of one type, or the advance payments, with their main
 * totals. The combo box offers only employments that have no record yet. New creates a record for
 * the chosen one and opens the payroll form that matches its occupation type. Every child form
 * disables this list, and closing it re-enables and refreshes it through Frissit. Delete removes a
 * record with all its items, and the attendance and e-mail actions work on every listed record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// The month's payroll records of the company of one type: new (creates the record for an employment
    /// and opens the matching payroll form), open and delete.
    /// </summary>
    public partial class SzamfejtettListaForm : OsForm
    {
        public delegate void SzamfejtettListaFormBezarEventHandler();
        /// <summary>
        /// Raised by the Close button just before the form closes.
        /// </summary>
        public event SzamfejtettListaFormBezarEventHandler SzamfejtettListaFormBezarEvent;

        readonly Szamfejtes.Tipus tipus;
        readonly bool bereloleg;
        /// <summary>
        /// The month is fixed when the form is created.
        /// </summary>
        readonly short honap = (short)Globalis.AktualisHonapInt;
        readonly DataGridView GridView = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        readonly ComboBox JogviszonyComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
        readonly Button UjButton = new Button { Text = "Új számfejtés" }, MegnyitButton = new Button { Text = "Megnyit" },
            TorolButton = new Button { Text = "Töröl" }, BezarButton = new Button { Text = "Bezár" },
            JelenletiIvButton = new Button { Text = "Jelenléti ív", Width = 90 }, BerlapEmailButton = new Button { Text = "Bérlap e-mail", Width = 90 };

        public SzamfejtettListaForm(Szamfejtes.Tipus tipus, bool bereloleg)
        {
            this.tipus = tipus;
            this.bereloleg = bereloleg;
            Text = $"{Globalis.SzamfejtesiEvInt}. {honap:D2}. havi számfejtések" + (bereloleg ? " (bérelőleg)" : "");
            ClientSize = new System.Drawing.Size(900, 520);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            panel.Controls.AddRange(new Control[] { JogviszonyComboBox, UjButton, MegnyitButton, TorolButton, JelenletiIvButton, BerlapEmailButton, BezarButton });
            // Attendance sheets are offered only for employees and not in advance mode.
            JelenletiIvButton.Visible = tipus == Szamfejtes.Tipus.Alkalmazott && !bereloleg;
            Controls.Add(GridView);
            Controls.Add(panel);
            UjButton.Click += (s, e) => Uj();
            MegnyitButton.Click += (s, e) => Megnyit(Kivalasztott, false);
            GridView.CellDoubleClick += (s, e) => Megnyit(Kivalasztott, false);
            TorolButton.Click += (s, e) => Torol();
            JelenletiIvButton.Click += (s, e) => JelenletiIv();
            BerlapEmailButton.Click += (s, e) => BerlapEmail();
            BezarButton.Click += (s, e) => { SzamfejtettListaFormBezarEvent?.Invoke(); Close(MegjelenitesiMod.Lentrol); };
            EscGomb = BezarButton;
            BillentyukezelesOsFormon = true;
            Frissit();
        }

        /// <summary>
        /// Null when no row is current.
        /// </summary>
        SZAMFEJT Kivalasztott => GridView.CurrentRow?.Tag as SZAMFEJT;

        void Frissit()
        {
            // Only this month's records are fetched, then sorted by surname and given name once
            // loaded into memory.
            var lista = Adatbazis.DB.AktualisSzamfejtesek(tipus, honap, honap, bereloleg).ToList().OrderBy(s => s.NevVezeteknev).ThenBy(s => s.NevUtonev).ToList();
            GridView.Rows.Clear();
            // The columns are created only on the first call, because Frissit runs again each time
            // a child form closes.
            if (GridView.Columns.Count == 0)
                foreach (var (n, c) in new[] { ("NEV", "Név"), ("ADOAZON", "Adóazonosító"), ("BRUTTO", "Bruttó"), ("SZJA", "SZJA"), ("TBJ", "TB járulék"), ("SZOCHO", "Szocho"), ("LEVONAS", "Levonások"), ("KIFIZ", "Kifizetendő") })
                    GridView.Columns.Add(n, c);
            foreach (SZAMFEJT s in lista)
                GridView.Rows[GridView.Rows.Add(Segedeszkoz.TeljesNev(s), s.Adoazonosito, (s.OsszesBer + s.NemRendszeresJovedelemDija + s.EgyebJuttatasokDijaAdoAlap).toStringHu(),
                    s.SZJAMerteke.toStringHu(), s.TbJarulekOsszeg.toStringHu(), OsszesitoSzamitas.Szocho(s).toStringHu(), (s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap).toStringHu(),
                    (s.KifizetedoOsszeg ?? 0).toStringHu())].Tag = s;
            var szamfejtett = lista.Select(s => s.JOGAZON).ToList();
            // Employments that already have a record this month are left out, so the list cannot
            // create a second one for them.
            JogviszonyComboBox.DataSource = Adatbazis.DB.Jogviszonyok(tipus, true, honap, honap).ToList().Where(j => !szamfejtett.Contains(j.JOGAZON))
                .Select(j => new w<JOGVISZONY, string>(j, Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " (" + j.SZEMELY.ADOAZON + ")")).ToList();
            JogviszonyComboBox.DisplayMember = "Szoveg";
        }

        /// <summary>Creates the month's record of the chosen employment and opens it as a new payroll.</summary>
        void Uj()
        {
            // Nothing happens when no employment is chosen.
            if (!(JogviszonyComboBox.SelectedItem is w<JOGVISZONY, string> valasztott)) return;
            NaptarForm.CegesNaptarLetrehozasa();
            // A new current record for the list's month, marked mid-month in advance mode,
            // carrying the employment's occupation type. It is attached to the employment here,
            // but this method does not save it.
            SZAMFEJT sz = new SZAMFEJT { IDOSZAK = honap, AKTUALIS = true, HOKOZI = bereloleg, FOGJEL = valasztott.Azon.FoglalkozasJellege };
            valasztott.Azon.SZAMFEJT.Add(sz);
            Megnyit(sz, true);
        }

        void Megnyit(SZAMFEJT sz, bool uj)
        {
            if (sz == null) return;
            try
            {
                SzamfejtesAlapForm form;
                // The form is chosen from the record's occupation type, or from the employment's
                // when the record has none. Sole traders and simplified employment use the
                // employee form, while any type not listed falls to the employee payroll with the
                // advance flag.
                switch (Szamfejtes.TipusJellegbol(sz.FOGJEL ?? sz.JOGVISZONY.FoglalkozasJellege))
                {
                    // The user's report-only right makes the payroll form read-only.
                    case Szamfejtes.Tipus.Egyeb: form = new SzamfejtesEgyebForm(new SzamfejtesEgyeb(sz, honap), Globalis.Felhasznalo.Riportkeszito, uj); break;
                    case Szamfejtes.Tipus.Egyszerusitett: form = new SzamfejtesAlkalmazottForm(new SzamfejtesEgyszerusitett(sz, honap), Globalis.Felhasznalo.Riportkeszito, uj, false); break;
                    case Szamfejtes.Tipus.Vallalkozo: form = new SzamfejtesAlkalmazottForm(new SzamfejtesVallakozo(sz, honap), Globalis.Felhasznalo.Riportkeszito, uj, false); break;
                    default: form = new SzamfejtesAlkalmazottForm(new SzamfejtesAlkalmazott(sz, honap, bereloleg), Globalis.Felhasznalo.Riportkeszito, uj, bereloleg); break;
                }
                // The list stays disabled while the payroll form is open.
                form.BezarEvent += () => { Enabled = true; Frissit(); };
                Enabled = false;
                PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol);
            }
            catch (Exception ex)
            {
                // If opening fails, the data context is reset before the message, and the list is
                // refreshed.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer);
                Enabled = true;
                MsgBox.Hiba("Hiba a számfejtés megnyitásakor: " + ex.Message, "Hiba");
                Frissit();
            }
        }

        /// <summary>Attendance sheets of the listed employees from their payroll records, one person a page.</summary>
        void JelenletiIv()
        {
            // Covers the employments of all listed records.
            var riport = new JelenletiIvRiport(false, true, null, true, honap) { jogviszonyok = Lista().Select(sz => sz.JOGVISZONY).ToList() };
            Modalisan(new ReportForm(new RiportKeretVallalati("Jelenléti ív", honap, honap), riport).ShowDialog);
        }

        /// <summary>The listed payslips as PDF by e-mail.</summary>
        void BerlapEmail()
        {
            var form = new BerlapEmailForm(Lista(), tipus, false, true, true, true, false, true, null, false, false, false);
            form.BezarEvent += () => { Enabled = true; Frissit(); };
            Enabled = false;
            PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol);
        }

        /// <summary>
        /// Every row shown, in grid order, regardless of selection.
        /// </summary>
        System.Collections.Generic.List<SZAMFEJT> Lista() => GridView.Rows.Cast<DataGridViewRow>().Select(r => (SZAMFEJT)r.Tag).ToList();

        void Torol()
        {
            SZAMFEJT sz = Kivalasztott;
            if (sz == null || MsgBox.Show($"Törli {Segedeszkoz.TeljesNev(sz)} számfejtését?", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes) return;
            // Each item collection of the record is deleted before the record itself, and
            // everything is saved at once.
            foreach (var l in sz.SZLEVON.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(l);
            foreach (var l in sz.SZTAVOL.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(l);
            foreach (var l in sz.SZEJUT.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(l);
            foreach (var l in sz.SZBERPOT.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(l);
            foreach (var l in sz.SZNEMREND.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(l);
            foreach (var l in sz.SZTBEL.ToList()) Adatbazis.DB.DbForintBer.DeleteObject(l);
            Adatbazis.DB.DbForintBer.DeleteObject(sz);
            Adatbazis.DB.SaveDB();
            Frissit();
        }
    }
}
