/*
 * Turns the current month's payroll totals into a fixed-width text file of debit and credit lines,
 * written to a folder the user picks. The constructor restores the last folder from user settings.
 * OK runs Atad, which computes totals once without a cost-center split and again for each cost
 * center in use. TetelHozzaAd builds the lines, and AllomanybaIr writes them in the IBM852 code
 * page. Esc saves the folder and raises BezarEvent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public class AtadasFokonyvbeFontisForm : OsForm
    {
        private System.ComponentModel.IContainer components;
        private Label labelFH1;
        private Panel panel1;
        private Label EvHonapLabel;
        private Button OKButton;
        private Button MegseButton;
        private Button progTallozButton;
        private TextBox programHelyeTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl ProgbaGroupBox;

        public AtadasFokonyvbeFontisForm()
        {
            this.InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadFontisMentesiUtvonal;

            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The folder is saved to settings only on this exit path, so the next opening of the
            // form starts from it.
            Ber.Properties.Settings.Default.FokonyvAtadFontisMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren()) return;
            Atad();
        }

        private void Atad()
        {
            Cursor = Cursors.WaitCursor;

            // Lets the wait cursor appear before the long recalculation blocks the UI thread.
            Application.DoEvents();

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();


            OsszesitoSzamitas szamitas = new OsszesitoSzamitas();

            // Only rules that have both a debit and a credit account take part. The query is lazy,
            // so each loop below runs the filter again.
            IEnumerable<KontirElemAdat> mozgast = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

            List<string> osszKoltseghelyKodok = szamitas.HasznaltKoltseghelyKodok();

            List<TetelFontis> Tetelek = new List<TetelFontis>();

            // These totals have no cost-center split and serve only the rules where neither side
            // is split.
            szamitas.Szamol(false, "");

            foreach (var kontirCel in mozgast.Where(k => k.TartozikKoltseghelyBontva == false && k.KovetelKoltseghelyBontva == false))
            {
                TetelHozzaAd(szamitas, Tetelek, null, kontirCel, true);
                TetelHozzaAd(szamitas, Tetelek, null, kontirCel, false);
            }

            foreach (string koltseghely in osszKoltseghelyKodok)
            {
                // Recalculates the totals for this one cost center, so AdatLekerdez returns that
                // cost center's share. A rule split on either side gets one pair of lines for each
                // cost center.
                szamitas.Szamol(true, koltseghely, null, null, true);

                foreach (var kontirCel in mozgast.Where(k => k.TartozikKoltseghelyBontva == true || k.KovetelKoltseghelyBontva == true))
                {
                    TetelHozzaAd(szamitas, Tetelek, koltseghely, kontirCel, true);
                    TetelHozzaAd(szamitas, Tetelek, koltseghely, kontirCel, false);
                }
            }


            if (AllomanybaIr(Tetelek))
            {
                // Both TetelHozzaAd calls for a rule make the same query and are skipped together
                // on a zero amount. Lines therefore come in debit/credit pairs, and half the count
                // is the number of postings.
                MsgBox.Informacio((Tetelek.Count() / 2).toStringOsszeg() + " könyvelési tétel átadása elkészült!", "Információ");
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Holds one output line as column strings, already sized by FixHossz or PadLeft, so
        /// AllomanybaIr only has to concatenate them.
        /// </summary>
        private struct TetelFontis
        {
            public string NAPLO;
            public string DATUM;
            public string FOKONYVISZAM;
            public string KTGHELYKOD;
            public string OSSZEG;
            public string SZOVEG;
        }


        /// <summary>
        /// Adds one side of a rule. When tartozik is true it writes the debit account with a
        /// positive amount; when false, the credit account with the negated amount. A null amount
        /// is not equal to 0, so it passes the check.
        /// </summary>
        private static void TetelHozzaAd(OsszesitoSzamitas szamitas, List<TetelFontis> tetelek, string koltseghely, KontirElemAdat kontirCel, bool tartozik)
        {
            decimal? osszeg = szamitas.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);
            if (osszeg == 0) return;

            TetelFontis tetel = new TetelFontis();
            tetel.NAPLO = "ABERNAP".FixHossz(13);
            tetel.DATUM = Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).ToString("yyMMdd");
            tetel.FOKONYVISZAM = (tartozik ? kontirCel.TartozikSzamla : kontirCel.KovetelSzamla).FixHossz(6);
            // The cost-center code goes only on the side that is split. For example, a rule split
            // only on its debit side gets the code on its debit line and a blank column on its
            // credit line.
            tetel.KTGHELYKOD = ((kontirCel.TartozikKoltseghelyBontva == true && tartozik || kontirCel.KovetelKoltseghelyBontva == true && !tartozik) ? (koltseghely ?? "") : "").FixHossz(9);
            tetel.OSSZEG = (tartozik ? osszeg : -osszeg).toStringOsszeg().PadLeft(22);
            tetel.SZOVEG = (kontirCel.Szoveg == "" ? szamitas.MegnevezesLekerdez(kontirCel) : kontirCel.Szoveg).FixHossz(25);

            tetelek.Add(tetel);
        }

        /// <summary>
        /// Creates the folder if it is missing and overwrites any file of the same name. Any
        /// exception is reported to the user and returns false, so no success message is shown.
        /// </summary>
        private bool AllomanybaIr(List<TetelFontis> Tetelek)
        {
            try
            {
                string helyNev = programHelyeTextBox.Text;

                if (!Directory.Exists(helyNev))
                {
                    Directory.CreateDirectory(helyNev);
                }


                string FajlNev = Segedeszkoz.CegDatumosString("Bérfeladás") + ".TXT";

                using (StreamWriter sw = new StreamWriter(Path.Combine(helyNev, FajlNev), false, Encoding.GetEncoding("IBM852")))
                {
                    foreach (TetelFontis tetel in Tetelek)
                    {
                        string csakegymezo = tetel.NAPLO + tetel.DATUM + tetel.FOKONYVISZAM + tetel.KTGHELYKOD + tetel.OSSZEG + tetel.SZOVEG;
                        sw.WriteLine(csakegymezo);
                    }
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MsgBox.Hiba("Hiba a feladás közben!", e);
                return false;
            }
            return true;

        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder, and its path is copied back whatever the
            // dialog result.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// errorProviderAll is not declared in this class, so it comes from OsForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH1 = new Label();
            this.panel1 = new Panel();
            this.EvHonapLabel = new Label();
            this.MegseButton = new Button();
            this.OKButton = new Button();
            this.progTallozButton = new Button();
            this.programHelyeTextBox = new TextBox();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.groupBoxControl1 = new GroupBoxControl();
            this.ProgbaGroupBox = new GroupBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.ProgbaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Adatátadás a főkönyvbe - Fontis";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 181);
            this.panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 23);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(74, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(7, 145);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 2;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(342, 145);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(335, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 1;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(446, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.Controls.Add(this.ProgbaGroupBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(303, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 181);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.Black;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 46);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(132, 2);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(461, 90);
            this.ProgbaGroupBox.TabIndex = 2;
            // 
            // AtadasFokonyvbeFontisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 230);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeFontisForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
