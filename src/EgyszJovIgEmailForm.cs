/*
 * Sends income certificates of simplified employment by e-mail, one message per employment record,
 * each with its own PDF attached. The caller passes the records with ready PDF streams, and the
 * grid is filled once the form reports it has appeared. OKButton_Click walks the grid rows. For
 * each ticked row that has an address it can password-protect the PDF and send it over SMTP, then
 * marks the row as sent. The same button stops a running send through the KuldesFolyamatban flag,
 * and GridView_CellValidated keeps each row's status icon in step with its tick box and address.
 */
using Ber.Properties;
using Ber.Segedeszkozok;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Az egyszerűsített foglalkoztatás jövedelemigazolásainak küldése e-mailben (EgyszJovedelemIgForm
    /// e-mail gombja): jogviszonyonként a kész PDF, a cím, a másolat és a jelszó beállításával.
    /// </summary>
    public partial class EgyszJovIgEmailForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly List<SzemelyNyomtatando> nyomtatando;
        /// <summary>
        /// Shared between the running send loop and a later click on the same button: true while
        /// sending, and set to false by that click to ask for a stop.
        /// </summary>
        private bool KuldesFolyamatban;
        /// <summary>
        /// Placeholder in the Elküldve column; GridView_CellValidated compares against it to tell
        /// sent rows from unsent ones.
        /// </summary>
        private const string MEG_NINCS = "még nincs";
        private readonly EmailBeallitasManager emailManager = new EmailBeallitasManager(Allando.EMailTipus.Jovedelem_3);

        /// <summary>
        /// Pairs an employment record with its PDF stream; it is stored in each row's Tag and read
        /// back when sending.
        /// </summary>
        public struct SzemelyNyomtatando
        {
            public JOGVISZONY jogviszony;
            public Stream stream;

            public SzemelyNyomtatando(JOGVISZONY Jogviszony, Stream Stream)
            {
                jogviszony = Jogviszony;
                stream = Stream;
            }
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Esc and Ctrl-Enter map to the cancel and send buttons. The two option boxes start from
        /// the saved e-mail settings.
        /// </summary>
        public EgyszJovIgEmailForm(List<SzemelyNyomtatando> Nyomtatando)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;
            nyomtatando = Nyomtatando;
            AltalanosEventekBeallitasa(this);
            GridView.errorProvider = errorProviderAll;
            ((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;
            EMailMasolatChBox.Text = emailManager.KellMasolatLevel ? "I" : "N";
            JelszoChBox.Text = emailManager.EMailTitkositas ? "I" : "N";
            ActiveControl = GridView;
        }

        /// <summary>
        /// Each record gets a ticked row with the name, tax ID and stored address. Records without
        /// an address get the warning icon, and their count is reported once at the end.
        /// </summary>
        private void GridBetoltese()
        {
            int iFigyelem = 0;
            GridView.Rows.Clear();
            foreach (var item in nyomtatando)
            {
                SZEMELY szemely = item.jogviszony.SZEMELY;
                int sor = GridView.Rows.Add(true, MEG_NINCS, Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), szemely.ADOAZON, szemely.EMAIL);
                // The OK handler casts this Tag back to SzemelyNyomtatando, so every row must
                // carry one.
                GridView.Rows[sor].Tag = item;
                if (szemely.EMAIL.NullOrEmpty())
                {
                    iFigyelem++;
                    GridView.Rows[sor].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                }
            }
            if (iFigyelem > 0)
                MsgBox.Figyelmeztetes(string.Format("{0} dokumentumhoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", iFigyelem), "Figyelem");
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Raises BezarEvent only on this button. Closing the form any other way does not raise
            // it.
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Küldés közben a gomb megszakít: a ciklus a következő sornál rákérdez.
                if (KuldesFolyamatban)
                {
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }
                if (GridView.Rows.Count == 0) return;
                GridView.ValidateAllCell();
                ValidateChildren();
                if (!NincsHiba(this, errorProviderAll, out Control hibas))
                {
                    HibasKontrolKezeles(hibas);
                    return;
                }
                if (JelszoChBox.Text == "I" && MsgBox.Kerdes("A dokumentumok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!") == MsgBoxDialogResult.No) return;

                // The copy-to-company choice is saved only when the company's own SMTP is not in
                // use. The password choice is always saved.
                if (Adatbazis.DB.vallalat.EMailSajatSMTPHasznalata != true)
                    KozosParameter.Elment("EMailMasolatCegnek", EMailMasolatChBox.Text);
                KozosParameter.Elment(emailManager.TitkositasKulcs, JelszoChBox.Text);

                int iFigyelem = 0;
                foreach (DataGridViewRow row in GridView.Rows)
                    if (row.Cells[FELDOLGOZVA.Index].Value == Resources.figyelem) iFigyelem++;
                if (iFigyelem > 0 && MsgBox.Kerdes(string.Format("{0} olyan dokumentum van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", iFigyelem), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

                bool cc = false, bcc = false;
                // With copying on, cc_bcc_ellenorzes decides which of the CC and BCC addresses are
                // added, and returning false cancels the whole send.
                if (EMailMasolatChBox.Text == "I" && !emailManager.cc_bcc_ellenorzes(ref cc, ref bcc)) return;

                MsgBox.Informacio("A bérprogram megkezdi a kijelölt, címmel rendelkező dokumentumok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!", "Információ");
                OKButton.Text = "Megszakít (Ctrl-Enter)";
                megseButton.Enabled = GridView.Enabled = EMailMasolatChBox.Enabled = JelszoChBox.Enabled = false;
                Cursor = Cursors.WaitCursor;
                // The bar's maximum is the full row count because it advances for every row,
                // including rows that are skipped.
                Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;
                SMTPClientEx smtp = new SMTPClientEx();
                KuldesFolyamatban = true;

                int iFelkuldott = 0;
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    Program.foForm.progressBar.Value++;
                    // DoEvents lets a click on the stop button run between messages, which sets
                    // KuldesFolyamatban to false.
                    Application.DoEvents();
                    // The stop prompt comes only after this filter, so it appears when the loop
                    // reaches the next row it would actually send.
                    if (!(bool)row.Cells[KIVALASZT.Index].FormattedValue || row.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty()) continue;
                    if (!KuldesFolyamatban)
                    {
                        // Answering yes leaves the loop, and the success message then reports only
                        // the messages sent so far.
                        if (MsgBox.Kerdes("Meg akarja szakítani a dokumentumok küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes) break;
                        KuldesFolyamatban = true;
                        OKButton.Click += OKButton_Click;
                    }
                    SzemelyNyomtatando ny = (SzemelyNyomtatando)row.Tag;
                    SZEMELY szemely = ny.jogviszony.SZEMELY;
                    // The name is stripped of accents and cut with Left(36) together with the
                    // 18-character prefix, then ".pdf" is added.
                    string fajlNev = Segedeszkoz.Ekezetmentesites("jovedelemigazolas_" + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani)).Left(36) + ".pdf";
                    // With protection on, the password is the TAJ number followed by the birth
                    // date as yyyyMMdd. For TAJ 012345678 and a birth date of 1920.01.02 this
                    // gives 01234567819200102; with no birth date it is the TAJ alone.
                    string jelszo = JelszoChBox.Text == "I" ? szemely.TAJ + (szemely.SZULIDO == null ? "" : szemely.SZULIDO.Value.ToString("yyyyMMdd")) : "";
                    var mStream = PDFManager.Titkosit(ny.stream, jelszo);
                    // The stream is rewound so the attachment is read from its first byte.
                    mStream.Position = 0;

                    MailMessage msg = new MailMessage(emailManager.SMTPFeladoNev + " " + emailManager.SMTPFeladoCim, row.Cells[CIM.Index].FormattedValue.ToString(),
                        emailManager.SzovegBehelyetesit(emailManager.Targy, szemely), emailManager.SzovegBehelyetesit(emailManager.Test, szemely));
                    msg.BodyEncoding = Encoding.UTF8;
                    msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                    msg.Attachments.Add(new Attachment(mStream, fajlNev, "application/pdf"));
                    if (cc) msg.CC.Add(new MailAddress(emailManager.Cc));
                    if (bcc) msg.Bcc.Add(new MailAddress(emailManager.Bcc));
                    smtp.Send(msg);
                    // Waits EmailIntervallum after each message before the next one.
                    Thread.Sleep(emailManager.EMailIntervallum);

                    if (!row.Displayed) GridView.FirstDisplayedScrollingRowIndex = row.Index;
                    row.Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                    // Writing a time over the placeholder is what lets GridView_CellValidated show
                    // the sent icon later if the row is unticked.
                    row.Cells[ELKULDVE.Index].Value = ((DateTime?)DateTime.Now).toStringSpecHu(false);
                    iFelkuldott++;
                }
                Program.foForm.progressBar.Visible = false;
                Cursor = Cursors.Default;
                MsgBox.Informacio(string.Format("{0} dokumentum sikeresen fel lett adva!", iFelkuldott), "Információ");
            }
            catch (Exception E)
            {
                // Any failure ends the loop, so the rows after the failing one are not sent, and
                // the error is logged.
                MsgBox.Hiba(EmailBeallitasManager.HibaEmailKuldesSzoveg, "Hiba!");
                log.Error("Hiba e-mail küldés közben!", E);
            }
            Program.foForm.progressBar.Visible = false;
            Cursor = Cursors.Default;
            // Runs after both success and failure. It disables sending, so each opening of the
            // form allows one send run, after which the user can only exit.
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();
        }

        private void EgyszJovIgEmailForm_MegjelentEvent()
        {
            // The grid is filled when OsForm raises MegjelentEvent, not in the constructor, so the
            // missing-address warning comes up after the form appears.
            GridBetoltese();
        }

        /// <summary>
        /// Double-clicking the tick column header flips every editable tick box. The current cell
        /// is cleared first to leave any open edit, and it is put back at the end.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
                foreach (DataGridViewRow sor in GridView.Rows)
                    if (!sor.Cells["KIVALASZT"].ReadOnly) sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
            GridView.ValidateAllCell();
            GridView.CurrentCell = c;
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow sor = GridView.Rows[e.RowIndex];
            string cim = sor.Cells[CIM.Index].FormattedValue.ToString();
            bool kivalasztva = (bool)sor.Cells[KIVALASZT.Index].FormattedValue;
            // The address is checked only when the tick column or the address column changes. An
            // error is set only for a non-empty, malformed address on a ticked row.
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
                sor.Cells[CIM.Index].ErrorText = cim.NotNullOrEmpty() && kivalasztva && !Segedeszkoz.JoEmailFormatum(cim) ? "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)" : "";
            // A ticked row shows the warning icon when its address is empty or wrong, and nothing
            // otherwise. An unticked row shows the sent icon only if Elküldve no longer holds the
            // placeholder.
            if (kivalasztva)
                sor.Cells[FELDOLGOZVA.Index].Value = cim.NullOrEmpty() || sor.Cells[CIM.Index].ErrorText.NotNullOrEmpty() ? Resources.figyelem : null;
            else
                sor.Cells[FELDOLGOZVA.Index].Value = sor.Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS ? Resources.OK_level : null;
        }
    }
}
