/*
 * Lists the people passed in with their M30 certificate streams, lets the user tick rows and fix
 * addresses, then e-mails each ticked certificate as a PDF attachment. The constructor only stores
 * the list and presets the copy and password flags; the grid is filled when MegjelentEvent fires.
 * OKButton_Click validates, saves the flags, then sends one message per ticked row, updating the
 * status image and sent date and saving the database after each. The FELDOLGOZVA image cell is
 * shared state: GridBetoltese and GridView_CellValidated set it, and OKButton_Click compares it
 * against the warning image. KuldesFolyamatban lets the OK button act as an abort while the loop
 * pumps messages.
 */
using static Ber.Adatbazis;
using Ber.CustomControls;
using Ber.Properties;
using Ber.Segedeszkozok;
using ClassExtensions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Ber
{
    public partial class SZJAAdatM30EmailForm : OsForm
    {
        /// <summary>
        /// Class-wide logger used by both catch blocks.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Caller-supplied person and stream pairs; each becomes one grid row whose Tag holds a
        /// copy of the struct.
        /// </summary>
        private List<SzemelyNyomtatando> nyomtatando;
        /// <summary>
        /// True while the send loop runs; a click handled during Application.DoEvents sees it and
        /// requests an abort.
        /// </summary>
        private bool KuldesFolyamatban;
        /// <summary>
        /// Shown in ELKULDVE when no sent date exists; GridView_CellValidated compares the cell
        /// text against it to tell unsent rows from sent ones.
        /// </summary>
        private const string MEG_NINCS = "még nincs";

        public struct SzemelyNyomtatando
        {
            public SZEMELY szemely;
            public Stream stream;

            public SzemelyNyomtatando(SZEMELY Szemely, Stream Stream)
            {
                szemely = Szemely;
                stream = Stream;
            }
        }
        /// <summary>
        /// Supplies sender, subject, body, send interval, CC/BCC and the copy and encryption flags
        /// for the M30_5 mail type.
        /// </summary>
        private EmailBeallitasManager emailManager = new EmailBeallitasManager(Allando.EMailTipus.M30_5);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from the cancel button, not when the form is closed any other way.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public SZJAAdatM30EmailForm(List<SzemelyNyomtatando> Nyomtatando)
        {
            this.InitializeComponent();

            // Esc and Ctrl-Enter are routed to the cancel and send buttons.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = this.megseButton;
            this.CtrlEnterGomb = this.OKButton;

            this.nyomtatando = Nyomtatando;

            this.AltalanosEventekBeallitasa(this);
            // Grid cell errors go to the form's error provider, so NincsHiba in OKButton_Click can
            // see them.
            this.GridView.errorProvider = this.errorProviderAll;

            ((DataGridViewImageColumn)this.GridView.Columns[this.FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

            // The check boxes take the "I"/"N" text form of the stored settings; later code tests
            // Text == "I".
            this.EMailMasolatChBox.Text = this.emailManager.KellMasolatLevel ? "I" : "N";
            this.JelszoChBox.Text = this.emailManager.EMailTitkositas ? "I" : "N";

            this.ActiveControl = this.GridView;
        }

        /// <summary>
        /// Rebuilds the rows from nyomtatando. A row starts ticked only if it has no sent date.
        /// Unsent rows without an address get the warning image and are counted, and sent rows get
        /// the OK image.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                int iFigyelem = 0;

                using (new HourGlass())
                {
                    this.GridView.Rows.Clear();
                    foreach (var item in nyomtatando)
                    {
                        var newIndex = this.GridView.Rows.Add(!item.szemely.SZJAM30EmailbanElkuldveDatum.HasValue, (!item.szemely.SZJAM30EmailbanElkuldveDatum.HasValue) ? MEG_NINCS : item.szemely.SZJAM30EmailbanElkuldveDatum.toStringSpecHu(false),
                            Segedeszkoz.TeljesNev(item.szemely, Segedeszkoz.NevTipus.Mostani), item.szemely.ADOAZON, item.szemely.EMAIL);
                        this.GridView.Rows[newIndex].Tag = item;
                        // The continue skips the sent-date check below, which cannot apply here
                        // anyway since this branch only runs when there is no sent date.
                        if (item.szemely.EMAIL.NullOrEmpty())
                        {
                            if (!item.szemely.SZJAM30EmailbanElkuldveDatum.HasValue)
                            {
                                iFigyelem++;
                                this.GridView.Rows[newIndex].Cells[this.FELDOLGOZVA.Index].Value = Resources.figyelem;
                                continue;
                            }
                        }

                        if (item.szemely.SZJAM30EmailbanElkuldveDatum.HasValue)
                        {
                            this.GridView.Rows[newIndex].Cells[this.FELDOLGOZVA.Index].Value = Resources.OK_level;
                        }
                    }
                }

                if (iFigyelem > 0)
                {
                    // Shown once after loading, with the number of unsent rows that lack an
                    // address.
                    MsgBox.Figyelmeztetes(string.Format("{0} dokumentumhoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", iFigyelem), "Figyelem");
                }

            }
            catch (Exception E)
            {
                log.Error(E);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();

            this.Close();
        }

        /// <summary>
        /// Validates and confirms, then sends. A second click during the loop only clears
        /// KuldesFolyamatban. After the loop or an exception, the send button is disabled and
        /// cancel becomes an exit. Early returns skip that, so the form stays usable.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached through Application.DoEvents inside the loop below. Unhooking the
                // handler ignores further clicks until the loop asks the user and hooks it back.
                if (KuldesFolyamatban)
                {
                    this.OKButton.Click -= OKButton_Click;
                    this.KuldesFolyamatban = false;
                    return;
                }

                // An empty grid returns before any setting is saved or any control is disabled.
                if (this.GridView.Rows.Count == 0) return;
                this.GridView.ValidateAllCell();
                this.ValidateChildren();

                Control cHibasControl = null;
                // NincsHiba reports the first control with an error, including cell errors such as
                // a bad address format.
                if (!NincsHiba(this, errorProviderAll, out cHibasControl))
                {
                    HibasKontrolKezeles(cHibasControl);
                    return;
                }

                if ((this.JelszoChBox.Text == "I") && (MsgBox.Kerdes("A dokumentumok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)) return;

                // Beállítások lementése
                if ((Adatbazis.DB.vallalat.EMailSajatSMTPHasznalata == null) || (!Adatbazis.DB.vallalat.EMailSajatSMTPHasznalata.Value))
                {
                    KozosParameter.Elment("EMailMasolatCegnek", this.EMailMasolatChBox.Text);
                }

                KozosParameter.Elment(emailManager.TitkositasKulcs, this.JelszoChBox.Text);

                // Ellenőrzések
                int iFigyelem = 0;
                // Counts rows whose status cell holds the warning image, and asks before sending
                // if there are any.
                foreach (DataGridViewRow row in this.GridView.Rows)
                {
                    if (row.Cells[this.FELDOLGOZVA.Index].Value == Resources.figyelem)
                        iFigyelem++;
                }

                if ((iFigyelem > 0) && MsgBox.Kerdes(string.Format("{0} olyan dokumentum van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", iFigyelem), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

                bool cc_bekert = false;
                bool bcc_bekert = false;
                // cc_bcc_ellenorzes fills the two flags that decide below whether CC and BCC are
                // added; a false result stops the send.
                if ((EMailMasolatChBox.Text == "I") && (!this.emailManager.cc_bcc_ellenorzes(ref cc_bekert, ref bcc_bekert))) return;

                // Küldés
                Ber.MsgBox.Informacio(string.Format("A bérprogram megkezdi a kijelölt, címmel rendelkező dokumentumok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!"), "Információ");

                this.OKButton.Text = "Megszakít (Ctrl-Enter)";
                this.megseButton.Enabled = false;
                this.GridView.Enabled = false;
                this.EMailMasolatChBox.Enabled = false;
                this.JelszoChBox.Enabled = false;
                Cursor = Cursors.WaitCursor;

                // The maximum is the total row count and every row increments the bar, so it
                // reaches full even when rows are skipped.
                Program.foForm.progressBar.Maximum = this.GridView.Rows.Count;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;
                SMTPClientEx smtp = new SMTPClientEx();

                MailMessage msg = null;
                KuldesFolyamatban = true;

                int iFelkuldott = 0;
                foreach (DataGridViewRow row in this.GridView.Rows)
                {
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();

                    // A row is sent only when it is ticked and its address cell is non-empty;
                    // other rows are passed over silently.
                    if (((bool)row.Cells[this.KIVALASZT.Index].FormattedValue) && (!row.Cells[this.CIM.Index].FormattedValue.ToString().NullOrEmpty()))
                    {
                        // An abort click only takes effect at the next row that would be sent,
                        // where the user confirms or resumes.
                        if (!KuldesFolyamatban)
                        {
                            if (MsgBox.Kerdes("Meg akarja szakítani a dokumentumok küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                                break;
                            else
                            {
                                KuldesFolyamatban = true;
                                this.OKButton.Click += OKButton_Click;

                            }
                        }

                        SzemelyNyomtatando nyomtatando = ((SzemelyNyomtatando)row.Tag);

                        // The result is cut to 36 characters before ".pdf". The 13-character
                        // prefix leaves 23 for the name.
                        string attachedFileName = "M30_igazolas_" + Segedeszkoz.TeljesNev(nyomtatando.szemely, Segedeszkoz.NevTipus.Mostani);
                        attachedFileName = Segedeszkoz.Ekezetmentesites(attachedFileName).Left(36) + ".pdf";

                        string jelszo = "";
                        if (this.JelszoChBox.Text == "I")
                        {
                            // The password is the TAJ followed by the birth date as yyyyMMdd: TAJ
                            // 012345678 and 1920-01-02 give 01234567819200102. Without a birth
                            // date it is the TAJ alone.
                            jelszo = nyomtatando.szemely.TAJ + ((nyomtatando.szemely.SZULIDO == null) ? "" : nyomtatando.szemely.SZULIDO.Value.ToString("yyyyMMdd"));
                        }
                        var mStream = PDFManager.Titkosit(nyomtatando.stream, jelszo);
                        // Rewound so the attachment is read from the start of the encrypted
                        // stream.
                        mStream.Position = 0;

                        string toAddress = row.Cells[this.CIM.Index].FormattedValue.ToString();
                        // The sender string is the sender name and address joined by a space.
                        // Subject and body go through SzovegBehelyetesit for this person.
                        msg = new MailMessage(emailManager.SMTPFeladoNev + " " + emailManager.SMTPFeladoCim, toAddress, emailManager.SzovegBehelyetesit(emailManager.Targy, nyomtatando.szemely), emailManager.SzovegBehelyetesit(emailManager.Test, nyomtatando.szemely));
                        msg.BodyEncoding = Encoding.UTF8;
                        // Requests a delivery notification only when delivery fails.
                        msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                        var attachmentDNY = new Attachment(mStream, attachedFileName, "application/pdf");

                        msg.Attachments.Add(attachmentDNY);

                        if (cc_bekert) msg.CC.Add(new MailAddress(emailManager.Cc));
                        if (bcc_bekert) msg.Bcc.Add(new MailAddress(emailManager.Bcc));

                        Application.DoEvents();
                        smtp.Send(msg);

                        // Blocks the UI thread for the configured pause between messages.
                        Thread.Sleep(emailManager.EMailIntervallum);

                        // Scrolls so the row just sent is visible.
                        if (!row.Displayed)
                        {
                            this.GridView.FirstDisplayedScrollingRowIndex = row.Index;
                        }
                        row.Cells[this.FELDOLGOZVA.Index].Value = Resources.OK_level;

                        // The sent date goes to the person object and the database is saved per
                        // message, so a later failure or abort keeps the rows already sent.
                        nyomtatando.szemely.SZJAM30EmailbanElkuldveDatum = DateTime.Now;
                        row.Cells[this.ELKULDVE.Index].Value = nyomtatando.szemely.SZJAM30EmailbanElkuldveDatum.toStringSpecHu(false);
                        Adatbazis.DB.SaveDB(true, true);

                        iFelkuldott++;
                    }
                }

                Program.foForm.progressBar.Visible = false;
                Cursor = Cursors.Default;
                MsgBox.Informacio(string.Format("{0} dokumentum sikeresen fel lett adva!", iFelkuldott), "Információ");

            }
            catch (Exception E)
            {
                // Any failure, including a single message, ends the whole loop here; the code
                // after this block still resets the UI.
                MsgBox.Hiba(EmailBeallitasManager.HibaEmailKuldesSzoveg, "Hiba!");
                log.Error("Hiba e-mail küldés közben!", E);
            }
            Program.foForm.progressBar.Visible = false;
            Cursor = Cursors.Default;

            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;

            megseButton.Focus();
        }

        /// <summary>
        /// The grid is filled only once the form is shown, so GridBetoltese's message box appears
        /// over the visible form.
        /// </summary>
        private void SZJAAdatM30EmailForm_MegjelentEvent()
        {
            this.GridBetoltese();
        }

        /// <summary>
        /// Double-clicking the KIVALASZT header inverts every non-read-only tick. Clearing
        /// CurrentCell first commits an edit in progress, and ValidateAllCell then refreshes each
        /// row's address error and status image.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //validate cell, ha a user nem közölvaszt a kattintás miatt kilépett a cellából
            var c = this.GridView.CurrentCell;
            this.GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                    {
                        sor.Cells["KIVALASZT"].Value = !(Boolean)(sor.Cells["KIVALASZT"].FormattedValue);
                    }
                }
            }

            this.GridView.ValidateAllCell();
            this.GridView.CurrentCell = c;
        }

        /// <summary>
        /// Checks the address format only when the row is ticked and has an address. It then sets
        /// the status: a ticked row shows a warning if the address is empty or has an error, and
        /// blank otherwise. An unticked row shows the OK image if ELKULDVE holds a date, and blank
        /// otherwise.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == this.CIM.Index) || (e.ColumnIndex == this.KIVALASZT.Index))
            {
                if (this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].FormattedValue.ToString().NotNullOrEmpty() && (bool)this.GridView.Rows[e.RowIndex].Cells[this.KIVALASZT.Index].FormattedValue)
                {
                    if (!Segedeszkoz.JoEmailFormatum(this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].FormattedValue.ToString()))
                        this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                    else
                        this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].ErrorText = "";
                }
                else
                {
                    this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].ErrorText = "";
                }
            }

            if ((bool)this.GridView.Rows[e.RowIndex].Cells[this.KIVALASZT.Index].FormattedValue)
            {
                if (this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].FormattedValue.ToString().NullOrEmpty() || this.GridView.Rows[e.RowIndex].Cells[this.CIM.Index].ErrorText.NotNullOrEmpty())
                    this.GridView.Rows[e.RowIndex].Cells[this.FELDOLGOZVA.Index].Value = Resources.figyelem;
                else
                    this.GridView.Rows[e.RowIndex].Cells[this.FELDOLGOZVA.Index].Value = null;
            }
            else
            {
                if (this.GridView.Rows[e.RowIndex].Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
                    this.GridView.Rows[e.RowIndex].Cells[this.FELDOLGOZVA.Index].Value = Resources.OK_level;
                else
                    this.GridView.Rows[e.RowIndex].Cells[this.FELDOLGOZVA.Index].Value = null;
            }
        }
    }
}
