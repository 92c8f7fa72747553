/*
 * Registration window that shows the owner's name and tax number from Globalis.Tulajdonos in
 * editable boxes. It opens OnlineKodigenylesForm with the edited values and shows the activation
 * code that dialog returns. Closing the window raises BezarEvent after the base close handling.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Regisztráció (FoForm menüje): a tulajdonos neve és adószáma, és innen indul az online aktiváló
    /// kód igénylése (OnlineKodigenylesForm). A regisztrációról a licencszolgáltatás dönt.
    /// </summary>
    public partial class MegrendelesForm : OsForm
    {
        public delegate void BezarEventHandler(string VAzon, bool cegbolVisszalepett);
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Field initialisers read Globalis.Tulajdonos when the form is constructed, so later
        /// changes to the owner do not appear in an open form.
        /// </summary>
        private readonly TextBox NevTextBox = new TextBox { Location = new Point(150, 50), Width = 300, Text = Globalis.Tulajdonos.Nev };
        private readonly TextBox AdoszamTextBox = new TextBox { Location = new Point(150, 80), Width = 150, Text = Globalis.Tulajdonos.Adoszam };
        private readonly Button KodigenylesButton = new Button { Text = "Online aktiváló kód igénylése", Location = new Point(150, 115), Size = new Size(300, 27) };
        private readonly Button BezarButton = new Button { Text = "Bezár (Esc)", Location = new Point(12, 160), Size = new Size(120, 27) };

        public MegrendelesForm(bool mod)
        {
            Text = "Regisztráció";
            ClientSize = new Size(480, 200);
            Controls.Add(new Label { Text = "Regisztráció" + (Globalis.Tulajdonos.Demo ? " (demó változat)" : ""), Dock = DockStyle.Top, Height = 35, Font = new Font("Verdana", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(new Label { Text = "Név:", Location = new Point(12, 53), AutoSize = true });
            Controls.Add(new Label { Text = "Adószám:", Location = new Point(12, 83), AutoSize = true });
            Controls.AddRange(new Control[] { NevTextBox, AdoszamTextBox, KodigenylesButton, BezarButton });
            BillentyukezelesOsFormon = true;
            // EscGomb names BezarButton, whose Click handler closes the form.
            EscGomb = BezarButton;
            BezarButton.Click += (s, e) => Close();
            KodigenylesButton.Click += (s, e) =>
            {
                // Both boxes are trimmed before being passed, and the using block disposes the
                // dialog whatever its result.
                using (OnlineKodigenylesForm kodigenyles = new OnlineKodigenylesForm(NevTextBox.Text.Trim(), AdoszamTextBox.Text.Trim()))
                {
                    // The code is shown only when the dialog returns OK; any other result shows
                    // nothing.
                    if (kodigenyles.ShowDialog(this) == DialogResult.OK)
                        MsgBox.Informacio("A szolgáltatótól kapott aktiváló kód: " + kodigenyles.ValaszKod, "Információ");
                }
            };
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Subscribers always receive default values, a null VAzon and false, whatever happened
            // in the window.
            BezarEvent?.Invoke(default, default);
        }
    }
}
