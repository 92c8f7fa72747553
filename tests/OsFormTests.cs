/*
 * Tests a real date-entry window by calling ValidateChildren and then reading the error state
 * through NincsHiba and the shared errorProviderAll. The date checks run in sequence: a clean
 * form, an impossible date, an end before the start, then an equal start and end. Each step keeps
 * the text values left by the step before it. A second test compares the label and result pairs
 * that MsgBox.Gombok builds for a custom button set and for a standard one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Az OsForm közös ellenőrzései egy valódi dátumos ablakon (M2M jogviszonyok lekérdezése),
    /// és az üzenetablak gombjainak válaszai.
    /// </summary>
    public class OsFormTests
    {
        [Fact]
        public void Datumos_ablak_jeloli_a_lehetetlen_datumot_es_a_kezdet_elotti_veget()
        {
            // The window reads company data, so a fresh company has to exist before the form is
            // constructed.
            AdatbazisTests.UjCeg("1003");
            using (var form = new M2MJogviszonyokForm())
            {
                form.Show();
                // Find searches nested containers because of the true argument, and Single fails
                // the test unless exactly one control has each name.
                Control kezdet = form.Controls.Find("kezdetTextBox", true).Single(), veg = form.Controls.Find("vegTextBox", true).Single();
                Control hibas;
                // Validation runs only on ValidateChildren, so every text change below is followed
                // by this call before NincsHiba is asked.
                form.ValidateChildren();
                // On an untouched form NincsHiba returns true and sets the out control to null.
                Assert.True(form.NincsHiba(form.errorProviderAll, out hibas));
                Assert.Null(hibas);

                // February 30 does not exist in 2026, so the date parse fails and only the start
                // field carries the error.
                kezdet.Text = "2026.02.30";
                form.ValidateChildren();
                Assert.False(form.NincsHiba(form.errorProviderAll, out hibas));
                Assert.Same(kezdet, hibas);
                Assert.StartsWith("Hibás dátum!", form.errorProviderAll.GetError(kezdet));

                kezdet.Text = "2026.05.01";
                veg.Text = "2026.04.30";
                form.ValidateChildren();
                Assert.False(form.NincsHiba(form.errorProviderAll, out hibas));
                // Either field may hold the range error, so the assertion accepts both and only
                // fixes the message text.
                Assert.Contains(hibas, new[] { kezdet, veg });
                Assert.Equal(OsForm.TolIgHiba, form.errorProviderAll.GetError(hibas));

                // An equal start and end is accepted, so the range rule rejects only an end
                // strictly before the start.
                veg.Text = "2026.05.01";
                form.ValidateChildren();
                Assert.True(form.NincsHiba(form.errorProviderAll, out hibas));
            }
        }

        [Fact]
        public void Uzenetablak_gombjainak_valaszai()
        {
            // Custom labels come back in argument order, paired with CustomButton1 to
            // CustomButton3.
            Assert.Equal(new[] { Tuple.Create("Első", MsgBoxDialogResult.CustomButton1), Tuple.Create("Második", MsgBoxDialogResult.CustomButton2), Tuple.Create("Harmadik", MsgBoxDialogResult.CustomButton3) },
                MsgBox.Gombok(MsgButtons.Custom3Buttons, "Első", "Második", "Harmadik"));
            // Without labels the YesNoCancel set gets its Hungarian default captions, paired with
            // the matching standard results.
            Assert.Equal(new[] { Tuple.Create("Igen", MsgBoxDialogResult.Yes), Tuple.Create("Nem", MsgBoxDialogResult.No), Tuple.Create("Mégse", MsgBoxDialogResult.Cancel) },
                MsgBox.Gombok(MsgButtons.YesNoCancel));
        }
    }
}
