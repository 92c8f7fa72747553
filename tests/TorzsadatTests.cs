/*
 * Drives the master-data screens through Windows Forms. A typical fact creates a company or a new
 * database with the helpers of other test classes, seeds entities, opens a form, edits grid cells
 * or text boxes, presses buttons and collects the messages shown. It then resets the data context
 * and reads the stored rows back, so the assertions see what reached the database and not entities
 * still held in memory. Private handlers and methods that normally run from dialogs are called by
 * reflection. The facts share global state (the current database and company, the logged-in user
 * and the main form), so they set up their own company or database first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Ber.CustomControls;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Törzsadatok: számított mezők kézi módosítása, kilépő negyedéves járulékalapjai,
    /// személy- és jogviszonyválasztó rácsok, előző évi kódtáblák átvétele, és a jobok
    /// által olvasott adatok képernyői: cégadatok, kódtáblák, SZJA adatlap, főkönyvi kontírozás, NAV M2M felhasználó.
    /// </summary>
    public class TorzsadatTests
    {
        /// <summary>
        /// Builds a person with one employment for the given company code, optionally with a
        /// leaving date, and saves it. Only the person is added to the context; the employment is
        /// linked to it through its SZEMELY reference. Later facts add rows to the returned
        /// employment's collections and expect the next SaveDB to store them.
        /// </summary>
        static JOGVISZONY Dolgozo(string vazon, string vezeteknev, DateTime? kilepes = null)
        {
            // This tax number is one the helper tests accept as valid, and the birth date later
            // appears on screen as 1980.05.05.
            var sz = new SZEMELY { VAzon = vazon, VEZNEV = vezeteknev, UTONEV = "Anna", ADOAZON = "8390054329", TITULUS = "", SZULIDO = new DateTime(1980, 5, 5) };
            var j = new JOGVISZONY { VAzon = vazon, SZEMELY = sz, BELEPES = new DateTime(2025, 1, 1), KILEPES = kilepes,
                FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1 };
            Adatbazis.DB.DbForintBer.SZEMELY.AddObject(sz);
            Assert.True(Adatbazis.DB.SaveDB(false));
            return j;
        }

        [Fact]
        public void Szamitott_mezo_kezi_modositasa_a_szamfejtesbe_es_a_naploba_ir()
        {
            AdatbazisTests.UjCeg("5001");
            // The payroll is computed with 300000 as the amount paid, by transfer.
            SZAMFEJT sz = FokonyvTests.HaviSzamfejtes("5001", "Kiss", "Anna", 300000m, Allando.BerfizetesModja.Atutalas2);
            // The control sits on a shown form so that grid editing and cell events behave as they
            // do on screen.
            using (var form = new Form())
            {
                var control = new AdatokModositasaControl { Dock = DockStyle.Fill };
                form.Controls.Add(control);
                form.Show();
                control.GridBetolt(sz);
                var grid = (GridViewControl)control.Controls.Find("GridView", true)[0];
                // The row is found by its caption, not by its position.
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MEGNEVEZES"].Value == "Kifizetendő összeg");
                grid.CurrentCell = sor.Cells["AADAT"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "250000";
                // Moving the current cell to another row ends the edit and commits the value,
                // which is what marks the control as needing a save.
                grid.CurrentCell = grid.Rows[0].Cells["AADAT"];
                Assert.True(control.KellMenteni);
                Assert.Empty(KeretrendszerTests.Uzenetek(((Button)control.Controls.Find("MentesButton", true)[0]).PerformClick));
            }
            int azon = sz.SZAMFAZON;
            // After the reset, the checks read stored data and not the in-memory entity.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            SZAMFEJT mentett = Adatbazis.DB.DbForintBer.SZAMFEJT.Include("SzamfejtModositottAdat").Single(s => s.SZAMFAZON == azon);
            // The payroll field takes the manual value; the change record keeps the computed
            // 300000 beside the manual 250000, names the field by its property name and records
            // the current user.
            Assert.Equal(250000m, mentett.KifizetedoOsszeg);
            SzamfejtModositottAdat adat = mentett.SzamfejtModositottAdat.Single();
            Assert.Equal("KifizetedoOsszeg", Adatbazis.DB.DbForintBer.SzamfejtModosithatoMezo.Single(m => m.ID == adat.MezoID).MezoNev);
            Assert.Equal(300000m, adat.SzamitottAdat);
            Assert.Equal(250000m, adat.KeziAdat);
            Assert.Equal(Globalis.Felhasznalo.Nev, adat.MODNEV);
        }

        [Fact]
        public void Szemely_es_jogviszony_valaszto_a_ceg_sorait_listazza()
        {
            // Two companies get one employee each; both forms are expected to list only the
            // employee of 5101, the company created last.
            AdatbazisTests.UjCeg("5102");
            Dolgozo("5102", "Másik");
            AdatbazisTests.UjCeg("5101");
            Dolgozo("5101", "Kiss");
            SZJAM30Form m30 = null;
            SzemelyekListaForm lista = null;
            // The forms are built inside the message collector, so any message raised while they
            // load fails the test.
            Assert.Empty(KeretrendszerTests.Uzenetek(() => { m30 = new SZJAM30Form(); lista = new SzemelyekListaForm(); }));
            using (var form = m30)
            {
                var szemelyek = KeretrendszerTests.Vezerlok(form).OfType<SzemelyGrid>().Single();
                Assert.Equal("Kiss Anna", szemelyek.Rows.Cast<DataGridViewRow>().Single().Cells["NEV"].Value);
            }
            using (var form = lista)
            {
                var jogviszonyok = KeretrendszerTests.Vezerlok(form).OfType<JogviszonyGrid>().Single();
                DataGridViewRow sor = jogviszonyok.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Kiss Anna", sor.Cells["NEV"].Value);
                // The entry date is shown as a formatted string in year.month.day order.
                Assert.Equal("2025.01.01", sor.Cells["BELEPES"].Value);
            }
        }
        [Fact]
        public void Kilepo_negyedeves_jarulekalapjai_a_szamfejtesekbol()
        {
            AdatbazisTests.UjCeg("5201");
            // The employee leaves on 15 May 2026; three regular, current payrolls for January to
            // March follow, each with a contribution base of 300000.
            JOGVISZONY j = Dolgozo("5201", "Kiss", new DateTime(2026, 5, 15));
            for (short ho = 1; ho <= 3; ho++)
                j.SZAMFEJT.Add(new SZAMFEJT { GyorsVAzon = "5201", AKTUALIS = true, HOKOZI = false, IDOSZAK = ho, TbJarulekAlap = 300000m,
                    SzamfejtesKezdet = Segedeszkoz.HonapEleje(ho), SzamfejtesVeg = Segedeszkoz.HonapVege(ho) });
            Assert.True(Adatbazis.DB.SaveDB(false));

            IgazolasokForm form = null;
            Assert.Empty(KeretrendszerTests.Uzenetek(() => { form = new IgazolasokForm(Szamfejtes.Tipus.Alkalmazott); form.Show(); }));
            var jogviszonyok = KeretrendszerTests.Vezerlok(form).OfType<JogviszonyGrid>().Single();
            // Setting the current cell of the employment grid loads the employer-data panel for
            // that employee; no message may appear.
            Assert.Empty(KeretrendszerTests.Uzenetek(() => jogviszonyok.CurrentCell = jogviszonyok.Rows[0].Cells["NEV"]));
            using (form)
            {
                var adatok = KeretrendszerTests.Vezerlok(form).OfType<FoglalkoztatoiAdatokControl>().Single();
                var grid = (DataGridView)adatok.Controls.Find("GridView", true)[0];
                // The panel lists four quarters keyed as year-quarter: Q2 to Q4 of 2025 and Q1 of
                // 2026.
                Assert.Equal(new[] { "2025-02", "2025-03", "2025-04", "2026-01" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["EVNEGYEDEV"].Value));
                // Processing the grid adds up the payrolls: 3 × 300000 = 900000 over 3 months, all
                // in Q1 2026.
                adatok.GridAdatokFeldolgozasa(out decimal jarulekAlap, out decimal honapok);
                Assert.Equal(900000m, jarulekAlap);
                Assert.Equal(3m, honapok);
            }
            // The processing also stores a quarter row for the employment with the same totals.
            MunkPJarulekNegyedevek negyedev = Adatbazis.DB.DbForintBer.MunkPJarulekNegyedevek.Single(n => n.JOGAZON == j.JOGAZON);
            Assert.Equal(new[] { 2026m, 1m, 900000m, 3m }, new decimal[] { negyedev.Ev, negyedev.Negyed, negyedev.JarulekAlap, negyedev.HonapokSzama });
        }

        [Fact]
        public void Elozo_evi_kodtablak_atvetele_utkozo_kod_uj_kodot_kap()
        {
            // Előző évi adatbázis a program sémájából, két bérpótlékkal; a mostaniban az 1-es kód már más pótléké.
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "stubs"))) gyoker = Path.GetDirectoryName(gyoker);
            // Each run builds its previous-year database in its own temporary folder.
            string mappa = Path.Combine(Path.GetTempPath(), "berelozo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            string pluszSql = Path.Combine(mappa, "potlek.sql"), elozoDb = Path.Combine(mappa, "ForintBer2025.sdf");
            // The extra SQL puts two allowances, codes 1 and 2, into the previous-year database.
            File.WriteAllText(pluszSql, "INSERT INTO [POTLEK] ([POTAZON], [POTNEV], [POTLJELL], [SzamitasiMod]) VALUES (1, 'Műszakpótlék', 'S', 'SZ'), (2, 'Veszélyességi pótlék', 'V', 'SZ');");
            // An external python3 script builds the previous-year database file from the program's
            // schema script and these inserts; a non-zero exit code fails the test before any
            // import.
            var p = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"",
                Path.Combine(gyoker, "stubs", "SqlServerCe", "make-db"), elozoDb, Path.Combine(gyoker, "src", "DBForintBer.sql"), pluszSql)) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);

            // In the new current database, code 1 already belongs to a different allowance.
            AdatbazisTests.UjAdatbazis();
            Adatbazis.DB.DbForintBer.POTLEK.AddObject(new POTLEK { POTAZON = 1, POTNEV = "Éjszakai pótlék", POTLJELL = "E", SzamitasiMod = "SZ" });
            Assert.True(Adatbazis.DB.SaveDB(false));

            using (var form = new AdatokAtveteleElozoEvForm())
            {
                // A megjelenéskor választott állomány (OpenFileDialog) megnyitása.
                Assert.True((bool)typeof(AdatokAtveteleElozoEvForm).GetMethod("ElozoEviAdatbazisMegnyitasa", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { elozoDb }));
                // The private OK handler runs the import directly; no message box may appear,
                // because the results go into the error grid instead.
                Assert.Empty(KeretrendszerTests.Uzenetek(() => typeof(AdatokAtveteleElozoEvForm)
                    .GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                var uzenetek = ((DataGridView)form.Controls.Find("HibaGridView", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
                // Only the clashing entry is renumbered: the imported code 1 becomes 3, while code
                // 2 is taken over unchanged.
                Assert.Equal(new[] { "A(z) 1 kódú bérpótlék(Éjszakai pótlék) bejegyzés új kódja:3", "Az átvétel befejeződött." }, uzenetek);
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            // The current code 1 keeps its own name, 2 is added, and the clashing imported
            // allowance sits under 3.
            Assert.Equal(new[] { "1 Éjszakai pótlék", "2 Veszélyességi pótlék", "3 Műszakpótlék" },
                Adatbazis.DB.DbForintBer.POTLEK.OrderBy(t => t.POTAZON).ToList().Select(t => t.POTAZON + " " + t.POTNEV));
        }
        /// <summary>Az előző évi átvétel a fájllal: a cég kipipálva, közös törzsadatokkal vagy anélkül, OK; az átvételi riport sorai.</summary>
        static List<string> ElozoEviAtvetel(string fajl, bool kozosTorzsadatok)
        {
            using (var form = new AdatokAtveteleElozoEvForm())
            {
                form.Show();
                // Opening the file fills the company grid from the previous-year database.
                FokonyvTests.Futtat(form, "ElozoEviAdatbazisMegnyitasa", fajl);
                var cegek = (DataGridView)form.Controls.Find("GridView", true)[0];
                // The file must hold exactly one company, coded 0003.
                Assert.Equal("0003", cegek.Rows.Cast<DataGridViewRow>().Single().Cells["KOD"].Value);
                cegek.Rows[0].Cells["KIVALASZT"].Value = true;
                ((CheckBox)form.Controls.Find("TorzsadatokChBox", true)[0]).Checked = kozosTorzsadatok;
                FokonyvTests.Futtat(form, "OKButton_Click", null, EventArgs.Empty);
                // The first column of the report grid holds one message per row, and the last row
                // is the completion message.
                return ((DataGridView)form.Controls.Find("HibaGridView", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
            }
        }

        [Fact]
        public void Elozo_evi_ceg_aktiv_dolgozoja_jogviszonyaval_szamfejtesi_adataival_es_a_felhasznalo_atvetele()
        {
            // Az előző év: a 900-as saját levonás, az 5-ös juttatás, a dolgozó márciusi számfejtése, egy kilépett dolgozó, egy felhasználó.
            AdatbazisTests.UjCeg("0003");
            // db is reassigned after the later context reset, because the reset replaces the
            // context object through the ref argument.
            var db = Adatbazis.DB.DbForintBer;
            db.Levonas.AddObject(new Levonas { LEVAZON = 900, LEVNEV = "Saját levonás" });
            db.EGYEBJUT.AddObject(new EGYEBJUT { EGYEBAZ = 5, EGYEBNEV = "Étkezés" });
            JOGVISZONY j = Dolgozo("0003", "Minta");
            // Deduction 900 is 5000 and benefit 5 is 12000; both must arrive with the employment.
            j.JOGLEVON.Add(new JOGLEVON { LEVAZON = 900, LEVFT = 5000, Sorrend = 1 });
            j.JOGEJUT.Add(new JOGEJUT { EGYEBAZ = 5, OSSZEG = 12000, OsszegSzamitasiMod = "-" });
            // A March payroll with a contribution base of 500000, plus an unpaid absence of code 6
            // from day 2 to day 6, five days.
            var sz = new SZAMFEJT { IDOSZAK = 3, AKTUALIS = true, HOKOZI = false, TbJarulekAlap = 500000, SzamfejtesKezdet = new DateTime(2026, 3, 1), SzamfejtesVeg = new DateTime(2026, 3, 31) };
            sz.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 6, FIZETETT = false, TOL = 2, IG = 6, NapokSzama = 5 });
            j.SZAMFEJT.Add(sz);
            // A second employee who left in 2025; after the import the company has a single
            // person, so that employee is not carried over.
            Dolgozo("0003", "Kilépett", new DateTime(2025, 6, 30));
            // A user linked to company 0003, which must also be carried over.
            var kata = new Felhasznalo { FelhasznaloNev = "kata", Nev = "Kiss Kata", Jelszo = "titok" };
            kata.FelhasznaloCege.Add(new FelhasznaloCege { VAzon = "0003" });
            db.Felhasznalo.AddObject(kata);
            Assert.True(Adatbazis.DB.SaveDB(false));
            // The previous-year file path is built from the current database's folder before a new
            // database is created.
            string elozoEv = Path.Combine(Path.GetDirectoryName(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt), "ForintBer_Demo.sdf");

            // Az új évben a 900-as kód már mást jelent: a levonás átszámozódik, a jogviszony követi.
            AdatbazisTests.UjAdatbazis();
            // In the new database, code 900 belongs to another deduction, which forces
            // renumbering.
            Adatbazis.DB.DbForintBer.Levonas.AddObject(new Levonas { LEVAZON = 900, LEVNEV = "Más levonás" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            List<string> riport = ElozoEviAtvetel(elozoEv, true);
            // The imported 900 gets code 1, and the employment's deduction follows it, as the
            // later name check shows.
            Assert.Contains(riport, r => r.StartsWith("A(z) 900 kódú levonás bejegyzés új kódja:1"));
            Assert.Equal("Az átvétel befejeződött.", riport.Last());

            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            db = Adatbazis.DB.DbForintBer;
            // Navigates from the company to its only person and that person's only employment.
            JOGVISZONY uj = db.VALLAL.Single(v => v.VAzon == "0003").SZEMELY.Single().JOGVISZONY.Single();
            Assert.Equal("Minta", uj.SZEMELY.VEZNEV);
            Assert.Equal(new DateTime(2025, 1, 1), uj.BELEPES);
            Assert.Equal("Saját levonás", uj.JOGLEVON.Single().Levonas.LEVNEV);
            Assert.Equal(5000m, uj.JOGLEVON.Single().LEVFT);
            Assert.Equal(12000m, uj.JOGEJUT.Single().OSSZEG);
            // The contribution base of the March payroll arrives as the previous-year regular
            // base.
            Assert.Equal(500000m, uj.EGBiztJarulekElozoEv.Single().RendszeresJarulekAlap);
            // Absence day numbers become dates in the payroll's month: day 2 of the March 2026
            // period becomes 2 March 2026.
            Assert.Equal(new DateTime(2026, 3, 2), uj.ElozoTavollet.Single(t => t.TAVOKAZ == 6).DatumTol);
            Assert.Equal("0003", db.Felhasznalo.Single(f => f.FelhasznaloNev == "kata").FelhasznaloCege.Single().VAzon);

            // Közös törzsadatok nélkül a jelenlegi törzsben nem szereplő levonás és juttatás törlődik, a riport megnevezi.
            AdatbazisTests.UjAdatbazis();
            // Without shared master data, codes 900 and 5 are missing from the new database, so
            // the report names the employee and states that each is dropped.
            riport = ElozoEviAtvetel(elozoEv, false);
            Assert.Contains("Minta Anna: a(z) 900 kódú levonás nem szerepel a jelenlegi törzsben, törlődik.", riport);
            Assert.Contains("Minta Anna: a(z) 5 kódú juttatás nem szerepel a jelenlegi törzsben, törlődik.", riport);
            // The imported employment keeps no deductions.
            Assert.Empty(Adatbazis.DB.DbForintBer.JOGVISZONY.Single().JOGLEVON);
        }

            /// <summary>
            /// Returns the form's single grid control that is not a person grid; forms with a
            /// person picker contain both.
            /// </summary>
            static GridViewControl Racs(Form form) => KeretrendszerTests.Vezerlok(form).OfType<GridViewControl>().Single(g => !(g is SzemelyGrid));

        /// <summary>
        /// Presses the one button whose caption starts with the given text and returns the messages
        /// shown during the click; valasz goes to the collector as the answer to confirmation
        /// questions.
        /// </summary>
        static List<string> Gomb(Form form, string felirat, string valasz = null) =>
            KeretrendszerTests.Uzenetek(KeretrendszerTests.Vezerlok(form).OfType<Button>().Single(b => b.Text.StartsWith(felirat)).PerformClick, valasz);

        [Fact]
        public void Cegadatok_a_cegbe_mentodnek_hibas_ertek_eseten_semmi()
        {
            AdatbazisTests.UjCeg("5301");
            using (var form = new CegTorzsForm("5301"))
            {
                form.Show();
                GridViewControl racs = Racs(form);
                // Ertek finds the value cell of the row that carries the given caption.
                DataGridViewCell Ertek(string adat) => racs.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ADAT"].Value == adat).Cells["ERTEK"];
                // The company created by UjCeg shows its tax number in hyphenated form.
                Assert.Equal("12345676-2-41", Ertek("Adószám").Value);
                Ertek("KSH statisztikai számjel").Value = "12345676-6201-113-01";
                Ertek("Adózás módja").Value = "5";
                // Month 13 is invalid, so the save reports the faulty field by name.
                Ertek("Alakulás dátuma").Value = "2020.13.01";
                Ertek("Költséghely-felosztás másolása előző hónapról").Value = "igen";
                Ertek("Betegszabadság szorzója").Value = "0,7";
                Assert.Contains("Hibás érték: Alakulás dátuma", Gomb(form, "Mentés").Single());
                // The whole save is rejected, so the statistics number entered earlier in the same
                // edit is not stored either.
                Assert.Null(Adatbazis.DB.vallalat.KSHSZAM);
                Ertek("Alakulás dátuma").Value = "2020.01.15";
                // A successful save shows no message and closes the form.
                Assert.Empty(Gomb(form, "Mentés"));
                Assert.False(form.Visible);
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            VALLAL ceg = Adatbazis.DB.DbForintBer.VALLAL.Single(v => v.VAzon == "5301");
            // Stored values are normalised: hyphens are removed from the statistics number, "igen"
            // becomes true, and the decimal comma in "0,7" becomes 0.7; the phone field, never
            // edited, is stored as an empty string.
            Assert.Equal("12345676620111301", ceg.KSHSZAM);
            Assert.Equal(5, ceg.AdofizetesModja);
            Assert.Equal(new DateTime(2020, 1, 15), ceg.ALAKUL);
            Assert.True(ceg.KtghelyFelosztasMasolas);
            Assert.Equal(0.7m, ceg.BETSZABSZ);
            Assert.Equal("", ceg.TELEFON);
        }

        [Fact]
        public void Szemelytorzs_a_kivalasztott_szemely_adatait_menti()
        {
            AdatbazisTests.UjCeg("5309");
            int azon = Dolgozo("5309", "Kiss").SZEMELYAZ;
            using (var lista = new SzemelyekListaForm())
            {
                lista.Show();
                // Pressing the person-data button opens the person master form and disables the
                // list while it is open.
                Assert.Empty(Gomb(lista, "Személyi adatok"));
                Assert.False(lista.Enabled);
                // The master form is found among the MDI children of the main form.
                using (var form = Program.foForm.MdiChildren.OfType<SzemelyTorzsForm>().Single())
                {
                    // A felugró ablak a (tesztben rejtett) főablak MDI gyereke: gombja nem nyomható, a mentése közvetlenül fut.
                    List<string> Ment() => KeretrendszerTests.Uzenetek(() => typeof(CegTorzsForm).GetMethod("Ment", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                    // Ment takes CegTorzsForm's private method, which can be invoked only on an
                    // instance of that type, so the person form runs the company form's save path.
                    GridViewControl racs = Racs(form);
                    DataGridViewCell Ertek(string adat) => racs.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ADAT"].Value == adat).Cells["ERTEK"];
                    Assert.Equal("1980.05.05", Ertek("Születési idő").Value);
                    Ertek("E-mail").Value = "kiss.anna@pelda.hu";
                    Ertek("Bankszámlaszám").Value = "11773016-11111018";
                    Ertek("Helység").Value = "Szeged";
                    // An empty surname blocks the save with a message; the other edits stay in the
                    // grid and are saved once the surname is corrected.
                    Ertek("Vezetéknév").Value = "";
                    Assert.Contains("Vezetéknév nem lehet üres!", Ment().Single());
                    Ertek("Vezetéknév").Value = "Kissné";
                    Assert.Empty(Ment());
                }
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            SZEMELY sz = Adatbazis.DB.DbForintBer.SZEMELY.Single(s => s.SZEMELYAZ == azon);
            Assert.Equal(new[] { "Kissné", "kiss.anna@pelda.hu", "11773016-11111018", "Szeged" }, new[] { sz.VEZNEV, sz.EMAIL, sz.BANKSZ, sz.HELYSEG });
        }

        [Fact]
        public void Levonas_jogcim_a_ceg_sajat_sora_foglalt_kod_nem_veheto_fel_valaszto_a_kozoset_is_adja()
        {
            AdatbazisTests.UjCeg("5302");
            // Code 7 is added without a company code, so it is a shared deduction, as the later
            // null check confirms.
            Adatbazis.DB.DbForintBer.Levonas.AddObject(new Levonas { LEVAZON = 7, LEVNEV = "Tagdíj" });
            Assert.True(Adatbazis.DB.SaveDB(false));
            using (var form = new LevonasokForm(false, true))
            {
                form.Show();
                GridViewControl racs = Racs(form);
                Assert.Equal(1, racs.Rows.Count);
                DataGridViewRow sor = racs.Rows[racs.Rows.Add()];
                sor.Cells["LEVAZON"].Value = "7";
                sor.Cells["LEVNEV"].Value = "Letiltás";
                sor.Cells["Vht63szerint"].Value = true;
                sor.Cells["BruttoNettoKifiz"].Value = "N";
                // Code 7 is taken by the shared deduction, so the save is refused with a message
                // naming the code; switching to 8 then saves cleanly.
                Assert.Contains("7 kód nem vehető fel", Gomb(form, "Mentés").Single());
                sor.Cells["LEVAZON"].Value = "8";
                Assert.Empty(Gomb(form, "Mentés"));
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            Levonas uj = Adatbazis.DB.DbForintBer.Levonas.Single(l => l.LEVAZON == 8);
            // The new row belongs to company 5302 and keeps the flags entered; AdoalapotCsokkenti,
            // never set in the grid, is false; the shared code 7 still has no company.
            Assert.Equal(new object[] { "5302", "Letiltás", true, "N", false }, new object[] { uj.VAzon, uj.LEVNEV, uj.Vht63szerint, uj.BruttoNettoKifiz, uj.AdoalapotCsokkenti });
            Assert.Null(Adatbazis.DB.DbForintBer.Levonas.Single(l => l.LEVAZON == 7).VAzon);

            // Company 5302 is made current before the picker opens.
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa("5302"));
            using (var valaszto = new LevonasokForm(true, true))
            {
                valaszto.Show();
                GridViewControl racs = Racs(valaszto);
                // In picker mode both the shared 7 and the company's 8 are listed, and each row's
                // Tag holds its code.
                Assert.Equal(new[] { 7, 8 }, racs.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Tag));
                racs.CurrentCell = racs.Rows[1].Cells[0];
                // Choosing the second row and pressing Választ exposes its code through
                // AktualisLevonasAzon.
                Gomb(valaszto, "Választ");
                Assert.Equal(8, valaszto.AktualisLevonasAzon);
            }
        }

        [Fact]
        public void Koltseghelyek_felvett_koltseghelyet_a_csv_atvetel_kodja_veszi_a_hasznalt_nem_torolheto()
        {
            AdatbazisTests.UjCeg("5308");
            using (var form = new KoltseghelyekForm())
            {
                form.Show();
                GridViewControl racs = Racs(form);
                // K1 gets a settlement code and K2 none.
                foreach (var (kod, nev, ksh) in new[] { ("K1", "Iroda", "13578"), ("K2", "Üzem", "") })
                {
                    DataGridViewRow sor = racs.Rows[racs.Rows.Add()];
                    (sor.Cells["Kod"].Value, sor.Cells["KTGNEV"].Value, sor.Cells["KSHTelepulesAzon"].Value) = (kod, nev, ksh);
                }
                Assert.Empty(Gomb(form, "Mentés"));
            }
            // A one-line CSV import whose last column assigns cost centre K2 to the imported
            // employee; Atvesz returns 1 for the single selected tax number.
            var import = new AdatImportCSV(ImportTests.Csv("Vezetéknév;Utónév;Adóazonosító;TAJ;Nem;SzületésiIdő;KözterületJellege;HázastársTípus;Belépés;FoglalkozásJellege;FoglalkozásMódja;FEOR08;AlkalmazásMinőségeKód;Havibér;KöltséghelyKód",
                "Minta;Anna;8390054329;123456788;nő;1976.10.20;utca;0;2026.01.05;2;1;1321;1;500000;K2"));
            Assert.True(import.Megnyit());
            Assert.Equal(1, import.Atvesz(new List<string> { "8390054329" }));
            Assert.True(Adatbazis.DB.SaveDB(false));
            // A használt költséghely nem törölhető (a betöltött jogviszony sem veszti el), a másik igen.
            using (var form = new KoltseghelyekForm())
            {
                form.Show();
                GridViewControl racs = Racs(form);
                // Rows come in the order entered, so row 1 is K2, which the imported employment
                // uses; deleting it after answering Igen ends in a database error message.
                racs.CurrentCell = racs.Rows[1].Cells[1];
                Assert.Contains("Adatbázis hiba!", Gomb(form, "Törlés", "Igen").Last());
                // K1 is unused and deletes with only the confirmation message.
                racs.CurrentCell = racs.Rows[0].Cells[1];
                Assert.Single(Gomb(form, "Törlés", "Igen"));
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            // Only K2 remains; its empty settlement code leaves a trailing space in the formatted
            // string.
            Assert.Equal(new[] { "5308 K2 Üzem " }, Adatbazis.DB.DbForintBer.KTGHELY.ToList().Select(k => $"{k.VAzon} {k.Kod} {k.KTGNEV} {k.KSHTelepulesAzon}"));
            // The employment still points at K2.
            int? ktghely = Adatbazis.DB.DbForintBer.JOGVISZONY.Single().KTGHELY;
            Assert.Equal("K2", Adatbazis.DB.DbForintBer.KTGHELY.Single(k => k.KTGHELYAZON == ktghely).Kod);
        }

        [Fact]
        public void Kodtabla_nem_hasznalt_sora_torolheto_a_hasznaltat_az_adatbazis_nem_engedi()
        {
            AdatbazisTests.UjCeg("5307");
            JOGVISZONY j = Dolgozo("5307", "Kiss");
            // Allowance 1 stays unused; allowance 2 is created through the employment's allowance
            // link, so it is referenced.
            Adatbazis.DB.DbForintBer.POTLEK.AddObject(new POTLEK { POTAZON = 1, POTNEV = "Éjszakai pótlék", POTLJELL = "E", SzamitasiMod = "SZ" });
            j.JOGPOTLEK.Add(new JOGPOTLEK { POTLEK = new POTLEK { POTAZON = 2, POTNEV = "Műszakpótlék", POTLJELL = "S", SzamitasiMod = "SZ" }, POTMERT = 15 });
            Assert.True(Adatbazis.DB.SaveDB(false));
            using (var form = new BerpotlekokForm(false))
            {
                form.Show();
                GridViewControl racs = Racs(form);
                // Row 1 holds code 2; after confirmation the database refuses the delete, giving
                // two messages with the error second, and both rows remain beside the new-entry
                // row.
                racs.CurrentCell = racs.Rows[1].Cells[1];
                List<string> uzenetek = Gomb(form, "Törlés", "Igen");
                Assert.Equal(2, uzenetek.Count);
                Assert.Contains("Adatbázis hiba!", uzenetek[1]);
                Assert.Equal(2, racs.Rows.Count - 1);
                // Row 0, code 1, deletes with only the confirmation, leaving code 2 in the grid,
                // and the save then stores that state.
                racs.CurrentCell = racs.Rows[0].Cells[1];
                Assert.Single(Gomb(form, "Törlés", "Igen"));
                Assert.Equal(new[] { "2" }, racs.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value));
                Assert.Empty(Gomb(form, "Mentés"));
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            Assert.Equal(new[] { 2 }, Adatbazis.DB.DbForintBer.POTLEK.Select(p => p.POTAZON));
        }

        [Fact]
        public void Levonas_reszletezeseben_megadott_hatarozat_es_jogosult_a_tartozasigazolasra_kerul()
        {
            AdatbazisTests.UjCeg("5306");
            JOGVISZONY j = Dolgozo("5306", "Letiltott");
            // The deduction is flagged Vht63szerint, with a 10000 instalment and a 90000 maximum.
            var jl = new JOGLEVON { Levonas = new Levonas { LEVAZON = 31, LEVNEV = "Letiltás", Vht63szerint = true, VAzon = "5306" }, LEVFT = 10000, LEVMAX = 90000 };
            j.JOGLEVON.Add(jl);
            Assert.True(Adatbazis.DB.SaveDB(false));
            // A jogviszony törzs Ctrl+A-ja: részletezés a határozat számával és a jogosulttal.
            using (var form = new JogviszonyTorzsLevonForm(jl))
            {
                form.Show();
                // Decision number and beneficiary go in the text boxes, with one dated row of
                // 90000 in the grid.
                form.Controls.Find("HatarozatTextBox", true)[0].Text = "5.Vh.1/2026";
                form.Controls.Find("JogosultTextBox", true)[0].Text = "NAV Végrehajtás";
                GridViewControl racs = Racs(form);
                DataGridViewRow sor = racs.Rows[racs.Rows.Add()];
                sor.Cells["DATUM"].Value = "2026.01.31";
                sor.Cells["OSSZEG"].Value = "90000";
                // OK closes the detail form without messages; the SaveDB call that follows writes
                // it.
                Assert.Empty(Gomb(form, "OK"));
            }
            Assert.True(Adatbazis.DB.SaveDB(false));

            // Igazolások nyomtatása, Tartozásigazolás, Megjelenít: a riport határozat sorai.
            List<string[]> sorok = null;
            // Filled by the timer handler below.
            string[] oszlopok = null;
            using (var igazolasok = new IgazolasokForm(Szamfejtes.Tipus.Alkalmazott))
            using (var idozito = new Timer { Interval = 200 })
            {
                igazolasok.Show();
                // Index 2 of the first combo box picks the debt certificate named in the comment
                // above.
                KeretrendszerTests.Vezerlok(igazolasok).OfType<ComboBox>().First().SelectedIndex = 2;
                // Each tick looks for open report windows, copies the rows and column names of the
                // Hatarozat data source, and closes the window.
                idozito.Tick += (s, e) =>
                {
                    foreach (ReportForm riport in Application.OpenForms.OfType<ReportForm>().ToList())
                    {
                        var hatarozat = KeretrendszerTests.Vezerlok(riport).OfType<ReportViewer>().Single().LocalReport.DataSources.Single(d => d.Name == "Hatarozat");
                        sorok = LocalReport.Tablazat(hatarozat.Value, out oszlopok);
                        riport.Close();
                    }
                };
                // The timer starts before the click so its ticks can reach a report window opened
                // during it.
                idozito.Start();
                KeretrendszerTests.Vezerlok(igazolasok).OfType<Button>().Single(b => b.Text.StartsWith("Megjelenít")).PerformClick();
            }
            // Cella reads one column of the only report row by its name.
            string Cella(string oszlop) => sorok.Single()[Array.IndexOf(oszlopok, oszlop)];
            // The amount is compared by its digits only, ignoring formatting such as group
            // separators or currency text.
            Assert.Equal(("5.Vh.1/2026", "NAV Végrehajtás", "90000"), (Cella("HatarozatSzam"), Cella("Jogosult"), string.Concat(Cella("HatralekOsszeg").Where(char.IsDigit))));
        }

        [Fact]
        public void SZJA_adatlap_ertekei_a_53_bevallasba_es_az_M30_igazolasba_kerulnek()
        {
            // A company with one payroll; its employment leads to the person whose sheet is
            // edited.
            SZAMFEJT sz = NyomtatvanyTests.CegEgySzamfejtessel("5303", 1);
            using (var form = new SZJAAdatSzListaForm())
            {
                form.Show();
                GridViewControl racs = Racs(form);
                DataGridViewCell Ertek(string cimke) => racs.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["CIMKE"].Value == cimke).Cells["ERTEK"];
                // A value with spaces between digit groups is accepted as a number; cell 175-A
                // takes text.
                Ertek("1-D").Value = "7 944 360";
                Ertek("175-A").Value = "X";
                Ertek("2-B").Value = "12a";
                // A non-numeric value blocks the save with a message naming the cell.
                Assert.Contains("Hibás szám: 2-B", Gomb(form, "Mentés").Single());
                Ertek("2-B").Value = "120000";
                Assert.Empty(Gomb(form, "Mentés"));
                // Clearing a value and saving removes it, so 2-B is missing from the stored rows
                // afterwards.
                Ertek("2-B").Value = "";
                Assert.Empty(Gomb(form, "Mentés"));
            }
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            SZEMELY szemely = Adatbazis.DB.DbForintBer.SZEMELY.Include("SZJAAdatlapAdat").Single(s => s.SZEMELYAZ == sz.JOGVISZONY.SZEMELYAZ);
            // Numeric entries go to SzamErtek and text to StringErtek, so each formatted row has
            // one side empty.
            Assert.Equal(new[] { "175-A  X", "1-D 7944360 " }, szemely.SZJAAdatlapAdat.OrderBy(a => a.Cimke).Select(a => a.Cimke + " " + a.SzamErtek?.ToString("0") + " " + a.StringErtek));

            var ny53 = new Nyomtatvany53(szemely);
            ny53.Letrehoz();
            string f = Path.Combine(Path.GetTempPath(), "ber53_" + Guid.NewGuid().ToString("N") + ".xml");
            // An empty string from LemezreMent means the file was written.
            Assert.Equal("", ny53.LemezreMent(f));
            // The field elements of the saved form are collected by their eazon attribute.
            var mezok = XDocument.Load(f).Descendants().Where(e => e.Name.LocalName == "mezo").ToDictionary(m => (string)m.Attribute("eazon"), m => m.Value);
            // Value 1-D appears in field [A]D1.
            Assert.Equal("7944360", mezok["[A]D1"]);

            // Az M30 igazoláson a név és az adóazonosító paraméter is ott van a sorok mellett.
            var m30 = (RiportAlap)Activator.CreateInstance(typeof(SZJAM30Form).GetNestedType("M30Riport", BindingFlags.NonPublic), szemely.SZEMELYAZ);
            // The M30 report class is a private nested type, created by reflection with the person
            // id and filled into a local report as a yearly company report.
            var report = new LocalReport();
            RiportNyomtatas.Feltolt(report, new RiportKeretVallalati("M30", eves: true), m30);
            // The text rendering lists parameters as name: value and table cells separated by
            // tabs.
            string szoveg = report.Szovegkent();
            Assert.Contains("ExtraString2: Minta Anna", szoveg);
            Assert.Contains("ExtraString3: Adóazonosító: 8390054329", szoveg);
            Assert.Contains("1-D\t", szoveg);
            Assert.Contains("175-A\tX", szoveg);
        }

        [Fact]
        public void Fokonyvi_kontirozas_a_Fontis_feladasba_kerul_ures_sorbol_nem_lesz_adat()
        {
            // The returned folder is used later as the export destination.
            string mappa = AtutalasTests.UjCeg("5304");
            SZAMFEJT sz = FokonyvTests.HaviSzamfejtes("5304", "Kiss", "Anna", 123456m, Allando.BerfizetesModja.Atutalas2);
            // The social contribution amount is set to 86064 so the export line has a known value.
            sz.SzocHoOsszeg = 86064m;
            Assert.True(Adatbazis.DB.SaveDB(false));
            SpecialisUzenetek.CegfuggetlenUzenetek(); // az összesítő elemek a listából, nevükkel
            using (var form = new AtadasFokonyvbeForm())
            {
                form.Show();
                // The row is found by the display name of the item.
                DataGridViewRow sor = Racs(form).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ELEM"].Value == "Szociális hozzájárulási adó");
                sor.Cells["TARTOZIK"].Value = "561";
                sor.Cells["KOVETEL"].Value = "4633";
                Assert.Empty(Gomb(form, "Mentés"));
            }
            // The company has a single stored row, so the untouched empty rows create no data; it
            // is item g_szocho, with both accounts, no cost-centre split and empty text.
            KontirElemAdat adat = Adatbazis.DB.DbForintBer.KontirElemAdat.Include("KontirElem").Where(k => k.VAzon == "5304").ToList().Single();
            Assert.Equal(new object[] { "g_szocho", "561", false, "4633", false, "" },
                new object[] { adat.KontirElem.Azonosito, adat.TartozikSzamla, adat.TartozikKoltseghelyBontva, adat.KovetelSzamla, adat.KovetelKoltseghelyBontva, adat.Szoveg });

            // The export setting points at the company folder, so the single TXT file can be found
            // there.
            Properties.Settings.Default.FokonyvAtadFontisMentesiUtvonal = mappa;
            using (var form = new AtadasFokonyvbeFontisForm())
                FokonyvTests.Futtat(form, "Atad");
            // The file is read as code page 852; each line has the account in columns 19 to 33 and
            // the amount in columns 34 to 55, with thousands grouped by a space.
            string[] sorok = File.ReadAllLines(Directory.GetFiles(mappa, "*.TXT").Single(), Encoding.GetEncoding("IBM852"));
            // The first line carries the debit account 561, the second the credit account 4633.
            Assert.Equal(new[] { "561", "4633" }, sorok.Select(s => s.Substring(19, 15).Trim()));
            Assert.Equal("86 064", sorok[0].Substring(34, 22).Trim());
        }

        [Fact]
        public void NAV_M2M_jelszoval_a_demo_adatbazis_felhasznaloja_es_a_helyettesito_alairokulcsa()
        {
            AdatbazisTests.UjAdatbazis();
            // Walks up from the test output folder to the folder that holds stubs.
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "stubs"))) gyoker = Path.GetDirectoryName(gyoker);
            // The shared-parameter file goes next to the database so that KozosParameter can read
            // the M2M user name from it.
            File.Copy(Path.Combine(gyoker, "stubs", "NAVM2M", "KozosParameter.xml"),
                Path.Combine(Path.GetDirectoryName(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt), "KozosParameter.xml"));
            // The expected password and signing key come from the stub's user data, keyed by that
            // user name.
            JObject felhasznalo = (JObject)JObject.Parse(File.ReadAllText(Path.Combine(gyoker, "stubs", "NAVM2M", "adatok.json")))["felhasznalok"][KozosParameter.Lekerdez("NAVM2MFelhasznaloNev")];
            Assert.Equal("m2mteszt", NAVM2MCmd.NAVM2MCredentials.FelhasznaloNev);
            // Both credentials are cleared first, so the values checked later can come only from
            // the password form.
            NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo = NAVM2MCmd.NAVM2MCredentials.AlairoKulcs = null;
            using (var form = new NAVM2MJelszoForm())
            {
                form.Show();
                TextBox jelszo = (TextBox)form.Controls.Find("FelhasznaloJelszoTextBox", true)[0];
                // A wrong password gives an error message and leaves the password null.
                jelszo.Text = "rossz";
                Assert.Contains("Helytelen jelszó!", Gomb(form, "OK").Single());
                Assert.Null(NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo);
                // After the correct password, both the password and the signing key match the stub
                // data.
                jelszo.Text = "Jelszo123";
                Assert.Empty(Gomb(form, "OK"));
            }
            Assert.Equal((string)felhasznalo["jelszo"], NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo);
            Assert.Equal((string)felhasznalo["alairoKulcs"], NAVM2MCmd.NAVM2MCredentials.AlairoKulcs);

            // Adozó infó jelszó nélkül: a jelszót kéri, és ha nincs, nem kérdez le (nem száll el).
            NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo = NAVM2MCmd.NAVM2MCredentials.AlairoKulcs = null;
            // With the credentials cleared again, choosing the menu item must finish without an
            // exception; nothing else is asserted.
            Program.foForm.MenuKivalasztas("Adozó infó", 0, true);
        }
    }
}
