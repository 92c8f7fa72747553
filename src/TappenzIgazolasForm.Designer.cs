namespace Ber
{
    partial class TappenzIgazolasForm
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
            this.labelFH90 = new System.Windows.Forms.Label();
            this.tipusComboBox = new System.Windows.Forms.ComboBox();
            this.listBox = new System.Windows.Forms.ListBox();
            this.anykControl = new Ber.CustomControls.ANYKControl();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.Text = "Táppénz igazolás (foglalkoztatói rész)";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tipusComboBox
            // 
            this.tipusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipusComboBox.FormattingEnabled = true;
            this.tipusComboBox.Location = new System.Drawing.Point(3, 40);
            this.tipusComboBox.Name = "tipusComboBox";
            this.tipusComboBox.Size = new System.Drawing.Size(300, 23);
            this.tipusComboBox.TabIndex = 0;
            // 
            // listBox
            // 
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(3, 70);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(645, 150);
            this.listBox.TabIndex = 1;
            // 
            // anykControl
            // 
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(3, 226);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 2;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(499, 534);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 3;
            this.bevallButton.Text = "Nyomtatvány (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(1, 534);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 4;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // TappenzIgazolasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 568);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.tipusComboBox);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Name = "TappenzIgazolasForm";
            this.Text = "Táppénz igazolás (foglalkoztatói rész)";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.ComboBox tipusComboBox;
        private System.Windows.Forms.ListBox listBox;
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
    }
}
