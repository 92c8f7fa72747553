/*
 * A dialog that takes a company identifier of up to four characters and either deletes or restores
 * the matching VALLAL record in the shared Adatbazis.DB database. Both actions first look up the
 * identifier, ask for confirmation, then save the database. On success they raise BezarEvent and
 * close the form. Validation failures and declined confirmations return early and leave the form
 * open without raising the event. The Kilép button raises the event and closes unconditionally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class CegTorlesForm : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised just before Close on the exit path and after each successful delete or restore,
        /// so subscribers can refresh their views.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private IContainer components;
        private Button OKbutton;
        private Label labelFH90;
        private Label TesztUjVAzonLabel;
        private Button button1;
        private Button VisszaButton;
        private TextBox VAzonTextBox;

        public CegTorlesForm()
        {
            InitializeComponent();
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // The reference company is rejected before the lookup, so it cannot be deleted even
            // though it exists.
            if(VAzonTextBox.Text==Adatbazis.DB.PeldaCegVAzon)
            {
                MsgBox.Figyelmeztetes("Nem lehet törölni az etalon céget!", "Figyelem");
                return;
            }
            // The typed text is matched with ordinal string equality and no trimming, so "12 "
            // does not match "12".
            VALLAL valallal= Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzonTextBox.Text);
            if (valallal == null)
            {
                MsgBox.Figyelmeztetes("Nincs ilyen cég!", "Figyelem");
                return;
            }
            if (MsgBox.Show("Valóban törölni akarja?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No)
            { return; }

            Cursor = Cursors.WaitCursor;

            Adatbazis.DB.CegTorleseAlapTorzsekDererefernccel(valallal);
            // Saving follows the removal so the deletion persists before the success message is
            // shown.
            Adatbazis.DB.SaveDB(false, false, false);

            Cursor = Cursors.Default;
            MsgBox.Informacio("A törlés sikeres!", "Információ");
            if (BezarEvent != null) { BezarEvent(); }
            Close();
        }

        private void kilep_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null) { BezarEvent(); }
            Close();
        }

        private void VisszaButton_Click(object sender, EventArgs e)
        {
            //megkerdezi, hogy valoban vissza akarjamegis 
            if (MsgBox.Show("Valóban vissza akarja állítni?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No)
            { return; }
            //megkeresi a cegt
            VALLAL valallal = Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzonTextBox.Text);
            //hsiba üzenet
            if (valallal == null)
            {
                MsgBox.Figyelmeztetes("Nincs ilyen cég!", "Figyelem");
                return;
            }

            Cursor = Cursors.WaitCursor;
            // Pumps pending messages so the wait cursor is drawn before the restore runs.
            Application.DoEvents();
            //visszaallitja a ceget
            if (!Adatbazis.DB.CegVisszaallitasa(VAzonTextBox.Text))
            {
                MsgBox.Figyelmeztetes("Hiba a visszaállítás során!", "Figyelem");
                Cursor = Cursors.Default;
                return;
            }

            // Unlike deletion, the success message appears before the database is saved.
            MsgBox.Informacio("A visszaállítás sikeres!", "Információ");
            Adatbazis.DB.SaveDB(false, false, false);

            Cursor = Cursors.Default;
            if (BezarEvent != null) { BezarEvent(); }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OKbutton = new Button();
            this.labelFH90 = new Label();
            this.TesztUjVAzonLabel = new Label();
            this.button1 = new Button();
            this.VisszaButton = new Button();
            this.VAzonTextBox = new TextBox();
            ((ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = Color.Transparent;
            this.OKbutton.ForeColor = SystemColors.ControlText;
            this.OKbutton.Location = new Point(174, 84);
            this.OKbutton.Margin = new Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new Size(114, 27);
            this.OKbutton.TabIndex = 1;
            this.OKbutton.Text = "Töröl";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new EventHandler(this.OKbutton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = Color.Transparent;
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new Size(438, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Cég törlése/visszaállítása";
            this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TesztUjVAzonLabel
            // 
            this.TesztUjVAzonLabel.AutoSize = true;
            this.TesztUjVAzonLabel.BackColor = Color.Transparent;
            this.TesztUjVAzonLabel.Location = new Point(66, 41);
            this.TesztUjVAzonLabel.Name = "TesztUjVAzonLabel";
            this.TesztUjVAzonLabel.Size = new Size(129, 16);
            this.TesztUjVAzonLabel.TabIndex = 17;
            this.TesztUjVAzonLabel.Text = "Vállalat azonosító:";
            // 
            // button1
            // 
            this.button1.BackColor = Color.Transparent;
            this.button1.ForeColor = SystemColors.ControlText;
            this.button1.Location = new Point(24, 84);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(114, 27);
            this.button1.TabIndex = 2;
            this.button1.Text = "Kilép";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.kilep_Click);
            // 
            // VisszaButton
            // 
            this.VisszaButton.BackColor = Color.Transparent;
            this.VisszaButton.ForeColor = SystemColors.ControlText;
            this.VisszaButton.Location = new Point(311, 84);
            this.VisszaButton.Margin = new Padding(4);
            this.VisszaButton.Name = "VisszaButton";
            this.VisszaButton.Size = new Size(114, 27);
            this.VisszaButton.TabIndex = 18;
            this.VisszaButton.Text = "Visszaállít";
            this.VisszaButton.UseVisualStyleBackColor = false;
            this.VisszaButton.Click += new EventHandler(this.VisszaButton_Click);
            // 
            // VAzonTextBox
            // 
            this.VAzonTextBox.Location = new Point(213, 41);
            this.VAzonTextBox.MaxLength = 4;
            this.VAzonTextBox.Name = "VAzonTextBox";
            this.VAzonTextBox.Size = new Size(75, 23);
            this.VAzonTextBox.TabIndex = 0;
            // 
            // CegTorlesForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderColor = Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new Size(438, 124);
            this.Controls.Add(this.VAzonTextBox);
            this.Controls.Add(this.VisszaButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.TesztUjVAzonLabel);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OKbutton);
            this.Margin = new Padding(4);
            this.Name = "CegTorlesForm";
            this.Text = "Szerkesztés";
            ((ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
