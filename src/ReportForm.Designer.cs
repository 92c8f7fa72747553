namespace Ber
{
    partial class ReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cimLabel;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.Panel gombPanel;
        private System.Windows.Forms.Button nyomtatasButton;
        private System.Windows.Forms.Button bezarButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cimLabel = new System.Windows.Forms.Label();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.gombPanel = new System.Windows.Forms.Panel();
            this.nyomtatasButton = new System.Windows.Forms.Button();
            this.bezarButton = new System.Windows.Forms.Button();
            this.gombPanel.SuspendLayout();
            this.SuspendLayout();
            // cimLabel
            this.cimLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cimLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.cimLabel.Name = "cimLabel";
            this.cimLabel.Size = new System.Drawing.Size(1003, 35);
            this.cimLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // reportViewer
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.TabIndex = 0;
            // gombPanel
            this.gombPanel.Controls.Add(this.nyomtatasButton);
            this.gombPanel.Controls.Add(this.bezarButton);
            this.gombPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gombPanel.Name = "gombPanel";
            this.gombPanel.Size = new System.Drawing.Size(1003, 40);
            // nyomtatasButton
            this.nyomtatasButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nyomtatasButton.Location = new System.Drawing.Point(779, 6);
            this.nyomtatasButton.Name = "nyomtatasButton";
            this.nyomtatasButton.Size = new System.Drawing.Size(210, 27);
            this.nyomtatasButton.TabIndex = 1;
            this.nyomtatasButton.Text = "Nyomtatás / PDF (Ctrl-Ent)";
            this.nyomtatasButton.Click += new System.EventHandler(this.nyomtatasButton_Click);
            // bezarButton
            this.bezarButton.Location = new System.Drawing.Point(12, 6);
            this.bezarButton.Name = "bezarButton";
            this.bezarButton.Size = new System.Drawing.Size(139, 27);
            this.bezarButton.TabIndex = 2;
            this.bezarButton.Text = "Bezár (Esc)";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            // ReportForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.gombPanel);
            this.Controls.Add(this.cimLabel);
            this.Name = "ReportForm";
            this.Text = "Riport";
            this.gombPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
