using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// M1 A jogviszony törzs szerkesztője: betöltés és mentés a form saját kódján át, és a több
    /// jogviszony összefüggési szabálya.
    /// </summary>
    public class JogviszonyTests
    {
        static T Mezo<T>(object o, string nev) => (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        static object Hiv(object o, string nev, params object[] p) => o.GetType().GetMethod(nev, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, p.Length == 0 ? null : p);

        [Fact]
        public void Betoltes_es_mentes_a_formon_at()
        {
            JOGVISZONY j = NyomtatvanyTests.CegEgySzamfejtessel("6001", 1).JOGVISZONY;
            j.MUNKAKOR = "Könyvelő";
            Assert.True(Adatbazis.DB.SaveDB(false));
            int jogazon = j.JOGAZON;

            using (var form = new JogviszonyTorzsForm(j, null))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("2026.01.01", Mezo<MaskedTextBox>(form, "belepDatumTextBox").Text);
                Assert.Equal("Könyvelő", Mezo<TextBox>(form, "munkaKorTextBox").Text);
                Assert.Equal(500000m, CalcBox.Ertelmez(Mezo<CalcBox>(form, "haviberTextBox").Value));

                Mezo<TextBox>(form, "munkaKorTextBox").Text = "Bérszámfejtő";
                Mezo<CalcBox>(form, "haviberTextBox").Value = "612000";
                Mezo<MaskedTextBox>(form, "kilepDatumTextBox").Text = "2026.06.30";
                Hiv(form, "OKButton_Click", form, EventArgs.Empty);
                Application.DoEvents();
                OsForm.VaneHiba(form, form.errorProviderAll, out Control hibas);
                Assert.Equal("", hibas == null ? "" : hibas.Name + ": " + form.errorProviderAll.GetError(hibas));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.IsDisposed);
            }

            Adatbazis.DB.Ujratolt(j);
            JOGVISZONY t = Adatbazis.DB.DbForintBer.JOGVISZONY.Single(x => x.JOGAZON == jogazon);
            Assert.Equal("Bérszámfejtő", t.MUNKAKOR);
            Assert.Equal(612000m, t.HAVIBER);
            Assert.Equal(new DateTime(2026, 6, 30), t.KILEPES);
            Assert.Equal(new DateTime(2026, 1, 1), t.BELEPES);
        }

        [Fact]
        public void Tobb_jogviszony_atfedese_es_kilepes_belepes_elott()
        {
            string alk = Allando.FoglalkoztatasJellege.Alkalmazott2;
            var szemely = new SZEMELY();
            var meglevo = new JOGVISZONY { SZEMELY = szemely, FoglalkozasJellege = alk, FOGMOD = "1", BELEPES = new DateTime(2026, 1, 1), KILEPES = new DateTime(2026, 3, 31) };
            var uj = new JOGVISZONY { SZEMELY = szemely, FoglalkozasJellege = alk, FOGMOD = "1" };

            Func<DateTime?, DateTime?, string, string> szabaly = (be, ki, mod) =>
                JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false, alk, mod, uj, szemely, be, ki);

            Assert.StartsWith("A személynek ebben az időszakban már van", szabaly(new DateTime(2026, 3, 1), null, "1"));
            Assert.Equal("", szabaly(new DateTime(2026, 4, 1), null, "1"));
            Assert.Equal("", szabaly(new DateTime(2026, 3, 1), null, "2"));
            Assert.Equal("A kilépés dátuma nem lehet korábbi a belépés dátumánál!", szabaly(new DateTime(2026, 5, 1), new DateTime(2026, 4, 30), "1"));
            Assert.Equal("A belépés dátumát meg kell adni!", szabaly(null, null, "1"));
            // A vizsgált jogviszony önmagával nem ütközik.
            Assert.Equal("", JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(true, alk, "1", meglevo, szemely, meglevo.BELEPES, meglevo.KILEPES));
        }
    }
}
