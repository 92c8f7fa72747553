/*
 * Settings dialog built entirely in code. Its controls are filled from the application's saved
 * settings, and the apply button writes them back, saves them, recolours the main window's MDI
 * area and closes the dialog. Two events let the opener react: BeallitasokAlkalmazEvent fires only
 * on apply, while BezarEvent fires on every close because it is raised from OnFormClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A program beállításai: témák, indulási és frissítési beállítások.
    /// </summary>
    public partial class BeallitasokForm : OsForm
    {
        public const string AUTOMENTES_NINCS = "";
        public const string AUTOMENTES_UTOLSO_EREDMENY_HIBA = "HIBA";
        public const string AUTOMENTES_UTOLSO_EREDMENY_DBVER = "DBVER";

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        public delegate void BeallitasokAlkalmazEventHandler();
        public event BeallitasokAlkalmazEventHandler BeallitasokAlkalmazEvent;

        /// <summary>
        /// Controls are placed at fixed coordinates. The drop-down-list style forbids free text, so
        /// the theme is either one of the listed names or nothing.
        /// </summary>
        private readonly ComboBox temaComboBox = new ComboBox { Location = new Point(160, 15), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox maximizaltCheckBox = new CheckBox { Text = "Indításkor teljes méret", Location = new Point(15, 50), Width = 300 };
        private readonly CheckBox frissitesCheckBox = new CheckBox { Text = "Frissítések keresése", Location = new Point(15, 75), Width = 300 };
        private readonly CheckBox grafikonCheckBox = new CheckBox { Text = "Grafikonok a céges menüben", Location = new Point(15, 100), Width = 300 };
        private readonly CheckBox valtozasokCheckBox = new CheckBox { Text = "Változások megjelenítése induláskor", Location = new Point(15, 125), Width = 300 };

        public BeallitasokForm()
        {
            Text = "Beállítások";
            ClientSize = new Size(340, 200);
            // Temak matches themes by these exact strings, so a renamed entry here must be renamed
            // there too.
            temaComboBox.Items.AddRange(new object[] { "Zöld", "Notesz", "Kék", "Windows", "Fekete-Fehér", "Véletlenszerű" });
            var b = Ber.Properties.Settings.Default;
            // If the saved theme is not among the items, nothing gets selected.
            temaComboBox.SelectedItem = b.Theme;
            maximizaltCheckBox.Checked = b.MaximizeStart;
            frissitesCheckBox.Checked = b.CheckUpdates;
            grafikonCheckBox.Checked = b.LatszanakGrafikonok;
            valtozasokCheckBox.Checked = b.ShowChanges;
            Button ok = new Button { Text = "Alkalmaz", Location = new Point(240, 160) };
            ok.Click += (s, e) => Alkalmaz();
            Button megse = new Button { Text = "Mégse (Esc)", Location = new Point(15, 160), Width = 100 };
            megse.Click += (s, e) => Close();
            EscGomb = megse;
            BillentyukezelesOsFormon = true;
            Controls.AddRange(new Control[] { new Label { Text = "Téma:", Location = new Point(15, 18) }, temaComboBox, maximizaltCheckBox,
                frissitesCheckBox, grafikonCheckBox, valtozasokCheckBox, megse, ok });
        }

        private void Alkalmaz()
        {
            var b = Ber.Properties.Settings.Default;
            // With nothing selected, the previous theme is kept instead of being stored as null.
            b.Theme = temaComboBox.SelectedItem as string ?? b.Theme;
            b.MaximizeStart = maximizaltCheckBox.Checked;
            b.CheckUpdates = frissitesCheckBox.Checked;
            b.LatszanakGrafikonok = grafikonCheckBox.Checked;
            b.ShowChanges = valtozasokCheckBox.Checked;
            // Settings are saved before the theme is applied and listeners are notified, so
            // listeners read the new values.
            b.Save();
            // The random option is stored but not applied here; Temak would give it the default
            // colour.
            if (b.Theme != "Véletlenszerű") Temak(b.Theme);
            // Raised before Close, so listeners hear about the apply before BezarEvent.
            BeallitasokAlkalmazEvent?.Invoke();
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base handling runs first, then BezarEvent. This covers closing through apply,
            // cancel or the window's own close box alike.
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }

        /// <summary>A megnevezett téma háttérszínét állítja be a főablakon.</summary>
        public static void Temak(string tema)
        {
            Color szin;
            // Names not listed, such as Windows and Véletlenszerű, fall back to the system
            // workspace colour.
            switch (tema)
            {
                case "Zöld": szin = Color.FromArgb(214, 234, 216); break;
                case "Notesz": szin = Color.FromArgb(250, 245, 225); break;
                case "Kék": szin = Color.FromArgb(214, 226, 244); break;
                case "Fekete-Fehér": szin = Color.WhiteSmoke; break;
                default: szin = SystemColors.AppWorkspace; break;
            }
            // Does nothing while the main form does not exist yet.
            if (Program.foForm == null) return;
            // Only MdiClient children are recoloured, which is the area behind the child windows.
            foreach (Control c in Program.foForm.Controls)
                if (c is MdiClient) c.BackColor = szin;
        }
    }
}
