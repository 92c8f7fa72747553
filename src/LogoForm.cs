/*
 * Borderless splash window, centred on screen, that shows the program title with
 * Globalis.szamfejtesiEv and closes itself shortly after it is created.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Induláskor rövid ideig látszó névjegy; magától bezárul.</summary>
    public class LogoForm : Form
    {
        public LogoForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(360, 140);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Verdana", 14F, FontStyle.Bold),
                Text = "Bérszámfejtés " + Globalis.szamfejtesiEv });
            // A WinForms timer ticks on the UI thread after 1500 ms, and stopping it first makes
            // Close run only once.
            Timer idozito = new Timer { Interval = 1500 };
            idozito.Tick += (s, e) => { idozito.Stop(); Close(); };
            idozito.Start();
        }
    }
}
