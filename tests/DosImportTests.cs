/*
 * Copies the DBF tables of the test data folder into a subfolder named 12 of a fresh temp
 * directory. It then drives the import form through its private click handlers as a user would.
 * Futtat invokes a handler with a null sender while a timer closes modal dialogs. After the import
 * the data context is reset, and the stored company, person, dependant, qualification and
 * employment details are compared with known values.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Átvétel a DOS-os programból: az UgyfelekAtveteleDosbol2025Form a tests/Data/DOS UJTB .DBF tábláiból
    /// (make_dbf.py készíti) átveszi a céget, a kódtáblákat, a személyt az eltartottjával és a jogviszonyát.
    /// </summary>
    public class DosImportTests
    {
        /// <summary>
        /// The timer is a WinForms timer, so its Tick runs on the UI thread only while a modal
        /// dialog's message loop is pumping, and it closes every modal form at that point. DoEvents
        /// afterwards processes messages still queued once the timer is gone.
        /// </summary>
        private static void Futtat(Form form, string kezelo)
        {
            using (var idozito = new Timer { Interval = 300 })
            {
                idozito.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                idozito.Start();
                form.GetType().GetMethod(kezelo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Application.DoEvents();
        }

        [Fact]
        public void DOS_atvetel_a_ceget_a_szemelyt_es_a_jogviszonyt_menti()
        {
            AdatbazisTests.UjAdatbazis();
            string gyoker = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(gyoker, "tests", "Data", "DOS"))) gyoker = Path.GetDirectoryName(gyoker);
            string ujtb = Path.Combine(Path.GetTempPath(), "ujtb_" + Guid.NewGuid().ToString("N"));
            // The test expects the tables from folder 12 to be imported as company 0012.
            Directory.CreateDirectory(Path.Combine(ujtb, "12"));
            foreach (string f in Directory.GetFiles(Path.Combine(gyoker, "tests", "Data", "DOS"), "*.DBF"))
                File.Copy(f, Path.Combine(ujtb, "12", Path.GetFileName(f)));

            using (var form = new UgyfelekAtveteleDosbol2025Form())
            {
                form.Show();
                form.Controls.Find("eleresiUtTextBox", true)[0].Text = ujtb;
                // This deduction code decides the payment mode that is checked further down.
                form.Controls.Find("AtutalLevonasKodTextBox", true)[0].Text = "9";
                Futtat(form, "MegnyitButton_Click");
                var szemelyek = (DataGridView)form.Controls.Find("SzemelyGridView", true)[0];
                // Opening the folder must list exactly one person, identified by the tax number.
                Assert.Equal("8390054329", szemelyek.Rows.Cast<DataGridViewRow>().Single().Cells["ADOAZON"].Value);
                Futtat(form, "atvetelButton_Click");
                var hibak = (DataGridView)form.Controls.Find("HibaGridView", true)[0];
                // Only the visibility of the error grid after the import is checked.
                Assert.True(hibak.Visible);
            }

            // The reset reloads the data from the file, so the checks below read what the import
            // saved.
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, false);
            VALLAL ceg = Adatbazis.DB.DbForintBer.VALLAL.Single(v => v.VAzon == "0012");
            Assert.Equal("Régi Bt.", ceg.VNEV);
            SZEMELY eva = Adatbazis.DB.DbForintBer.SZEMELY.Single(s => s.ADOAZON == "8390054329");
            Assert.Equal("0012", eva.VAzon);
            Assert.Equal("Kovács", eva.VEZNEV);
            Assert.Equal(new DateTime(1980, 5, 12), eva.SZULIDO);
            Assert.Equal("11773016-11111111", eva.BANKSZ);
            Assert.Equal("Kovács", eva.ELTARTOTT.Single().VNEV);
            Assert.Equal("közgazdász", eva.Vegzettseg.Single().Megnevezes);

            JOGVISZONY j = eva.JOGVISZONY.Single();
            Assert.Equal("2", j.FoglalkozasJellege);
            Assert.Equal("1", j.FOGMOD);
            Assert.Equal(new DateTime(2015, 3, 1), j.BELEPES);
            Assert.Equal(650000m, j.HAVIBER);
            Assert.Equal("F1234", j.FELIRszam);
            Assert.Equal("1101", j.JOGCIMAZON);
            Assert.Equal("Iroda", Adatbazis.DB.DbForintBer.KTGHELY.Single(k => k.KTGHELYAZON == j.KTGHELY).KTGNEV);
            Assert.Equal("2", j.BERFIZMOD); // a 9-es levonáskód az átutalás
            int levAzon = j.JOGLEVON.Single().LEVAZON;
            Assert.Equal("Szakszervezeti tagdíj", Adatbazis.DB.DbForintBer.Levonas.Single(l => l.LEVAZON == levAzon).LEVNEV);
            Assert.Equal(5000m, j.JOGLEVON.Single().LEVFT);
            Assert.Equal(30m, j.JOGPOTLEK.Single().POTMERT);
            Assert.Equal(Allando.BerpotlekSzamitasModja.Szazalek2.Azon, j.JOGPOTLEK.Single().POTLEK.SzamitasiMod); // a 30-as mérték az alapbér 30%-a
            Assert.Equal(12000m, j.JOGEJUT.Single().OSSZEG);
            // The tax-allowance row must point at the imported dependant.
            Assert.Equal(eva.ELTARTOTT.Single().ELTARTAZ, j.JOGTBELL.Single().ELTARTAZ);
            Assert.Equal(12, j.JOGEltartott.Count);
            // The months are sorted before comparing, so the stored order does not matter.
            Assert.Equal(new[] { 11, 12 }, j.EGBiztJarulekElozoEv.Select(e => e.Ho).OrderBy(h => h));
        }
    }
}
