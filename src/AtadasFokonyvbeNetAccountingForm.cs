/*
 * Builds the current month's payroll postings as spreadsheet rows and hands them to the Excel
 * export. Atad first computes totals without a cost-center split for rules where neither side is
 * split. It then recalculates for each cost center in use, for rules split on either side. Each
 * rule gives one row that holds both its debit and its credit account. AllomanybaIr puts a header
 * row in front of the rows and calls Export2Excel. Esc only raises BezarEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public class AtadasFokonyvbeNetAccountingForm : OsForm
    {
        /// <summary>
        /// A single logger shared by all instances; it records export failures.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components;
        private Label labelFH1;
        private Panel panel1;
        private Label EvHonapLabel;
        private Button OKButton;
        private Button MegseButton;
        private GroupBoxControl groupBoxControl1;
        private Label InformacioLabel;

        public AtadasFokonyvbeNetAccountingForm()
        {
            this.InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;

            this.ActiveControl = OKButton;
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private void MegseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Atad();
        }

        private void Atad()
        {
            // Dispose is called on the HourGlass at the end of the block, even when an exception
            // leaves it early.
            using (new HourGlass())
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

                OsszesitoSzamitas osszesito = new OsszesitoSzamitas();

                // The query is lazy, so both loops below run the filter again when they enumerate
                // it.
                IEnumerable<KontirElemAdat> kontirCelok = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

                List<FokonyviTetelNetAccounting> Tetelek = new List<FokonyviTetelNetAccounting>();

                // Formatted once and shared by every row.
                string datum = Segedeszkoz.HonapVege().toStringSpecHu(false);

                osszesito.Szamol(false, "");

                foreach (var kontirCel in kontirCelok.Where(k => k.TartozikKoltseghelyBontva == false && k.KovetelKoltseghelyBontva == false))
                {

                    decimal? osszeg = osszesito.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);

                    FokonyviTetelNetAccounting tetel = new FokonyviTetelNetAccounting();
                    tetel.Tartozik = kontirCel.TartozikSzamla;
                    tetel.Kovetel = kontirCel.KovetelSzamla;
                    // A null amount becomes 0 here. The check below compares the nullable value
                    // itself, so a null row is kept with amount 0, while a real 0 is dropped.
                    tetel.Osszeg = osszeg.GetValueOrDefault();
                    tetel.Datum = datum;
                    tetel.Deviza = "";
                    tetel.Arfolyam = "";
                    tetel.Megnevezes = kontirCel.Szoveg == "" ? osszesito.MegnevezesLekerdez(kontirCel) : kontirCel.Szoveg;
                    tetel.Partner = "";
                    tetel.Koltseghely = "";
                    tetel.Koltsegviselo = "";
                    tetel.MasodlagosFKSZ = "";

                    if (osszeg != 0)
                    {
                        Tetelek.Add(tetel);
                    }

                }

                // Read after the unsplit calculation. Each code then gets its own recalculation,
                // so AdatLekerdez returns that cost center's share.
                List<string> osszKoltseghelyKodok = osszesito.HasznaltKoltseghelyKodok();

                foreach (string koltseghely in osszKoltseghelyKodok)
                {
                    osszesito.Szamol(true, koltseghely, null, null, true);

                    foreach (var kontirCel in kontirCelok.Where(k => k.TartozikKoltseghelyBontva == true || k.KovetelKoltseghelyBontva == true))
                    {
                        decimal? osszeg = osszesito.AdatLekerdez(kontirCel, Globalis.AktualisHonapInt);

                        FokonyviTetelNetAccounting tetel = new FokonyviTetelNetAccounting();
                        tetel.Tartozik = kontirCel.TartozikSzamla;
                        tetel.Kovetel = kontirCel.KovetelSzamla;
                        tetel.Osszeg = osszeg.GetValueOrDefault();
                        tetel.Datum = datum;
                        tetel.Deviza = "";
                        tetel.Arfolyam = "";
                        tetel.Megnevezes = kontirCel.Szoveg == "" ? osszesito.MegnevezesLekerdez(kontirCel) : kontirCel.Szoveg;
                        tetel.Partner = "";
                        // A null or empty code is written as an empty string.
                        tetel.Koltseghely = koltseghely.NotNullOrEmpty() ? koltseghely : "";
                        tetel.Koltsegviselo = "";
                        tetel.MasodlagosFKSZ = "";
                        if (osszeg != 0)
                        {
                            Tetelek.Add(tetel);
                        }
                    }
                }

                if (AllomanybaIr(Tetelek))
                {
                    HourGlass.Enabled = false;
                    // Each rule makes a single row, so the count equals the number of postings.
                    MsgBox.Informacio(Tetelek.Count().ToString() + " könyvelési tétel átadása elkészült!", "Információ");
                }
            }
        }


        /// <summary>
        /// One spreadsheet row. Atad always sets Deviza, Arfolyam, Partner, Koltsegviselo and
        /// MasodlagosFKSZ to empty strings, so those columns stay blank.
        /// </summary>
        private struct FokonyviTetelNetAccounting
        {
            public string Tartozik;
            public string Kovetel;
            public decimal Osszeg;
            public string Datum;
            public string Deviza;
            public string Arfolyam;
            public string Megnevezes;
            public string Partner;
            public string Koltseghely;
            public string Koltsegviselo;
            public string MasodlagosFKSZ;
        }

        /// <summary>
        /// The first item is an anonymous header object with the same property names as the data
        /// rows, so the columns line up. Amounts are turned into text by toStringOsszeg, so every
        /// cell is a string. Returns the result of Export2Excel. Any exception is logged, shown to
        /// the user and returns false.
        /// </summary>
        private bool AllomanybaIr(List<FokonyviTetelNetAccounting> Tetelek)
        {
            try
            {
                List<object> tetelekk = new List<object>();
                var t = new { Tartozik = "Tartozik", Kovetel = "Követel", Osszeg = "Összeg", Datum = "Dátum", Deviza = "Deviza", Arfolyam = "Árfolyam", Megnevezes = "Megnevezés", Partner = "Partner", Koltseghely = "Költséghely", Koltsegviselo = "Költségviselő", MasodlagosFKSZ = "Másodlagos FKSZ" };
                tetelekk.Add(t);
                foreach (FokonyviTetelNetAccounting tetel in Tetelek)
                {
                    var tKov = new { tetel.Tartozik, tetel.Kovetel, Osszeg = tetel.Osszeg.toStringOsszeg(), tetel.Datum, tetel.Deviza, tetel.Arfolyam, tetel.Megnevezes, tetel.Partner, tetel.Koltseghely, tetel.Koltsegviselo, tetel.MasodlagosFKSZ };
                    tetelekk.Add(tKov);
                }

                return Export2ExcelClass.Export2Excel(tetelekk, Segedeszkoz.CegDatumosString("NetAccounting"), false);
            }
            catch (Exception e)
            {
                log.Error("Hiba a feladás közben!", e);
                MsgBox.Hiba("Hiba a feladás közben!", e);
                return false;
            }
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
            this.groupBoxControl1 = new GroupBoxControl();
            this.InformacioLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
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
            this.labelFH1.Text = "Adatátadás a főkönyvbe - NetAccounting";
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
            this.MegseButton.Location = new System.Drawing.Point(8, 110);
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
            this.OKButton.Location = new System.Drawing.Point(351, 110);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.InformacioLabel);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.OKButton);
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
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 140);
            this.groupBoxControl1.TabIndex = 2;
            // 
            // InformacioLabel
            // 
            this.InformacioLabel.BackColor = System.Drawing.Color.Transparent;
            this.InformacioLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.InformacioLabel.Location = new System.Drawing.Point(20, 43);
            this.InformacioLabel.Name = "InformacioLabel";
            this.InformacioLabel.Size = new System.Drawing.Size(434, 54);
            this.InformacioLabel.TabIndex = 5;
            this.InformacioLabel.Text = "***Az OK gomb megnyomása megnyitja a Microsoft Excel alkalmazást és feltölti az adatokat. Az állományt \"Excel 97-2003 (.xls)\" formátumba mentse el!\r\n";
            // 
            // AtadasFokonyvbeNetAccountingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 190);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeNetAccountingForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
