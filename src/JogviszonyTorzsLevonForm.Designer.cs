namespace Ber
{
    partial class JogviszonyTorzsLevonForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(700, 469);
            this.Name = "JogviszonyTorzsLevonForm";
            this.Text = "Levonás részletezése";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
