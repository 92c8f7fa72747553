/*
 * Dialog that asks for a month range and a per-cost-centre switch before a report is built. The
 * caller reads HonapTol, HonapIg and KellKoltseghely after ShowDialog returns OK. Both month boxes
 * start at the current month unless a start month is passed.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Riport paraméterek: hónaptól-hónapig (ha kellHonap) és a költséghelyenkénti bontás (ha kellKoltseghely).
    /// </summary>
    public partial class RiportParameterForm : OsForm
    {
        public int HonapTol => (int)honapTolUpDown.Value;
        public int HonapIg => (int)honapIgUpDown.Value;
        public bool KellKoltseghely => koltseghelyChBox.Checked;

        public RiportParameterForm(bool kellKoltseghely, bool kellHonap, int? honapTol = null)
        {
            InitializeComponent();
            EscGomb = megseButton;
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            // The boxes accept only 1 to 12, so a start month or current month outside that range
            // throws on assignment.
            honapTolUpDown.Value = honapTol ?? Globalis.AktualisHonapInt;
            honapIgUpDown.Value = Globalis.AktualisHonapInt;
            // Hidden month boxes keep their starting values, so HonapTol and HonapIg still return
            // them when kellHonap is false.
            honapLabel.Visible = honapTolUpDown.Visible = honapIgUpDown.Visible = kellHonap;
            koltseghelyChBox.Visible = kellKoltseghely;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Equal start and end months pass. An end month before the start month shows an error
            // and keeps the dialog open with no DialogResult set.
            if (HonapIg < HonapTol) { MsgBox.Hiba("A záró hónap nem lehet korábbi a kezdő hónapnál.", "Hiba"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
