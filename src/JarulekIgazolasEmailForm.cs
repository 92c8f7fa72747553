/*
 * Lists the given employment records in a grid and emails each chosen record's certificate as a
 * PDF attachment, then stamps and saves its sent date. The constructor keeps the list and fills
 * the three I/N boxes from stored settings. MegjelentEvent then calls GridBetoltese, and
 * CellValidated keeps each row's status image in step with its tick and address. OKButton_Click
 * checks the rows, saves the settings and loops over the rows, sending one mail per selected row.
 * KuldesFolyamatban is shared between OK clicks, so a click that arrives through
 * Application.DoEvents during the loop can interrupt it.
 */
using Ber.CustomControls;
using Ber.Properties;
using Ber.Segedeszkozok;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace Ber
{
    public partial class JarulekIgazolasEmailForm : OsForm
    {
        /// <summary>
        /// Set up for the Jarulek_4 mail type. It supplies the sender, the subject and body
        /// templates, CC/BCC, the pause between mails and the settings key used for encryption.
        /// </summary>
        EmailBeallitasManager emailManager = new EmailBeallitasManager(Allando.EMailTipus.Jarulek_4);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from megseButton_Click, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Grid rows are built from this list, but sending reloads each record from the database by
        /// the JOGAZON kept in the row Tag.
        /// </summary>
        List<JOGVISZONY> jogviszonyok;
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// True while the send loop runs. A second OK click during the loop sets it false and
        /// detaches the handler, and the loop then asks at the next selected row whether to stop.
        /// </summary>
        private bool KuldesFolyamatban;
        /// <summary>
        /// Shown in ELKULDVE for records never sent. CellValidated compares against this text to
        /// tell sent rows from unsent ones.
        /// </summary>
        private const string MEG_NINCS = "még nincs";
        public JarulekIgazolasEmailForm(List<JOGVISZONY> Jogviszonyok)
        {
            // The grid is not filled here. It is filled later, when MegjelentEvent fires.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = OKButton;

            AltalanosEventekBeallitasa(this);
            jogviszonyok = Jogviszonyok;
            GridView.errorProvider = errorProviderAll;
            ((DataGridViewImageColumn)(GridView.Columns[FELDOLGOZVA.Index])).DefaultCellStyle.NullValue = null;

            // "I" means yes. The PDF box reads "I" only when the stored PDFMeret parameter equals
            // Kicsi1.
            EMailMasolatChBox.Text = emailManager.KellMasolatLevel ? "I" : "N";
            JelszoChBox.Text = emailManager.EMailTitkositas ? "I" : "N";
            PdfMereteChBox.Text = KozosParameter.Lekerdez("PDFMeret") == Allando.PDFMeret.Kicsi1 ? "I" : "N";

            this.ActiveControl = GridView;
        }

        /// <summary>
        /// Rebuilds the grid sorted by surname, then given name. Only never-sent rows start ticked.
        /// The status shows a warning when the record has no address and was never sent, the OK
        /// image when it was sent, and nothing otherwise. The count of warned rows is reported
        /// once, after the hourglass ends, and any exception is logged and shown.
        /// </summary>
        private void GridBetoltese()
        {
            try
            {
                int hiany = 0;
                using (new HourGlass())
                {
                    GridView.Rows.Clear();
                    foreach (JOGVISZONY j in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                    {
                        int sorindex = GridView.Rows.Add(new object[]{
                            j.JarulekIgEmailbanElkuldveDatum == null,
                            j.JarulekIgEmailbanElkuldveDatum != null? j.JarulekIgEmailbanElkuldveDatum.toStringSpecHu():MEG_NINCS,
                            Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                            j.SZEMELY.ADOAZON,
                            j.SZEMELY.EMAIL});
                        // OKButton_Click casts this back to int to find the record.
                        GridView.Rows[sorindex].Tag = j.JOGAZON; 

                        // A sent record with no address gets the OK image and is not counted as
                        // missing.
                        if (j.SZEMELY.EMAIL.NullOrEmpty() && j.JarulekIgEmailbanElkuldveDatum == null)
                        {
                            hiany++;
                            GridView.Rows[sorindex].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                        }
                        else
                        {
                            if ( j.JarulekIgEmailbanElkuldveDatum !=null)
                            {                               
                                GridView.Rows[sorindex].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                            }
                        }
                    }

                    
                }
                if (hiany > 0)
                {
                    MsgBox.Figyelmeztetes(String.Format("{0} igazoláshoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", hiany), "Figyelem");
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();

            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached when the button, now labelled Megszakít, is clicked inside the loop's
                // DoEvents. The flag is only flipped here and the loop decides what to do.
                if (KuldesFolyamatban)
                {
                    OKButton.Click -= OKButton_Click;
                    KuldesFolyamatban = false;
                    return;
                }

                if (GridView.Rows.Count == 0)
                    return;

                // Validating every cell makes CellValidated set ErrorText on badly formed
                // addresses, which NincsHiba then reports.
                GridView.ValidateAllCell();
                ValidateChildren();
                Control hiba;
                if (!NincsHiba(this, errorProviderAll, out hiba))
                {
                    HibasKontrolKezeles(hiba);
                    return;
                }

                if (JelszoChBox.Text == "I" && MsgBox.Kerdes("Az igazolások jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)
                    return;

                // The copy choice is stored only when the company's own-SMTP flag is not true; a
                // null flag also counts as not true.
                if (Adatbazis.DB.vallalat.EMailSajatSMTPHasznalata != true)//ha mégse ő látja az emailt
                    KozosParameter.Elment("EMailMasolatCegnek", EMailMasolatChBox.Text);
                KozosParameter.Elment(emailManager.TitkositasKulcs, JelszoChBox.Text);


                // Counts rows whose status holds the warning image, meaning they are ticked but
                // have no usable address. The question defaults to No.
                int sorokszama = 0;
                foreach (DataGridViewRow sor in GridView.Rows)
                    if (sor.Cells[FELDOLGOZVA.Index].Value == Resources.figyelem)
                        sorokszama++;
                if (sorokszama > 0 && MsgBox.Kerdes(String.Format("{0} olyan igazolás van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", sorokszama), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    return;


                //CC és BCC ellenőrzése
                bool HasznalndoCC = false;
                bool HasznalndoBCC = false;
                // Fills the two flags used when the loop adds CC and BCC addresses. A false result
                // stops the send before anything goes out.
                if (EMailMasolatChBox.Text == "I" && !emailManager.cc_bcc_ellenorzes(ref HasznalndoCC, ref HasznalndoBCC))
                    return;

                MsgBox.Informacio(string.Format("A bérprogram megkezdi a kijelölt, címmel rendelkező igazolások küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!"), "Információ");
                OKButton.Text = "Megszakít (Ctrl-Enter)";
                megseButton.Enabled = false;
                GridView.Enabled = false;
                EMailMasolatChBox.Enabled = false;
                JelszoChBox.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The maximum is the full row count because the loop advances the bar for every
                // row, skipped ones included.
                Program.foForm.progressBar.Maximum = GridView.Rows.Count;
                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;
                SMTPClientEx client = new SMTPClientEx();
                MailMessage mailMessage = null;

                KuldesFolyamatban = true;
                int sikeresreküldés = 0;
                // Only rows that are ticked and have a non-empty address are sent.
                // Application.DoEvents lets the Megszakít click run during the loop.
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();
                    if ((bool)sor.Cells[KIVALASZT.Index].FormattedValue && !sor.Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty())
                    {
                        if (!KuldesFolyamatban)
                        {
                            if (MsgBox.Kerdes("Meg akarja szakítani az igazolások küldését?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                                break;
                            KuldesFolyamatban = true;
                            OKButton.Click += OKButton_Click;
                        }
                        JOGVISZONY jog = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(sz => sz.JOGAZON == (int)sor.Tag);

                        using (RiportNyomtatas riport_nyomtatas = new RiportNyomtatas(new JarulekIgazolas(jog.JOGAZON)))
                        {
                            // The name has its accents removed and is cut to 36 characters so that
                            // ".pdf" brings it to at most 40. A 50-character name becomes 36 + 4 =
                            // 40.
                            string filename = "jarulekigazolas_" + Segedeszkoz.TeljesNev(jog.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                            filename = Segedeszkoz.Ekezetmentesites(filename);
                            filename = filename.Left(36) + ".pdf";//csak hogy 40 hossz megmaradjon a 4 karakter (.pdf) miatt
                            string jelszo = "";
                            // The password is the TAJ followed by the birth date as yyyyMMdd, e.g.
                            // "012345678" + "19200102"; with no birth date it is the TAJ alone.
                            if ( JelszoChBox.Text == "I")
                                jelszo = jog.SZEMELY.TAJ + (jog.SZEMELY.SZULIDO != null ? jog.SZEMELY.SZULIDO.Value.ToString("yyyyMMdd") : "");
                            Stream filestream = riport_nyomtatas.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF,"",true,null,0,0, jelszo, PdfMereteChBox.Text == "I");
                            // Rewound so the attachment reads the rendered PDF from its start.
                            filestream.Position = 0;

                            string mailcim = sor.Cells[CIM.Index].FormattedValue.ToString();
                            // The From text is the sender name, a space, then the address. Subject
                            // and body placeholders are filled in per person.
                            mailMessage = new MailMessage(emailManager.SMTPFeladoNev + " " + emailManager.SMTPFeladoCim, mailcim, emailManager.SzovegBehelyetesit(emailManager.Targy, jog.SZEMELY), emailManager.SzovegBehelyetesit(emailManager.Test, jog.SZEMELY));

                            mailMessage.BodyEncoding = Encoding.UTF8;
                            mailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                            Attachment MyFileAttachment = new Attachment(filestream, filename, "application/pdf");
                            mailMessage.Attachments.Add(MyFileAttachment);
                            if (HasznalndoCC)
                                mailMessage.CC.Add(new MailAddress(emailManager.Cc));
                            if (HasznalndoBCC)
                                mailMessage.Bcc.Add(new MailAddress(emailManager.Bcc));

                            Application.DoEvents();
                            client.Send(mailMessage);
                            // Pauses the UI thread for the configured interval between messages.
                            Thread.Sleep(emailManager.EMailIntervallum);
                        }
                        // The database is saved after every mail, so sent dates persist even if a
                        // later row throws and ends the loop.
                        if (!sor.Displayed)  //ha nincs látható módon a sor akkor odagörget
                            GridView.FirstDisplayedScrollingRowIndex = sor.Index;
                        sor.Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                        jog.JarulekIgEmailbanElkuldveDatum = DateTime.Now;
                        sor.Cells[ELKULDVE.Index].Value = jog.JarulekIgEmailbanElkuldveDatum.toStringSpecHu();
                        Adatbazis.DB.SaveDB(true,true);
                        sikeresreküldés++;
                    }
                }
                Program.foForm.progressBar.Visible = false;
                this.Cursor = Cursors.Default;
                MsgBox.Informacio(String.Format("{0} igazolás sikeresen fel lett adva!", sikeresreküldés), "Információ");
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining rows. Rows already sent keep their saved
                // dates.
                MsgBox.Hiba(EmailBeallitasManager.HibaEmailKuldesSzoveg, "Hiba!");
                log.Error("Hiba az e-mail küldés közben!", ex);
            }
            // Runs after success or failure. Disabling OK prevents a second send from this form,
            // and Mégse becomes the exit button.
            Program.foForm.progressBar.Visible = false;
            this.Cursor = Cursors.Default;
            OKButton.Enabled = false;
            megseButton.Text = "Kilépés (Esc)";
            megseButton.Enabled = true;
            megseButton.Focus();
        }

        private void JarulekIgazolasEmailForm_MegjelentEvent()
        {
            GridBetoltese();
        }

        /// <summary>
        /// Clearing CurrentCell ends any open cell edit before values change. Every KIVALASZT cell
        /// that is not ReadOnly is inverted. ValidateAllCell then refreshes the statuses, and the
        /// previous current cell is restored.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)//a hibaellenőrzést kikapcsoljuk és invertáljuk a kijelöléseket
        {
            DataGridViewCell aktcella = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                }
            }
            GridView.ValidateAllCell();
            GridView.CurrentCell = aktcella;
        }

        /// <summary>
        /// Error text is set only for a ticked row with a non-empty, badly formed address. The
        /// status then follows the tick: a ticked row with an empty or faulty address shows the
        /// warning, and a clean one shows nothing. An unticked row shows OK when ELKULDVE is not
        /// MEG_NINCS. For example, unticking a row sent earlier brings back its OK image.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
            {
                if ((GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()).NotNullOrEmpty() && (bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue && !Segedeszkoz.JoEmailFormatum(GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()))
                {
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "";
                }
            }

            if ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
            {
                if ((GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()).NullOrEmpty() || (GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText).NotNullOrEmpty())
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.figyelem;
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
                }
            }
            else
            {
                if (GridView.Rows[e.RowIndex].Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Resources.OK_level;
                }
                else
                {
                    GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
                }
            }
        }
    }
}
