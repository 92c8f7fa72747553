/*
 * Asks for the NAV M2M user password and stores it, and the signing key it decrypts, in the shared
 * NAVM2MCmd.NAVM2MCredentials. When activated, OK decrypts a stored parameter with the typed
 * password; a failed decryption shows an error and keeps the form open. On success, OK clicks the
 * cancel button, which raises BezarEvent and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Ber
{
    public partial class NAVM2MJelszoForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Both properties read and write static credential state, so values set here are visible
        /// to all users of NAVM2MCmd.
        /// </summary>
        public String AlairoKulcs { get => NAVM2MCmd.NAVM2MCredentials.AlairoKulcs; private set => NAVM2MCmd.NAVM2MCredentials.AlairoKulcs = value; }
        public String Jelszo { get => NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo; private set => NAVM2MCmd.NAVM2MCredentials.FelhasznaloJelszo = value; }

        public NAVM2MJelszoForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            this.EscGomb = bezarButton;
            this.CtrlEnterGomb = OKButton;
            this.EnterGomb = OKButton;
            AltalanosEventekBeallitasa(this);
            // In test mode the password box is prefilled.
            if (Program.TestMod) FelhasznaloJelszoTextBox.Text = "<TEST_PASSWORD>";
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            this.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (NAVM2MCmd.NAVM2MCredentials.Aktivalt)
                {
                    String aszf = KozosParameter.Lekerdez("NAVM2MAlairoKulcs", false);
                    // The signing key is set before the password, so if decryption throws, neither
                    // value is stored.
                    AlairoKulcs = EncryptionHelper.Decrypt(aszf, FelhasznaloJelszoTextBox.Text);
                }
                Jelszo = FelhasznaloJelszoTextBox.Text;
                // Reuses the cancel path so BezarEvent fires on success as well.
                bezarButton.PerformClick();
            }
            catch
            {
                MsgBox.Hiba("Helytelen jelszó!", "Hiba!");
            }
        }

        private void FelhasznaloJelszoTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Az API-Key második része.", FelhasznaloJelszoTextBox, 0, FelhasznaloJelszoTextBox.Height);
        }

        private void NAVM2MJelszoForm_MegjelentEvent()
        {
            this.ActiveControl = FelhasznaloJelszoTextBox;
        }

    }
}
