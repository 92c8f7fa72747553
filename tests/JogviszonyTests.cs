/*
 * Drives the employment editor JogviszonyTorzsForm the way a user would. Most tests build a fresh
 * company with one payroll record through NyomtatvanyTests.CegEgySzamfejtessel and open the form
 * on its JOGVISZONY. They fill private controls reached by reflection and invoke the private OK or
 * Cancel handler. After OK the record is read back from the database to prove what was saved;
 * after Cancel the test checks that neither the entity nor the context kept any change. Grid edits
 * go through Beir, which first switches to the right tab, and the last test calls the static
 * overlap rule directly, without a form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A jogviszony törzs szerkesztője: betöltés és mentés a form saját kódján át, és a több
    /// jogviszony összefüggési szabálya.
    /// </summary>
    public class JogviszonyTests
    {
        /// <summary>
        /// Reads a private instance field by name. If the field is missing, GetField yields null
        /// and the call throws, so a renamed control fails the test at once.
        /// </summary>
        static T Mezo<T>(object o, string nev) => (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Calls a private instance method. With no extra arguments it passes null to Invoke, which
        /// suits a parameterless method; otherwise it passes the arguments in order, here the
        /// (sender, EventArgs) pair of an event handler.
        /// </summary>
        static object Hiv(object o, string nev, params object[] p) => o.GetType().GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, p.Length == 0 ? null : p);

        [Fact]
        public void Betoltes_es_mentes_a_formon_at()
        {
            // A month-1 record whose employment starts on 2026-01-01 with a monthly wage of
            // 500000, the values the load assertions below expect.
            JOGVISZONY j = NyomtatvanyTests.CegEgySzamfejtessel("6001", 1).JOGVISZONY;
            j.MUNKAKOR = "Könyvelő";
            // Eltérő munkarend: a munkaidőkeret kezdete év.hónap alakú mező.
            j.ELTERO = true;
            j.KERETHO = 4;
            // With a four-month frame, the start stored as 1 March must appear in the mask as
            // year.month only, "2026.03".
            j.MunkKeretKezdete = new DateTime(2026, 3, 1);
            // Saved before the form opens, so the form loads stored values; JOGAZON is read only
            // after this save.
            Assert.True(Adatbazis.DB.SaveDB(false));
            int jogazon = j.JOGAZON;

            using (var form = new JogviszonyTorzsForm(j, null))
            {
                // Show followed by DoEvents lets the form's load handlers run, so the controls are
                // filled before they are read.
                form.Show();
                Application.DoEvents();
                Assert.Equal("2026.01.01", Mezo<MaskedTextBox>(form, "belepDatumTextBox").Text);
                Assert.Equal("Könyvelő", Mezo<TextBox>(form, "munkaKorTextBox").Text);
                // The CalcBox value is text; CalcBox.Ertelmez turns it into the decimal 500000 for
                // the comparison.
                Assert.Equal(500000m, CalcBox.Ertelmez(Mezo<CalcBox>(form, "haviberTextBox").Value));
                Assert.Equal("2026.03", Mezo<MaskedTextBox>(form, "MunkKeretKezdetTextBox").Text);

                Mezo<TextBox>(form, "munkaKorTextBox").Text = "Bérszámfejtő";
                Mezo<CalcBox>(form, "haviberTextBox").Value = "612000";
                Mezo<MaskedTextBox>(form, "kilepDatumTextBox").Text = "2026.06.30";
                // Typed without dots, "202607" is accepted by the masked box and saved as 1 July
                // 2026, as the last assertion of the test checks.
                Mezo<MaskedTextBox>(form, "MunkKeretKezdetTextBox").Text = "202607";
                // Runs the OK handler as the button would, with the form as sender.
                Hiv(form, "OKButton_Click", form, EventArgs.Empty);
                Application.DoEvents();
                // NincsHiba hands back the control that still shows an error. The assertion turns
                // it into "name: message", so a failed save names the field instead of failing
                // only on DialogResult.
                OsForm.NincsHiba(form, form.errorProviderAll, out Control hibas);
                Assert.Equal("", hibas == null ? "" : hibas.Name + ": " + form.errorProviderAll.GetError(hibas));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // A successful OK closes and disposes the form, so the using block only disposes
                // it again.
                Assert.True(form.IsDisposed);
            }

            // Reloads j from the database, so the values below come from storage and not from the
            // object the form edited.
            Adatbazis.DB.Ujratolt(j);
            JOGVISZONY t = Adatbazis.DB.DbForintBer.JOGVISZONY.Single(x => x.JOGAZON == jogazon);
            Assert.Equal("Bérszámfejtő", t.MUNKAKOR);
            Assert.Equal(612000m, t.HAVIBER);
            Assert.Equal(new DateTime(2026, 6, 30), t.KILEPES);
            // The entry date was not touched and must survive the save unchanged.
            Assert.Equal(new DateTime(2026, 1, 1), t.BELEPES);
            Assert.Equal(new DateTime(2026, 7, 1), t.MunkKeretKezdete);
        }

        [Fact]
        public void Egyszerusitett_foglalkoztatas_kilepes_nelkul_mentheto()
        {
            // Simplified employment type. The test checks that such a record can be saved without
            // an exit date.
            JOGVISZONY j = NyomtatvanyTests.CegEgySzamfejtessel("6005", 1, Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).JOGVISZONY;
            using (var form = new JogviszonyTorzsForm(j, null))
            {
                form.Show();
                Application.DoEvents();
                // Clearing the exit date is the case under test: OK must still close with
                // DialogResult.OK and no control error.
                Mezo<MaskedTextBox>(form, "kilepDatumTextBox").Text = "";
                Hiv(form, "OKButton_Click", form, EventArgs.Empty);
                Application.DoEvents();
                OsForm.NincsHiba(form, form.errorProviderAll, out Control hibas);
                Assert.Equal("", hibas == null ? "" : hibas.Name + ": " + form.errorProviderAll.GetError(hibas));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>Cellába írás, ahogy a felhasználó: szerkesztés, a lista elemének vagy a szövegnek a megadása, tárolás.</summary>
        static void Beir(DataGridView racs, int sor, string oszlop, string szoveg)
        {
            Lapra(racs);
            racs.CurrentCell = racs.Rows[sor].Cells[oszlop];
            // BeginEdit(true) selects the cell content so the new text replaces it. It returns
            // false when the cell cannot be edited, and that fails the test here.
            Assert.True(racs.BeginEdit(true));
            // Combo cells are set by exact item text. If nothing matches, FindStringExact gives -1
            // and the selection is cleared.
            if (racs.EditingControl is ComboBox lista) lista.SelectedIndex = lista.FindStringExact(szoveg);
            else racs.EditingControl.Text = szoveg;
            // EndEdit commits the value, which runs the grid's own handlers, such as filling the
            // code from the chosen name.
            racs.EndEdit();
        }

        /// <summary>A vezérlő lapjára vált (a rejtett lapon nem lehet szerkeszteni).</summary>
        static void Lapra(Control vezerlo)
        {
            // Walks up the parent chain and selects every enclosing TabPage, so nested tab
            // controls all bring the control into view.
            for (Control c = vezerlo; c != null; c = c.Parent)
                if (c is TabPage lap) ((TabControl)lap.Parent).SelectedTab = lap;
            // Lets the tab switch and layout finish before editing starts.
            Application.DoEvents();
        }

        /// <summary>
        /// Company with a month-12 record plus the code tables the grids draw on: deduction codes 1
        /// and 2, allowance 1 and other benefit 1.
        /// </summary>
        static JOGVISZONY KodtablakkalEgyJogviszony(string vazon)
        {
            JOGVISZONY j = NyomtatvanyTests.CegEgySzamfejtessel(vazon, 12).JOGVISZONY;
            var db = Adatbazis.DB.DbForintBer;
            db.Levonas.AddObject(new Levonas { LEVAZON = 1, LEVNEV = "Letiltás", VAzon = vazon });
            db.Levonas.AddObject(new Levonas { LEVAZON = 2, LEVNEV = "Tagdíj", VAzon = vazon });
            db.POTLEK.AddObject(new POTLEK { POTAZON = 1, POTNEV = "Éjszakai pótlék", POTLJELL = "E", SzamitasiMod = "SZ", VAzon = vazon });
            db.EGYEBJUT.AddObject(new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Munkába járás", VAzon = vazon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        [Fact]
        public void Kodracsok_es_berelozmeny_sorai_OK_utan_megmaradnak()
        {
            JOGVISZONY j = KodtablakkalEgyJogviszony("6003");
            int jogazon = j.JOGAZON;
            using (var form = new JogviszonyTorzsForm(j, null))
            {
                form.Show();
                Application.DoEvents();
                var lev = form.LevGridView;
                // Choosing the name in the combo fills the code column with "1".
                Beir(lev, 0, "NEV", "Letiltás");
                Assert.Equal("1", lev.Rows[0].Cells["KOD"].FormattedValue);
                Beir(lev, 0, "LEVFT", "30000");
                // Typing code 2 in the new row fills in the name "Tagdíj" and must leave no error
                // on the code cell.
                Beir(lev, lev.NewRowIndex, "KOD", "2");
                Assert.Equal("Tagdíj", lev.Rows[1].Cells["NEV"].FormattedValue);
                Assert.Equal("", lev.Rows[1].Cells["KOD"].ErrorText);
                // Row 1 gets a percentage instead of a fixed amount, which gives "2 - 1" below.
                Beir(lev, 1, "LEVSZAZ", "1");
                var pot = form.BerpotlekDataGridView;
                Beir(pot, 0, "PNEV", "Éjszakai pótlék");
                Beir(pot, 0, "MERTEK", "15");
                var jut = form.EgyebJutDataGridView;
                Beir(jut, 0, "EKOD", "1");
                Beir(jut, 0, "OSSZEG", "20000");
                // The display text "alap százaléka" is stored as the mode "%", as the check below
                // expects.
                Beir(jut, 0, "MOD", "alap százaléka");
                // The previous-wage grid is a private field, so it is reached by reflection,
                // unlike the public grids above.
                var ber = Mezo<GridViewControl>(form, "ElozoHaviBerDataGridView");
                Beir(ber, 0, "EBER", "450000");
                Beir(ber, 0, "DATUM", "2026.06.30");
                Hiv(form, "OKButton_Click", form, EventArgs.Empty);
                Application.DoEvents();
                Assert.True(form.IsDisposed);
            }

            // Rebuilds the context so the child collections are read from the database and not
            // from tracked objects.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            JOGVISZONY t = Adatbazis.DB.DbForintBer.JOGVISZONY.Single(x => x.JOGAZON == jogazon);
            // Each deduction is formatted as "code fixed percent", with "-" for a null value: code
            // 1 has only 30000 and code 2 only 1 percent.
            Assert.Equal(new[] { "1 30000 -", "2 - 1" }, t.JOGLEVON.OrderBy(l => l.LEVAZON).Select(l => $"{l.LEVAZON} {l.LEVFT?.ToString("0") ?? "-"} {l.LEVSZAZ?.ToString("0") ?? "-"}"));
            Assert.Equal("1 15", string.Join(";", t.JOGPOTLEK.Select(p => $"{p.POTAZON} {p.POTMERT:0}")));
            Assert.Equal("1 20000 %", string.Join(";", t.JOGEJUT.Select(e => $"{e.EGYEBAZ} {e.OSSZEG:0} {e.OsszegSzamitasiMod}")));
            Assert.Equal("450000 2026.06.30", string.Join(";", t.EHAVIBER.Select(e => $"{e.EBER:0} {e.DATUM.toStringSpecHu()}")));
        }

        [Fact]
        public void Megse_a_modositott_es_az_uj_sort_is_elveti()
        {
            JOGVISZONY j = KodtablakkalEgyJogviszony("6004");
            // The stored 30000 deduction gives the form an existing row 0 to modify, while row 1
            // becomes a new row.
            j.JOGLEVON.Add(new JOGLEVON { LEVAZON = 1, LEVFT = 30000, Sorrend = 1000 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            using (var form = new JogviszonyTorzsForm(j, null))
            {
                form.Show();
                Application.DoEvents();
                Beir(form.LevGridView, 0, "LEVFT", "31000");
                Beir(form.LevGridView, 1, "KOD", "2");
                Beir(form.LevGridView, 0, "LEVFT", "32000");
                Mezo<CalcBox>(form, "haviberTextBox").Value = "612000";
                // Cancel must ask exactly one question, "Kilép mentés nélkül?". Uzenetek closes
                // that dialog without pressing a labelled button, and the form still closes.
                Assert.Equal(new[] { "Kilép mentés nélkül?" }, KeretrendszerTests.Uzenetek(() => Hiv(form, "MegseButton_Click", form, EventArgs.Empty)));
                Assert.True(form.IsDisposed);
            }
            // The edited amount and the edited wage are back at their stored values. The context
            // holds no added or modified entries, so the new code-2 row was discarded as well.
            Assert.Equal(30000m, j.JOGLEVON.Single().LEVFT);
            Assert.Equal(500000m, j.HAVIBER);
            Assert.Empty(Adatbazis.DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added | System.Data.EntityState.Modified));
        }

        [Fact]
        public void Szerkesztoben_felvett_gyermek_utan_csaladi_kedvezmeny_jar()
        {
            SZAMFEJT sz = NyomtatvanyTests.CegEgySzamfejtessel("6005", 12);
            using (var form = new JogviszonyTorzsForm(sz.JOGVISZONY, null))
            {
                form.Show();
                Application.DoEvents();
                var panel = Mezo<Ber.CustomControls.EltarottPanel>(form, "eltarottPanel");
                Lapra(panel);
                panel.UjEltartottButton.PerformClick();
                // The dependant panel keeps its grid in the private GridView field.
                var racs = Mezo<GridViewControl>(panel, "GridView");
                // The edits target the last grid row, where the new dependant is expected.
                int sor = racs.Rows.Count - 1;
                Beir(racs, sor, "MEGNEVEZES", "Minta Bence");
                // Columns at index 1 to 12 are treated as the months, and each gets the
                // beneficiary code.
                for (int honap = 1; honap <= 12; honap++) Beir(racs, sor, racs.Columns[honap].Name, Allando.EltartottTipus.Kedvezmenyezett1);
                // A „Fel akarja venni…?” kérdés ablakát a teszt bezárja (nem „Nem” a válasz).
                KeretrendszerTests.Uzenetek(() => Hiv(form, "OKButton_Click", form, EventArgs.Empty));
                Assert.True(form.IsDisposed);
            }
            // The company calendar has to exist before SzamfejtesAlkalmazott computes the month.
            NaptarForm.CegesNaptarLetrehozasa();
            Assert.True(new SzamfejtesAlkalmazott(sz, 12).Szamol());
            Assert.Equal(1, sz.EltartottakSzama);
            Assert.True(sz.EltartottKedvezmenyErteke > 0);
            // The tax is 15 percent of the 500000 wage less the dependant allowance, rounded with
            // Kerekit. For example, an allowance of 100000 would give (500000 − 100000) × 0.15 =
            // 60000.
            Assert.Equal(((500000m - sz.EltartottKedvezmenyErteke) * 0.15m).Kerekit(), sz.SZJAMerteke);
        }

        [Fact]
        public void Tobb_jogviszony_atfedese_es_kilepes_belepes_elott()
        {
            string alk = Allando.FoglalkoztatasJellege.Alkalmazott2;
            var szemely = new SZEMELY();
            // The existing employment covers 1 January to 31 March 2026 with mode "1". uj is a
            // second employment of the same person, with no dates yet.
            var meglevo = new JOGVISZONY { SZEMELY = szemely, FoglalkozasJellege = alk, FOGMOD = "1", BELEPES = new DateTime(2026, 1, 1), KILEPES = new DateTime(2026, 3, 31) };
            var uj = new JOGVISZONY { SZEMELY = szemely, FoglalkozasJellege = alk, FOGMOD = "1" };

            // Wraps the static rule with the first flag false, checking uj; only start, end and
            // mode change between the cases.
            Func<DateTime?, DateTime?, string, string> szabaly = (be, ki, mod) =>
                JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alk, mod, uj, szemely, be, ki);

            // A start on 1 March overlaps the existing period, while the 1 April start on the next
            // line falls after its end and passes.
            Assert.StartsWith("A személynek ebben az időszakban már van", szabaly(new DateTime(2026, 3, 1), null, "1"));
            Assert.Equal("", szabaly(new DateTime(2026, 4, 1), null, "1"));
            // With mode "2", the same 1 March start gives no overlap message.
            Assert.Equal("", szabaly(new DateTime(2026, 3, 1), null, "2"));
            // An end before the start is reported even though the period does not overlap.
            Assert.Equal("A kilépés dátuma nem lehet korábbi a belépés dátumánál!", szabaly(new DateTime(2026, 5, 1), new DateTime(2026, 4, 30), "1"));
            Assert.Equal("A belépés dátumát meg kell adni!", szabaly(null, null, "1"));
            // A vizsgált jogviszony önmagával nem ütközik.
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(true, alk, "1", meglevo, szemely, meglevo.BELEPES, meglevo.KILEPES));
        }
    }
}
