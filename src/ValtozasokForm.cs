/*
 * A read-only window that shows the payroll year and the assembly version, and closes on Escape.
 * Closing clears the ShowChanges setting and then raises BezarEvent with an empty code and false.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>A program verziójának változásai; bezárásakor a főmenü és az ügyfélválasztó nyílik.</summary>
    public partial class ValtozasokForm : OsForm
    {
        public delegate void BezarEventHandler(string VAzon, bool cegbolVisszalepett);
        public event BezarEventHandler BezarEvent;

        public ValtozasokForm()
        {
            Text = "Változások";
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true,
                Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + ", verzió " + Assembly.GetExecutingAssembly().GetName().Version });
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // No Save call follows here, so the cleared value reaches the settings file only if
            // Settings.Default.Save runs.
            Ber.Properties.Settings.Default.ShowChanges = false;
            BezarEvent?.Invoke("", false);
        }
    }
}
