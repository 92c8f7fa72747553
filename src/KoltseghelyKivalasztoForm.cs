/*
 * Asks whether the list is broken down by cost centre and for which code, offered as an empty
 * first entry followed by the codes from OsszesitoSzamitas.HasznaltKoltseghelyKodok. The combo box
 * can be chosen only while the check box is ticked, and the caller reads both properties after OK.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A "Lista órákról, jövedelmekről" paraméterei: költséghelyenként-e, és melyik költséghely (üres: a költséghely
    /// nélküli számfejtések); a hónap számfejtéseiben szereplő költséghelyek közül.
    /// </summary>
    public partial class KoltseghelyKivalasztoForm : OsForm
    {
        public bool Koltseghelyenkent => koltseghelyChBox.Checked;
        /// <summary>
        /// This is the combo box text, so it is "" while the empty first entry stays selected, even
        /// when the check box is off.
        /// </summary>
        public string Koltseghely => koltseghelyComboBox.Text;

        public KoltseghelyKivalasztoForm()
        {
            InitializeComponent();
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            BillentyukezelesOsFormon = true;
            koltseghelyComboBox.Items.Add("");
            koltseghelyComboBox.Items.AddRange(new OsszesitoSzamitas().HasznaltKoltseghelyKodok().ToArray());
            koltseghelyComboBox.SelectedIndex = 0;
        }

        private void koltseghelyChBox_CheckedChanged(object sender, EventArgs e)
        {
            koltseghelyComboBox.Enabled = koltseghelyChBox.Checked;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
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
