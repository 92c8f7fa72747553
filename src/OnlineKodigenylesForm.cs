/*
 * Requests an activation code from the ServiceFS endpoint, either interactively through the form
 * or silently through the static KodUjrakeres. Both paths build a code with
 * Globalis.Tulajdonos.RegisztraciosKod, open a ServiceFSClient at the configured address and send
 * that code with the OS version, user name and machine name. The interactive path stores the
 * returned code in ValaszKod and sets DialogResult, so the caller can read both after the form
 * closes. The static path reports success through its out parameter and returns either the code or
 * an error text.
 */
using GaltaRen.ServiceFS;
using log4net;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    public partial class OnlineKodigenylesForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Read on every access, so a changed SzolgaltatasUrl setting takes effect at the next
        /// request.
        /// </summary>
        private static string SzervizUrl => Properties.Settings.Default.SzolgaltatasUrl;

        /// <summary>
        /// Set only when the service reports success; otherwise it keeps its previous value, null
        /// for a new form.
        /// </summary>
        public string ValaszKod { get; private set; }

        /// <summary>
        /// Kept for RegisztraciosKod at click time, unlike KodUjrakeres, which uses the Tulajdonos
        /// name and tax number instead.
        /// </summary>
        string cegnev;
        string adoszam;

        public OnlineKodigenylesForm(string cegnev, string adoszam)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Lets the base form route the Enter key to OKButton, matching the button's caption.
            EnterGomb = OKButton;
            this.cegnev = cegnev;
            this.adoszam = adoszam;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                string infos = "";
                string regkod = Globalis.Tulajdonos.RegisztraciosKod(cegnev, adoszam, true, true, true, true, ref infos);
                ServiceFSClient service = new ServiceFSClient("BasicHttpBinding_IServiceFS", SzervizUrl);
                bool siker;
                // When siker is false, the returned string is treated as the error text that is
                // shown and logged below.
                string kod = service.KodKeres(out siker, regkod, ugyfelkodTextBox.Text, Environment.OSVersion.ToString(), Environment.UserName, Environment.MachineName);
                if (siker)
                {
                    DialogResult = DialogResult.OK;
                    ValaszKod = kod;
                }
                else
                {
                    DialogResult = DialogResult.Abort;
                    MsgBox.Hiba(kod, "Hiba!");
                    log.Error("Sikertelen on-line aktiváló kód keres:" + kod);
                }
            }
            catch
            {
                // An exception leaves DialogResult as it was and stores no code, but the form
                // still closes below.
                MsgBox.Hiba("Sikertelen on-line aktiválás!", "Hiba!");
                log.Error("Sikertelen on-line aktiváló kód keres.");
            }

            // Reached on every path, so the wait cursor is reset before the form closes.
            Cursor = Cursors.Default;
            Close();
        }
        public static string KodUjrakeres(out bool Sikeres)
        {
            // Starts as false so the exception path also reports failure.
            Sikeres = false;
            try
            {
                string infos = "";
                string regkod = Globalis.Tulajdonos.RegisztraciosKod(Globalis.Tulajdonos.Nev, Globalis.Tulajdonos.Adoszam, true, true, true, true, ref infos);
                ServiceFSClient service = new ServiceFSClient("BasicHttpBinding_IServiceFS", SzervizUrl);
                bool siker;
                string kod = service.KodUjrakeres(out siker, regkod, Environment.OSVersion.ToString(), Environment.UserName, Environment.MachineName);
                if (siker)
                {
                    Sikeres = true;
                }
                else
                {
                    Sikeres = false;
                    log.Error("Sikertelen on-line aktiváló kód keres:" + kod);
                }
                return kod;
            }
            catch (Exception ex)
            {
                log.Error("Sikertelen on-line aktiváló kód keres.", ex);
                // Example: an exception without an inner exception returns just "Hiba:", while
                // Sikeres stays false.
                return "Hiba:" + (ex.InnerException != null ? ex.InnerException.Message : "");
            }
        }

    }
}
