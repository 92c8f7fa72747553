/*
 * Lets the user edit the company's e-mail sending settings stored on Adatbazis.DB.vallalat. The
 * constructor builds a two-column label/field table and wires the buttons and check boxes. Betolt
 * then copies the stored values into the fields, and Engedelyez enables only the groups whose
 * check box is on. Ment validates, writes every field back onto the same VALLAL object, saves
 * through SaveDB and closes only when saving succeeds. Closing raises BezarEvent for whoever
 * opened the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A cég e-mail küldési beállításai (VALLAL.EMail*), amelyeket az EmailBeallitasManager és az
    /// SMTPClientEx olvas: saját SMTP szerver és feladó, másolati címek, a levelek közti szünet, és a
    /// fajtánkénti saját levélszövegek (bérjegyzék, átutalás, járulékigazolás, M30 igazolás).
    /// </summary>
    public partial class CegesEmailBeallitasokForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private readonly CheckBox SajatSMTPChBox = new CheckBox { Text = "Saját SMTP szerver használata", AutoSize = true };
        private readonly TextBox SMTPSrvNevTextBox = new TextBox { Width = 300 };
        /// <summary>
        /// The port must stay in 0..65535 and the pause in 0..3600 seconds; NumericUpDown throws if
        /// Betolt is given a stored value outside these ranges.
        /// </summary>
        private readonly NumericUpDown SMTPPortNumeric = new NumericUpDown { Maximum = 65535, Width = 90 };
        private readonly CheckBox SSLChBox = new CheckBox { Text = "SSL", AutoSize = true };
        private readonly CheckBox TLS12ChBox = new CheckBox { Text = "TLS 1.2", AutoSize = true };
        private readonly TextBox LoginTextBox = new TextBox { Width = 300 };
        private readonly TextBox PwdTextBox = new TextBox { Width = 300, UseSystemPasswordChar = true };
        private readonly TextBox FeladoCimTextBox = new TextBox { Width = 300 };
        private readonly TextBox FeladoNevTextBox = new TextBox { Width = 300 };
        private readonly TextBox CcTextBox = new TextBox { Width = 300 };
        private readonly TextBox BccTextBox = new TextBox { Width = 300 };
        private readonly NumericUpDown IntervallumNumeric = new NumericUpDown { Maximum = 3600, Width = 90 };
        private readonly CheckBox SajatTestChBox = new CheckBox { Text = "Saját levélszövegek használata", AutoSize = true };
        /// <summary>
        /// Filled in the constructor loop; indexes 0 to 3 match EMailTest1 to EMailTest4 in both
        /// Betolt and Ment.
        /// </summary>
        private readonly TextBox[] TestTextBoxok = new TextBox[4];
        private readonly Button OKButton = new Button { Text = "OK (Ctrl-Enter)", Size = new Size(150, 27) };
        private readonly Button MegseButton = new Button { Text = "Mégse (Esc)", Size = new Size(150, 27) };

        public CegesEmailBeallitasokForm()
        {
            Text = "Email-küldés beállítások";
            ClientSize = new Size(760, 640);
            var tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(10) };
            // Each call adds a label and its control to the two-column table, which fills cells
            // left to right, so every pair takes one row.
            void Sor(string cimke, Control c)
            {
                tabla.Controls.Add(new Label { Text = cimke, AutoSize = true, Anchor = AnchorStyles.Left });
                tabla.Controls.Add(c);
            }
            Sor("", SajatSMTPChBox);
            Sor("SMTP szerver:", SMTPSrvNevTextBox);
            Sor("Port:", SMTPPortNumeric);
            var titkositas = new FlowLayoutPanel { AutoSize = true };
            titkositas.Controls.AddRange(new Control[] { SSLChBox, TLS12ChBox });
            Sor("Titkosítás:", titkositas);
            Sor("Felhasználónév:", LoginTextBox);
            Sor("Jelszó:", PwdTextBox);
            Sor("Feladó címe:", FeladoCimTextBox);
            Sor("Feladó neve:", FeladoNevTextBox);
            Sor("Másolat (Cc):", CcTextBox);
            Sor("Titkos másolat (Bcc):", BccTextBox);
            Sor("Levelek közti szünet (mp):", IntervallumNumeric);
            Sor("", SajatTestChBox);
            string[] fajtak = { "Bérjegyzék", "Átutalás", "Járulékigazolás", "M30 igazolás" };
            for (int i = 0; i < 4; i++)
                Sor(fajtak[i] + " szövege:", TestTextBoxok[i] = new TextBox { Multiline = true, Width = 480, Height = 60, ScrollBars = ScrollBars.Vertical });
            var gombok = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            gombok.Controls.AddRange(new Control[] { OKButton, MegseButton });
            // The Fill table is added first so that, being docked last in reverse z-order, it
            // takes only the space left after the bottom button bar and the top title.
            Controls.Add(tabla);
            Controls.Add(gombok);
            Controls.Add(new Label { Text = "Email-küldés beállítások", Dock = DockStyle.Top, Height = 35, Font = new Font("Verdana", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter });

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            OKButton.Click += (s, e) => Ment();
            MegseButton.Click += (s, e) => Close();
            SajatSMTPChBox.CheckedChanged += (s, e) => Engedelyez();
            SajatTestChBox.CheckedChanged += (s, e) => Engedelyez();
            // Betolt runs after the CheckedChanged handlers are attached. It still calls
            // Engedelyez itself, because setting a check box to the value it already has raises no
            // event.
            Betolt();
        }

        private void Betolt()
        {
            VALLAL c = Adatbazis.DB.vallalat;
            // Stored nullable flags count as off when null; a null port loads as 25 and a null
            // pause as 1 second.
            SajatSMTPChBox.Checked = c.EMailSajatSMTPHasznalata == true;
            SMTPSrvNevTextBox.Text = c.EMailSMTPSrvNev;
            SMTPPortNumeric.Value = c.EMailSMTPPort ?? 25;
            SSLChBox.Checked = c.EMailSMTPSSL == true;
            TLS12ChBox.Checked = c.EMailSMTPTLS12 == true;
            LoginTextBox.Text = c.EMailSMTPLogin;
            PwdTextBox.Text = c.EMailSMTPPwd;
            FeladoCimTextBox.Text = c.EMailSMTPFeladoCim;
            FeladoNevTextBox.Text = c.EMailSMTPFeladoNev;
            CcTextBox.Text = c.EMailCc;
            BccTextBox.Text = c.EMailBcc;
            IntervallumNumeric.Value = c.EMailIntervallum ?? 1;
            SajatTestChBox.Checked = c.EMailSajatEMailTestHasznalata == true;
            string[] testek = { c.EMailTest1, c.EMailTest2, c.EMailTest3, c.EMailTest4 };
            for (int i = 0; i < 4; i++) TestTextBoxok[i].Text = testek[i];
            Engedelyez();
        }

        private void Engedelyez()
        {
            // The Cc, Bcc and pause fields are tied to the own-SMTP check box too, so they are
            // editable only with an own server.
            foreach (Control c in new Control[] { SMTPSrvNevTextBox, SMTPPortNumeric, SSLChBox, TLS12ChBox, LoginTextBox, PwdTextBox, FeladoCimTextBox, FeladoNevTextBox, CcTextBox, BccTextBox, IntervallumNumeric })
                c.Enabled = SajatSMTPChBox.Checked;
            foreach (TextBox t in TestTextBoxok) t.Enabled = SajatTestChBox.Checked;
        }

        private void Ment()
        {
            // This check runs only with own SMTP: a blank server name or a sender address failing
            // JoEmailFormatum stops the save and keeps the form open.
            if (SajatSMTPChBox.Checked && (SMTPSrvNevTextBox.Text.Trim() == "" || !Segedeszkoz.JoEmailFormatum(FeladoCimTextBox.Text.Trim())))
            {
                MsgBox.Hiba("Saját SMTP szerverhez meg kell adni a szerver nevét és a feladó helyes e-mail címét!", "Hiba!");
                return;
            }
            // Disabled fields are saved too, so turning a check box off keeps the entered server
            // and texts for later. The password is stored untrimmed.
            VALLAL c = Adatbazis.DB.vallalat;
            c.EMailSajatSMTPHasznalata = SajatSMTPChBox.Checked;
            c.EMailSMTPSrvNev = SMTPSrvNevTextBox.Text.Trim();
            c.EMailSMTPPort = (int)SMTPPortNumeric.Value;
            c.EMailSMTPSSL = SSLChBox.Checked;
            c.EMailSMTPTLS12 = TLS12ChBox.Checked;
            c.EMailSMTPLogin = LoginTextBox.Text.Trim();
            c.EMailSMTPPwd = PwdTextBox.Text;
            c.EMailSMTPFeladoCim = FeladoCimTextBox.Text.Trim();
            c.EMailSMTPFeladoNev = FeladoNevTextBox.Text.Trim();
            c.EMailCc = CcTextBox.Text.Trim();
            c.EMailBcc = BccTextBox.Text.Trim();
            c.EMailIntervallum = (int)IntervallumNumeric.Value;
            c.EMailSajatEMailTestHasznalata = SajatTestChBox.Checked;
            c.EMailTest1 = TestTextBoxok[0].Text;
            c.EMailTest2 = TestTextBoxok[1].Text;
            c.EMailTest3 = TestTextBoxok[2].Text;
            c.EMailTest4 = TestTextBoxok[3].Text;
            // If SaveDB returns false, the window stays open with the edits still on the VALLAL
            // object.
            if (Adatbazis.DB.SaveDB()) Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Base handling runs first, then subscribers are told the window has closed; with none
            // attached, the call is skipped.
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
