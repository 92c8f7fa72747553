/*
 * Fixed-size login dialog that collects a user name and a password. Callers read both from the two
 * properties, which return the text boxes' current contents.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Felhasználónév és jelszó bekérése.</summary>
    public class BejelentkezesForm : Form
    {
        private readonly TextBox nevTextBox = new TextBox { Location = new Point(110, 15), Width = 160 };
        private readonly TextBox jelszoTextBox = new TextBox { Location = new Point(110, 45), Width = 160, UseSystemPasswordChar = true };

        public string FelhasznaloNev => nevTextBox.Text;
        public string Jelszo => jelszoTextBox.Text;

        public BejelentkezesForm()
        {
            Text = "Bejelentkezés";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(290, 115);
            // The OK DialogResult closes the dialog, and as AcceptButton it is also triggered by
            // Enter.
            Button ok = new Button { Text = "Belépés", DialogResult = DialogResult.OK, Location = new Point(195, 80) };
            Controls.AddRange(new Control[] { new Label { Text = "Felhasználó:", Location = new Point(10, 18) }, nevTextBox,
                new Label { Text = "Jelszó:", Location = new Point(10, 48) }, jelszoTextBox, ok });
            AcceptButton = ok;
        }

        public void ShowModal()
        {
            // The password is cleared before each showing, while the user name is kept. The dialog
            // result is not returned, so callers look at the properties instead.
            jelszoTextBox.Text = "";
            ShowDialog();
        }
    }
}
