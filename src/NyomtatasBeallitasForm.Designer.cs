namespace Ber
{
    partial class NyomtatasBeallitasForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.RadioButton nyomtatoRadioButton;
        private System.Windows.Forms.RadioButton pdfRadioButton;
        private System.Windows.Forms.Label mappaLabel;
        private System.Windows.Forms.TextBox mappaTextBox;
        private System.Windows.Forms.CheckBox osszefuzChBox;
        private System.Windows.Forms.Label peldanyLabel;
        private System.Windows.Forms.NumericUpDown peldanyUpDown;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button megseButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.nyomtatoRadioButton = new System.Windows.Forms.RadioButton();
            this.pdfRadioButton = new System.Windows.Forms.RadioButton();
            this.mappaLabel = new System.Windows.Forms.Label();
            this.mappaTextBox = new System.Windows.Forms.TextBox();
            this.osszefuzChBox = new System.Windows.Forms.CheckBox();
            this.peldanyLabel = new System.Windows.Forms.Label();
            this.peldanyUpDown = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.peldanyUpDown)).BeginInit();
            this.SuspendLayout();
            // cimLabel
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(520, 35);
            this.cimLabel.Text = "Nyomtatás";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // nyomtatoRadioButton
            this.nyomtatoRadioButton.Location = new System.Drawing.Point(20, 45);
            this.nyomtatoRadioButton.Name = "nyomtatoRadioButton";
            this.nyomtatoRadioButton.Size = new System.Drawing.Size(150, 24);
            this.nyomtatoRadioButton.TabIndex = 0;
            this.nyomtatoRadioButton.Text = "Nyomtató";
            // pdfRadioButton
            this.pdfRadioButton.Location = new System.Drawing.Point(180, 45);
            this.pdfRadioButton.Name = "pdfRadioButton";
            this.pdfRadioButton.Size = new System.Drawing.Size(150, 24);
            this.pdfRadioButton.TabIndex = 1;
            this.pdfRadioButton.Text = "PDF fájl";
            // mappaLabel
            this.mappaLabel.Location = new System.Drawing.Point(17, 80);
            this.mappaLabel.Name = "mappaLabel";
            this.mappaLabel.Size = new System.Drawing.Size(90, 20);
            this.mappaLabel.Text = "PDF mappa:";
            // mappaTextBox
            this.mappaTextBox.Location = new System.Drawing.Point(110, 77);
            this.mappaTextBox.Name = "mappaTextBox";
            this.mappaTextBox.Size = new System.Drawing.Size(390, 23);
            this.mappaTextBox.TabIndex = 2;
            // osszefuzChBox
            this.osszefuzChBox.Location = new System.Drawing.Point(20, 110);
            this.osszefuzChBox.Name = "osszefuzChBox";
            this.osszefuzChBox.Size = new System.Drawing.Size(250, 24);
            this.osszefuzChBox.TabIndex = 3;
            this.osszefuzChBox.Text = "Egy fájlba összefűzve";
            // peldanyLabel
            this.peldanyLabel.Location = new System.Drawing.Point(300, 113);
            this.peldanyLabel.Name = "peldanyLabel";
            this.peldanyLabel.Size = new System.Drawing.Size(120, 20);
            this.peldanyLabel.Text = "Példányszám:";
            // peldanyUpDown
            this.peldanyUpDown.Location = new System.Drawing.Point(430, 110);
            this.peldanyUpDown.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.peldanyUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.peldanyUpDown.Name = "peldanyUpDown";
            this.peldanyUpDown.Size = new System.Drawing.Size(50, 23);
            this.peldanyUpDown.TabIndex = 4;
            this.peldanyUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // OKButton
            this.OKButton.Location = new System.Drawing.Point(338, 150);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(162, 27);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "Rendben (Ctrl-Ent)";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // megseButton
            this.megseButton.Location = new System.Drawing.Point(20, 150);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 6;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // NyomtatasBeallitasForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.peldanyUpDown);
            this.Controls.Add(this.peldanyLabel);
            this.Controls.Add(this.osszefuzChBox);
            this.Controls.Add(this.mappaTextBox);
            this.Controls.Add(this.mappaLabel);
            this.Controls.Add(this.pdfRadioButton);
            this.Controls.Add(this.nyomtatoRadioButton);
            this.Controls.Add(this.cimLabel);
            this.Name = "NyomtatasBeallitasForm";
            this.Text = "Nyomtatás";
            ((System.ComponentModel.ISupportInitialize)(this.peldanyUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
