/*
 * Manages the folder where generated form files are placed and the file last saved there. The
 * folder comes from the text box, else from the ANYKImportMappa setting, else a default under the
 * user profile, and ImportMappa creates it on each call. Setting FileNev shows the file and
 * enables the open and check buttons. HibaLista fills the list with prefixed errors and warnings,
 * which the check button later reads back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Az ÁNYK-nak szánt nyomtatvány-állományok helye és kezelése: az import mappa (beállítás),
    /// a legutóbb mentett állomány, a hibák és figyelmeztetések listája.
    /// </summary>
    public class ANYKControl : UserControl
    {
        public Button tallozButton;
        public Button ANYImportButton;
        public Button ANYMegnyitButton;
        public Button ANYEllenorizButton;
        private TextBox mappaTextBox;
        private Label fileLabel;
        private ListBox hibaListBox;
        /// <summary>
        /// Path of the last saved file, used by the import button and the check button; it stays
        /// null until FileNev is set.
        /// </summary>
        private string fileNev;

        public ANYKControl()
        {
            Label mappaLabel = new Label { Text = "ÁNYK import mappa:", AutoSize = true, Location = new Point(4, 8) };
            mappaTextBox = new TextBox { Location = new Point(4, 28), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            tallozButton = new Button { Text = "Tallózás (Z)", AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            fileLabel = new Label { AutoSize = false, Location = new Point(4, 60), Height = 20, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            ANYImportButton = new Button { Text = "Importálás ÁNYK-ba (O)", AutoSize = true, Location = new Point(4, 84), Enabled = false };
            ANYMegnyitButton = new Button { Text = "Megnyitás (M)", AutoSize = true, Location = new Point(200, 84), Enabled = false };
            ANYEllenorizButton = new Button { Text = "Ellenőrzés (E)", AutoSize = true, Location = new Point(340, 84), Enabled = false };
            hibaListBox = new ListBox { Location = new Point(4, 120), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom, HorizontalScrollbar = true };
            Controls.AddRange(new Control[] { mappaLabel, mappaTextBox, tallozButton, fileLabel, ANYImportButton, ANYMegnyitButton, ANYEllenorizButton, hibaListBox });

            tallozButton.Click += tallozButton_Click;
            // Validated fires when focus leaves the box, so a typed folder is saved to the
            // settings without pressing a button.
            mappaTextBox.Validated += (s, e) => MappaMentese(mappaTextBox.Text.Trim());
            ANYImportButton.Click += (s, e) => Megnyit(fileNev);
            // The import button opens the saved file and the open button opens the folder, each
            // with the program Windows associates with it.
            ANYMegnyitButton.Click += (s, e) => Megnyit(ImportMappa());
            ANYEllenorizButton.Click += ANYEllenorizButton_Click;
            Size = new Size(645, 301);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Layout can run before the constructor has created the child controls, for example
            // from the base constructor; this check skips it then.
            if (hibaListBox == null)
            {
                return;
            }
            // Keeps the browse button 4 pixels from the right edge and stretches the text box up
            // to it, with a 50-pixel minimum. The list gets the rest: at the default height of 301
            // it is 177 pixels tall.
            tallozButton.Location = new Point(Width - tallozButton.Width - 4, 26);
            mappaTextBox.Width = Math.Max(50, tallozButton.Left - 10);
            fileLabel.Width = Width - 8;
            hibaListBox.Size = new Size(Width - 8, Math.Max(20, Height - 124));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            mappaTextBox.Text = ImportMappa();
        }

        /// <summary>Engedélyezett-e a nyomtatvány NAV-hoz közvetlen (M2M) beküldése.</summary>
        public bool NAVM2MBekuldesEngedelyez { get; set; }

        /// <summary>A legutóbb mentett állomány teljes neve.</summary>
        public string FileNev
        {
            get { return fileNev; }
            set
            {
                fileNev = value;
                // A null or empty name clears the label and disables all three file buttons.
                fileLabel.Text = string.IsNullOrEmpty(value) ? "" : "Mentett állomány: " + value;
                ANYImportButton.Enabled = ANYMegnyitButton.Enabled = ANYEllenorizButton.Enabled = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// Az ÁNYK import mappája (a mezőbe írt, különben a beállítás; ha nincs megadva, a felhasználó abevjava/import mappája).
        /// Ha nem létezik, létrehozza.
        /// </summary>
        public string ImportMappa()
        {
            string mappa = mappaTextBox.Text.Trim();
            if (mappa == "")
            {
                mappa = Properties.Settings.Default.ANYKImportMappa;
            }
            // IsNullOrEmpty covers a setting that is null as well as one saved empty.
            if (string.IsNullOrEmpty(mappa))
            {
                mappa = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "abevjava", "import");
            }
            // Creates the folder if it is missing, so callers such as the browse dialog and the
            // open button get an existing path.
            Directory.CreateDirectory(mappa);
            return mappa;
        }

        /// <summary>A nyomtatvány hibáinak és figyelmeztetéseinek megjelenítése (mutat: üzenetben is).</summary>
        public void HibaLista(List<string> hibak, List<string> figyelmeztetesek, bool mutat)
        {
            hibaListBox.Items.Clear();
            // Null lists count as empty. Each line gets a Hiba: or Figyelmeztetés: prefix, which
            // ANYEllenorizButton_Click relies on to split the lines again.
            foreach (string h in hibak ?? new List<string>())
            {
                hibaListBox.Items.Add("Hiba: " + h);
            }
            foreach (string f in figyelmeztetesek ?? new List<string>())
            {
                hibaListBox.Items.Add("Figyelmeztetés: " + f);
            }
            if (mutat && hibaListBox.Items.Count > 0)
            {
                // At most the first 20 lines are shown. Any error makes the title and icon an
                // error; otherwise they are a warning.
                MsgBox.Show(string.Join("\n", hibaListBox.Items.Cast<string>().Take(20)), (hibak?.Count ?? 0) > 0 ? "Hiba!" : "Figyelem!",
                    MsgButtons.OK, (hibak?.Count ?? 0) > 0 ? MsgBoxIcon.Error : MsgBoxIcon.Warning);
            }
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog { SelectedPath = ImportMappa(), Description = "Az ÁNYK import mappája" })
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    MappaMentese(fbd.SelectedPath);
                }
            }
        }

        /// <summary>A megadott (begépelt vagy tallózott) mappa lesz az import mappa; üresen a szokásos hely.</summary>
        private void MappaMentese(string mappa)
        {
            Properties.Settings.Default.ANYKImportMappa = mappa;
            Properties.Settings.Default.Save();
            // Saving an empty path stores an empty setting, and ImportMappa then puts the default
            // folder back into the box.
            mappaTextBox.Text = mappa == "" ? ImportMappa() : mappa;
        }

        private void ANYEllenorizButton_Click(object sender, EventArgs e)
        {
            // File.Exists is false both for a missing path and for null.
            if (!File.Exists(fileNev))
            {
                MsgBox.Hiba("Az állomány nem található: " + fileNev, "Hiba!");
            }
            else if (hibaListBox.Items.Count == 0)
            {
                MsgBox.Informacio("A nyomtatvány hiba és figyelmeztetés nélkül készült el.", "Információ");
            }
            else
            {
                // Strips the 6-character Hiba: and 16-character Figyelmeztetés: prefixes and
                // passes the lists back to HibaLista, which rebuilds the same list and shows it in
                // a message.
                HibaLista(hibaListBox.Items.Cast<string>().Where(s => s.StartsWith("Hiba: ")).Select(s => s.Substring(6)).ToList(),
                    hibaListBox.Items.Cast<string>().Where(s => s.StartsWith("Figyelmeztetés: ")).Select(s => s.Substring(16)).ToList(), true);
            }
        }

        /// <summary>Állomány vagy mappa megnyitása a hozzárendelt programmal.</summary>
        private static void Megnyit(string ut)
        {
            try
            {
                // Any failure, such as a missing path, is caught and reported instead of escaping
                // the click handler.
                Process.Start(ut);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Nem sikerült megnyitni: " + ut, ex);
            }
        }
    }
}
