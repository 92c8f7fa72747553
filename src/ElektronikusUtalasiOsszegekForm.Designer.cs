namespace Ber
{
    partial class ElektronikusUtalasiOsszegekForm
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
            this.TetelekGridView = new Ber.GridViewControl();
            this.OKButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TetelekGridView)).BeginInit();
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
            this.labelFH1.Text = "Utalandó tételek módosítása";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TetelekGridView
            // 
            this.TetelekGridView.AllowUserToAddRows = false;
            this.TetelekGridView.Location = new System.Drawing.Point(12, 40);
            this.TetelekGridView.Name = "TetelekGridView";
            this.TetelekGridView.Size = new System.Drawing.Size(760, 380);
            this.TetelekGridView.TabIndex = 1;
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(12, 430);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 3;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(655, 430);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ElektronikusUtalasiOsszegekForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 467);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.TetelekGridView);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MegseButton);
            this.Name = "ElektronikusUtalasiOsszegekForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TetelekGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFH1;
        private Ber.GridViewControl TetelekGridView;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
