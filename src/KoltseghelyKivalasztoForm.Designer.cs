namespace Ber
{
    partial class KoltseghelyKivalasztoForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.CheckBox koltseghelyChBox;
        private System.Windows.Forms.Label koltseghelyLabel;
        private System.Windows.Forms.ComboBox koltseghelyComboBox;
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
            this.koltseghelyChBox = new System.Windows.Forms.CheckBox();
            this.koltseghelyLabel = new System.Windows.Forms.Label();
            this.koltseghelyComboBox = new System.Windows.Forms.ComboBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // cimLabel
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(400, 35);
            this.cimLabel.Text = "Lista órákról, jövedelmekről";
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // koltseghelyChBox
            this.koltseghelyChBox.Location = new System.Drawing.Point(20, 50);
            this.koltseghelyChBox.Name = "koltseghelyChBox";
            this.koltseghelyChBox.Size = new System.Drawing.Size(250, 24);
            this.koltseghelyChBox.TabIndex = 0;
            this.koltseghelyChBox.Text = "Költséghelyenként";
            this.koltseghelyChBox.CheckedChanged += new System.EventHandler(this.koltseghelyChBox_CheckedChanged);
            // koltseghelyLabel
            this.koltseghelyLabel.Location = new System.Drawing.Point(20, 87);
            this.koltseghelyLabel.Name = "koltseghelyLabel";
            this.koltseghelyLabel.Size = new System.Drawing.Size(110, 20);
            this.koltseghelyLabel.Text = "Költséghely:";
            // koltseghelyComboBox
            this.koltseghelyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.koltseghelyComboBox.Enabled = false;
            this.koltseghelyComboBox.Location = new System.Drawing.Point(140, 84);
            this.koltseghelyComboBox.Name = "koltseghelyComboBox";
            this.koltseghelyComboBox.Size = new System.Drawing.Size(160, 24);
            this.koltseghelyComboBox.TabIndex = 1;
            // OKButton
            this.OKButton.Location = new System.Drawing.Point(226, 125);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(162, 27);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "Rendben (Ctrl-Ent)";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // megseButton
            this.megseButton.Location = new System.Drawing.Point(12, 125);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // KoltseghelyKivalasztoForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 165);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.koltseghelyComboBox);
            this.Controls.Add(this.koltseghelyLabel);
            this.Controls.Add(this.koltseghelyChBox);
            this.Controls.Add(this.cimLabel);
            this.Name = "KoltseghelyKivalasztoForm";
            this.Text = "Lista órákról, jövedelmekről";
            this.ResumeLayout(false);
        }
    }
}
