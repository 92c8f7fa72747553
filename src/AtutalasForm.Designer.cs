namespace Ber
{
    partial class AtutalasForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelFH1 = new System.Windows.Forms.Label();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.FizetoSzamlaLabel = new System.Windows.Forms.Label();
            this.FizetoSzamlaTextBox = new System.Windows.Forms.TextBox();
            this.KoltseghelyenkentChBox = new System.Windows.Forms.CheckBox();
            this.KoltseghelyComboBox = new System.Windows.Forms.ComboBox();
            this.atutalasiMegbizasControl = new Ber.CustomControls.AtutalasiMegbizasControl();
            this.UtalasButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(784, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Átutalási megbízás";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(12, 45);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // FizetoSzamlaLabel
            // 
            this.FizetoSzamlaLabel.AutoSize = true;
            this.FizetoSzamlaLabel.BackColor = System.Drawing.Color.Transparent;
            this.FizetoSzamlaLabel.Location = new System.Drawing.Point(120, 45);
            this.FizetoSzamlaLabel.Name = "FizetoSzamlaLabel";
            this.FizetoSzamlaLabel.Text = "Terhelendő számla:";
            // 
            // FizetoSzamlaTextBox
            // 
            this.FizetoSzamlaTextBox.Location = new System.Drawing.Point(270, 42);
            this.FizetoSzamlaTextBox.Name = "FizetoSzamlaTextBox";
            this.FizetoSzamlaTextBox.Size = new System.Drawing.Size(240, 23);
            this.FizetoSzamlaTextBox.TabIndex = 1;
            this.FizetoSzamlaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.FizetoSzamlaTextBox_Validating);
            // 
            // KoltseghelyenkentChBox
            // 
            this.KoltseghelyenkentChBox.AutoSize = true;
            this.KoltseghelyenkentChBox.BackColor = System.Drawing.Color.Transparent;
            this.KoltseghelyenkentChBox.Location = new System.Drawing.Point(530, 44);
            this.KoltseghelyenkentChBox.Name = "KoltseghelyenkentChBox";
            this.KoltseghelyenkentChBox.TabIndex = 2;
            this.KoltseghelyenkentChBox.Text = "Költséghely:";
            this.KoltseghelyenkentChBox.CheckedChanged += new System.EventHandler(this.Szures_Changed);
            // 
            // KoltseghelyComboBox
            // 
            this.KoltseghelyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KoltseghelyComboBox.Enabled = false;
            this.KoltseghelyComboBox.Location = new System.Drawing.Point(650, 42);
            this.KoltseghelyComboBox.Name = "KoltseghelyComboBox";
            this.KoltseghelyComboBox.Size = new System.Drawing.Size(120, 23);
            this.KoltseghelyComboBox.TabIndex = 3;
            this.KoltseghelyComboBox.SelectedIndexChanged += new System.EventHandler(this.Szures_Changed);
            // 
            // atutalasiMegbizasControl
            // 
            this.atutalasiMegbizasControl.Location = new System.Drawing.Point(12, 75);
            this.atutalasiMegbizasControl.Name = "atutalasiMegbizasControl";
            this.atutalasiMegbizasControl.Size = new System.Drawing.Size(760, 380);
            this.atutalasiMegbizasControl.TabIndex = 4;
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(12, 465);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // UtalasButton
            // 
            this.UtalasButton.Location = new System.Drawing.Point(552, 465);
            this.UtalasButton.Name = "UtalasButton";
            this.UtalasButton.Size = new System.Drawing.Size(220, 27);
            this.UtalasButton.TabIndex = 5;
            this.UtalasButton.Text = "Elektronikus utalás (Ctrl-Ent)";
            this.UtalasButton.Click += new System.EventHandler(this.UtalasButton_Click);
            // 
            // AtutalasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 502);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.EvHonapLabel);
            this.Controls.Add(this.FizetoSzamlaLabel);
            this.Controls.Add(this.FizetoSzamlaTextBox);
            this.Controls.Add(this.KoltseghelyenkentChBox);
            this.Controls.Add(this.KoltseghelyComboBox);
            this.Controls.Add(this.atutalasiMegbizasControl);
            this.Controls.Add(this.UtalasButton);
            this.Controls.Add(this.MegseButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtutalasForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Label FizetoSzamlaLabel;
        internal System.Windows.Forms.TextBox FizetoSzamlaTextBox;
        private System.Windows.Forms.CheckBox KoltseghelyenkentChBox;
        private System.Windows.Forms.ComboBox KoltseghelyComboBox;
        private Ber.CustomControls.AtutalasiMegbizasControl atutalasiMegbizasControl;
        private System.Windows.Forms.Button UtalasButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
