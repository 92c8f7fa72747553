/*
 * Turns the transfer items handed in by the caller into bank-specific electronic transfer files,
 * or e-mails a PDF transfer list with or without those files. The constructor enables the format
 * radio buttons and OK only when the owner has the banking module, presets the due dates from the
 * current payroll date and re-checks the format used last time. Each format's CheckedChanged
 * handler enables only the extra inputs that format reads. OK and e-mail both run ValidateChildren
 * and NincsHiba, then AllomanyGeneral writes the files for the checked button. Both then store
 * that button's name and finish through MegseButton, whose click handler saves settings, raises
 * BezarEvent and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Ber;
using Ber.Segedeszkozok;
using ClassExtensions;


namespace Ber
{
    public partial class ElektronikusUtalasForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Transfer items shared by every generator and by the PDF report. OsszegekButton_Click
        /// passes this field by ref, so the amounts form can replace the list, and later OK or
        /// e-mail use the new one.
        /// </summary>
        List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        /// <summary>
        /// Read only by EMailKuldes, where they pick the report's extra header text and the subject
        /// substitution.
        /// </summary>
        private bool Koltseghelyenkent;
        private string KivalasztottKoltseghely;

        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised only from MegseButton_Click, just before Close. OK and a successful e-mail also
        /// reach it, because both end with MegseButton.PerformClick.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public ElektronikusUtalasForm(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok, bool koltseghelyenkent, string kivalasztottKoltseghely)
        {


            // Must run first, because every following line reads or sets designer-created
            // controls.
            this.InitializeComponent();

            // Lets the base form route keys: Esc clicks MegseButton and Ctrl+Enter clicks
            // OKButton. TorlesGomb is mapped to the browse button.
            BillentyukezelesOsFormon = true;
            this.EscGomb = MegseButton;
            this.CtrlEnterGomb = OKButton;

            this.TorlesGomb = progTallozButton;

            // Restores the export folder that MegseButton_Click saved on the previous close.
            programHelyeTextBox.Text = Properties.Settings.Default.UtolsoEUtalasUtvonal;

            // Without the banking module, every format button and OK keep their designer state
            // (disabled). No format is checked and no due date is filled in.
            if (Globalis.Tulajdonos.BankiModul)
            {

                electraEDIFACTRadioButton.Enabled = true;
                electraCSRadioButton.Enabled = true;
                electraUnicreditRadioButton.Enabled = true;
                MKBelectraCSRadioButton.Enabled = true;
                tagoltRadioButton.Enabled = true;
                OTP178RadioButton.Enabled = true;
                bolyRadioButton.Enabled = true;
                BBUzletiradioButton.Enabled = true;
                BBInternetRadioButton.Enabled = true;
                RafiRadioButton.Enabled = true;
                CommRadioButton.Enabled = true;
                CitiadioButton.Enabled = true;
                Citi2RadioButton.Enabled = true;
                CIBRadioButton.Enabled = true;
                CIBExcelRadioButton.Enabled = true;
                CIBBussinessOnlineCSVRadioButton.Enabled = true;
                MKBRadioButton.Enabled = true;
                OberbankRadioButton.Enabled = true;
                MagnetBankRadioButton.Enabled = true;
                WiseCSVRadioButton.Enabled = true;
                BinXCSVRadioButton.Enabled = true;
                EgyikSemRadioButton.Enabled = true;
                OKButton.Enabled = true;

                // The OTP and BinX boxes get the next working day after the payroll date; the
                // EDIFACT box gets the payroll date itself. The boxes' mask is four digits, a dot,
                // two digits, a dot and two digits.
                esedekesTextBox.Text = Segedeszkoz.KovektezoMunkanap(Globalis.AktualisSzamfejtesiDatum).toStringSpecHu();
                esedekesTextBox2.Text = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu();
                esedekesTextBoxBinX.Text = Segedeszkoz.KovektezoMunkanap(Globalis.AktualisSzamfejtesiDatum).toStringSpecHu();

                // Beallitott tartalommal jelenjen meg
                RadioButton beallitottRadioButton = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Name == Ber.Properties.Settings.Default.UtolsoHasznaltEBankGomb);
                // The saved setting holds a radio button's Name. When no panel button has that
                // name, as on first use, EDIFACT is checked instead. Checking a button fires its
                // CheckedChanged handler, so the inputs it depends on become enabled here.
                if (beallitottRadioButton != null)
                {
                    beallitottRadioButton.Checked = true;
                    // The changed back colour marks the remembered choice. It stays on that button
                    // even if the user picks another one.
                    beallitottRadioButton.BackColor = SystemColors.GradientInactiveCaption;
                }
                else
                {
                    electraEDIFACTRadioButton.Checked = true;
                }

            }

            
            this.Atutalandok = atutalandok;
            this.Koltseghelyenkent = koltseghelyenkent;
            this.KivalasztottKoltseghely = kivalasztottKoltseghely;

            AltalanosEventekBeallitasa(this);
        }

        /// <summary>
        /// Settings are saved in this one handler. That includes UtolsoHasznaltEBankGomb, which OK
        /// and e-mail set just before calling PerformClick on this button. Subscribers to
        /// BezarEvent are notified before the form closes.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.UtolsoEUtalasUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            if (BezarEvent != null)
                BezarEvent();
            this.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Runs the Validating handlers, so DatumValidalas has put any date errors on
            // errorProviderAll before NincsHiba inspects it.
            ValidateChildren();
            Control control;

            // A true result lets generation go ahead. Otherwise the control that NincsHiba returns
            // is passed on for error handling and nothing is written.
            if (NincsHiba(this, this.errorProviderAll, out control))
            {
                // The returned file names are not used on this path; the files are simply written
                // to the export folder.
                AllomanyGeneral();

                // The format buttons share one panel, so at most one of them is checked.
                RadioButton beallitottRadioButton = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                if (beallitottRadioButton != null)
                {
                    Properties.Settings.Default.UtolsoHasznaltEBankGomb = beallitottRadioButton.Name;
                }
                // Saves the settings, including the name stored just above, raises BezarEvent and
                // closes the form.
                MegseButton.PerformClick();
            }
            else
            {
                HibasKontrolKezeles(control);
            }
        }

        /// <summary>
        /// Writes the transfer files for the first checked format in this if-else order into the
        /// folder in programHelyeTextBox, and returns their paths. Most formats return one path
        /// from Elkeszit. ElectraCSUtalas and EOTP178Utalas can produce several files and expose
        /// them through AllomanyNevek after Elkeszit. If EgyikSem is checked or nothing is checked,
        /// the list stays empty.
        /// </summary>
        private List<string> AllomanyGeneral()
        {
            List<string> allomanynevek = new List<string>();

            if (electraEDIFACTRadioButton.Checked == true)
            {
                ElectraEUtalas utalings = new ElectraEUtalas(Atutalandok, this.BizonylatszamTextBox.Text);
                // A DateTime.MinValue result is treated as no usable date and replaced with the
                // payroll date.
                DateTime esedekesDatum = DatumValidalas(this.esedekesTextBox2, this.errorProviderAll);
                if (esedekesDatum == DateTime.MinValue)
                {
                    esedekesDatum = Globalis.AktualisSzamfejtesiDatum;
                }
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text, esedekesDatum));
            }
            else if (electraCSRadioButton.Checked == true)
            {
                // The same generator serves both Electra CS variants. The second argument is false
                // here and true in the MBH branch. Bontas is on when the ChooseBox text is "X":
                // per its tooltip, items inside and outside the bank then go to separate files.
                ElectraCSUtalas utalings = new ElectraCSUtalas(Atutalandok, false);
                utalings.Elkeszit(programHelyeTextBox.Text, TelepHelyTextBox.Text, BontasChBox.Text == "X");
                allomanynevek = utalings.AllomanyNevek;
            }
            else if (MagnetBankRadioButton.Checked == true)
            {
                // The Magnet Bank date comes from the third date box, which is enabled only while
                // this format is checked.
                DateTime esedekesDatum = DatumValidalas(this.esedekesTextBox3, this.errorProviderAll);
                MagnetBankUtalas utalings = new MagnetBankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(programHelyeTextBox.Text, esedekesDatum));
            }
            else if (electraUnicreditRadioButton.Checked == true)
            {

                ElectraUnicreditUtalas utalings = new ElectraUnicreditUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (MKBelectraCSRadioButton.Checked == true)
            {
                // The MBH variant passes an empty site code and reads its own Bontas box instead
                // of BontasChBox.
                ElectraCSUtalas utalings = new ElectraCSUtalas(Atutalandok, true);
                utalings.Elkeszit(programHelyeTextBox.Text, "", BontasMKBChBox.Text == "X");
                allomanynevek = utalings.AllomanyNevek;
            }
            else if (tagoltRadioButton.Checked == true)
            {
                TagoltUtalas utalings = new TagoltUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));

            }

            else if (OTP178RadioButton.Checked)
            {
                // OTP's date box falls back to the payroll date on a MinValue result, the same as
                // EDIFACT.
                EOTP178Utalas utalings = new EOTP178Utalas(Atutalandok);
                DateTime esedekesDatum = DatumValidalas(esedekesTextBox, errorProviderAll);
                if (esedekesDatum == DateTime.MinValue)
                {
                    esedekesDatum = Globalis.AktualisSzamfejtesiDatum;
                }
                utalings.Elkeszit(this.programHelyeTextBox.Text, esedekesDatum);
                allomanynevek = utalings.AllomanyNevek;
            }
            else if (bolyRadioButton.Checked == true)
            {
                ElectraCSUtalas2 utalings = new ElectraCSUtalas2(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (WiseCSVRadioButton.Checked == true)
            {
                WiseUtalas utalings = new WiseUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (BinXCSVRadioButton.Checked == true)
            {
                // BinX reads its own date box, which BinXCSVRadioButton_CheckedChanged enables.
                DateTime esedekesDatum = DatumValidalas(esedekesTextBoxBinX, errorProviderAll);
                BinXCSVUtalas utalings = new BinXCSVUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(programHelyeTextBox.Text, esedekesDatum));
            }

            else if (BBUzletiradioButton.Checked == true)
            {
                BudapestBankUtalas utalings = new BudapestBankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (BBInternetRadioButton.Checked == true)
            {

                BudapestInternetbankUtalas utalings = new BudapestInternetbankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (RafiRadioButton.Checked == true)
            {

                RaiffesisenExpressUtalas utalings = new RaiffesisenExpressUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (CommRadioButton.Checked == true)
            {

                CommerzbankUtalas utalings = new CommerzbankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (OberbankRadioButton.Checked == true)
            {

                OberbankUtalas utalings = new OberbankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (CitiadioButton.Checked == true)
            {
                CitibankUtalas utalings = new CitibankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));

            }
            else if (Citi2RadioButton.Checked == true)
            {
                Citibank2Utalas utalings = new Citibank2Utalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (CIBRadioButton.Checked == true)
            {
                CIBBankUtalas utalings = new CIBBankUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (CIBExcelRadioButton.Checked == true)
            {
                CIBBankExcelUtalas utalings = new CIBBankExcelUtalas(Atutalandok);
                utalings.Elkeszit(this.programHelyeTextBox.Text);
            }
            else if (CIBBussinessOnlineCSVRadioButton.Checked == true)
            {
                CIBBusinessOnlineCSVUtalas utalings = new CIBBusinessOnlineCSVUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (MKBRadioButton.Checked == true)
            {
                MKBUtalas utalings = new MKBUtalas(Atutalandok);
                allomanynevek.Add(utalings.Elkeszit(this.programHelyeTextBox.Text));
            }
            else if (EgyikSemRadioButton.Checked == true)
            {
            }

            // An empty list means EMailKuldes attaches only the PDF.
            return allomanynevek;
        }


        /// <summary>
        /// Attached to both this button's KeyDown and the form's KeyDown. Handled is set up front
        /// and cleared again when no shortcut matches, so other keys keep flowing. Events already
        /// handled elsewhere are skipped. Ctrl+M opens the amounts form and Ctrl+E starts the
        /// e-mail.
        /// </summary>
        private void OsszegekButton_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                if (e.KeyCode == Keys.M && e.Control)
                {
                    OsszegekButton.PerformClick();
                }
                else if (e.KeyCode == Keys.E && e.Control)
                {
                    EMailButton.PerformClick();
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// The dialog opens at the current folder. ShowDialog's result is not checked: after a
        /// cancel, SelectedPath still holds the preset value, so the text is written back
        /// unchanged.
        /// </summary>
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;

        }

        /// <summary>
        /// The first date box is used only by the OTP branch.
        /// </summary>
        private void OTP178RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            esedekesTextBox.Enabled = OTP178RadioButton.Checked;
        }

        /// <summary>
        /// These Validating handlers never set e.Cancel, so focus can always leave the box.
        /// DatumValidalas only marks errors on errorProviderAll, and OK and e-mail act on them
        /// through NincsHiba.
        /// </summary>
        private void esedekesTextBox_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(esedekesTextBox, errorProviderAll);
        }
        private void esedekesTextBox2_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(esedekesTextBox2, errorProviderAll);
        }
        /// <summary>
        /// The document number and the second date box are read only by the EDIFACT branch.
        /// </summary>
        private void electraEDIFACTRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            BizonylatszamLabel.Enabled = BizonylatszamTextBox.Enabled = electraEDIFACTRadioButton.Checked;
            esedekesTextBox2.Enabled = electraEDIFACTRadioButton.Checked;
        }
        /// <summary>
        /// The site code and the split flag are read only by the Electra CS (.121) branch.
        /// </summary>
        private void electraCSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (electraCSRadioButton.Checked == true)
            {
                TelepHelyLabel.Enabled = TelepHelyTextBox.Enabled = true;
                BontasLabel.Enabled = BontasChBox.Enabled = true;
            }
            else
            {
                TelepHelyLabel.Enabled = TelepHelyTextBox.Enabled = false;
                BontasLabel.Enabled = BontasChBox.Enabled = false;
            }
        }

        /// <summary>
        /// The MBH Electra branch reads its own split box, so it is toggled separately from
        /// BontasChBox.
        /// </summary>
        private void MKBelectraCSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (MKBelectraCSRadioButton.Checked == true)
            {
                BontasMKBLabel.Enabled = BontasMKBChBox.Enabled = true;
            }
            else
            {
                BontasMKBLabel.Enabled = BontasMKBChBox.Enabled = false;
            }
        }


        /// <summary>
        /// The y offset of the box's height shows the tooltip just below the text box.
        /// </summary>
        private void BizonylatszamTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Egyes bankoknál kötelező a bizonylatszám kitöltése (pl.:Szigetvári Takarékszövetkezet)", BizonylatszamTextBox, 0, BizonylatszamTextBox.Height);
        }
        private void TelepHelyTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Néhány bank (pl. Raiffeisen) esetén kötelező a telephely kódjának kitöltése.", TelepHelyTextBox, 0, TelepHelyTextBox.Height);
        }

        /// <summary>
        /// Atutalandok is passed by ref, so changes the amounts form makes to the list are used by
        /// later generation and e-mail. This form stays disabled until VarAmigKeszenlesz returns,
        /// then focus moves to OK.
        /// </summary>
        private void OsszegekButton_Click(object sender, EventArgs e)
        {
            ElektronikusUtalasiOsszegekForm form = new ElektronikusUtalasiOsszegekForm(ref Atutalandok);
            this.Enabled = false;
            OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Lentrol, false, true);
            form.VarAmigKeszenlesz();
            this.Enabled = true;
            this.ActiveControl = OKButton;
        }

        private void EMailButton_Click(object sender, EventArgs e)
        {
            ValidateChildren();
            Control control;
            if (NincsHiba(this, this.errorProviderAll, out control))
            {
                // The electronic bank files are attached unless CIB Excel or "egyik sem" is
                // checked. In those cases only the PDF list is sent.
                EMailKuldes(!CIBExcelRadioButton.Checked && !EgyikSemRadioButton.Checked);
            }
            else
            {
                HibasKontrolKezeles(control);
                return;
            }
        }

        /// <summary>
        /// Sends the transfer list as a PDF to the company e-mail address stored in the database,
        /// and also, when eBankAllomannyal is true, the files AllomanyGeneral writes. It returns
        /// early if the address is empty, badly formatted or not confirmed. Any exception shows the
        /// generic send-error message, is logged, and leaves the form open. The finally block
        /// re-enables the form on every exit path.
        /// </summary>
        private void EMailKuldes(bool eBankAllomannyal)
        {
            try
            {
                if (Adatbazis.DB.vallalat.EMAIL.NullOrEmpty())
                {
                    MsgBox.Hiba("Nincs rögzítve a cégtörzsben e-mail cím!", "Hiba!");
                    return;
                }
                if (!Adatbazis.DB.vallalat.EMAIL.JoEmailFormatum())
                {
                    MsgBox.Hiba("A cégtörzsben rögzített e-mail cím hibás!", "Hiba!");
                    return;
                }
                if (eBankAllomannyal)
                {
                    // Button2 makes the second button the default, so pressing Enter on the
                    // question does not send by accident.
                    if (MsgBox.Kerdes(String.Format("Elküldi az utalási listát PDF formátumban és a kiválasztott elektronikus banki állományt a cégtörzsben rögzített ({0}) e-mail címre?", Adatbazis.DB.vallalat.EMAIL), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return;
                    }
                }
                else if (MsgBox.Kerdes(String.Format("Elküldi az utalási listát PDF formátumban a cégtörzsben rögzített ({0}) e-mail címre?", Adatbazis.DB.vallalat.EMAIL), "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                {
                    return;
                }

                // The form is disabled while sending. Early returns below, such as a failed cc/bcc
                // check, still re-enable it through finally.
                this.Enabled = false;
                RadioButton beallitottRadioButton;
                using (new HourGlass())
                {
                    SMTPClientEx client = new SMTPClientEx();

                    EmailBeallitasManager bealManager = new EmailBeallitasManager(Allando.EMailTipus.Utalas_2);

                    Boolean cc = false, bcc = false;
                    // When this returns false, the method ends without sending. The cc and bcc
                    // flags it sets decide below whether those addresses are added.
                    if (!bealManager.cc_bcc_ellenorzes(ref cc, ref bcc))
                    {
                        return;
                    }

                    MailMessage mail = null;

                    // E-MAIL TÁRGYA
                    String targy;
                    // The report header and the subject depend on the cost-centre mode. With a
                    // selected code, both show that code. With an empty code, both carry the
                    // "without cost centre" marker. Outside cost-centre mode, the header shows
                    // only the formatted tax number and the subject gets the default substitution.
                    RiportKeretVallalati keret = new RiportKeretVallalati("UTALÁS LISTA");
                    if (Koltseghelyenkent)
                    {
                        if (KivalasztottKoltseghely.NotNullOrEmpty())
                        {
                            keret.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", "Adószám:" + Adatbazis.DB.vallalat.ADOSZAM.AdoszamFormazasa() + " (" + KivalasztottKoltseghely + ")"));
                            targy = bealManager.SzovegBehelyetesit(bealManager.Targy, honap: Globalis.AktualisHonapInt, mindenfelcserelo: String.Format("költséghely kód:{0} -", KivalasztottKoltseghely));
                        }
                        else
                        {
                            keret.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", "Adószám:" + Adatbazis.DB.vallalat.ADOSZAM.AdoszamFormazasa() + " (ktghely.nélk.)"));
                            targy = bealManager.SzovegBehelyetesit(bealManager.Targy, honap: Globalis.AktualisHonapInt, mindenfelcserelo: "költséghely nélküliek -");
                        }
                    }
                    else
                    {
                        keret.ParameterHozzaad(new Microsoft.Reporting.WinForms.ReportParameter("ExtraString", "Adószám:" + Adatbazis.DB.vallalat.ADOSZAM.AdoszamFormazasa()));
                        targy = bealManager.SzovegBehelyetesit(bealManager.Targy);
                    }

                    // Report rows are ordered by tipus, then by beneficiary.
                    RiportEgyszeru rep = new RiportEgyszeru("DataSet", "AtutalasReport.rdlc", Atutalandok.OrderBy(u => u.tipus).ThenBy(u => u.Kedvezmenyezett).AsQueryable());
                    using (RiportNyomtatas pgen = new RiportNyomtatas(keret, rep, false))
                    {
                        String allomanynev = Segedeszkoz.CegDatumosString("atutalasok") + ".pdf";
                        Stream ms = pgen.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true);
                        // Rewinds the printed stream so the attachment reads the PDF from its
                        // start.
                        ms.Position = 0;
                        String cimzett = Adatbazis.DB.vallalat.EMAIL;
                        String torzs = bealManager.SzovegBehelyetesit(bealManager.Test);
                        // The using block disposes the message and its attachments once Send
                        // returns or throws.
                        using (mail = new MailMessage(bealManager.SMTPFeladoNev + " " + bealManager.SMTPFeladoCim, cimzett, targy, torzs))
                        {
                            mail.BodyEncoding = System.Text.Encoding.UTF8;
                            // Asks for a delivery notification only when delivery fails.
                            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                            Attachment att = new Attachment(ms, allomanynev, "application/pdf");
                            mail.Attachments.Add(att);
                            if (eBankAllomannyal)
                            {
                                // Runs the chosen generator again, writing the bank files to the
                                // export folder. Each returned path becomes a file attachment.
                                foreach (String f in AllomanyGeneral())
                                {
                                    // File attachments are created from the paths AllomanyGeneral
                                    // returns, with the default media type (Mono rejects an empty one).
                                    Attachment att2 = new Attachment(f);
                                    mail.Attachments.Add(att2);
                                }
                            }
                            if (cc)
                                mail.CC.Add(new MailAddress(bealManager.Cc));
                            if (bcc)
                                mail.Bcc.Add(new MailAddress(bealManager.Bcc));

                            client.Send(mail);
                        }
                    }
                }

                // Re-enabled before the success message, so the form is usable once it is
                // dismissed.
                this.Enabled = true;
                MsgBox.Informacio("A levél feladása sikeres!", "Információ");

                // Remembers the selected format only after a successful send; PerformClick then
                // saves settings and closes.
                beallitottRadioButton = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                if (beallitottRadioButton != null)
                {
                    Properties.Settings.Default.UtolsoHasznaltEBankGomb = beallitottRadioButton.Name;
                }

                MegseButton.PerformClick();

            }
            catch (Exception ex)
            {
                // The user sees a fixed message; the exception details go only to the log.
                MsgBox.Hiba(EmailBeallitasManager.HibaEmailKuldesSzoveg, "Hiba!");
                log.Error("Hiba e-mail küldés közben!", ex); ;

            }
            finally
            {
                this.Enabled = true;
            }

        }

        /// <summary>
        /// Marks date errors for the Magnet Bank box, the same way as the other date boxes.
        /// </summary>
        private void esedekesTextBox3_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(this.esedekesTextBox3, this.errorProviderAll);
        }

        /// <summary>
        /// The third date box is read only by the Magnet Bank branch.
        /// </summary>
        private void MagnetBankRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            esedekesTextBox3.Enabled = MagnetBankRadioButton.Checked;
        }

        private void esedekesTextBoxBinX_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(this.esedekesTextBoxBinX, this.errorProviderAll);
        }
        /// <summary>
        /// The BinX date box is read only by the BinX branch.
        /// </summary>
        private void BinXCSVRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            esedekesTextBoxBinX.Enabled = BinXCSVRadioButton.Checked;
        }
    }






}
