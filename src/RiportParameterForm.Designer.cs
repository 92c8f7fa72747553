namespace Ber
{
    partial class RiportParameterForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Label honapLabel;
        private System.Windows.Forms.NumericUpDown honapTolUpDown;
        private System.Windows.Forms.NumericUpDown honapIgUpDown;
        private System.Windows.Forms.CheckBox koltseghelyChBox;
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
            this.honapLabel = new System.Windows.Forms.Label();
            this.honapTolUpDown = new System.Windows.Forms.NumericUpDown();
            this.honapIgUpDown = new System.Windows.Forms.NumericUpDown();
            this.koltseghelyChBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.honapTolUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.honapIgUpDown)).BeginInit();
            this.SuspendLayout();
            // cimLabel
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(400, 35);
            this.cimLabel.Text = "Riport paraméterei";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // honapLabel
            this.honapLabel.Location = new System.Drawing.Point(20, 52);
            this.honapLabel.Name = "honapLabel";
            this.honapLabel.Size = new System.Drawing.Size(160, 20);
            this.honapLabel.Text = "Hónaptól - hónapig:";
            // honapTolUpDown
            this.honapTolUpDown.Location = new System.Drawing.Point(190, 50);
            this.honapTolUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.honapTolUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.honapTolUpDown.Name = "honapTolUpDown";
            this.honapTolUpDown.Size = new System.Drawing.Size(50, 23);
            this.honapTolUpDown.TabIndex = 0;
            this.honapTolUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // honapIgUpDown
            this.honapIgUpDown.Location = new System.Drawing.Point(260, 50);
            this.honapIgUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.honapIgUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.honapIgUpDown.Name = "honapIgUpDown";
            this.honapIgUpDown.Size = new System.Drawing.Size(50, 23);
            this.honapIgUpDown.TabIndex = 1;
            this.honapIgUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // koltseghelyChBox
            this.koltseghelyChBox.Location = new System.Drawing.Point(20, 85);
            this.koltseghelyChBox.Name = "koltseghelyChBox";
            this.koltseghelyChBox.Size = new System.Drawing.Size(250, 24);
            this.koltseghelyChBox.TabIndex = 2;
            this.koltseghelyChBox.Text = "Költséghelyenként";
            // OKButton
            this.OKButton.Location = new System.Drawing.Point(226, 125);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(162, 27);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "Rendben (Ctrl-Ent)";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // megseButton
            this.megseButton.Location = new System.Drawing.Point(12, 125);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 4;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // RiportParameterForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 165);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.koltseghelyChBox);
            this.Controls.Add(this.honapIgUpDown);
            this.Controls.Add(this.honapTolUpDown);
            this.Controls.Add(this.honapLabel);
            this.Controls.Add(this.cimLabel);
            this.Name = "RiportParameterForm";
            this.Text = "Riport paraméterei";
            ((System.ComponentModel.ISupportInitialize)(this.honapTolUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.honapIgUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
