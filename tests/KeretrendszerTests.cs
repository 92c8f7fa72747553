/*
 * Tests the application frame: menu contents, the company chooser, user management and login,
 * Escape handling, GridViewControl keyboard tools and the check of accounting elements. Most tests
 * reset the database with AdatbazisTests.UjAdatbazis, then work through real forms, finding
 * controls by name and pressing buttons with PerformClick. A modal message box would block a test,
 * so Uzenetek runs the action under a timer that records and closes modal windows; other test
 * classes use it the same way. Key presses go through Billentyu, which calls the protected
 * ProcessCmdKey directly instead of sending input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A keret munkái: főmenü, ügyfélválasztó és céges menü, felhasználók és belépés, az üres
    /// ablak Esc-re zárul, a GridViewControl eszközei és a kontír elemek egyeztetése.
    /// A napló fájlok mentése csak mappaválasztó ablakkal fut, nincs tesztje.
    /// </summary>
    public class KeretrendszerTests
    {
        /// <summary>A közben nyíló üzenetablakok szövegei; az ablakokat a tesztidőzítő zárja be (a valasz feliratú gombbal, ha van ilyen).</summary>
        internal static List<string> Uzenetek(Action muvelet, string valasz = null)
        {
            var uzenetek = new List<string>();
            // A WinForms Timer ticks on the UI thread only while messages are pumped, which
            // happens inside the modal loop of a dialog that muvelet opens.
            using (var idozito = new Timer { Interval = 200 })
            {
                idozito.Tick += (s, e) =>
                {
                    // ToList takes a snapshot of the modal forms first, because closing one
                    // changes Application.OpenForms during the loop.
                    foreach (Form ablak in Application.OpenForms.Cast<Form>().Where(a => a.Modal).ToList())
                    {
                        // A window's text is the text of all its labels, in control order, joined
                        // by spaces.
                        uzenetek.Add(string.Join(" ", Vezerlok(ablak).OfType<Label>().Select(l => l.Text)));
                        // When no button carries the text valasz, the window is closed instead of
                        // answered.
                        Button gomb = Vezerlok(ablak).OfType<Button>().FirstOrDefault(b => b.Text == valasz);
                        if (gomb != null) gomb.PerformClick(); else ablak.Close();
                    }
                };
                idozito.Start();
                muvelet();
            }
            // The timer is disposed once muvelet returns, so dialogs opened later are left alone.
            return uzenetek;
        }

        /// <summary>
        /// Flattens the control tree depth-first, with each control listed before its children.
        /// </summary>
        internal static IEnumerable<Control> Vezerlok(Control c) => c.Controls.Cast<Control>().SelectMany(g => new[] { g }.Concat(Vezerlok(g)));

        /// <summary>
        /// Finds a control by name anywhere below c; Single throws if the name is missing or
        /// repeated.
        /// </summary>
        static T Vezerlo<T>(Control c, string nev) where T : Control => (T)c.Controls.Find(nev, true).Single();

        static List<string> MenuPontok(MenuForm.MenuTipus tipus)
        {
            // Returns the texts of the second-level nodes of the menu's single TreeView, the items
            // under each group.
            using (var menu = new MenuForm(tipus))
                return Vezerlok(menu).OfType<TreeView>().Single().Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToList();
        }

        /// <summary>Új cég az ügyfélválasztóban, ahogy a felhasználó: név, "Új cég"; a lista azonosítóit adja.</summary>
        static List<string> UjCegValasztoban(string nev)
        {
            // Returns the first cell of every chooser row, the company ids, read after the new
            // company has been added.
            using (var valaszto = new UgyfelKivalasztForm("", false))
            {
                valaszto.Show();
                Vezerlo<TextBox>(valaszto, "ujCegNevTextBox").Text = nev;
                Vezerlo<Button>(valaszto, "ujCegButton").PerformClick();
                return Vezerlo<DataGridView>(valaszto, "cegekGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
            }
        }

        [Fact]
        public void Csv_atvetel_a_ceges_menuben_a_valaszto_az_uj_cegeket_listazza_a_mintaceg_nelkul()
        {
            AdatbazisTests.UjAdatbazis();
            // CSV import is offered in the company menu but not in the main menu.
            Assert.DoesNotContain("Átvétel csv állományból", MenuPontok(MenuForm.MenuTipus.FoMenu));
            Assert.Contains("Átvétel csv állományból", MenuPontok(MenuForm.MenuTipus.CegesMenu));
            UjCegValasztoban("Alfa Kft");
            // Ids are handed out in order: after two new companies the list holds 0001 and 0002
            // and no sample company.
            Assert.Equal(new[] { "0001", "0002" }, UjCegValasztoban("Beta Bt"));
        }

        [Fact]
        public void Felhasznalokezelesben_felvett_felhasznalo_belepesi_nevvel_es_jelszoval_lep_be_a_cegeit_latja()
        {
            AdatbazisTests.UjAdatbazis();
            UjCegValasztoban("Alfa Kft");
            UjCegValasztoban("Beta Bt");
            var kezelo = new FelhasznaloKezelo();
            // With no user defined, login is not required; after one user is saved, it is.
            Assert.False(kezelo.KellBeleptetes());
            using (var form = new FelhasznalokezelesForm())
            {
                form.Show();
                Vezerlo<Button>(form, "ujButton").PerformClick();
                Vezerlo<TextBox>(form, "felhasznaloNevTextBox").Text = "kiss";
                Vezerlo<TextBox>(form, "nevTextBox").Text = "Kiss Anna";
                Vezerlo<TextBox>(form, "jelszoTextBox").Text = "titok";
                // The user is given only the first company in the list.
                Vezerlo<CheckedListBox>(form, "cegekCheckedListBox").SetItemChecked(0, true);
                Vezerlo<Button>(form, "mentesButton").PerformClick();
                Vezerlo<Button>(form, "ujButton").PerformClick();
                Vezerlo<TextBox>(form, "felhasznaloNevTextBox").Text = "kiss";
                // A second user with the same login name is rejected with exactly one message.
                Assert.Equal(new[] { "Ilyen felhasználónév már van!" }, Uzenetek(() => Vezerlo<Button>(form, "mentesButton").PerformClick()));
            }
            Assert.True(kezelo.KellBeleptetes());
            Assert.False(kezelo.Belepes("kiss", "rossz"));
            // Login checks the login name, not the display name.
            Assert.False(kezelo.Belepes("Kiss Anna", "titok"));
            Assert.True(kezelo.Belepes("kiss", "titok"));
            Assert.Equal("kiss", kezelo.Nev);
            try
            {
                Globalis.Felhasznalo = kezelo;
                // Logged in as kiss, the chooser lists the assigned 0001 and the newly created
                // 0003, but not 0002.
                Assert.Equal(new[] { "0001", "0003" }, UjCegValasztoban("Gamma Zrt"));
            }
            finally
            {
                // Globalis.Felhasznalo is shared static state; resetting it keeps later tests from
                // running as kiss.
                Globalis.Felhasznalo = new FelhasznaloKezelo();
            }
        }

        [Fact]
        public void Ures_ablak_es_a_beallitasok_Esc_re_bezarulnak_es_jeleznek()
        {
            bool bezarva = false;
            // Escape must close the empty status window, raise BezarEvent and dispose it; for the
            // settings form only the event is checked.
            var form = new NAVM2MDokumentumStatuszForm();
            form.BezarEvent += () => bezarva = true;
            form.Show();
            Assert.True(Billentyu(form, Keys.Escape));
            Assert.True(bezarva);
            Assert.True(form.IsDisposed);

            bezarva = false;
            var beallitasok = new BeallitasokForm();
            beallitasok.BezarEvent += () => bezarva = true;
            beallitasok.Show();
            Assert.True(Billentyu(beallitasok, Keys.Escape));
            Assert.True(bezarva);
        }

        [Fact]
        public void Varakozo_riport_parameterablak_Esc_re_bezarul()
        {
            // Ahogy a FoForm: megjelenítés, majd várakozás (VarAmigKeszenlesz), közben a sorba érkező Esc.
            using (var form = new RiportParameterForm(false, true))
            using (var veszfek = new Timer { Interval = 3000 })
            {
                form.Show();
                // Safety timer: if the Escape is never handled, the form is closed after three
                // seconds. VarAmigKeszenlesz then returns and the test fails on the result instead
                // of hanging.
                veszfek.Tick += (s, e) => form.Close();
                veszfek.Start();
                // Queues a message carrying Keys.Escape for the form through internal XplatUI
                // types found by reflection, so it is delivered only while VarAmigKeszenlesz pumps
                // messages.
                Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), uzenet = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), uzenet, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { form.Handle, Enum.ToObject(uzenet, 0x100), (IntPtr)(int)Keys.Escape, IntPtr.Zero });
                form.VarAmigKeszenlesz();
                // An Escape during the wait must end with Cancel.
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        static bool Billentyu(Control c, Keys billentyu)
        {
            // Looks up the protected ProcessCmdKey(ref Message, Keys) overload by its exact
            // signature.
            var m = c.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Message).MakeByRefType(), typeof(Keys) }, null);
            // The message carries only the key code, with modifiers masked off, while keyData
            // keeps them. The result tells whether the control handled the key.
            return (bool)m.Invoke(c, new object[] { Message.Create(c.Handle, 0x100, (IntPtr)(int)(billentyu & Keys.KeyCode), IntPtr.Zero), billentyu });
        }

        [Fact]
        public void Ctrl_K_keres_a_Delete_torol_a_szamellenorzes_a_hibasat_jeloli()
        {
            using (var form = new Form())
            {
                var grid = new GridViewControl { Dock = DockStyle.Fill, AllowUserToAddRows = false, CsakSzamTipusuMezok = true };
                grid.Columns.Add("NEV", "Név");
                grid.Columns.Add("OSSZEG", "Összeg");
                grid.NemKEllEllenorizniSzamraOszlop.Add(grid.Columns["NEV"]);
                grid.Rows.Add("Kiss Anna", "100");
                grid.Rows.Add("Nagy Béla", "200");
                form.Controls.Add(grid);
                form.Show();

                // Ctrl+K opens the search box.
                Assert.True(Billentyu(grid, Keys.Control | Keys.K));
                Assert.True(grid.KeresesAktiv);
                // The filter ignores case: "NAGY" leaves only the Nagy Béla row.
                grid.Controls.Find("KeresesTextBox", false)[0].Text = "NAGY";
                Assert.Equal("Nagy Béla", grid.Rows.Cast<DataGridViewRow>().Single().Cells["NEV"].Value);
                // Enter ends the search, brings back both rows and keeps the found row current.
                Billentyu(grid, Keys.Return);
                Assert.False(grid.KeresesAktiv);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Nagy Béla", grid.CurrentRow.Cells["NEV"].Value);

                grid.CurrentCell = grid.Rows[1].Cells["OSSZEG"];
                // Delete empties the current cell to "".
                Billentyu(grid, Keys.Delete);
                Assert.Equal("", grid.Rows[1].Cells["OSSZEG"].Value);

                grid.Rows[0].Cells["OSSZEG"].Value = "12a";
                // Only OSSZEG is checked, since NEV was excluded; "12a" is marked with the error
                // text.
                grid.ValidateAllCell();
                Assert.Equal("Hibás érték!", grid.Rows[0].Cells["OSSZEG"].ErrorText);
            }
        }

        [Fact]
        public void Osszesito_def_uj_adatbazison_rendben_hianyzo_kontir_elemet_jelez()
        {
            AdatbazisTests.UjAdatbazis();
            // Korábbi adatbázis: egy elem a kódjával mint névvel.
            Adatbazis.DB.DbForintBer.KontirElem.AddObject(new KontirElem { Azonosito = "g_szjavont", Megnevezes = "g_szjavont" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            SpecialisUzenetek.CegfuggetlenUzenetek(); // a FoForm_Shown egyszeri lépései (a lista kontír elemei a nevükkel)
            // On a new database the check succeeds, and the old element named by its own code gets
            // its proper name.
            Assert.Equal(new[] { "OK :)" }, Uzenetek(() => Program.foForm.MenuKivalasztas("Összesítő def.", 0, true)));
            Assert.Equal("Összevont adóalap levont adóelőlege", Adatbazis.DB.DbForintBer.KontirElem.Single(k => k.Azonosito == "g_szjavont").Megnevezes);
            Assert.Equal("Bruttó bér", Adatbazis.DB.DbForintBer.KontirElem.Single(k => k.Azonosito == "brutto").Megnevezes);

            // Deleting the first element by id makes the check report exactly that id as missing.
            KontirElem elem = Adatbazis.DB.DbForintBer.KontirElem.OrderBy(k => k.Azonosito).First();
            string azonosito = elem.Azonosito;
            Adatbazis.DB.DbForintBer.DeleteObject(elem);
            Assert.True(Adatbazis.DB.SaveDB(false));
            Assert.Equal(new[] { azonosito + " hiányzik az adatbázisból\n" }, Uzenetek(() => Program.foForm.MenuKivalasztas("Összesítő def.", 0, true)));
        }
    }
}
