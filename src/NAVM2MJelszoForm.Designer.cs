namespace Ber
{
    partial class NAVM2MJelszoForm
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
            labelFH56 = new System.Windows.Forms.Label();
            bezarButton = new System.Windows.Forms.Button();
            FelhasznaloJelszoTextBox = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).BeginInit();
            SuspendLayout();
            // 
            // labelFH56
            // 
            labelFH56.BackColor = System.Drawing.Color.Transparent;
            labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelFH56.Location = new System.Drawing.Point(0, 0);
            labelFH56.Name = "labelFH56";
            labelFH56.Size = new System.Drawing.Size(395, 35);
            labelFH56.TabIndex = 0;
            labelFH56.Text = "NAV M2M jelszó";
            labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bezarButton
            // 
            bezarButton.BackColor = System.Drawing.Color.Transparent;
            bezarButton.Location = new System.Drawing.Point(20, 92);
            bezarButton.Name = "bezarButton";
            bezarButton.Size = new System.Drawing.Size(136, 25);
            bezarButton.TabIndex = 6;
            bezarButton.Text = "Mégse (Esc)";
            bezarButton.UseVisualStyleBackColor = false;
            bezarButton.Click += bezarButton_Click;
            // 
            // FelhasznaloJelszoTextBox
            // 
            FelhasznaloJelszoTextBox.Location = new System.Drawing.Point(197, 43);
            FelhasznaloJelszoTextBox.MaxLength = 10;
            FelhasznaloJelszoTextBox.Name = "FelhasznaloJelszoTextBox";
            FelhasznaloJelszoTextBox.PasswordChar = '*';
            FelhasznaloJelszoTextBox.Size = new System.Drawing.Size(157, 23);
            FelhasznaloJelszoTextBox.TabIndex = 2;
            FelhasznaloJelszoTextBox.Enter += FelhasznaloJelszoTextBox_Enter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(53, 46);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(131, 16);
            label1.TabIndex = 7;
            label1.Text = "Felhasználó jelszó:";
            // 
            // OKButton
            // 
            OKButton.BackColor = System.Drawing.Color.Transparent;
            OKButton.Location = new System.Drawing.Point(197, 92);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(157, 25);
            OKButton.TabIndex = 1;
            OKButton.Text = "OK (Ctrl-Enter)";
            toolTip.SetToolTip(OKButton, "asfasfasfaa");
            OKButton.UseVisualStyleBackColor = false;
            OKButton.Click += OKButton_Click;
            // 
            // NAVM2MJelszoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(395, 139);
            Controls.Add(bezarButton);
            Controls.Add(OKButton);
            Controls.Add(labelFH56);
            Controls.Add(label1);
            Controls.Add(FelhasznaloJelszoTextBox);
            Megjelenites = MegjelenitesiMod.Jobbrol;
            Name = "NAVM2MJelszoForm";
            Text = "RegiszterForm";
            MegjelentEvent += NAVM2MJelszoForm_MegjelentEvent;
            ((System.ComponentModel.ISupportInitialize)errorProviderAll).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label labelFH56;
        private System.Windows.Forms.Button bezarButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TextBox FelhasznaloJelszoTextBox;
        private System.Windows.Forms.Label label1;
    }
}
