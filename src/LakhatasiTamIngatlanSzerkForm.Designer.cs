namespace Ber
{
    partial class LakhatasiTamIngatlanSzerkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            megnevezesTextBox = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            OKButton = new System.Windows.Forms.Button();
            MegseButton = new System.Windows.Forms.Button();
            TipusLista = new Ber.ListaUserControl();
            label3 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            adoSzamTextBox = new System.Windows.Forms.MaskedTextBox();
            groupBoxControl1 = new Ber.GroupBoxControl();
            IngatlanCimControl = new Ber.CustomControls.CimControl();
            groupBoxControl2 = new Ber.GroupBoxControl();
            szerzodesSzamTextBox = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            adoTextBox = new System.Windows.Forms.MaskedTextBox();
            label1 = new System.Windows.Forms.Label();
            cimControl = new Ber.CustomControls.CimControl();
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            groupBoxControl1.SuspendLayout();
            groupBoxControl2.SuspendLayout();
            SuspendLayout();
            // 
            // megnevezesTextBox
            // 
            megnevezesTextBox.Location = new System.Drawing.Point(106, 18);
            megnevezesTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            megnevezesTextBox.MaxLength = 80;
            megnevezesTextBox.Name = "megnevezesTextBox";
            megnevezesTextBox.Size = new System.Drawing.Size(826, 23);
            megnevezesTextBox.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(4, 21);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 16);
            label2.TabIndex = 2;
            label2.Text = "Megnevezés:";
            // 
            // OKButton
            // 
            OKButton.BackColor = System.Drawing.Color.Transparent;
            OKButton.Location = new System.Drawing.Point(854, 323);
            OKButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(110, 27);
            OKButton.TabIndex = 9;
            OKButton.Text = "OK (Ctrl-Ent)";
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += OKButton_Click;
            // 
            // MegseButton
            // 
            MegseButton.BackColor = System.Drawing.Color.Transparent;
            MegseButton.Location = new System.Drawing.Point(737, 323);
            MegseButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MegseButton.Name = "MegseButton";
            MegseButton.Size = new System.Drawing.Size(109, 27);
            MegseButton.TabIndex = 10;
            MegseButton.Text = "Mégse (Esc)";
            MegseButton.UseVisualStyleBackColor = false;
            MegseButton.Click += MegseButton_Click;
            // 
            // TipusLista
            // 
            TipusLista.AlapErtek = "utca";
            TipusLista.AutomatikusNyitasIrany = true;
            TipusLista.AzonositoLatszik = true;
            TipusLista.BackColor = System.Drawing.Color.Transparent;
            TipusLista.ElobbErtek = false;
            TipusLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            TipusLista.KivalasztottAzon = "";
            TipusLista.KivalasztottElem = "";
            TipusLista.LehetUres = false;
            TipusLista.Location = new System.Drawing.Point(71, 9);
            TipusLista.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            TipusLista.Name = "TipusLista";
            TipusLista.ReadOnly = false;
            TipusLista.Size = new System.Drawing.Size(131, 25);
            TipusLista.SorokSzama = 3;
            TipusLista.TabIndex = 1;
            TipusLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(245, 241, 163);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(16, 13);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 16);
            label3.TabIndex = 19;
            label3.Text = "Típus:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Location = new System.Drawing.Point(28, 51);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(71, 16);
            label17.TabIndex = 23;
            label17.Text = "Adószám:";
            // 
            // adoSzamTextBox
            // 
            adoSzamTextBox.Location = new System.Drawing.Point(106, 48);
            adoSzamTextBox.Mask = "00000000-0-00";
            adoSzamTextBox.Name = "adoSzamTextBox";
            adoSzamTextBox.Size = new System.Drawing.Size(122, 23);
            adoSzamTextBox.TabIndex = 2;
            adoSzamTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            adoSzamTextBox.Validating += adoSzamTextBox_Validating;
            // 
            // groupBoxControl1
            // 
            groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            groupBoxControl1.Controls.Add(IngatlanCimControl);
            groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            groupBoxControl1.HeaderBoxFill = false;
            groupBoxControl1.HeaderColor = System.Drawing.Color.Black;
            groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            groupBoxControl1.HeaderText = "Ingatlan";
            groupBoxControl1.Image = null;
            groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            groupBoxControl1.IsInfoBox = false;
            groupBoxControl1.Location = new System.Drawing.Point(12, 41);
            groupBoxControl1.MinimumSize = new System.Drawing.Size(77, 2);
            groupBoxControl1.ModernStyle = true;
            groupBoxControl1.Name = "groupBoxControl1";
            groupBoxControl1.Size = new System.Drawing.Size(952, 104);
            groupBoxControl1.TabIndex = 5;
            // 
            // IngatlanCimControl
            // 
            IngatlanCimControl.BackColor = System.Drawing.Color.Transparent;
            IngatlanCimControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            IngatlanCimControl.KotelezoHelyseg = true;
            IngatlanCimControl.KotelezoHRSZ = true;
            IngatlanCimControl.KotelezoIrszam = true;
            IngatlanCimControl.KotelezoKozteruletJelleg = true;
            IngatlanCimControl.KotelezoKozteruletNev = true;
            IngatlanCimControl.KotelezoOrszag = false;
            IngatlanCimControl.LatszikHRSZ = true;
            IngatlanCimControl.LatszikOrszag = false;
            IngatlanCimControl.Location = new System.Drawing.Point(4, 21);
            IngatlanCimControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            IngatlanCimControl.Name = "IngatlanCimControl";
            IngatlanCimControl.ReadOnly = false;
            IngatlanCimControl.Size = new System.Drawing.Size(934, 76);
            IngatlanCimControl.TabIndex = 0;
            // 
            // groupBoxControl2
            // 
            groupBoxControl2.BorderColor = System.Drawing.Color.Gray;
            groupBoxControl2.Controls.Add(szerzodesSzamTextBox);
            groupBoxControl2.Controls.Add(label4);
            groupBoxControl2.Controls.Add(adoTextBox);
            groupBoxControl2.Controls.Add(label1);
            groupBoxControl2.Controls.Add(cimControl);
            groupBoxControl2.Controls.Add(label17);
            groupBoxControl2.Controls.Add(megnevezesTextBox);
            groupBoxControl2.Controls.Add(adoSzamTextBox);
            groupBoxControl2.Controls.Add(label2);
            groupBoxControl2.GradientEndColor = System.Drawing.SystemColors.Control;
            groupBoxControl2.GradientStartColor = System.Drawing.Color.White;
            groupBoxControl2.HeaderBoxFill = false;
            groupBoxControl2.HeaderColor = System.Drawing.Color.Black;
            groupBoxControl2.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBoxControl2.HeaderMargin = new System.Drawing.Size(0, 0);
            groupBoxControl2.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            groupBoxControl2.HeaderText = "Bérbeadó/hitelintézet";
            groupBoxControl2.Image = null;
            groupBoxControl2.ImageLocation = new System.Drawing.Point(4, 4);
            groupBoxControl2.IsInfoBox = false;
            groupBoxControl2.Location = new System.Drawing.Point(12, 151);
            groupBoxControl2.MinimumSize = new System.Drawing.Size(166, 2);
            groupBoxControl2.ModernStyle = true;
            groupBoxControl2.Name = "groupBoxControl2";
            groupBoxControl2.Size = new System.Drawing.Size(952, 151);
            groupBoxControl2.TabIndex = 8;
            // 
            // szerzodesSzamTextBox
            // 
            szerzodesSzamTextBox.Location = new System.Drawing.Point(645, 48);
            szerzodesSzamTextBox.MaxLength = 30;
            szerzodesSzamTextBox.Name = "szerzodesSzamTextBox";
            szerzodesSzamTextBox.Size = new System.Drawing.Size(287, 23);
            szerzodesSzamTextBox.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(519, 51);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(113, 16);
            label4.TabIndex = 25;
            label4.Text = "Szerződésszám:";
            // 
            // adoTextBox
            // 
            adoTextBox.BackColor = System.Drawing.SystemColors.Window;
            adoTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            adoTextBox.Location = new System.Drawing.Point(382, 48);
            adoTextBox.Mask = "0000000000";
            adoTextBox.Name = "adoTextBox";
            adoTextBox.PromptChar = ' ';
            adoTextBox.Size = new System.Drawing.Size(120, 23);
            adoTextBox.TabIndex = 3;
            adoTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            adoTextBox.Validating += adoTextBox_Validating;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(255, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(121, 16);
            label1.TabIndex = 24;
            label1.Text = "Adóazonosító jel:";
            // 
            // cimControl
            // 
            cimControl.BackColor = System.Drawing.Color.Transparent;
            cimControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            cimControl.KotelezoHelyseg = false;
            cimControl.KotelezoHRSZ = true;
            cimControl.KotelezoIrszam = false;
            cimControl.KotelezoKozteruletJelleg = false;
            cimControl.KotelezoKozteruletNev = false;
            cimControl.KotelezoOrszag = false;
            cimControl.LatszikHRSZ = false;
            cimControl.LatszikOrszag = false;
            cimControl.Location = new System.Drawing.Point(4, 71);
            cimControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cimControl.Name = "cimControl";
            cimControl.ReadOnly = false;
            cimControl.Size = new System.Drawing.Size(934, 76);
            cimControl.TabIndex = 5;
            // 
            // LakhatasiTamIngatlanSzerkForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderColor = System.Drawing.Color.Black;
            BorderWidth = 4;
            ClientSize = new System.Drawing.Size(981, 372);
            Controls.Add(groupBoxControl2);
            Controls.Add(TipusLista);
            Controls.Add(label3);
            Controls.Add(groupBoxControl1);
            Controls.Add(MegseButton);
            Controls.Add(OKButton);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "LakhatasiTamIngatlanSzerkForm";
            Text = "Szerkesztés";
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            groupBoxControl1.ResumeLayout(false);
            groupBoxControl2.ResumeLayout(false);
            groupBoxControl2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TextBox megnevezesTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private ListaUserControl TipusLista;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox adoSzamTextBox;
        private GroupBoxControl groupBoxControl1;
        private CustomControls.CimControl IngatlanCimControl;
        private GroupBoxControl groupBoxControl2;
        private System.Windows.Forms.Label label1;
        private CustomControls.CimControl cimControl;
        private System.Windows.Forms.MaskedTextBox adoTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox szerzodesSzamTextBox;
    }
}
