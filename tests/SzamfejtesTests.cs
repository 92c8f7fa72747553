/*
 * Runs payroll calculations end to end against a freshly created company and checks the stored
 * amounts, the forms that edit them, and the reports and returns built from them. Each test builds
 * its data through UjJogviszony, which makes a company, one person and one employment, then saves
 * and builds the company calendar. Szamfejt then calculates, saves and reloads the payroll from a
 * new context, so the assertions see persisted values rather than in-memory ones. UI tests show
 * real forms and click their buttons. Timers close any modal dialog or report window, so a click
 * that opens one cannot block the test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// A számfejtés munkái és a szabályágak, amelyeken nyugszanak (2026-os kulcsok:
    /// SZJA 15%, TB-járulék 18,5%, szocho 13%).
    /// </summary>
    public class SzamfejtesTests
    {
        /// <summary>
        /// Payroll month used by every test: it is set as the current month and stored as IDOSZAK
        /// on each payroll record.
        /// </summary>
        const short Honap = 3;
        /// <summary>
        /// Company identifier. UjCeg creates the company under it, and Szamfejt and Visszaolvas
        /// reload by it.
        /// </summary>
        const string VAzon = "2001";

        /// <summary>
        /// Saves the whole database and fails the test if SaveDB reports false. The rethrow puts
        /// the innermost exception's message first, so a database constraint error shows directly
        /// in the test output.
        /// </summary>
        static void Ment()
        {
            try { Assert.True(Adatbazis.DB.SaveDB(false)); }
            catch (Exception e) { throw new Exception(e.GetBaseException().Message, e); }
        }

        /// <summary>Új cég egy jogviszonnyal; a céges naptár a hónapokra.</summary>
        static JOGVISZONY UjJogviszony(string jelleg, decimal haviBer, DateTime szuletett, DateTime? belepes = null, DateTime? kilepes = null)
        {
            // Creating the company first gives every test an empty database. It also provides the
            // vallalat that the person is added to below.
            AdatbazisTests.UjCeg(VAzon);
            Globalis.AktualisHonapInt = Honap;
            var szemely = new SZEMELY { VAzon = VAzon, VEZNEV = "Teszt", UTONEV = "Elek", ADOAZON = "8123456789", SZULIDO = szuletett, ALLAMPOLG = "348", NEME = true };
            // Without an explicit start the employment begins on the first day of the year, so it
            // covers the whole payroll month. Then the monthly salary is not prorated for entry.
            var j = new JOGVISZONY { BELEPES = belepes ?? new DateTime(2026, 1, 1), KILEPES = kilepes, HAVIBER = haviBer, HETIMIDO = 40,
                FoglalkozasJellege = jelleg, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1 };
            szemely.JOGVISZONY.Add(j);
            Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
            // The save must come before the calendar is built. The calendar is created for the
            // company that is already stored with this employment.
            Ment();
            NaptarForm.CegesNaptarLetrehozasa();
            return j;
        }

        /// <summary>A listáról indított új számfejtés: SZAMFEJT a jogviszonyhoz, számolás, mentés, visszaolvasás új kontextusból.</summary>
        static SZAMFEJT Szamfejt(JOGVISZONY j, Func<SZAMFEJT, Szamfejtes> szamitas, Action<Szamfejtes> elotte = null)
        {
            // A regular monthly payroll (HOKOZI false) for the test month, using the employment's
            // kind of work.
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            Szamfejtes s = szamitas(sz);
            // The hook runs after the calculator object exists but before Szamol. Tests use it to
            // add absences, deductions or benefit rows, or to fill in editor forms, which the
            // calculation then picks up.
            elotte?.Invoke(s);
            Assert.True(s.Szamol());
            Ment();
            // The key is read only after saving, so it is the stored one and can find the same row
            // again after the context is replaced.
            int azon = sz.SZAMFAZON;
            // Re-selecting the company reloads the data context. The record returned below
            // therefore comes from the database, not from the object graph that was just
            // calculated.
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(VAzon));
            return Adatbazis.DB.DbForintBer.SZAMFEJT.First(x => x.SZAMFAZON == azon);
        }

        /// <summary>
        /// Shortcut for an ordinary employee payroll. The optional callback can attach dependants
        /// or benefits to the employment before the payroll is calculated.
        /// </summary>
        static SZAMFEJT Alkalmazott(decimal brutto, DateTime szuletett, Action<JOGVISZONY> beallit = null)
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, brutto, szuletett);
            beallit?.Invoke(j);
            return Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, Honap));
        }

        [Fact]
        public void Havi_ber_adoja_es_jarulekai()
        {
            // All checks are 500 000 times a rate: 15% gives 75 000 tax, 18.5% gives 92 500
            // contribution and 13% gives 65 000 employer tax. Net pay is 500 000 − 75 000 − 92 500
            // = 332 500, so the employer tax is not deducted from the employee.
            SZAMFEJT sz = Alkalmazott(500000, new DateTime(1980, 5, 5));
            Assert.Equal(500000m, sz.OsszesBer);
            Assert.Equal(500000m, sz.OsszevontAdoAlap);
            Assert.Equal(75000m, sz.SZJAMerteke);
            Assert.Equal(92500m, sz.TbJarulekOsszeg);
            Assert.Equal(65000m, sz.SzocHoOsszeg);
            Assert.Equal(332500m, sz.KifizetedoOsszeg);
        }

        /// <summary>Tételszerkesztő, ahogy a felhasználó kitölti: sorok oszlopnév = cellaszöveg párokkal, majd OK; igaz, ha átvette (hibaüzenetet az időzítő zár be).</summary>
        static bool Szerkeszt(Szamfejtes_Levonas form, Action<DataGridView> torles, params (string oszlop, object ertek)[][] sorok)
        {
            // The form has to be shown so its controls exist. The test expects exactly one grid on
            // it.
            form.Show();
            var grid = form.Controls.OfType<DataGridView>().Single();
            // Runs before any rows are added. A test can remove existing rows here to check that
            // deleting a row in the editor also removes the matching record.
            torles?.Invoke(grid);
            foreach (var sor in sorok)
            {
                DataGridViewRow r = grid.Rows[grid.Rows.Add()];
                // Cells get display text, such as a code table name or a date, rather than keys.
                // This exercises the same conversion the form does for typed input.
                foreach (var (oszlop, ertek) in sor) r.Cells[oszlop].Value = ertek;
            }
            bool atvette = false;
            // The handler is attached before OK is clicked. It fires only when the form accepts
            // the rows, so an editor that rejects its input returns false here.
            form.BezarEvent += () => atvette = true;
            // A modal message box shown during the OK click would block PerformClick. The timer
            // runs inside that dialog's message loop and closes every modal form, letting the
            // click return.
            using (var idozito = new Timer { Interval = 300 })
            {
                idozito.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                idozito.Start();
                // Clicks the first button in the button panel, which the tests treat as OK.
                form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First().PerformClick();
            }
            form.Close();
            return atvette;
        }

        /// <summary>
        /// Finds a button on the form by its exact caption. It throws if no button has that
        /// caption, or if more than one does.
        /// </summary>
        static Button Gomb(Form form, string felirat) => form.Controls.OfType<Button>().Single(b => b.Text == felirat);

        /// <summary>A választó ablak Megjelenítése: a megnyíló riport adatforrásának sorai oszlopnév szerint (a riportot az időzítő zárja be).</summary>
        static List<Dictionary<string, string>> Megjelenit(RiportValasztoForm form, string adatforras = "DataSet")
        {
            // Stays null if no report window opens before the timer is disposed.
            List<Dictionary<string, string>> sorok = null;
            using (var idozito = new Timer { Interval = 200 })
            {
                idozito.Tick += (s, e) =>
                {
                    // The list is copied first because closing a report changes OpenForms while it
                    // is being enumerated.
                    foreach (ReportForm riport in Application.OpenForms.OfType<ReportForm>().ToList())
                    {
                        // Reads the rows of the named data source from the report viewer inside
                        // the window, keyed by column name. This lets the test compare the values
                        // the report was given.
                        sorok = RiportTests.Sorok(KeretrendszerTests.Vezerlok(riport).OfType<Microsoft.Reporting.WinForms.ReportViewer>().Single().LocalReport.DataSources.Single(d => d.Name == adatforras).Value);
                        riport.Close();
                    }
                };
                idozito.Start();
                // The form's display handler is private, so it is called through reflection. The
                // report it opens is collected by the timer while the call is still running.
                typeof(RiportValasztoForm).GetMethod("Megjelenit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            }
            return sorok;
        }

        /// <summary>
        /// Reloads the company, then fetches the payroll by key from the new context, as Szamfejt
        /// does for tests that save through a form.
        /// </summary>
        static SZAMFEJT Visszaolvas(int azon)
        {
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa(VAzon));
            return Adatbazis.DB.DbForintBer.SZAMFEJT.First(x => x.SZAMFAZON == azon);
        }

        [Fact]
        public void Oraberes_felmentesi_idejere_eso_unnepnap_orai()
        {
            // Monthly salary is zero and an hourly rate is set afterwards, so the payroll is paid
            // by the hour.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 0, new DateTime(1980, 5, 5));
            j.ORABER = 2000;
            // Registers an absence type with a fixed key. The grid row below selects it by its
            // name.
            Adatbazis.DB.DbForintBer.TAVOK.AddObject(new TAVOK { TAVOKAZ = 42, NEV = "Felmentési idő", FIZETETT = true });
            Ment();
            // Március 15. munkaszüneti nap, a 9-20. közötti felmentési időbe esik: egy napi 8 óra.
            SZAMFEJT sz = Szamfejt(j, x => new SzamfejtesAlkalmazott(x, Honap), s => Assert.True(Szerkeszt(new Szamfejtes_Levonas(s, false, s.szDB.SZTAVOL, "Fizetett távollétek"), null,
                new[] { ("TAVOKAZ", (object)"Felmentési idő"), ("TOL", "2026.03.09"), ("IG", "20") })));
            // The end day "20" has no month or year. Only the holiday inside the range counts,
            // giving one 8-hour day.
            Assert.Equal(8m, sz.FelmentesiIdoreEsoUnnepnapOrakOraberesnek);
        }

        [Fact]
        public void Szabadsag_betegszabadsag_jutalom_es_levonas_a_tetelszerkesztokbol()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 500000, new DateTime(1980, 5, 5));
            // Code tables are added and saved before the payroll is created, so the editors'
            // dropdowns can find "Jutalom" and "Tartozás" by name.
            Adatbazis.DB.DbForintBer.NemRend.AddObject(new NemRend { NEMRAZ = 1, NEMRNEV = "Jutalom", VAzon = VAzon, ADLAPSOR = "1" });
            // This deduction comes out of net pay.
            Adatbazis.DB.DbForintBer.Levonas.AddObject(new Levonas { LEVAZON = 1, LEVNEV = "Tartozás", VAzon = VAzon, BruttoNettoKifiz = Allando.LevonasBNK.NetoobolN });
            Ment();
            SZAMFEJT sz = Szamfejt(j, x => new SzamfejtesAlkalmazott(x, Honap), s =>
            {
                Assert.True(Szerkeszt(new Szamfejtes_Levonas(s, false, s.szDB.SZTAVOL, "Fizetett távollétek"), null,
                    new[] { ("TAVOKAZ", (object)"Szabadság"), ("TOL", "2026.03.09"), ("IG", "10") }, new[] { ("TAVOKAZ", (object)"Betegszabadság"), ("TOL", "11") }));
                Assert.True(Szerkeszt(new Szamfejtes_Levonas(s, false, s.szDB.SZNEMREND, "Nem rendszeres"), null,
                    new[] { ("NEMRAZ", (object)"Jutalom"), ("NEMRJELL", "Jutalom"), ("OSSZEG", "50 000") }));
                Assert.True(Szerkeszt(new Szamfejtes_Levonas(s, false), null, new[] { ("LEVAZON", (object)"Tartozás"), ("LEVFT", "10000") }));
            });
            // 22 munkanapból 19 ledolgozott: 500 000 / 22 × 19; szabadság 16 óra távolléti díja, betegszabadság 8 óra 70%-a.
            Assert.Equal(19m, sz.LedolgozottNapokSzama);
            // 500 000 / 22 × 19 = 431 818.18, stored rounded.
            Assert.Equal(431818m, sz.AlapBer);
            // 45 977 equals 500 000 / 174 × 16 rounded, and the sick-leave pay is 500 000 / 174 ×
            // 8 × 0.7 = 16 091.95, rounded to 16 092.
            Assert.Equal(45977m, sz.FizTavolletBere);
            Assert.Equal(16092m, sz.BetegSzabEllatasDija);
            Assert.Equal(50000m, sz.NemRendszeresJovedelemDija);
            // The tax base is 431 818 + 45 977 + 16 092 + 50 000 = 543 887. 15% gives 81 583 and
            // 18.5% gives 100 619 (both rounded), and the deduction is then taken from what
            // remains.
            Assert.Equal(81583m, sz.SZJAMerteke);
            Assert.Equal(100619m, sz.TbJarulekOsszeg);
            Assert.Equal(10000m, sz.SZLEVON.Single().TENYLEV);
            Assert.Equal(543887m - 81583m - 100619m - 10000m, sz.KifizetedoOsszeg);
            // Rows are sorted by start date so the comparison does not depend on insertion order:
            // 2 days of leave, then 1 day of sick leave.
            Assert.Equal(new decimal?[] { 2m, 1m }, sz.SZTAVOL.OrderBy(t => t.TOL).Select(t => t.NapokSzama));
            // A jutalom a jogcíme "Kilépő adatlap sor"-ával a kilépő adatlap 1. sorában, a bérrel együtt.
            var adatlap = new KilepoAdatlapRiport(new List<int> { j.JOGAZON });
            // Assumes the form is filled in for the employment's saved payroll. The row code comes
            // from ADLAPSOR, set to "1" on the bonus type.
            adatlap.Szamol(true);
            // The sum in row 1 matches the full taxable total above, so the bonus is counted
            // together with pay for the time worked.
            Assert.Equal(543887m, adatlap.MezoErtekek["1-D"]);
        }

        [Fact]
        public void Tetelszerkeszto_kotelezo_kodja_torles_es_ures_szamitasi_mod()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 500000, new DateTime(1980, 5, 5));
            // A tax-free benefit paid out with net pay. The editor adds rows for this type.
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Munkába járás", VAzon = VAzon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.Adomentes6, KifizetendoOsszegben = true };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Ment();
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            var s = new SzamfejtesAlkalmazott(sz, Honap);
            // An existing row with the placeholder calculation mode "-". The first edit must leave
            // it untouched.
            sz.SZEJUT.Add(new SZEJUT { EGYEBJUT = jut, OsszegSzamitasiMod = "-", SzamitasiMod = jut.SzamitasiMod });
            // Kód nélküli sor: nem veszi át, semmi nem változik.
            Assert.False(Szerkeszt(new Szamfejtes_Levonas(s, false, sz.SZEJUT, "Egyéb juttatások"), null, new[] { ("JogviszonyOsszeg", (object)"100") }));
            // A rejected edit must not change the collection: the original row is still the only
            // one.
            Assert.Single(sz.SZEJUT);
            // A régi sor törölve, az új a kódtábla szerinti fajtával, üres számítási móddal összegként.
            Assert.True(Szerkeszt(new Szamfejtes_Levonas(s, false, sz.SZEJUT, "Egyéb juttatások"), g => g.Rows.RemoveAt(0),
                new[] { ("EGYEBAZ", (object)"Munkába járás"), ("JogviszonyOsszeg", "15000") }));
            SZEJUT uj = sz.SZEJUT.Single();
            Assert.Equal("-", uj.OsszegSzamitasiMod);
            // The row's calculation kind comes from the benefit type, even though only the name
            // and amount were entered.
            Assert.Equal(Allando.EgyebjutSzamitasiMod.Adomentes6.Azon, uj.SzamitasiMod);
            Assert.True(s.Szamol());
            // The tax-free benefit increases only the tax-free benefit total, by the 15 000
            // entered.
            Assert.Equal(15000m, sz.EgyebJuttatasokDijaNemAdoAlap);
        }

        [Fact]
        public void Juttatas_osszege_a_jogviszony_szamitasi_modja_szerint_a_DOS_bol_hozott_mod_nelkul_is()
        {
            // A DOS-átvétel a juttatás kódját fajta nélkül, a jogviszony juttatását összegmód nélkül hagyhatja.
            SZAMFEJT sz = Alkalmazott(500000, new DateTime(1980, 5, 5), j =>
            {
                // The benefit type has neither a calculation mode nor a company ID. The payroll
                // must still work out the amounts.
                var dos = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Étkezési hozzájárulás" };
                j.JOGEJUT.Add(new JOGEJUT { EGYEBJUT = dos, OSSZEG = 12000 });
                // "%" is a percentage of the salary: 10% of 500 000 = 50 000.
                j.JOGEJUT.Add(new JOGEJUT { EGYEBJUT = dos, OSSZEG = 10, OsszegSzamitasiMod = "%" });
                // "*" multiplies by the month's 22 working days, giving 22 000. The entry with no
                // mode keeps its 12 000 as entered.
                j.JOGEJUT.Add(new JOGEJUT { EGYEBJUT = dos, OSSZEG = 1000, OsszegSzamitasiMod = "*" });
            });
            // Sorted amounts are 12 000, 22 000 and 50 000. Their sum, 84 000, is added to the 500
            // 000 tax base.
            Assert.Equal(new[] { 12000m, 1000m * 22, 50000m }, sz.SZEJUT.Select(e => e.OSSZEG).OrderBy(o => o));
            Assert.Equal(500000m + 84000m, sz.OsszevontAdoAlap);
        }

        [Fact]
        public void Begepelt_ledolgozott_napok_a_szamfejtes_urlapjan()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 500000, new DateTime(1980, 5, 5));
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            // The form is built around an unsaved payroll, with no database save in between.
            using (var form = new SzamfejtesAlkalmazottForm(new SzamfejtesAlkalmazott(sz, Honap), false, true, false))
            {
                form.Show();
                // The private field is declared on the base form class, so the reflection lookup
                // uses SzamfejtesAlapForm and not the concrete form's type.
                var napok = (CalcBox)typeof(SzamfejtesAlapForm).GetField("LedolgozottNapokCalcBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                void Elhagy()
                {
                    // Calls the protected validation methods in the order they run when focus
                    // leaves the control. This simulates the user leaving the field.
                    foreach (var (esemeny, arg) in new[] { ("OnValidating", (object)new CancelEventArgs()), ("OnValidated", EventArgs.Empty) })
                        typeof(Control).GetMethod(esemeny, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(napok, new[] { arg });
                }
                // A program által beírt (számított) érték nem kézi.
                Elhagy();
                Assert.Null(sz.KeziLedolgozottNapokSzama);
                Assert.Equal(500000m, sz.AlapBer);
                napok.Text = "17";
                // Setting Modified marks the value as typed by the user. Without it the form
                // treats the text as its own computed value, as in the first check.
                napok.Modified = true;
                Elhagy();
                Assert.Equal(17m, sz.KeziLedolgozottNapokSzama);
                // 500 000 / 22 × 17 = 386 363.6, stored rounded to 386 364.
                Assert.Equal(386364m, sz.AlapBer);
            }
        }

        [Fact]
        public void Vallalkozo_szamfejtese_mentve_es_ujranyitva_ugyanaz()
        {
            // The employment starts several years before the payroll month, so this month is not
            // prorated.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, 400000, new DateTime(1965, 3, 2), new DateTime(2020, 1, 1));
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            using (var form = new SzamfejtesAlkalmazottForm(new SzamfejtesVallakozo(sz, Honap), false, true, false))
            {
                form.Show();
                // Saving through the form, not through Szamfejt, is what is being tested. MODDATE
                // is expected to be set by that path.
                Gomb(form, "Mentés").PerformClick();
            }
            int azon = sz.SZAMFAZON;
            SZAMFEJT mentett = Visszaolvas(azon);
            Assert.NotNull(mentett.MODDATE);
            var szamok = new[] { mentett.SZJAMerteke, mentett.TbJarulekOsszeg, mentett.SzocHoOsszeg, mentett.KifizetedoOsszeg ?? 0 };
            // 400 000 × 15% = 60 000, × 18.5% = 74 000 and × 13% = 52 000. Net is 400 000 − 60 000
            // − 74 000 = 266 000.
            Assert.Equal(new[] { 60000m, 74000m, 52000m, 266000m }, szamok);
            // The saved record is opened again and closed without changes. The reload below checks
            // that the values read back are the same.
            using (var form = new SzamfejtesAlkalmazottForm(new SzamfejtesVallakozo(mentett, Honap), false, false, false))
            {
                form.Show();
                Gomb(form, "Bezár").PerformClick();
            }
            SZAMFEJT ujra = Visszaolvas(azon);
            Assert.Equal(szamok, new[] { ujra.SZJAMerteke, ujra.TbJarulekOsszeg, ujra.SzocHoOsszeg, ujra.KifizetedoOsszeg ?? 0 });
            // A negyedéves '58 a hónap adóelőlegét viszi.
            var ny = new Nyomtatvany58(Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(3), NyomtatvanyAlap.BevallasTipus.eredeti);
            // Letrehoz is expected to return 0 here, and the saved return's single record carries
            // the 60 000 tax.
            Assert.Equal(0, ny.Letrehoz());
            Assert.Equal("60000", NyomtatvanyTests.Ment(ny).Single()["vallakozoi_kivet_havi_adoeloleg_AT3"]);
            // A céges menü vállalkozói "Nyilvántartó lap"-ja a FoForm-on át a vállalkozót listázza, lapján a hónap adóelőlegével.
            using (var menu = new MenuForm(MenuForm.MenuTipus.CegesMenu))
            {
                TreeNode pont = menu.menuTreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == "Vállalkozók").Nodes.Cast<TreeNode>().Single(n => n.Text == "Nyilvántartó lap");
                // The node's Tag holds the menu item's integer ID, which the main form uses to
                // pick the window to open.
                Program.foForm.MenuKivalasztas(pont.Text, (int)pont.Tag, true);
            }
            using (var lap = Program.foForm.MdiChildren.OfType<NyilvantartoLapForm>().Single())
            {
                var racs = KeretrendszerTests.Vezerlok(lap).OfType<Ber.CustomControls.JogviszonyGrid>().Single();
                // The first visible cell of the only row is selected, so the register page reports
                // on that contractor.
                racs.CurrentCell = racs.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The value is the March column of the row for the contractor's tax advance,
                // formatted with a thousands space.
                Assert.Equal("60 000", Megjelenit(lap, "NyilvLapSor").Single(s => s["Megnevezes"] == "Vállalkozói SZJA-előleg")["Ho03"]);
            }
        }

        [Fact]
        public void Kimutatas_a_szamfejtett_potlek_es_betegszabadsag_osszegevel()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 500000, new DateTime(1980, 5, 5));
            // A percentage allowance, 10% on this employment. The report must show the amount the
            // payroll calculated, whatever it is.
            Adatbazis.DB.DbForintBer.POTLEK.AddObject(new POTLEK { POTAZON = 1, POTNEV = "Műszakpótlék", POTLJELL = "S", SzamitasiMod = Allando.BerpotlekSzamitasModja.Szazalek2.Azon, VAzon = VAzon });
            j.JOGPOTLEK.Add(new JOGPOTLEK { POTAZON = 1, POTMERT = 10 });
            Ment();
            // The absence row is added with one day entered by hand. The last assertion makes sure
            // it produces a sick-pay amount, so the report comparison is not just 0 against 0.
            SZAMFEJT sz = Szamfejt(j, x => new SzamfejtesAlkalmazott(x, Honap), s => s.szDB.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 16, FIZETETT = true, KeziNapokSzama = 1 }));
            using (var form = new KimutatasForm(KimutatasForm.KimutatasTipus.Berpotlek))
                Assert.Equal(RiportTests.Hu(sz.SZBERPOT.Single().Osszeg.Value), Megjelenit(form).Single()["Osszeg"]);
            using (var form = new KimutatasForm(KimutatasForm.KimutatasTipus.Betegszabadsag))
                Assert.Equal(RiportTests.Hu(sz.BetegSzabEllatasDija), Megjelenit(form).Single()["Osszeg"]);
            Assert.NotEqual(0m, sz.BetegSzabEllatasDija);
        }

        [Fact]
        public void Bereloleg_a_jogcimevel_mentve_a_ho_vegi_szamfejtes_levonja()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 500000, new DateTime(1980, 5, 5));
            Adatbazis.DB.DbForintBer.Levonas.AddObject(new Levonas { LEVAZON = 1, LEVNEV = "Tartozás", VAzon = VAzon });
            Adatbazis.DB.DbForintBer.Levonas.AddObject(new Levonas { LEVAZON = 2, LEVNEV = "Bérelőleg", VAzon = VAzon, BerelolegLevonasa = true });
            Ment();
            // A mid-month advance (HOKOZI true) with a hand-entered base pay of 200 000.
            var eloleg = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = true, FOGJEL = j.FoglalkozasJellege, KeziAlapBer = 200000 };
            j.SZAMFEJT.Add(eloleg);
            // The last constructor argument is true only in this test, which is the one whose
            // advance is expected to be saved with deduction type 2.
            using (var form = new SzamfejtesAlkalmazottForm(new SzamfejtesAlkalmazott(eloleg, Honap, true), false, true, true))
            {
                form.Show();
                Gomb(form, "Mentés").PerformClick();
            }
            SZAMFEJT mentett = Visszaolvas(eloleg.SZAMFAZON);
            // The saved advance records deduction type 2, the one marked with BerelolegLevonasa.
            // Type 1 also exists, so this shows the type is chosen by that flag.
            Assert.Equal(2, mentett.BerelolegLevonasAzonosito);
            // 200 000 − 15% − 18.5% = 200 000 − 30 000 − 37 000 = 133 000.
            Assert.Equal(133000m, mentett.KifizetedoOsszeg);

            // The month-end payroll is built on the employment reloaded with the advance, so it
            // sees the advance already paid.
            SZAMFEJT ho = Szamfejt(mentett.JOGVISZONY, x => new SzamfejtesAlkalmazott(x, Honap));
            SZLEVON levonas = ho.SZLEVON.Single();
            Assert.Equal(2, levonas.LEVAZON);
            Assert.Equal(133000m, levonas.TENYLEV);
            // The normal net of 332 500 is reduced by the 133 000 advance, leaving 199 500.
            Assert.Equal(332500m - 133000m, ho.KifizetedoOsszeg);
        }

        [Fact]
        public void Ceges_naptar_december_24_munkaszuneti_nap()
        {
            // Builds the general calendar for month 12 as a string with one character per day of
            // the month.
            string december = NaptarForm.AltalanosNaptar(2026, 12);
            // Indexes 23 to 25 are the 24th, 25th and 26th days. All three must hold the same
            // marker.
            Assert.Equal("UUU", december.Substring(23, 3));
            Assert.Equal(21, december.Count(c => c == SzamfejtesNaptar.Munkanap));
        }

        [Fact]
        public void Csaladi_kedvezmeny_fel_nem_hasznalt_resze_a_TB_jarulekot_csokkenti()
        {
            // Két gyermek: 2 × 266 660 Ft adóalap-kedvezmény; a 33 320 Ft maradék 15%-a (4 998 Ft) a járulékból jön le.
            SZAMFEJT sz = Alkalmazott(500000, new DateTime(1980, 5, 5), j =>
            {
                // Two dependants of the qualifying type for the payroll month.
                for (int i = 0; i < 2; i++)
                    j.JOGEltartott.Add(new JOGEltartott { ELTARTOTT = new ELTARTOTT { SZEMELY = j.SZEMELY }, Honap = Honap, Tipus = Allando.EltartottTipus.Kedvezmenyezett1 });
            });
            // The allowance of 533 320 is capped at the 500 000 tax base, so the tax becomes 0.
            Assert.Equal(500000m, sz.EltartottKedvezmenyErteke);
            Assert.Equal(0m, sz.SZJAMerteke);
            Assert.Equal(4998m, sz.CsaladiKedvTbJarulekOsszeg);
            Assert.Equal(92500m, sz.TbJarulekOsszeg);
            // The contribution itself stays 92 500. The unused part comes back as a separate 4
            // 998, raising net pay to 412 498.
            Assert.Equal(500000m - 92500m + 4998m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void Huszonot_ev_alattiak_kedvezmenye_a_plafonig()
        {
            SZAMFEJT sz = Alkalmazott(800000, new DateTime(2005, 6, 1));
            // 715 765 is the capped amount in this test. 800 000 − 715 765 = 84 235 remains
            // taxable, and 15% of it is 12 635 rounded.
            Assert.Equal(715765m, sz.FiatalKedvezmenySZJAKedvOsszeg);
            Assert.Equal(84235m, sz.OsszevontAdoAlap);
            Assert.Equal(12635m, sz.SZJAMerteke);
            // The allowance lowers only the income tax. The contribution is still 18.5% of the
            // full 800 000.
            Assert.Equal(148000m, sz.TbJarulekOsszeg);
        }

        [Fact]
        public void Egyszerusitett_foglalkoztatas_napi_kozterhe()
        {
            // Alkalmi munka három napig, 20 000 Ft napibérrel: 3 × 4 800 Ft közteher.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, 20000, new DateTime(1980, 5, 5), new DateTime(2026, 3, 10), new DateTime(2026, 3, 12));
            // Set after the employment is created, so these values apply when the payroll is
            // calculated.
            j.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6;
            // The 20 000 is a daily wage, not a monthly one. Three days between entry and exit
            // give 60 000.
            j.EgyszFoglBerNapi = true;
            SZAMFEJT sz = Szamfejt(j, s => new SzamfejtesEgyszerusitett(s, Honap));
            Assert.Equal(3m, sz.LedolgozottNapokSzama);
            Assert.Equal(60000m, sz.OsszesBer);
            Assert.Equal(14400m, sz.EgyszerusitettKozteher);
            // The worker receives the full gross amount. The 14 400 public charge does not reduce
            // net pay.
            Assert.Equal(60000m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void Egyeb_jovedelem_koltseghanyaddal()
        {
            // Megbízási díj 200 000 Ft, 10% költséghányad: 180 000 Ft alap, SZJA 27 000, TB-járulék 33 300, szocho 23 400.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Egyeb5, 0, new DateTime(1980, 5, 5));
            // A 10% cost ratio: 200 000 × 0.9 = 180 000 becomes the base for tax and
            // contributions.
            j.ONALLSZAZ = 10;
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Megbízási díj", VAzon = VAzon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1,
                EgyeniJarulekKoteles = true, SzocialisHozAdoKoteles = true, KifizetendoOsszegben = true, Rendszeres = true };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Ment();
            SZAMFEJT sz = Szamfejt(j, s => new SzamfejtesEgyeb(s, Honap),
                s => s.szDB.SZEJUT.Add(new SZEJUT { EGYEBJUT = jut, OSSZEG = 200000, OsszegSzamitasiMod = "F" }));
            Assert.Equal(180000m, sz.OsszevontAdoAlap);
            Assert.Equal(27000m, sz.SZJAMerteke);
            Assert.Equal(33300m, sz.TbJarulekOsszeg);
            Assert.Equal(23400m, sz.SzochjMunkaltatoOsszevonandoOsszeg);
            // 200 000 − 27 000 − 33 300 = 139 700. Deductions use the reduced base, but they come
            // off the full fee.
            Assert.Equal(139700m, sz.KifizetedoOsszeg);
            // A bruttó, ahogy a listák és a bevallások összeadják, egyszer tartalmazza a díjat.
            Assert.Equal(200000m, sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap);
            // A számfejtések listája és a járulékok személyenként a díj szochóját (és annak alapját) mutatja.
            using (var lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false))
                Assert.Equal(ClassExtensions.MyExtensions.toStringHu(23400m), KeretrendszerTests.Vezerlok(lista).OfType<DataGridView>().Single().Rows[0].Cells["SZOCHO"].Value);
            // Both months of the range are the test month, and one row is expected, for this one
            // person.
            var jarulekok = RiportTests.Sorok(new KimutatasJarulekokSzemelyenkentRiport(false, Honap, Honap)).Single();
            Assert.Equal((RiportTests.Hu(23400), RiportTests.Hu(180000)), (jarulekok["Szocho"], jarulekok["SzochoAlap"]));
        }

        [Fact]
        public void Kilepo_adatlap_es_foglalkoztatoi_igazolas_a_jogcim_adatlap_soraval()
        {
            // A kódtábla "Kilépő adatlap sor"-a a tételbe kerül: a 4. sor és a 22. sor jövedelme, és az igazolás jövedelme.
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Egyeb5, 0, new DateTime(1980, 5, 5), kilepes: new DateTime(2026, 3, 31));
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Megbízási díj", VAzon = VAzon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1,
                EgyeniJarulekKoteles = true, SzocialisHozAdoKoteles = true, KifizetendoOsszegben = true, Rendszeres = true, ADLAPSOR = "4" };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Ment();
            Szamfejt(j, s => new SzamfejtesEgyeb(s, Honap), s => s.szDB.SZEJUT.Add(new SZEJUT { EGYEBJUT = jut, OSSZEG = 100000, OsszegSzamitasiMod = "F" }));
            var jogviszonyok = new List<int> { j.JOGAZON };
            var adatlap = new KilepoAdatlapRiport(jogviszonyok);
            adatlap.Szamol(true);
            // The same 100 000 is expected in both row 4 and row 22 of the exit form.
            Assert.Equal((100000m, 100000m), (adatlap.MezoErtekek["4-D"], adatlap.MezoErtekek["22-D"]));
            // The certificate is built with zero for both numeric arguments and an empty list of
            // court orders, so only the income field is checked.
            var igazolas = new FoglalkoztatoiIgazolasRiport(j.JOGAZON, jogviszonyok, 0, 0, new List<BirosagiVegzesMILRiport.Hatarozat>());
            igazolas.Letrehoz();
            // Trim removes padding around the formatted field value before comparing.
            Assert.Equal("100000 Ft", ((string)igazolas.MezoErtekek.dict["JOVEDELEM"]).Trim());
        }

        [Fact]
        public void Uj_szamfejtes_a_jogviszony_TB_ellatasaval_a_napokkal_megadott_szabadsag_oraival()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, 500000, new DateTime(1980, 5, 5));
            // The employment carries a benefit of 15 000, which the new payroll is expected to
            // copy with the same ELLAZON.
            j.JOGTBELL.Add(new JOGTBELL { ELLAZON = 3, ELLATAS = 15000 });
            // The absence has a day count but no dates. The hours are derived from the days.
            SZAMFEJT sz = Szamfejt(j, x => new SzamfejtesAlkalmazott(x, Honap), s => s.szDB.SZTAVOL.Add(new SZTAVOL { TAVOKAZ = 17, FIZETETT = true, KeziNapokSzama = 2 }));
            // Két nap szabadság dátum nélkül: 16 óra, annak távolléti díja; a jogviszony GYED-je a kifizetendőbe kerül.
            Assert.Equal(16m, sz.FizetettTavolletOrakSzama);
            Assert.Equal(45977m, sz.FizTavolletBere);
            Assert.Equal(15000m, sz.SZTBEL.Single(t => t.ELLAZON == 3).ELLATAS);
            // The benefit is added to net pay after tax and contributions, without being taxed
            // itself.
            Assert.Equal(sz.OsszesBer - sz.SZJAMerteke - sz.TbJarulekOsszeg + 15000m, sz.KifizetedoOsszeg);
        }

        [Fact]
        public void Egyeb_jovedelem_jogcime_az_Egyeb_juttatasok_gombbal_valasztva()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Egyeb5, 0, new DateTime(1980, 5, 5));
            // The benefit type is added without a company ID, unlike most other tests.
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Megbízási díj", SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1 };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Ment();
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            using (var form = new SzamfejtesEgyebForm(new SzamfejtesEgyeb(sz, Honap), false, true))
            {
                form.Show();
                // A főablak nem látszik a tesztben: MDI gyermekként a választó sem töltődne be.
                Program.foForm.IsMdiContainer = false;
                try
                {
                    Gomb(form, "Egyéb juttatások").PerformClick();
                    var valaszto = Application.OpenForms.OfType<EgyebJuttatasokForm>().Single();
                    var racs = KeretrendszerTests.Vezerlok(valaszto).OfType<DataGridView>().Single();
                    // Row Tags hold the code table keys, so the row with Tag 1 is the benefit type
                    // created above.
                    racs.CurrentCell = racs.Rows.Cast<DataGridViewRow>().Single(r => (int?)r.Tag == 1).Cells[0];
                    // Invokes the base class's private OK handler directly. Both handler arguments
                    // are ignored in this call.
                    typeof(KodtablaValasztoForm).GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(valaszto, new object[] { null, EventArgs.Empty });
                }
                finally { Program.foForm.IsMdiContainer = true; }
                // After the picker closes, the payroll form must be enabled again, and the chosen
                // type must be on a new row.
                Assert.True(form.Enabled);
                Assert.Same(jut, sz.SZEJUT.Single().EGYEBJUT);
                Gomb(form, "Bezár").PerformClick();
            }
        }

        [Fact]
        public void Egyeb_jovedelem_urlapja_a_ceg_koltseghelyeivel_a_beirt_kifizetesi_nappal_is_bezarhato()
        {
            JOGVISZONY j = UjJogviszony(Allando.FoglalkoztatasJellege.Egyeb5, 0, new DateTime(1980, 5, 5));
            // A cost centre added only to the company's collection. The form's list must still
            // offer it by name.
            Adatbazis.DB.vallalat.KTGHELY.Add(new KTGHELY { Kod = "01", KTGNEV = "Iroda" });
            var jut = new EGYEBJUT { EGYEBAZ = 1, EGYEBNEV = "Megbízási díj", VAzon = VAzon, SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1 };
            Adatbazis.DB.DbForintBer.EGYEBJUT.AddObject(jut);
            Ment();
            var sz = new SZAMFEJT { IDOSZAK = Honap, AKTUALIS = true, HOKOZI = false, FOGJEL = j.FoglalkozasJellege };
            j.SZAMFEJT.Add(sz);
            var szamfejtes = new SzamfejtesEgyeb(sz, Honap);
            sz.SZEJUT.Add(new SZEJUT { EGYEBJUT = jut, OSSZEG = 100000, OsszegSzamitasiMod = "-" });
            Exception hiba = null;
            // Exceptions in event handlers go to Application.ThreadException instead of the test.
            // Catching them here turns a failed close into an assertion failure.
            System.Threading.ThreadExceptionEventHandler kezelo = (s, e) => hiba = e.Exception;
            Application.ThreadException += kezelo;
            try
            {
                using (var form = new SzamfejtesEgyebForm(szamfejtes, false, true))
                {
                    form.Show();
                    // The controls are private fields of the base form, so they are read through
                    // reflection.
                    object Mezo(string nev) => typeof(SzamfejtesAlapForm).GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var ktg = (ListaUserControl)Mezo("kltsHelyListaControl");
                    ktg.KivalasztottElem = "Iroda";
                    // Selecting by name must resolve to the cost centre's code.
                    Assert.Equal("01", ktg.KivalasztottAzon);
                    ((Control)Mezo("kifnapTextBox")).Text = "2026.04.05";
                    Gomb(form, "Bezár").PerformClick();
                }
            }
            finally { Application.ThreadException -= kezelo; }
            Assert.Null(hiba);
        }

        [Fact]
        public void Havi_bevallas_a_beirt_ANYK_mappaba_kerul()
        {
            AdatbazisTests.UjCeg(VAzon);
            Globalis.AktualisHonapInt = Honap;
            // A new folder name for each run, so the file count below finds only this run's
            // output.
            string mappa = Path.Combine(Path.GetTempPath(), "anyk_" + Guid.NewGuid().ToString("N"));
            using (var form = new HaviJarulekbevallasForm())
            using (var idozito = new Timer { Interval = 300 })
            {
                form.Show();
                // The folder is entered in the ANYK control's single text box, as a user would
                // type it.
                form.Controls.OfType<CustomControls.ANYKControl>().Single().Controls.OfType<TextBox>().Single().Text = mappa;
                // Closes confirmation or information dialogs that the export opens, so the click
                // returns.
                idozito.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                idozito.Start();
                form.Controls.OfType<Button>().Single(b => b.Text.StartsWith("Bevallás")).PerformClick();
            }
            // Exactly one XML file matching the name pattern must be created in the typed folder.
            Assert.Single(Directory.GetFiles(mappa, "2608_03_*.xml"));
        }

        /// <summary>
        /// A calculator whose Szamol does nothing. LevonasokSzamitasa can then be called with
        /// chosen amounts instead of a calculated payroll.
        /// </summary>
        class LevonasSzamitas : Szamfejtes
        {
            public LevonasSzamitas(SZAMFEJT sz) : base(sz, Honap) { }
            public override bool Szamol() => true;
        }

        [Fact]
        public void Szazalekos_es_fix_levonas_vedett_minimummal()
        {
            // The deduction rules read settings from the database, so an empty database is created
            // first, with no company.
            AdatbazisTests.UjAdatbazis();
            var sz = new SZAMFEJT();
            var szazalekos = new SZLEVON { Sorrend = 1, LEVSZAZ = 33, BruttoNettoKifiz = Allando.LevonasBNK.NetoobolN };
            // The fixed amount must stop at the protected minimum rather than being taken in full.
            var fix = new SZLEVON { Sorrend = 2, LEVFT = 50000, NemKevesebbOregNyugdij = true };
            sz.SZLEVON.Add(szazalekos);
            sz.SZLEVON.Add(fix);
            // The three amounts are passed straight in. The test uses 200 000 as the net amount
            // that the deductions are taken from.
            new LevonasSzamitas(sz).LevonasokSzamitasa(false, 250000, 200000, 200000);
            // A nettó 33%-a, majd a fix összegből annyi, hogy 128 797 Ft megmaradjon.
            Assert.Equal(66000m, szazalekos.TENYLEV);
            // The fixed deduction takes only what is above the protected minimum: 200 000 − 66 000
            // − 128 797 = 5 203.
            Assert.Equal(200000m - 66000m - 128797m, fix.TENYLEV);
        }

        [Fact]
        public void Szakiranyu_oktatas_kedvezmenye_az_oraaranyban()
        {
            var sz = new SZAMFEJT { SzakOktStatusz = Allando.SzakOktatasiStatusz.KepzesbenResztvevoSzemely2, SzakOktSzakmaSzorzo = 1.5m, SzakOktEvfolyamiSzorzo = 1.2m,
                SzakOktErintettNapokSzama = 23, SzakOktTenylegesOrakSzama = 150, SzakOktMaxMunkaora = 184, SzakOktVizsgaKedvAlap = 100000 };
            // GetUninitializedObject creates the form without running its constructor, so no
            // window or controls exist. The private Szamol works only on the SZAMFEJT it is given.
            var form = (SzakOktSzochoKedvForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SzakOktSzochoKedvForm));
            typeof(SzakOktSzochoKedvForm).GetMethod("Szamol", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { sz });
            // 1 252 000 × 1,5 × 1,2 / 253 Ft naponta, 23 napra, 150/184 óraaránnyal.
            Assert.Equal(167016m, sz.SzakOktKedvOsszeg);
            // 120 000 is the 100 000 base multiplied by 1.2.
            Assert.Equal(120000m, sz.SzakOktVizsgaKedvOsszeg);
        }

        [Fact]
        public void Cegauto_ado_egy_autora()
        {
            // A whole-year period with 50% ownership. The monthly tax is expected to be 25 500.
            var auto = new CegAutoAdo { KornyVedelmiOsztaly = 6, KW = 100, TulajdoniHanyad = 50, Tol = new DateTime(2026, 1, 1), Ig = new DateTime(2026, 12, 31) };
            Assert.Equal(25500m, CegautoAdoSzamitas.Szamitas(auto, Honap));
            // A full year counts all 12 months.
            Assert.Equal(12 * 25500m, CegautoAdoSzamitas.OsszesAdo(auto));
            // A hónap közepén kezdődő autó a kezdő hónapjára is adózik: március-december 10 hónap.
            auto.Tol = new DateTime(2026, 3, 15);
            // A start in the middle of month 3 still counts that month, leaving months 3 to 12,
            // ten months in all.
            Assert.Equal(10 * 25500m, CegautoAdoSzamitas.OsszesAdo(auto));
        }
    }
}
