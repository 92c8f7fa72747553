namespace Ber
{
    partial class OnlineKodigenylesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineKodigenylesForm));
            this.label1 = new System.Windows.Forms.Label();
            this.ugyfelkodTextBox = new System.Windows.Forms.TextBox();
            this.labelFH3 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.errorProviderAll).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(38, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Számlaszám*:";
            // 
            // ugyfelkodTextBox
            // 
            this.ugyfelkodTextBox.Location = new System.Drawing.Point(146, 48);
            this.ugyfelkodTextBox.MaxLength = 15;
            this.ugyfelkodTextBox.Name = "ugyfelkodTextBox";
            this.ugyfelkodTextBox.Size = new System.Drawing.Size(159, 23);
            this.ugyfelkodTextBox.TabIndex = 0;
            // 
            // labelFH3
            // 
            this.labelFH3.BackColor = System.Drawing.Color.Transparent;
            this.labelFH3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH3.Location = new System.Drawing.Point(0, 0);
            this.labelFH3.Name = "labelFH3";
            this.labelFH3.Size = new System.Drawing.Size(420, 35);
            this.labelFH3.TabIndex = 3;
            this.labelFH3.Text = "Online aktiváló kód igénylése";
            this.labelFH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            //
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(146, 235);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(116, 25);
            this.OKButton.TabIndex = 2;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Elindít (Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.label14.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label14.Location = new System.Drawing.Point(12, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(396, 157);
            this.label14.TabIndex = 63;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // OnlineKodigenylesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(420, 273);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.labelFH3);
            this.Controls.Add(this.ugyfelkodTextBox);
            this.Controls.Add(this.label1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "OnlineKodigenylesForm";
            this.Text = "OnlineKodigenylesForm";
            ((System.ComponentModel.ISupportInitialize)this.errorProviderAll).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ugyfelkodTextBox;
        private System.Windows.Forms.Label labelFH3;

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label label14;
    }
}
